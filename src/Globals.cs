namespace EVRERO.Core
{
    /// <summary>
    /// Addresses that a view model sets before it opens a web page, and that the page reads when it is built.
    /// </summary>
    public static class Globals
    {
        public static string CommonUri { get; set; }
        public static string GoogleCUri { get; set; }
        public static string Google_MUri { get; set; }
        public static string SkypeUri { get; set; }
    }
}
