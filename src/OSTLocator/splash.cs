namespace OSTLocator
{
    using System.Windows.Forms;

    /// <summary>
    /// The splash screen that doSplash shows at launch: a plain borderless form centred on the
    /// screen.
    /// </summary>
    public class splash : Form
    {
        public splash()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
        }
    }
}
