/*
 * Lists the PST files that ProfileReader reports for each profile and copies the ticked ones into
 * a new time-stamped folder, using a BackgroundWorker so the form stays responsive. The
 * constructor sets up logging, shows the splash, reads the configuration and wires
 * OpenFileLocationEvent. Load then sets the title and fills the grid, keeping each full path both
 * in m_objFileList and in the row's Tag. Save checks the version, asks for a folder and starts the
 * worker: DoWork disables the UI and copies, reading the grid through Invoke, and
 * RunWorkerCompleted re-enables it and reports the count. Every handler logs its exceptions
 * through log4net and carries on.
 */
namespace OSTLocator
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using TORTEZA.PrinoVex.Recovery.OutlookOSTFile.OutlookFileEngine;
    using log4net;
    using log4net.Config;
    using PrinoVex.Gadgets;
    using Microsoft.VisualBasic;
    using System.Diagnostics;

    /// <summary>
    /// This class contains the Controls and their events and helps in locating PST Files
    /// and copying them to a destination folder
    /// </summary>
    public partial class PSTFileLocator : Form
    {
        #region Variable Declaration

        /// <summary>
        /// Obtained in the constructor; each catch block writes the exception's message, and mostly
        /// its source and stack trace, through this logger.
        /// </summary>
        private ILog m_CLogFile = null;       
        private String m_strDestinationPath = null;
        /// <summary>
        /// Full paths in the order their rows were added. The copy loop and openFileLocation search
        /// it, and it must exist before Load, because PopulateGrid only adds to it.
        /// </summary>
        private ArrayList m_objFileList = null;
        /// <summary>
        /// The folder picked in the Browser dialog. RunWorkerCompleted shows no count when it is
        /// null or empty.
        /// </summary>
        private string m_DestinationPath = "";
        /// <summary>
        /// Set by SaveToDestination once it has shown its own alert (nothing ticked, or an
        /// exception), so that RunWorkerCompleted does not also report a count. btnPSTSave_Click
        /// clears it before each run.
        /// </summary>
        private bool m_EmptyList = false;
        /// <summary>
        /// Written on the worker thread in DoWork and read in RunWorkerCompleted, which
        /// BackgroundWorker raises only after DoWork has returned.
        /// </summary>
        private int FileCount = 0;
        /// <summary>
        /// Row and column of the last cell the pointer entered, -1 until the first one. A column
        /// header cell gives a row of -1, which the click handlers treat as "no row".
        /// </summary>
        private int m_intCurrentMouseOverRow  = -1;
        private int m_intCurrentMouseOverClmn = -1;

        #endregion

        #region Form Events

        /// <summary>
        /// Intializes an instance of PSTFileLocator.
        /// Calls the InitializeComponent method.
        /// Intializes CLogFile instance.
        /// </summary>
        public PSTFileLocator()
        {
            // Must run first: every later step, and Load, uses the controls it creates.
            this.InitializeComponent();
            m_CLogFile = LogManager.GetLogger("CLogFile");
            // The logger can be fetched before this, but it writes nothing until XmlConfigurator
            // loads the log4net settings from the application's config file.
            XmlConfigurator.Configure();
            // Blocks for about two seconds, so the main form appears only after the splash has
            // closed.
            doSplash();//do splash only on actual launch
            // Loads Title, AppVersion, HelpFile, BuyLink and the other ConfigurationManager values
            // that Load, the alerts and the menu handlers read.
            ConfigurationManager.ReadConfigFile();
            // Handle the OpenFileLocationEvent event.
            OpenFileLocationEvent += openFileLocation;
            // Created here rather than in Load so that PopulateGrid can add to it straight away.
            m_objFileList = new ArrayList();
        }
        
        /// <summary>
        /// Displays the splash-screen.
        /// </summary>
        private void doSplash() {
            // A failure of the splash is logged and does not stop the launch.
            try {
                splash objSplash = new splash();
                objSplash.Show();
                objSplash.Opacity = 1;
                // No message loop runs yet, so this forced paint is the only time the splash is
                // drawn before the sleep.
                objSplash.Update();
                // Sleeps on the UI thread; nothing is pumped for these 2000 ms.
                System.Threading.Thread.Sleep(2000);
                objSplash.Close();
            }
            catch (Exception excep) {
                m_CLogFile.Error(excep.Message);
                m_CLogFile.Error(excep.Source);
                m_CLogFile.Error(excep.StackTrace);
            }
        }

        /// <summary>
        /// If anything here throws, it is logged and the form still opens, with the grid holding
        /// whatever rows were added before the error.
        /// </summary>
        private void PSTFileLocator_Load(object sender, EventArgs e)
        {
            try
            {
                // btnPSTSave_Click makes the same check, so the title suffix, the Buy item and the
                // copy all follow a single answer.
                if (Util.IsFullVersion())
                {
                    this.Text = ConfigurationManager.Title 
                                + " " 
                                + ConfigurationManager.AppVersion
                                + " "
                                + Messages.FULLVERSION;
                    this.buyToolStripMenuItem.Visible = false; //We should not show buying link after purchase
                }
                else 
                {
                    this.Text = ConfigurationManager.Title 
                                + " " 
                                + ConfigurationManager.AppVersion
                                + " "
                                + Messages.DEMOVERSION;
                    this.buyToolStripMenuItem.Visible = true; 
                }

                this.PopulateGrid();
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        /// <summary>
        /// Displays list of available pst files to the user.
        /// </summary>
        private void PopulateGrid() {

            //Read PST files from profiles
            ProfileReader drProfileReader = new ProfileReader();
            // A null result disables saving below. An empty array adds no rows, but leaves saving
            // enabled.
            Profile[] arrProfiles = drProfileReader.ReadRegisteryForOutlookProfiles();
            if (arrProfiles != null)
            {
                foreach(Profile profile in arrProfiles)
                {
                    foreach (string strPSTFile in profile.PSTFiles)
                    {
                        // ProfileReader lists only files that exist, but one may be gone since.
                        // It is left out, as Length would throw for it and stop the listing.
                        System.IO.FileInfo file = new System.IO.FileInfo(strPSTFile);
                        if (!file.Exists)
                            continue;
                        // 1048576 is 1024 × 1024 bytes, matching the "Size (MB)" header. For
                        // example, 5,242,880 bytes gives 5.00 with "F2". The two date cells are
                        // day/month/year without zero padding.
                        float fileLen = file.Length / 1048576.0f;

                        // Cell order must match the designer's column order: 0 tick, 1 icon (null,
                        // so the column's image is shown), 2 file name, 3 profile, 4 size, 5
                        // created, 6 last accessed, 7 link. getListOfSelectedFiles reads cells 0
                        // and 2, and the click handler tests column 7, so moving a column changes
                        // what they read.
                        string[] row1 = { true.ToString(),
                                          null,
                                          file.Name,
                                          profile.ProfileName,
                                          fileLen.ToString("F2"),
                                          file.CreationTime .Day +
                                          "/" +
                                          file.CreationTime .Month +
                                          "/" +
                                          file.CreationTime .Year,
                                          file.LastAccessTime .Day +
                                          "/" +
                                          file.LastAccessTime .Month +
                                          "/" +
                                          file.LastAccessTime .Year,
                                          "Open File Location.."
                                        };

                        // The row keeps its full path, which openFileLocation reads.
                        dataGridViewOSTFiles.Rows[dataGridViewOSTFiles.Rows.Add(row1)].Tag = file.FullName;


                        // The full paths are kept in grid order, but the copy matches on file
                        // name only. Where two profiles list files with the same name in different
                        // folders, the first path added is the one it uses.
                        this.m_objFileList.Add(file.FullName);
                    }
                }
            }
            else
            {
                // btnSave sits in no panel and is left as it is. Only the bottom Save button and
                // the File > Save item are disabled.
                this.btnPSTSave.Enabled = false;
                this.saveToolStripMenuItem.Enabled = false;
            }

            // AllowUserToAddRows is false, so RowCount has no blank new-row entry and equals the
            // number of files listed.
            this.labelMsg.Text = Messages.PST_MSG + this.dataGridViewOSTFiles.RowCount.ToString();
        }

        /// <summary>
        /// Identifies and populates the list of available 
        /// PST Files into an ArrayList
        /// </summary>
        private void locatePSTFiles()
        {
            // Replaces m_objFileList with a directory scan and redraws the grid from it, so the
            // copy loop and openFileLocation then search the new list.
            ArrayList alOSTFileList = null;
            try
            {
                alOSTFileList = new ArrayList();
                // GetPstFiles catches its own errors; if it fails, the list stays empty and
                // DisplayFiles reports NO_PST.
                this.GetPstFiles(ref alOSTFileList);
                this.m_objFileList = alOSTFileList;
                this.DisplayFiles(ref alOSTFileList);
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        /// <summary>
        /// Displays the FileInfo of available pst files 
        /// to the user.
        /// </summary>
        /// <param name="f_objOSTFileList">PST Files found</param>
        private void DisplayFiles(ref ArrayList f_objOSTFileList)
        {
            FileInfo file = null;
            try
            {
                // Clearing first means repeated calls do not stack rows. Rows added here get no
                // Tag.
                this.dataGridViewOSTFiles.Rows.Clear();

                // With no files, every save entry point is disabled, so no copy can start on an
                // empty list.
                if (f_objOSTFileList.Count == 0)
                {
                    this.labelMsg.Text = Messages.NO_PST;
                    this.btnPSTSave.Enabled = false;
                    this.btnSave.Enabled = false;
                    this.saveToolStripMenuItem.Enabled = false;
                }
                else
                {
                    this.labelMsg.Text = Messages.TOTAL_PST 
                                         + f_objOSTFileList.Count;
                    
                    foreach (string strfilename in f_objOSTFileList)
                    {
                        file = new FileInfo(strfilename);

                        // Divides by 1024³; for example, 2,147,483,648 bytes gives 2. The value is
                        // shown with the default float format, without the two-decimal rounding
                        // that PopulateGrid uses.
                        float flen = file.Length / 1073741824.0f;

                        string[] row1 = { true.ToString(), 
                                          file.Name, 
                                          flen.ToString(),
                                          file.CreationTime .Day +
                                          "/" +
                                          file.CreationTime .Month+
                                          "/" +
                                          file.CreationTime .Year ,

                                          file.LastAccessTime .Day +
                                          "/" +
                                          file.LastAccessTime .Month +
                                          "/" +
                                          file.LastAccessTime .Year

                                        };
                
                        this.dataGridViewOSTFiles.Rows.Add(row1);
                    }
                }
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        /// <summary>
        /// Searches for the PST FIles and populates the 
        /// list in the passed arraylist.
        /// </summary>
        /// <param name="p_objOSTFileList">Arraylist in which the List of PST Files has to be saved</param>
        private void GetPstFiles(ref ArrayList p_objOSTFileList)
        {
            string strOSTLocation = null;
            DirectoryInfo dirOSTLocation = null;
            FileInfo[] arrListOfPST = null;
            
            try
            {
                ProfileReader drProfileReader = new ProfileReader();
                dirOSTLocation = Directory.GetParent(strOSTLocation);
                arrListOfPST = dirOSTLocation.GetFiles();

                // GetFiles with no pattern lists only the folder's own files, not those in
                // subfolders.
                foreach (FileInfo fi in arrListOfPST)
                {
                    // Upper-casing the extension makes ".pst", ".Pst" and ".PST" all match.
                    if (fi.Extension.ToUpper().Equals(".PST"))
                    {
                        p_objOSTFileList.Add(fi.FullName);
                    }
                }
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        /// <summary>
        /// Handles the closing event of form.
        /// Asks the user to confirm before the application closes.
        /// </summary>
        private void OSTFileLocator_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Exit, both Cancel buttons and the title-bar close all go through Close, so each
                // of them gets this Yes/No prompt. Answering No sets Cancel and the form stays
                // open. If the alert throws, the error is logged and the close goes ahead.
                if (System.Windows.Forms.DialogResult.No ==
                        Util.ShowAlert(ConfigurationManager.Title + ConfigurationManager.AppVersion,
                            Messages.APP_CLOSING_ALERT,
                            Choice.YESNO))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises FormClosing, so the user is still asked to confirm.
                this.Close();
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Util.ShowAboutUs(ConfigurationManager.Title, 
                                            ConfigurationManager.AppVersion, 
                                            ConfigurationManager.Website);
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends the menu item down the same path as the button, demo check included.
            btnPSTSave_Click(sender, e);
        }

        /// <summary>
        /// Only an OK result replaces the text; cancelling keeps the previous path.
        /// </summary>
        private void FolderPathBrowser()
        {
            try
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                DialogResult r = dlg.ShowDialog();
                if (r == DialogResult.OK)
                {
                    this.tbxDestinationPath.Text = dlg.SelectedPath;
                }
            }
            catch(Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.FolderPathBrowser();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The path box starts hidden in the designer; it is shown on top of the grid.
                this.groupBoxSavePath.Visible = true;
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It returns true once the copy loop has finished, even if
        /// single copies failed. It returns false for an empty path, an empty selection or an
        /// exception. p_intCpyCount counts only the copies that succeeded.
        /// </summary>
        private bool SaveToDestination(ref int p_intCpyCount, String destinationPath)
        {            
            ArrayList selectedFilesToCpy = null;
            String strPathForCpy = null;
            bool flag = false;
            try
            {
                // Read once, so each part of the folder name comes from the same instant.
                DateTime objTodaysDateTime = System.DateTime.Now;
                strPathForCpy = destinationPath;
                // This runs on the worker thread, so the box is cleared on the UI thread.
                this.Invoke((MethodInvoker)delegate { this.tbxDestinationPath.Text = null; });

                // With an empty path nothing is created or copied, and m_EmptyList stays false.
                // RunWorkerCompleted still shows no count, because m_DestinationPath holds the
                // same empty value.
                if (!String.IsNullOrEmpty(strPathForCpy))
                {
                    // Ensures exactly one separator, so "D:\Backup" and "D:\Backup\" give the same
                    // parent folder.
                    if (!strPathForCpy.EndsWith(@"\"))
                    {
                        strPathForCpy = strPathForCpy + @"\";
                    }

                    // Builds Title_PST_Files_year_month_day_hour_minute_second without zero
                    // padding; hour 9 and minute 5 give "..._9_5_...". Two runs within the same
                    // second use the same folder.
                    strPathForCpy = strPathForCpy
                                    + ConfigurationManager.Title
                                    + "_PST_Files_"
                                    + objTodaysDateTime.Year
                                    + "_"
                                    + objTodaysDateTime.Month
                                    + "_"
                                    + objTodaysDateTime.Day
                                    + "_"
                                    + objTodaysDateTime.Hour
                                    + "_"
                                    + objTodaysDateTime.Minute
                                    + "_"
                                    + objTodaysDateTime.Second;

                    // Creates any missing parent folders and does nothing if the folder already
                    // exists. If creation fails, the outer catch shows the error.
                    Directory.CreateDirectory(strPathForCpy);
                    selectedFilesToCpy = new ArrayList();
                    // The grid is read on the UI thread.
                    this.Invoke((MethodInvoker)delegate { this.getListOfSelectedFiles(ref selectedFilesToCpy); });

                    try
                    {
                        // The alert is shown here, and m_EmptyList is set so that the completed
                        // handler does not follow it with a "Total 0" message.
                        if (selectedFilesToCpy.Count == 0)
                        {
                            Util.ShowAlert(ConfigurationManager.Title + ConfigurationManager.AppVersion,
                                Messages.NO_FILE);
                            flag = false;
                            this.m_EmptyList = true;
                        }
                        else
                        {
                            // Reset here because the caller's variable could hold an earlier
                            // value.
                            p_intCpyCount = 0;
                            foreach(string strFileName in selectedFilesToCpy)   
                            {
                                try
                                {
                                    // Searches the list by file name only. After a successful
                                    // copy, break stops the search. When a copy throws there is no
                                    // break, so a later entry with the same name is tried against
                                    // the same target path.
                                    foreach (string strFileLocation in this.m_objFileList)
                                    {
                                        FileInfo fileInfo = new FileInfo(strFileLocation);
                                        if (fileInfo.Name.Equals(strFileName))
                                        {
                                            try
                                            {
                                                // The folder path ends without a separator, so one
                                                // is added before the name. File.Copy does not
                                                // overwrite, so a target that already exists throws,
                                                // is logged and is not counted.
                                                File.Copy(fileInfo.FullName, strPathForCpy + @"\" + fileInfo.Name);
                                                p_intCpyCount = p_intCpyCount + 1;
                                                break;                                                
                                            }
                                            catch (Exception Excep)
                                            {
                                                m_CLogFile.Error(Excep.Message);
                                                m_CLogFile.Error(Excep.Source);
                                                m_CLogFile.Error(Excep.StackTrace);
                                            }
                                        }
                                    }
                                }
                                catch (Exception Excep)
                                {
                                    m_CLogFile.Error(Excep.Message);
                                    m_CLogFile.Error(Excep.Source);
                                    m_CLogFile.Error(Excep.StackTrace);
                                }
                            }
                            // Set even when no copy succeeded; the count, not this flag, tells the
                            // user how many files arrived.
                            flag = true;
                        }
                    }
                    catch (Exception Excep)
                    {                        
                        m_CLogFile.Error(Excep.Message);
                        m_CLogFile.Error(Excep.Source);
                        m_CLogFile.Error(Excep.StackTrace);
                    }                    
                }
                else
                {
                    flag = false;
                }
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
                // Nothing was copied, as when the folder cannot be created. Like the empty
                // selection, the error is shown here and the count alert is skipped.
                Util.ShowAlert(ConfigurationManager.Title + ConfigurationManager.AppVersion, Excep.Message);
                this.m_EmptyList = true;
            }

            return flag;
        }

        /// <summary>
        /// Must run on the UI thread, which SaveToDestination arranges with Invoke.
        /// </summary>
        private void getListOfSelectedFiles(ref ArrayList p_selectedFilesList)
        {
            try
            {
                foreach (DataGridViewRow ofile in this.dataGridViewOSTFiles.Rows)
                {
                    // PopulateGrid stores the string "True", and ticking or unticking turns the
                    // cell into a bool. ToString gives "True" or "False" in both cases, so the
                    // upper-cased comparison reads either form. A null cell throws, and the list
                    // keeps the names gathered up to that row.
                    string value = ofile.Cells[0].Value.ToString();

                    if (value.ToUpper().Equals("TRUE"))
                    {
                        // Cell 2 holds the bare file name; SaveToDestination matches it against
                        // m_objFileList.
                        p_selectedFilesList.Add(ofile.Cells[2].Value.ToString());
                    }
                }

            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        private void actionsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool flag = false;
            int c = 0;
            try
            {
                // Hides the path box and re-enables Exit and the bottom Cancel button, as
                // btnGroupBoxCancel_Click does.
                this.groupBoxSavePath.Visible = false;
                    this.exitToolStripMenuItem.Enabled = true;
                    btnPSTCancel.Enabled = true;

                if (flag)
                {
                    Util.ShowAlert(ConfigurationManager.Title + ConfigurationManager.AppVersion,
                        "Total " + c + " pst file copied.");
                }
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes through FormClosing, so closing still needs confirmation.
                this.Close();
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        private void btnGroupBoxCancel_Click(object sender, EventArgs e)
        {
            this.groupBoxSavePath.Visible = false;
            exitToolStripMenuItem.Enabled = true;
            btnPSTCancel.Enabled = true;
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Method to enable or disable all controls on the UI.
        /// </summary>
        /// <param name="f_blStatus">To desribe the status of all controls on the UI</param>
        private void SetEnableStatus(Boolean f_blStatus)
        {
            // When DoWork calls this off the UI thread, Invoke runs it again on the UI thread and
            // waits. The controls are therefore disabled before SaveToDestination starts.
            // Disabling the File menu also blocks its Save and Exit items during a copy.
            setControlStatusDel d = new setControlStatusDel(SetEnableStatus);
            if (this.InvokeRequired)
            {
                this.Invoke(d, new object[] { f_blStatus });
            }
            else
            {
                dataGridViewOSTFiles.Enabled = f_blStatus;
                this.actionsToolStripMenuItem.Enabled = f_blStatus;
                this.btnPSTSave.Enabled = f_blStatus;
                this.btnPSTCancel.Enabled = f_blStatus;
            }
        }

        private void btnPSTSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Demo builds stop here, before any folder is asked for or created.
                if (!Util.IsFullVersion())
                {
                    Util.ShowAlert(ConfigurationManager.Title + ConfigurationManager.AppVersion,
                                    Messages.DEMO_ALERT);
                    return;
                }
                // Cleared before each run so that an alert from the previous run does not hide
                // this run's count.
                m_EmptyList = false;
                using (Browser browse = new Browser())
                {
                    // Modal. The dialog's text box is read before the using block disposes it.
                    browse.ShowDialog(this);

                    if (browse.DialogResult == DialogResult.Cancel)
                        return;
                    // Kept for RunWorkerCompleted, which decides from it whether to report a
                    // count.
                    m_DestinationPath = browse.tbxDestinationPath.Text;
                    // RunWorkerAsync throws if the worker is still busy; that is logged here.
                    // During a run, DoWork has already disabled this button and the File menu.
                    workerThread.RunWorkerAsync(browse.tbxDestinationPath.Text);
                }
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        private void btnPSTCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises FormClosing, and with it the confirmation prompt.
                this.Close();
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.Source);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        private void helpContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                String execFolder = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // The help file is looked up next to the executable and opened with its associated
                // program. If it is missing, the error is logged and nothing is shown.
                System.Diagnostics.Process.Start(execFolder + @"\" + ConfigurationManager.HelpFile);
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error("Help File not found");
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Matches SetEnableStatus, so it can re-invoke itself on the UI thread.
        /// </summary>
        public delegate void setControlStatusDel(Boolean p_objStatus);
        
        #endregion

        #region WorkerThread

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, here the UI thread. The UI
        /// is re-enabled first, so both early returns still leave the form usable.
        /// </summary>
        private void workerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Enable the UI
            this.SetEnableStatus(true);
            if (string.IsNullOrEmpty(m_DestinationPath))
                return;
            if (m_EmptyList)
                return;
            // FileCount holds the number of copies that succeeded, which may be less than the
            // number of ticked files.
            Util.ShowAlert(ConfigurationManager.Title + ConfigurationManager.AppVersion,
                                        "Total " + this.FileCount.ToString() + " pst file copied.");

        }

        private void workerThread_DoWork(object sender, DoWorkEventArgs e)
        {
            //Disable the UI
            int selectedFileCount = 0;
            // Reset before the copy so that a run that fails early reports 0, not the previous
            // run's count.
            FileCount = 0;
            SetEnableStatus(false);
            // The return value is not used; the completed handler relies on m_EmptyList,
            // m_DestinationPath and FileCount.
            this.SaveToDestination(ref selectedFileCount, (string)e.Argument);
            // Copied from the local variable after the call, so FileCount changes only once the
            // copy loop is done.
            FileCount = selectedFileCount;
        }
        #endregion

        private void buyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process hp = new Process();
                hp.StartInfo.FileName = "explorer.exe";
                // The configured BuyLink is handed to explorer.exe as its argument. A failure is
                // logged.
                hp.StartInfo.Arguments = ConfigurationManager.BuyLink;
                hp.Start();
            }
            catch (Exception Excep)
            {
                m_CLogFile.Error("File not found");
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.StackTrace);
            }
        }

        #region "File location method implementation"

        #region "Hide Column code"

        private void dataGridViewOSTFiles_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing happens until the pointer has entered a data cell.
            if (m_intCurrentMouseOverRow < 0)
            {
                return;
            }

            if (e.Button == MouseButtons.Right)
            {
                // The hit test decides from the click point; a click outside every column gives
                // ColumnIndex -1 and no menu.
                System.Windows.Forms.DataGridView.HitTestInfo hti = dataGridViewOSTFiles.HitTest(e.X, e.Y);

                if (hti.ColumnIndex == -1)
                {
                    return ;
                }

                contextMenuStrip1.Show(dataGridViewOSTFiles, new Point(e.X, e.Y));
                // The item starts hidden in the designer and is made visible here, on the first
                // right-click over a column.
                openFolderToolStripMenuItem.Visible = true;

                dataGridViewOSTFiles.Refresh();
                
                if (m_intCurrentMouseOverRow >= 0)
                {
                    // Selects the hovered row, so the user can see which file "Open Folder" will
                    // act on.
                    dataGridViewOSTFiles.Rows[m_intCurrentMouseOverRow].Selected = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// CellMouseLeave does nothing, so these keep the last cell entered even after the pointer
        /// has left the grid.
        /// </summary>
        private void dataGridViewOSTFiles_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            m_intCurrentMouseOverRow = e.RowIndex;

            m_intCurrentMouseOverClmn = e.ColumnIndex;
        }

        private void dataGridViewOSTFiles_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The constructor subscribes openFileLocation to this event. The menu item's Click and
        /// DoubleClick and a left click in column 7 all raise it.
        /// </summary>
        public delegate void OpenFileLocation();
        
        // Define the event.
        public event OpenFileLocation OpenFileLocationEvent;

        /// <summary>
        /// Uses m_intCurrentMouseOverRow, so it acts on the hovered row, not on the selected one.
        /// An index of -1 throws inside the try, and the error is logged.
        /// </summary>
        void openFileLocation()
        {
            String FileLocationPath = null;

            try
            {
                foreach (string strfilename in this.m_objFileList)
                {
                    FileInfo file = new FileInfo(strfilename);

                    // Compares with the full path kept in the hovered row, so that files of the
                    // same name in different folders are told apart.
                    if (file.FullName.Equals(dataGridViewOSTFiles.Rows[m_intCurrentMouseOverRow].Tag))
                    {
                        FileLocationPath = file.FullName;
                        break;
                    }
                }
            }
            catch(Exception Excep )
            {
                m_CLogFile.Error(Excep.Message);
                m_CLogFile.Error(Excep.StackTrace);
            }
            
            // "/SELECT," opens the containing folder with the file highlighted. Wait is true with
            // a 20 ms timeout, so the UI thread waits at most that long for Explorer.
            Interaction.Shell("explorer.exe /SELECT,\"" + FileLocationPath + "\"", AppWinStyle.NormalFocus, true, 20);
        }

        private void openFolderToolStripMenuItem_DoubleClick(object sender, EventArgs e)
        {
            if (OpenFileLocationEvent != null)
                // Call the function. Notice that the event/delegate pair
                // determines which function is called.
                OpenFileLocationEvent();
        }

        private void openFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OpenFileLocationEvent != null)
                // Call the function. Notice that the event/delegate pair
                // determines which function is called.
                OpenFileLocationEvent();
        }

        /// <summary>
        /// Right-clicks are left to dataGridViewOSTFiles_MouseClick, which shows the context menu.
        /// </summary>
        private void dataGridViewOSTFiles_CellMouseClick(object sender, 
                                                    DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;

            if (m_intCurrentMouseOverRow < 0)
            {
                return;
            }

            // Tests the column recorded by CellMouseEnter, not e.ColumnIndex. The pointer enters a
            // cell before clicking it, so the two normally agree.
            if (m_intCurrentMouseOverClmn == 7)
            {
                if (OpenFileLocationEvent != null)
                // Call the function. Notice that the event/delegate pair
                // determines which function is called.
                    OpenFileLocationEvent();
            }
        }

        #endregion

    }
}
