using System;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// The buttons that ShowAlert offers.
    /// </summary>
    public enum Choice
    {
        OK = MessageBoxButtons.OK,
        YESNO = MessageBoxButtons.YesNo
    }

    /// <summary>
    /// The licence check and the message boxes that the forms show.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// No licence, key or licensing scheme ships with this code, so this build is the demo.
        /// </summary>
        public static bool IsFullVersion()
        {
            return false;
        }

        public static DialogResult ShowAlert(string title, string message)
        {
            return ShowAlert(title, message, Choice.OK);
        }

        public static DialogResult ShowAlert(string title, string message, Choice choice)
        {
            return MessageBox.Show(message, title, (MessageBoxButtons)choice);
        }

        public static void ShowAboutUs(string title, string version, string website)
        {
            MessageBox.Show(title + " " + version + Environment.NewLine + website, "About Us");
        }
    }
}
