// Stand-in for the maker's WellaVio.Resources and WellaVio.Strings libraries, which are not to be
// had. The art is blank placeholder icons, embedded one file a name under Icons/.
using System.Drawing;

namespace WellaVio.Resources
{
    public static class Resources1
    {
        /// <summary>
        /// The icon of that name, or null when there is none.
        /// </summary>
        public static Icon GetIcon(string name)
        {
            using (System.IO.Stream stream = typeof(Resources1).Assembly.GetManifestResourceStream("WellaVio.Resources.Icons." + name + ".ico"))
                return stream == null ? null : new Icon(stream);
        }
    }
}

namespace WellaVio.Strings
{
    public static class bgResources
    {
        public static string Close => "Close";
        public static string Cancel => "Cancel";
    }
}
