/*
 * Holds the fixed texts that the main window puts in its caption, its status label and its message
 * boxes; the tests compare what the window shows against these constants.
 */
namespace OSTLocator
{
    /// <summary>
    /// The texts that the main window shows.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// One of these two tags follows the title and version in the window caption.
        /// </summary>
        public const string FULLVERSION = "(Full Version)";
        public const string DEMOVERSION = "(Demo Version)";
        public const string PST_MSG = "Outlook data files found: ";
        public const string NO_PST = "No PST file found.";
        public const string TOTAL_PST = "Total PST files found: ";
        public const string APP_CLOSING_ALERT = "Do you want to close the application?";
        public const string DEMO_ALERT = "Saving the PST files is not available in the demo version. Please buy the full version.";
        public const string NO_FILE = "No file is selected. Tick the files to be copied.";
    }
}
