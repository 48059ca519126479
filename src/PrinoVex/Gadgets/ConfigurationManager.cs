/*
 * Loads five settings from the appSettings section of the program's .config file into static
 * properties, which the rest of the program then reads.
 */
using System.Collections.Specialized;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// The program's settings, read from the appSettings of its .config file.
    /// </summary>
    public static class ConfigurationManager
    {
        public static string Title { get; private set; }
        public static string AppVersion { get; private set; }
        public static string Website { get; private set; }
        public static string HelpFile { get; private set; }
        public static string BuyLink { get; private set; }

        /// <summary>
        /// Until this runs every property is null, and so is any key missing from appSettings. The
        /// framework class is fully qualified because this class's own name hides it.
        /// </summary>
        public static void ReadConfigFile()
        {
            NameValueCollection settings = System.Configuration.ConfigurationManager.AppSettings;
            Title = settings["Title"];
            AppVersion = settings["AppVersion"];
            Website = settings["Website"];
            HelpFile = settings["HelpFile"];
            BuyLink = settings["BuyLink"];
        }
    }
}
