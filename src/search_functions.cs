namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    public class search_functions
    {
        /// <summary>
        /// Kinds of people search; types_people opens with normal.
        /// </summary>
        public enum SearchType
        {
            normal
        }
    }
}
