/*
 * Drives the main window through the harness on the forms' thread, with mail profiles written into
 * the current user's registry, and checks what the grid, caption, menus and message boxes show.
 * Copies run the form's background worker directly, because the Save button stops at the demo
 * alert. Calls to explorer are caught by a recording script placed first on PATH.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrinoVex.Gadgets;
using Xunit;

namespace OSTLocator.Tests
{
    public class PSTFileLocatorTests
    {
        /// <summary>
        /// Column 3 holds the profile name, so matching on it leaves out rows from any other
        /// profile in the registry. The rows keep their grid order.
        /// </summary>
        private static DataGridViewRow[] RowsOf(PSTFileLocator form, TestProfile profile)
        {
            return Ui.Get<DataGridView>(form, "dataGridViewOSTFiles").Rows.Cast<DataGridViewRow>()
                .Where(row => (string)row.Cells[3].Value == profile.Name).ToArray();
        }

        [Fact]
        public void StartShowsTitleVersionAndDemoWithBuy()
        {
            Ui.WithForm((form, alerts) =>
            {
                // In this demo build the caption should read the title and version followed by the
                // demo tag, and the Buy menu item should stay available.
                Assert.Equal("PST File Locator 1.0 " + Messages.DEMOVERSION, form.Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "buyToolStripMenuItem").Available);
            });
        }

        [Fact]
        public void LoadListsTheDataFilesOfAProfile()
        {
            using (TestProfile profile = new TestProfile())
            {
                // Sizes are shown in megabytes with two decimals in column 4: 3 * 1048576 bytes
                // shows as "3.00" and 524288 as "0.50". Sorting the strings makes the grid's row
                // order irrelevant.
                profile.AddFile("archive.pst", 3 * 1048576);
                profile.AddFile("mail.pst", 524288);
                Ui.WithForm((form, alerts) =>
                {
                    DataGridViewRow[] rows = RowsOf(form, profile);
                    Assert.Equal(new[] { "archive.pst", "mail.pst" }, rows.Select(r => (string)r.Cells[2].Value).OrderBy(n => n));
                    Assert.Equal(new[] { "0.50", "3.00" }, rows.Select(r => (string)r.Cells[4].Value).OrderBy(n => n));
                    // Every row should start ticked in column 0, and column 7 should carry the
                    // link text.
                    Assert.All(rows, r => Assert.Equal("True", r.Cells[0].Value));
                    Assert.All(rows, r => Assert.Equal("Open File Location..", r.Cells[7].Value));
                    // The label counts every row in the grid, not only this profile's, so the
                    // expected count is read from the grid rather than fixed at two.
                    int count = Ui.Get<DataGridView>(form, "dataGridViewOSTFiles").RowCount;
                    Assert.Equal(Messages.PST_MSG + count, Ui.Get<Label>(form, "labelMsg").Text);
                });
            }
        }

        [Fact]
        public void SaveInTheDemoShowsTheDemoAlertAndCopiesNothing()
        {
            using (TestProfile profile = new TestProfile())
            {
                profile.AddFile("mail.pst", 10);
                // The folder listing taken before the form opens is compared after it closes, to
                // show that the demo path writes nothing beside the data file.
                string[] before = Directory.GetFileSystemEntries(profile.Folder);
                Ui.WithForm((form, alerts) =>
                {
                    Ui.Get<Button>(form, "btnPSTSave").PerformClick();

                    // The demo alert must be the only box shown, and the worker must never have
                    // started.
                    Assert.Equal(new[] { Messages.DEMO_ALERT }, alerts.Texts);
                    Assert.False(Ui.Get<BackgroundWorker>(form, "workerThread").IsBusy);
                });
                Assert.Equal(before, Directory.GetFileSystemEntries(profile.Folder));
            }
        }

        /// <summary>
        /// Ticks the rows of the profile that the filter takes, unticks every other row, then starts
        /// the copy as btnPSTSave_Click does behind the licence check, and waits for it.
        /// </summary>
        private static void Save(PSTFileLocator form, TestProfile profile, Func<string, bool> tick, string destination)
        {
            foreach (DataGridViewRow row in Ui.Get<DataGridView>(form, "dataGridViewOSTFiles").Rows)
                row.Cells[0].Value = RowsOf(form, profile).Contains(row) && tick((string)row.Cells[2].Value);
            // The form's destination field and the worker's argument are given the same folder.
            Ui.Set(form, "m_DestinationPath", destination);
            BackgroundWorker worker = Ui.Get<BackgroundWorker>(form, "workerThread");
            worker.RunWorkerAsync(destination);
            // Fails if the copy is still running after 20 s. The extra DoEvents then handles
            // messages queued as the worker finished.
            Assert.True(Ui.PumpUntil(() => !worker.IsBusy));
            Application.DoEvents();
        }

        [Fact]
        public void SaveCopiesTheTickedFilesIntoADatedFolder()
        {
            using (TestProfile profile = new TestProfile())
            {
                profile.AddFile("a.pst", 100);
                profile.AddFile("b.pst", 200);
                profile.AddFile("c.pst", 300);
                // The output folder sits inside the profile's folder, so disposing the profile
                // removes the copies too.
                string destination = Directory.CreateDirectory(Path.Combine(profile.Folder, "out")).FullName;
                Ui.WithForm((form, alerts) =>
                {
                    // b.pst is left unticked, so two of the three files should be copied.
                    Save(form, profile, name => name != "b.pst", destination);

                    Assert.True(alerts.WaitFor("Total 2 pst file copied."));
                    // The Save button should be enabled again once the copy ends.
                    Assert.True(Ui.Get<Button>(form, "btnPSTSave").Enabled);
                });
                // Exactly one new folder should appear under the destination, with this name
                // prefix. The 300-byte length of c.pst checks that the whole file was copied.
                string folder = Assert.Single(Directory.GetDirectories(destination));
                Assert.StartsWith("PST File Locator_PST_Files_", Path.GetFileName(folder));
                Assert.Equal(new[] { "a.pst", "c.pst" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(300, new FileInfo(Path.Combine(folder, "c.pst")).Length);
            }
        }

        [Fact]
        public void SaveWithNothingTickedShowsNoFileAndCopiesNothing()
        {
            using (TestProfile profile = new TestProfile())
            {
                profile.AddFile("a.pst", 100);
                string destination = Directory.CreateDirectory(Path.Combine(profile.Folder, "out")).FullName;
                Ui.WithForm((form, alerts) =>
                {
                    // With every row cleared, the no-file alert should be the only box, and
                    // nothing should be copied.
                    Save(form, profile, name => false, destination);

                    Assert.Equal(new[] { Messages.NO_FILE }, alerts.Texts);
                });
                // Searching all subfolders also catches files copied into a dated folder.
                Assert.Empty(Directory.GetFiles(destination, "*", SearchOption.AllDirectories));
            }
        }

        /// <summary>Two profiles hold files of the same name; each row shows its own file.</summary>
        [Fact]
        public void LinkCellAndOpenFolderShowTheRowsFileInExplorer()
        {
            using (TestProfile home = new TestProfile())
            using (TestProfile work = new TestProfile())
            {
                string homeMail = home.AddFile("mail.pst", 10);
                string workMail = work.AddFile("mail.pst", 10);
                Ui.WithForm((form, alerts) =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewOSTFiles");
                    int homeRow = RowsOf(form, home).Single().Index;
                    int workRow = RowsOf(form, work).Single().Index;

                    // Three explorer calls are expected: the link click in the home row, the
                    // open-folder menu item, and the link click in the work row.
                    string[] calls = Ui.RecordExplorer(3, () =>
                    {
                        // The mouse enters a cell before clicking it, as a real pointer would.
                        // Column 7 is the link column.
                        Ui.Raise(grid, "OnCellMouseEnter", new DataGridViewCellEventArgs(7, homeRow));
                        Ui.Raise(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(7, homeRow, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                        // Raised after the home row was entered and clicked, the menu item should
                        // open that row's file.
                        Ui.Get<ToolStripMenuItem>(form, "openFolderToolStripMenuItem").PerformClick();
                        Ui.Raise(grid, "OnCellMouseEnter", new DataGridViewCellEventArgs(7, workRow));
                        Ui.Raise(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(7, workRow, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                    });

                    // Each call passes /SELECT, followed by the full path, which selects the file
                    // in its folder.
                    Assert.Equal(new[] { "/SELECT," + homeMail, "/SELECT," + homeMail, "/SELECT," + workMail }, calls);
                });
            }
        }

        [Fact]
        public void BuyOpensTheBuyPage()
        {
            Ui.WithForm((form, alerts) =>
            {
                // The buy link should be the only argument of a single explorer call.
                string[] calls = Ui.RecordExplorer(1, () => Ui.Get<ToolStripMenuItem>(form, "buyToolStripMenuItem").PerformClick());
                Assert.Equal(new[] { ConfigurationManager.BuyLink }, calls);
            });
        }

        [Fact]
        public void AboutUsShowsTitleVersionAndWebsite()
        {
            Ui.WithForm((form, alerts) =>
            {
                Ui.Get<ToolStripMenuItem>(form, "aboutUsToolStripMenuItem").PerformClick();
                string about = Assert.Single(alerts.Texts);
                Assert.Contains("PST File Locator", about);
                Assert.Contains("1.0", about);
                Assert.Contains(ConfigurationManager.Website, about);
            });
        }

        [Fact]
        public void TheHelpFileShipsBesideTheProgram()
        {
            // Reads the settings so that HelpFile holds the configured name, then looks for that
            // file in the test run's base directory.
            ConfigurationManager.ReadConfigFile();
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.HelpFile)));
        }

        [Fact]
        public void ClosingAsksAndNoKeepsTheWindowOpen()
        {
            Ui.WithForm((form, alerts) =>
            {
                // Answering No to both the menu item and the cancel button must leave the window
                // shown, with each asking once.
                alerts.Answer = DialogResult.No;
                Ui.Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
                Ui.Get<Button>(form, "btnPSTCancel").PerformClick();
                Assert.Equal(new[] { Messages.APP_CLOSING_ALERT, Messages.APP_CLOSING_ALERT }, alerts.Texts);
                Assert.True(form.Visible);

                // After Yes the window may be disposed or only hidden, and either passes. WithForm
                // then skips its own Close if the window is disposed.
                alerts.Answer = DialogResult.Yes;
                form.Close();
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }
    }
}
