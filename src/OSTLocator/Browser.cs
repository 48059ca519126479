namespace OSTLocator
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the folder that the ticked files are copied to. OK and Cancel close it with
    /// DialogResult.OK and DialogResult.Cancel; the chosen folder stays in tbxDestinationPath.
    /// </summary>
    public partial class Browser : Form
    {
        public Browser()
        {
            this.InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.tbxDestinationPath.Text = dlg.SelectedPath;
            }
        }
    }
}
