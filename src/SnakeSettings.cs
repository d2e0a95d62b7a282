/// <summary>
/// Static snake settings that are set to 16 by 16, heading left, only once an instance is
/// constructed.
/// </summary>
internal class SnakeSettings
{
    public static int Width { get; set; }
    public static int Height { get; set; }

    public static string directions;

    public SnakeSettings()
    {
        Width = 16;
        Height = 16;
        directions = "left";
    }
}
