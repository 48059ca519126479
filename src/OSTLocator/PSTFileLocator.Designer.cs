namespace OSTLocator
{
    partial class PSTFileLocator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSTFileLocator));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.labelMsg = new System.Windows.Forms.Label();
            this.btnPSTSave = new System.Windows.Forms.Button();
            this.btnPSTCancel = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.menuStripOSTLocator = new System.Windows.Forms.MenuStrip();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewOSTFiles = new System.Windows.Forms.DataGridView();
            this.CheckBoxClmn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.img = new System.Windows.Forms.DataGridViewImageColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnProfileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastAccessTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileLocation = new System.Windows.Forms.DataGridViewLinkColumn();
            this.groupBoxSavePath = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlGroupBox = new System.Windows.Forms.Panel();
            this.btnGroupBoxCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.tbxDestinationPath = new System.Windows.Forms.TextBox();
            this.workerThread = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.menuStripOSTLocator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOSTFiles)).BeginInit();
            this.groupBoxSavePath.SuspendLayout();
            this.pnlGroupBox.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackgroundImage = global::OSTLocator.Properties.Resources.back3;
            this.pnlBottom.Controls.Add(this.labelMsg);
            this.pnlBottom.Controls.Add(this.btnPSTSave);
            this.pnlBottom.Controls.Add(this.btnPSTCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 280);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(760, 47);
            this.pnlBottom.TabIndex = 3;
            // 
            // labelMsg
            // 
            this.labelMsg.AutoSize = true;
            this.labelMsg.BackColor = System.Drawing.Color.Transparent;
            this.labelMsg.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsg.ForeColor = System.Drawing.Color.White;
            this.labelMsg.Location = new System.Drawing.Point(3, 17);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(7, 13);
            this.labelMsg.TabIndex = 7;
            this.labelMsg.Text = " ";
            // 
            // btnPSTSave
            // 
            this.btnPSTSave.BackColor = System.Drawing.Color.Transparent;
            this.btnPSTSave.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSTSave.Location = new System.Drawing.Point(229, 8);
            this.btnPSTSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnPSTSave.Name = "btnPSTSave";
            this.btnPSTSave.Size = new System.Drawing.Size(139, 34);
            this.btnPSTSave.TabIndex = 6;
            this.btnPSTSave.Text = "Save";
            this.btnPSTSave.UseVisualStyleBackColor = false;
            this.btnPSTSave.Click += new System.EventHandler(this.btnPSTSave_Click);
            // 
            // btnPSTCancel
            // 
            this.btnPSTCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnPSTCancel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSTCancel.Location = new System.Drawing.Point(394, 8);
            this.btnPSTCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnPSTCancel.Name = "btnPSTCancel";
            this.btnPSTCancel.Size = new System.Drawing.Size(139, 34);
            this.btnPSTCancel.TabIndex = 5;
            this.btnPSTCancel.Text = "Cancel";
            this.btnPSTCancel.UseVisualStyleBackColor = false;
            this.btnPSTCancel.Click += new System.EventHandler(this.btnPSTCancel_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(375, 3);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(169, 34);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(194, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(169, 34);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Controls.Add(this.menuStripOSTLocator);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(760, 29);
            this.pnlTop.TabIndex = 1;
            // 
            // menuStripOSTLocator
            // 
            this.menuStripOSTLocator.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStripOSTLocator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripOSTLocator.Location = new System.Drawing.Point(0, 0);
            this.menuStripOSTLocator.Name = "menuStripOSTLocator";
            this.menuStripOSTLocator.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStripOSTLocator.Size = new System.Drawing.Size(760, 24);
            this.menuStripOSTLocator.TabIndex = 0;
            this.menuStripOSTLocator.Text = "menuStrip1";
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.actionsToolStripMenuItem.Text = "&File";
            this.actionsToolStripMenuItem.Click += new System.EventHandler(this.actionsToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = global::OSTLocator.Properties.Resources.Save123;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::OSTLocator.Properties.Resources.application_exit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUsToolStripMenuItem,
            this.helpContentsToolStripMenuItem,
            this.buyToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = global::OSTLocator.Properties.Resources.About_us;
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // helpContentsToolStripMenuItem
            // 
            this.helpContentsToolStripMenuItem.Image = global::OSTLocator.Properties.Resources.Help_New;
            this.helpContentsToolStripMenuItem.Name = "helpContentsToolStripMenuItem";
            this.helpContentsToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.helpContentsToolStripMenuItem.Text = "Help Contents";
            this.helpContentsToolStripMenuItem.Click += new System.EventHandler(this.helpContentsToolStripMenuItem_Click);
            // 
            // buyToolStripMenuItem
            // 
            this.buyToolStripMenuItem.Image = global::OSTLocator.Properties.Resources.buy__2_;
            this.buyToolStripMenuItem.Name = "buyToolStripMenuItem";
            this.buyToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.buyToolStripMenuItem.Text = "Buy";
            this.buyToolStripMenuItem.Visible = false;
            this.buyToolStripMenuItem.Click += new System.EventHandler(this.buyToolStripMenuItem_Click);
            // 
            // dataGridViewOSTFiles
            // 
            this.dataGridViewOSTFiles.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridViewOSTFiles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewOSTFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewOSTFiles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewOSTFiles.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewOSTFiles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewOSTFiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewOSTFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewOSTFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOSTFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBoxClmn,
            this.img,
            this.FileName,
            this.ColumnProfileName,
            this.FileSize,
            this.CreationTime,
            this.LastAccessTime,
            this.FileLocation});
            this.dataGridViewOSTFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewOSTFiles.EnableHeadersVisualStyles = false;
            this.dataGridViewOSTFiles.Location = new System.Drawing.Point(0, 29);
            this.dataGridViewOSTFiles.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewOSTFiles.MultiSelect = false;
            this.dataGridViewOSTFiles.Name = "dataGridViewOSTFiles";
            this.dataGridViewOSTFiles.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewOSTFiles.RowHeadersVisible = false;
            this.dataGridViewOSTFiles.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dataGridViewOSTFiles.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewOSTFiles.RowTemplate.Height = 24;
            this.dataGridViewOSTFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewOSTFiles.Size = new System.Drawing.Size(760, 251);
            this.dataGridViewOSTFiles.TabIndex = 2;
            this.dataGridViewOSTFiles.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewOSTFiles_CellMouseClick);
            this.dataGridViewOSTFiles.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOSTFiles_CellMouseLeave);
            this.dataGridViewOSTFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewOSTFiles_MouseClick);
            this.dataGridViewOSTFiles.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOSTFiles_CellMouseEnter);
            // 
            // CheckBoxClmn
            // 
            this.CheckBoxClmn.FillWeight = 13F;
            this.CheckBoxClmn.HeaderText = "";
            this.CheckBoxClmn.MinimumWidth = 15;
            this.CheckBoxClmn.Name = "CheckBoxClmn";
            // 
            // img
            // 
            this.img.FillWeight = 15F;
            this.img.HeaderText = "";
            this.img.Image = global::OSTLocator.Properties.Resources.pst_icon_gif;
            this.img.MinimumWidth = 15;
            this.img.Name = "img";
            // 
            // FileName
            // 
            this.FileName.FillWeight = 53.73278F;
            this.FileName.HeaderText = "File Name";
            this.FileName.MinimumWidth = 200;
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.ToolTipText = "Outlook Data File";
            // 
            // ColumnProfileName
            // 
            this.ColumnProfileName.HeaderText = "Profile Name";
            this.ColumnProfileName.Name = "ColumnProfileName";
            // 
            // FileSize
            // 
            this.FileSize.FillWeight = 55F;
            this.FileSize.HeaderText = "Size (MB)";
            this.FileSize.MinimumWidth = 55;
            this.FileSize.Name = "FileSize";
            // 
            // CreationTime
            // 
            this.CreationTime.FillWeight = 50F;
            this.CreationTime.HeaderText = "Creation Date";
            this.CreationTime.MinimumWidth = 100;
            this.CreationTime.Name = "CreationTime";
            this.CreationTime.ReadOnly = true;
            this.CreationTime.ToolTipText = "Creation Date";
            // 
            // LastAccessTime
            // 
            this.LastAccessTime.FillWeight = 86F;
            this.LastAccessTime.HeaderText = "Last Accessed Date";
            this.LastAccessTime.MinimumWidth = 100;
            this.LastAccessTime.Name = "LastAccessTime";
            this.LastAccessTime.ReadOnly = true;
            this.LastAccessTime.ToolTipText = "Last Accessed Date";
            // 
            // FileLocation
            // 
            this.FileLocation.FillWeight = 25F;
            this.FileLocation.HeaderText = "";
            this.FileLocation.LinkColor = System.Drawing.Color.Red;
            this.FileLocation.MinimumWidth = 15;
            this.FileLocation.Name = "FileLocation";
            // 
            // groupBoxSavePath
            // 
            this.groupBoxSavePath.Controls.Add(this.label1);
            this.groupBoxSavePath.Controls.Add(this.pnlGroupBox);
            this.groupBoxSavePath.Controls.Add(this.btnBrowse);
            this.groupBoxSavePath.Controls.Add(this.tbxDestinationPath);
            this.groupBoxSavePath.Location = new System.Drawing.Point(108, 91);
            this.groupBoxSavePath.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxSavePath.Name = "groupBoxSavePath";
            this.groupBoxSavePath.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxSavePath.Size = new System.Drawing.Size(550, 149);
            this.groupBoxSavePath.TabIndex = 0;
            this.groupBoxSavePath.TabStop = false;
            this.groupBoxSavePath.Text = "Destination Path";
            this.groupBoxSavePath.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(18, 70);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(302, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Select the folder where the files are to be copied.";
            // 
            // pnlGroupBox
            // 
            this.pnlGroupBox.BackgroundImage = global::OSTLocator.Properties.Resources.back3;
            this.pnlGroupBox.Controls.Add(this.btnGroupBoxCancel);
            this.pnlGroupBox.Controls.Add(this.btnOk);
            this.pnlGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGroupBox.Location = new System.Drawing.Point(0, 108);
            this.pnlGroupBox.Name = "pnlGroupBox";
            this.pnlGroupBox.Size = new System.Drawing.Size(550, 41);
            this.pnlGroupBox.TabIndex = 4;
            // 
            // btnGroupBoxCancel
            // 
            this.btnGroupBoxCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupBoxCancel.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupBoxCancel.Location = new System.Drawing.Point(258, 4);
            this.btnGroupBoxCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupBoxCancel.Name = "btnGroupBoxCancel";
            this.btnGroupBoxCancel.Size = new System.Drawing.Size(139, 34);
            this.btnGroupBoxCancel.TabIndex = 5;
            this.btnGroupBoxCancel.Text = "Cancel";
            this.btnGroupBoxCancel.UseVisualStyleBackColor = false;
            this.btnGroupBoxCancel.Click += new System.EventHandler(this.btnGroupBoxCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(99, 4);
            this.btnOk.Margin = new System.Windows.Forms.Padding(0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(139, 34);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(506, 33);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(0);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(32, 25);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tbxDestinationPath
            // 
            this.tbxDestinationPath.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxDestinationPath.Location = new System.Drawing.Point(21, 33);
            this.tbxDestinationPath.Margin = new System.Windows.Forms.Padding(0);
            this.tbxDestinationPath.Name = "tbxDestinationPath";
            this.tbxDestinationPath.ReadOnly = true;
            this.tbxDestinationPath.Size = new System.Drawing.Size(473, 20);
            this.tbxDestinationPath.TabIndex = 0;
            // 
            // workerThread
            // 
            this.workerThread.WorkerReportsProgress = true;
            this.workerThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerThread_DoWork);
            this.workerThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerThread_RunWorkerCompleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFolderToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(142, 26);
            // 
            // openFolderToolStripMenuItem
            // 
            this.openFolderToolStripMenuItem.Name = "openFolderToolStripMenuItem";
            this.openFolderToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.openFolderToolStripMenuItem.Text = "Open Folder";
            this.openFolderToolStripMenuItem.Visible = false;
            this.openFolderToolStripMenuItem.DoubleClick += new System.EventHandler(this.openFolderToolStripMenuItem_DoubleClick);
            this.openFolderToolStripMenuItem.Click += new System.EventHandler(this.openFolderToolStripMenuItem_Click);
            // 
            // PSTFileLocator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::OSTLocator.Properties.Resources.back1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(760, 327);
            this.Controls.Add(this.groupBoxSavePath);
            this.Controls.Add(this.dataGridViewOSTFiles);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripOSTLocator;
            this.MaximizeBox = false;
            this.Name = "PSTFileLocator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PSTFileLocator";
            this.Load += new System.EventHandler(this.PSTFileLocator_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OSTFileLocator_FormClosing);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.menuStripOSTLocator.ResumeLayout(false);
            this.menuStripOSTLocator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOSTFiles)).EndInit();
            this.groupBoxSavePath.ResumeLayout(false);
            this.groupBoxSavePath.PerformLayout();
            this.pnlGroupBox.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.MenuStrip menuStripOSTLocator;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridViewOSTFiles;
        private System.Windows.Forms.GroupBox groupBoxSavePath;
        private System.Windows.Forms.TextBox tbxDestinationPath;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.ToolStripMenuItem helpContentsToolStripMenuItem;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlGroupBox;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnPSTSave;
        private System.Windows.Forms.Button btnPSTCancel;
        private System.Windows.Forms.Button btnGroupBoxCancel;
        private System.Windows.Forms.Label labelMsg;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker workerThread;
        private System.Windows.Forms.ToolStripMenuItem buyToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem openFolderToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBoxClmn;
        private System.Windows.Forms.DataGridViewImageColumn img;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnProfileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastAccessTime;
        private System.Windows.Forms.DataGridViewLinkColumn FileLocation;
    }
}
