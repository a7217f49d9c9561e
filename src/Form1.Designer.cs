namespace SoundpackComposer
{
    partial class Form1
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.soundTable = new System.Windows.Forms.DataGridView();
            this.SoundIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlaySound = new System.Windows.Forms.DataGridViewImageColumn();
            this.SoundFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vsay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoundHidden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayedName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayedText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msNew = new System.Windows.Forms.ToolStripMenuItem();
            this.msOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.msSaveAut = new System.Windows.Forms.ToolStripMenuItem();
            this.msSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.msExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.msImport = new System.Windows.Forms.ToolStripMenuItem();
            this.msGuidelines = new System.Windows.Forms.ToolStripMenuItem();
            this.msAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPages = new System.Windows.Forms.TabControl();
            this.tabSounds = new System.Windows.Forms.TabPage();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnAddSnd = new System.Windows.Forms.Button();
            this.tabDesign = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnChangeTabName = new System.Windows.Forms.Button();
            this.tbSelectedTab = new System.Windows.Forms.TextBox();
            this.lbTabNames = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbMainCatName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDefaults = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbWindowTTT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnWindowTFGC = new System.Windows.Forms.Button();
            this.tbWindowTitle = new System.Windows.Forms.TextBox();
            this.tbWindowTFGC = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbWindowTBGC = new System.Windows.Forms.TextBox();
            this.tbWindowTBGT = new System.Windows.Forms.TextBox();
            this.btnWindowTBGC = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbET_Clouds = new System.Windows.Forms.CheckBox();
            this.tbWindowBT = new System.Windows.Forms.TextBox();
            this.btnWindowBC = new System.Windows.Forms.Button();
            this.tbWindowBC = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbWindowBGT = new System.Windows.Forms.TextBox();
            this.btnWindowBGC = new System.Windows.Forms.Button();
            this.tbWindowBGC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.previewTab = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.soundTable)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.tabPages.SuspendLayout();
            this.tabSounds.SuspendLayout();
            this.tabDesign.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.previewTab.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // soundTable
            // 
            this.soundTable.AllowUserToAddRows = false;
            this.soundTable.AllowUserToResizeRows = false;
            this.soundTable.BackgroundColor = System.Drawing.Color.White;
            this.soundTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.soundTable.ColumnHeadersHeight = 25;
            this.soundTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.soundTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SoundIndex,
            this.PlaySound,
            this.SoundFile,
            this.Vsay,
            this.SoundHidden,
            this.DisplayedName,
            this.DisplayedText});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.soundTable.DefaultCellStyle = dataGridViewCellStyle1;
            this.soundTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.soundTable.Location = new System.Drawing.Point(3, 3);
            this.soundTable.Name = "soundTable";
            this.soundTable.RowHeadersWidth = 30;
            this.soundTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.soundTable.Size = new System.Drawing.Size(800, 400);
            this.soundTable.TabIndex = 2;
            this.soundTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.soundTable_CellClick);
            this.soundTable.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.soundTable_CellEnter);
            this.soundTable.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.soundTable_CellLeave);
            this.soundTable.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.soundTable_CellValidating);
            this.soundTable.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.soundTable_RowsAdded);
            // 
            // SoundIndex
            // 
            this.SoundIndex.HeaderText = "Index";
            this.SoundIndex.MaxInputLength = 3;
            this.SoundIndex.Name = "SoundIndex";
            this.SoundIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SoundIndex.ToolTipText = "Format: (tab,index). Example: 5,3 would be v853 in-game.";
            this.SoundIndex.Width = 40;
            // 
            // PlaySound
            // 
            this.PlaySound.HeaderText = "P";
            this.PlaySound.Image = global::SoundpackComposer.Properties.Resources.white;
            this.PlaySound.Name = "PlaySound";
            this.PlaySound.ReadOnly = true;
            this.PlaySound.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PlaySound.ToolTipText = "Select the cells in this column to play the sound specified at the \'Sound\' column" +
                ". Select another cell to stop playing the sound.";
            this.PlaySound.Width = 20;
            // 
            // SoundFile
            // 
            this.SoundFile.HeaderText = "Sound";
            this.SoundFile.Name = "SoundFile";
            this.SoundFile.ReadOnly = true;
            this.SoundFile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SoundFile.ToolTipText = "Sound to be added to the soundpack.";
            this.SoundFile.Width = 200;
            // 
            // Vsay
            // 
            this.Vsay.HeaderText = "Vsay";
            this.Vsay.Name = "Vsay";
            this.Vsay.ToolTipText = "Command which ought be used to play the specified sound. As in \'/vsay hi\'";
            // 
            // SoundHidden
            // 
            this.SoundHidden.HeaderText = "Hide";
            this.SoundHidden.Name = "SoundHidden";
            this.SoundHidden.ReadOnly = true;
            this.SoundHidden.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SoundHidden.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SoundHidden.ToolTipText = "Hide sounds from the in-game voicechat window.";
            this.SoundHidden.Width = 40;
            // 
            // DisplayedName
            // 
            this.DisplayedName.HeaderText = "Displayed Name";
            this.DisplayedName.Name = "DisplayedName";
            this.DisplayedName.ToolTipText = "Name to be displayed in the in-game voicechat menu.";
            this.DisplayedName.Width = 120;
            // 
            // DisplayedText
            // 
            this.DisplayedText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DisplayedText.HeaderText = "Displayed Text";
            this.DisplayedText.Name = "DisplayedText";
            this.DisplayedText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DisplayedText.ToolTipText = "Text to be displayed when the specified sound is used in-game.";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.msGuidelines,
            this.msAbout});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(833, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msNew,
            this.msOpen,
            this.msSaveAut,
            this.msSave,
            this.toolStripSeparator1,
            this.msExport,
            this.toolStripSeparator2,
            this.msImport});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // msNew
            // 
            this.msNew.Name = "msNew";
            this.msNew.Size = new System.Drawing.Size(203, 22);
            this.msNew.Text = "&New Project";
            this.msNew.Click += new System.EventHandler(this.msNew_Click);
            // 
            // msOpen
            // 
            this.msOpen.Name = "msOpen";
            this.msOpen.Size = new System.Drawing.Size(203, 22);
            this.msOpen.Text = "&Open Project...";
            this.msOpen.Click += new System.EventHandler(this.msOpen_Click);
            // 
            // msSaveAut
            // 
            this.msSaveAut.Enabled = false;
            this.msSaveAut.Name = "msSaveAut";
            this.msSaveAut.Size = new System.Drawing.Size(203, 22);
            this.msSaveAut.Text = "&Save Project";
            this.msSaveAut.Click += new System.EventHandler(this.msSaveAut_Click);
            // 
            // msSave
            // 
            this.msSave.Enabled = false;
            this.msSave.Name = "msSave";
            this.msSave.Size = new System.Drawing.Size(203, 22);
            this.msSave.Text = "Save Project &As...";
            this.msSave.Click += new System.EventHandler(this.msSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // msExport
            // 
            this.msExport.Enabled = false;
            this.msExport.Name = "msExport";
            this.msExport.Size = new System.Drawing.Size(203, 22);
            this.msExport.Text = "&Export Soundpack";
            this.msExport.Click += new System.EventHandler(this.msExport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(200, 6);
            // 
            // msImport
            // 
            this.msImport.Enabled = false;
            this.msImport.Name = "msImport";
            this.msImport.Size = new System.Drawing.Size(203, 22);
            this.msImport.Text = "Multiple Sound &Import...";
            this.msImport.Click += new System.EventHandler(this.msImport_Click);
            // 
            // msGuidelines
            // 
            this.msGuidelines.Name = "msGuidelines";
            this.msGuidelines.Size = new System.Drawing.Size(74, 20);
            this.msGuidelines.Text = "&Guidelines";
            this.msGuidelines.Click += new System.EventHandler(this.msGuidelines_Click);
            // 
            // msAbout
            // 
            this.msAbout.Name = "msAbout";
            this.msAbout.Size = new System.Drawing.Size(52, 20);
            this.msAbout.Text = "A&bout";
            this.msAbout.Click += new System.EventHandler(this.msAbout_Click);
            // 
            // tabPages
            // 
            this.tabPages.Controls.Add(this.tabSounds);
            this.tabPages.Controls.Add(this.tabDesign);
            this.tabPages.Controls.Add(this.previewTab);
            this.tabPages.Location = new System.Drawing.Point(12, 27);
            this.tabPages.Name = "tabPages";
            this.tabPages.SelectedIndex = 0;
            this.tabPages.Size = new System.Drawing.Size(814, 464);
            this.tabPages.TabIndex = 3;
            this.tabPages.Visible = false;
            this.tabPages.SelectedIndexChanged += new System.EventHandler(this.tabPages_SelectedIndexChanged);
            // 
            // tabSounds
            // 
            this.tabSounds.Controls.Add(this.btnCheck);
            this.tabSounds.Controls.Add(this.btnAddSnd);
            this.tabSounds.Controls.Add(this.soundTable);
            this.tabSounds.Location = new System.Drawing.Point(4, 22);
            this.tabSounds.Name = "tabSounds";
            this.tabSounds.Padding = new System.Windows.Forms.Padding(3);
            this.tabSounds.Size = new System.Drawing.Size(806, 438);
            this.tabSounds.TabIndex = 0;
            this.tabSounds.Text = "Sounds";
            this.tabSounds.UseVisualStyleBackColor = true;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(673, 409);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(127, 23);
            this.btnCheck.TabIndex = 3;
            this.btnCheck.Text = "Verify/Debug Project";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.btnCheck.MouseEnter += new System.EventHandler(this.btnCheck_MouseEnter);
            this.btnCheck.MouseLeave += new System.EventHandler(this.btnCheck_MouseLeave);
            // 
            // btnAddSnd
            // 
            this.btnAddSnd.Location = new System.Drawing.Point(6, 409);
            this.btnAddSnd.Name = "btnAddSnd";
            this.btnAddSnd.Size = new System.Drawing.Size(75, 23);
            this.btnAddSnd.TabIndex = 4;
            this.btnAddSnd.Text = "Add sound";
            this.btnAddSnd.UseVisualStyleBackColor = true;
            this.btnAddSnd.Click += new System.EventHandler(this.btnAddSnd_Click);
            // 
            // tabDesign
            // 
            this.tabDesign.Controls.Add(this.groupBox3);
            this.tabDesign.Controls.Add(this.btnDefaults);
            this.tabDesign.Controls.Add(this.groupBox2);
            this.tabDesign.Controls.Add(this.groupBox1);
            this.tabDesign.Location = new System.Drawing.Point(4, 22);
            this.tabDesign.Name = "tabDesign";
            this.tabDesign.Padding = new System.Windows.Forms.Padding(3);
            this.tabDesign.Size = new System.Drawing.Size(806, 438);
            this.tabDesign.TabIndex = 1;
            this.tabDesign.Text = "Design";
            this.tabDesign.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnChangeTabName);
            this.groupBox3.Controls.Add(this.tbSelectedTab);
            this.groupBox3.Controls.Add(this.lbTabNames);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.tbMainCatName);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(7, 252);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(350, 180);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Catagories and Tabs";
            // 
            // btnChangeTabName
            // 
            this.btnChangeTabName.Location = new System.Drawing.Point(6, 151);
            this.btnChangeTabName.Name = "btnChangeTabName";
            this.btnChangeTabName.Size = new System.Drawing.Size(130, 23);
            this.btnChangeTabName.TabIndex = 18;
            this.btnChangeTabName.Text = "Change Tabname";
            this.btnChangeTabName.UseVisualStyleBackColor = true;
            this.btnChangeTabName.Click += new System.EventHandler(this.btnChangeTabName_Click);
            // 
            // tbSelectedTab
            // 
            this.tbSelectedTab.Location = new System.Drawing.Point(6, 124);
            this.tbSelectedTab.Name = "tbSelectedTab";
            this.tbSelectedTab.Size = new System.Drawing.Size(130, 20);
            this.tbSelectedTab.TabIndex = 17;
            // 
            // lbTabNames
            // 
            this.lbTabNames.FormattingEnabled = true;
            this.lbTabNames.Location = new System.Drawing.Point(142, 55);
            this.lbTabNames.Name = "lbTabNames";
            this.lbTabNames.Size = new System.Drawing.Size(200, 121);
            this.lbTabNames.TabIndex = 15;
            this.lbTabNames.SelectedIndexChanged += new System.EventHandler(this.lbTabNames_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Indiviual tabnames";
            // 
            // tbMainCatName
            // 
            this.tbMainCatName.Location = new System.Drawing.Point(142, 29);
            this.tbMainCatName.Name = "tbMainCatName";
            this.tbMainCatName.Size = new System.Drawing.Size(200, 20);
            this.tbMainCatName.TabIndex = 14;
            this.tbMainCatName.Text = "Extra Sounds";
            this.tbMainCatName.MouseEnter += new System.EventHandler(this.tbMainCatName_MouseEnter);
            this.tbMainCatName.MouseLeave += new System.EventHandler(this.tbMainCatName_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Main catagory name";
            // 
            // btnDefaults
            // 
            this.btnDefaults.Location = new System.Drawing.Point(704, 409);
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.Size = new System.Drawing.Size(96, 23);
            this.btnDefaults.TabIndex = 19;
            this.btnDefaults.Text = "Color Defaults";
            this.btnDefaults.UseVisualStyleBackColor = true;
            this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbWindowTTT);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnWindowTFGC);
            this.groupBox2.Controls.Add(this.tbWindowTitle);
            this.groupBox2.Controls.Add(this.tbWindowTFGC);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.tbWindowTBGC);
            this.groupBox2.Controls.Add(this.tbWindowTBGT);
            this.groupBox2.Controls.Add(this.btnWindowTBGC);
            this.groupBox2.Location = new System.Drawing.Point(7, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(350, 117);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Windowtitle";
            // 
            // tbWindowTTT
            // 
            this.tbWindowTTT.Location = new System.Drawing.Point(228, 87);
            this.tbWindowTTT.MaxLength = 2;
            this.tbWindowTTT.Name = "tbWindowTTT";
            this.tbWindowTTT.Size = new System.Drawing.Size(29, 20);
            this.tbWindowTTT.TabIndex = 12;
            this.tbWindowTTT.Text = "99";
            this.tbWindowTTT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWindowTTT_KeyPress);
            this.tbWindowTTT.MouseEnter += new System.EventHandler(this.tbWindowTTT_MouseEnter);
            this.tbWindowTTT.MouseLeave += new System.EventHandler(this.tbWindowTTT_MouseLeave);
            this.tbWindowTTT.Leave += new System.EventHandler(this.tbWindowTTT_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Window Title";
            // 
            // btnWindowTFGC
            // 
            this.btnWindowTFGC.Location = new System.Drawing.Point(263, 85);
            this.btnWindowTFGC.Name = "btnWindowTFGC";
            this.btnWindowTFGC.Size = new System.Drawing.Size(79, 23);
            this.btnWindowTFGC.TabIndex = 13;
            this.btnWindowTFGC.Text = "Change Color";
            this.btnWindowTFGC.UseVisualStyleBackColor = true;
            this.btnWindowTFGC.Click += new System.EventHandler(this.btnWindowTFGC_Click);
            // 
            // tbWindowTitle
            // 
            this.tbWindowTitle.Location = new System.Drawing.Point(142, 30);
            this.tbWindowTitle.Name = "tbWindowTitle";
            this.tbWindowTitle.Size = new System.Drawing.Size(200, 20);
            this.tbWindowTitle.TabIndex = 7;
            this.tbWindowTitle.Text = "MESSAGE";
            // 
            // tbWindowTFGC
            // 
            this.tbWindowTFGC.Location = new System.Drawing.Point(142, 87);
            this.tbWindowTFGC.Name = "tbWindowTFGC";
            this.tbWindowTFGC.ReadOnly = true;
            this.tbWindowTFGC.Size = new System.Drawing.Size(80, 20);
            this.tbWindowTFGC.TabIndex = 11;
            this.tbWindowTFGC.Text = ".6 .6 .6";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Title Backgroundcolor";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Title Textcolor";
            // 
            // tbWindowTBGC
            // 
            this.tbWindowTBGC.Location = new System.Drawing.Point(142, 58);
            this.tbWindowTBGC.Name = "tbWindowTBGC";
            this.tbWindowTBGC.ReadOnly = true;
            this.tbWindowTBGC.Size = new System.Drawing.Size(80, 20);
            this.tbWindowTBGC.TabIndex = 8;
            this.tbWindowTBGC.Text = ".16 .2 .17";
            // 
            // tbWindowTBGT
            // 
            this.tbWindowTBGT.Location = new System.Drawing.Point(228, 58);
            this.tbWindowTBGT.MaxLength = 2;
            this.tbWindowTBGT.Name = "tbWindowTBGT";
            this.tbWindowTBGT.Size = new System.Drawing.Size(29, 20);
            this.tbWindowTBGT.TabIndex = 9;
            this.tbWindowTBGT.Text = "80";
            this.tbWindowTBGT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWindowTBGT_KeyPress);
            this.tbWindowTBGT.MouseEnter += new System.EventHandler(this.tbWindowTBGT_MouseEnter);
            this.tbWindowTBGT.MouseLeave += new System.EventHandler(this.tbWindowTBGT_MouseLeave);
            this.tbWindowTBGT.Leave += new System.EventHandler(this.tbWindowTBGT_Leave);
            // 
            // btnWindowTBGC
            // 
            this.btnWindowTBGC.Location = new System.Drawing.Point(263, 56);
            this.btnWindowTBGC.Name = "btnWindowTBGC";
            this.btnWindowTBGC.Size = new System.Drawing.Size(79, 23);
            this.btnWindowTBGC.TabIndex = 10;
            this.btnWindowTBGC.Text = "Change Color";
            this.btnWindowTBGC.UseVisualStyleBackColor = true;
            this.btnWindowTBGC.Click += new System.EventHandler(this.btnWindowTBGC_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbET_Clouds);
            this.groupBox1.Controls.Add(this.tbWindowBT);
            this.groupBox1.Controls.Add(this.btnWindowBC);
            this.groupBox1.Controls.Add(this.tbWindowBC);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbWindowBGT);
            this.groupBox1.Controls.Add(this.btnWindowBGC);
            this.groupBox1.Controls.Add(this.tbWindowBGC);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 116);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Window";
            // 
            // cbET_Clouds
            // 
            this.cbET_Clouds.AutoSize = true;
            this.cbET_Clouds.Location = new System.Drawing.Point(129, 59);
            this.cbET_Clouds.Name = "cbET_Clouds";
            this.cbET_Clouds.Size = new System.Drawing.Size(213, 17);
            this.cbET_Clouds.TabIndex = 3;
            this.cbET_Clouds.Text = "Use the et_clouds background shader?";
            this.cbET_Clouds.UseVisualStyleBackColor = true;
            this.cbET_Clouds.CheckedChanged += new System.EventHandler(this.cbET_Clouds_CheckedChanged);
            // 
            // tbWindowBT
            // 
            this.tbWindowBT.Location = new System.Drawing.Point(228, 84);
            this.tbWindowBT.MaxLength = 2;
            this.tbWindowBT.Name = "tbWindowBT";
            this.tbWindowBT.Size = new System.Drawing.Size(29, 20);
            this.tbWindowBT.TabIndex = 5;
            this.tbWindowBT.Text = "50";
            this.tbWindowBT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWindowBT_KeyPress);
            this.tbWindowBT.MouseEnter += new System.EventHandler(this.tbWindowBT_MouseEnter);
            this.tbWindowBT.MouseLeave += new System.EventHandler(this.tbWindowBT_MouseLeave);
            this.tbWindowBT.Leave += new System.EventHandler(this.tbWindowBT_Leave);
            // 
            // btnWindowBC
            // 
            this.btnWindowBC.Location = new System.Drawing.Point(263, 82);
            this.btnWindowBC.Name = "btnWindowBC";
            this.btnWindowBC.Size = new System.Drawing.Size(79, 23);
            this.btnWindowBC.TabIndex = 6;
            this.btnWindowBC.Text = "Change Color";
            this.btnWindowBC.UseVisualStyleBackColor = true;
            this.btnWindowBC.Click += new System.EventHandler(this.btnWindowBC_Click);
            // 
            // tbWindowBC
            // 
            this.tbWindowBC.Location = new System.Drawing.Point(142, 84);
            this.tbWindowBC.Name = "tbWindowBC";
            this.tbWindowBC.ReadOnly = true;
            this.tbWindowBC.Size = new System.Drawing.Size(80, 20);
            this.tbWindowBC.TabIndex = 4;
            this.tbWindowBC.Text = ".5 .5 .5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Window Bordercolor";
            // 
            // tbWindowBGT
            // 
            this.tbWindowBGT.Location = new System.Drawing.Point(228, 32);
            this.tbWindowBGT.MaxLength = 2;
            this.tbWindowBGT.Name = "tbWindowBGT";
            this.tbWindowBGT.Size = new System.Drawing.Size(29, 20);
            this.tbWindowBGT.TabIndex = 1;
            this.tbWindowBGT.Text = "75";
            this.tbWindowBGT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWindowBGT_KeyPress);
            this.tbWindowBGT.MouseEnter += new System.EventHandler(this.tbWindowBGT_MouseEnter);
            this.tbWindowBGT.MouseLeave += new System.EventHandler(this.tbWindowBGT_MouseLeave);
            this.tbWindowBGT.Leave += new System.EventHandler(this.tbWindowBGT_Leave);
            // 
            // btnWindowBGC
            // 
            this.btnWindowBGC.Location = new System.Drawing.Point(263, 30);
            this.btnWindowBGC.Name = "btnWindowBGC";
            this.btnWindowBGC.Size = new System.Drawing.Size(79, 23);
            this.btnWindowBGC.TabIndex = 2;
            this.btnWindowBGC.Text = "Change Color";
            this.btnWindowBGC.UseVisualStyleBackColor = true;
            this.btnWindowBGC.Click += new System.EventHandler(this.btnWindowBGC_Click);
            // 
            // tbWindowBGC
            // 
            this.tbWindowBGC.Location = new System.Drawing.Point(142, 32);
            this.tbWindowBGC.Name = "tbWindowBGC";
            this.tbWindowBGC.ReadOnly = true;
            this.tbWindowBGC.Size = new System.Drawing.Size(80, 20);
            this.tbWindowBGC.TabIndex = 0;
            this.tbWindowBGC.Text = ".0 .0 .0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Window Backgroundcolor";
            // 
            // previewTab
            // 
            this.previewTab.Controls.Add(this.label2);
            this.previewTab.Location = new System.Drawing.Point(4, 22);
            this.previewTab.Name = "previewTab";
            this.previewTab.Padding = new System.Windows.Forms.Padding(3);
            this.previewTab.Size = new System.Drawing.Size(806, 438);
            this.previewTab.TabIndex = 2;
            this.previewTab.Text = "Preview";
            this.previewTab.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(343, 207);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Planned for next version";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Play";
            this.dataGridViewImageColumn1.Image = global::SoundpackComposer.Properties.Resources.white;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.ToolTipText = "Select the cells in this column to play the sound specified at the \'Sound\' column" +
                ". Select another cell to stop playing the sound.";
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // colorDialog
            // 
            this.colorDialog.FullOpen = true;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.lblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 501);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(833, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 4;
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 523);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tabPages);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::SoundpackComposer.Properties.Resources.spc1;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "SoundpackComposer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.soundTable)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabPages.ResumeLayout(false);
            this.tabSounds.ResumeLayout(false);
            this.tabDesign.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.previewTab.ResumeLayout(false);
            this.previewTab.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView soundTable;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem msNew;
        private System.Windows.Forms.ToolStripMenuItem msOpen;
        private System.Windows.Forms.ToolStripMenuItem msSave;
        private System.Windows.Forms.TabControl tabPages;
        private System.Windows.Forms.TabPage tabSounds;
        private System.Windows.Forms.TabPage tabDesign;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem msImport;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripMenuItem msExport;
        private System.Windows.Forms.Button btnAddSnd;
        private System.Windows.Forms.ToolStripMenuItem msAbout;
        private System.Windows.Forms.ToolStripMenuItem msSaveAut;
        private System.Windows.Forms.TabPage previewTab;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbWindowTitle;
        private System.Windows.Forms.TextBox tbWindowBGC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.TextBox tbWindowBGT;
        private System.Windows.Forms.Button btnWindowBGC;
        private System.Windows.Forms.TextBox tbWindowBT;
        private System.Windows.Forms.Button btnWindowBC;
        private System.Windows.Forms.TextBox tbWindowBC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbET_Clouds;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbWindowTTT;
        private System.Windows.Forms.Button btnWindowTFGC;
        private System.Windows.Forms.TextBox tbWindowTFGC;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbWindowTBGC;
        private System.Windows.Forms.TextBox tbWindowTBGT;
        private System.Windows.Forms.Button btnWindowTBGC;
        private System.Windows.Forms.Button btnDefaults;
        private System.Windows.Forms.ToolStripMenuItem msGuidelines;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbMainCatName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnChangeTabName;
        private System.Windows.Forms.TextBox tbSelectedTab;
        private System.Windows.Forms.ListBox lbTabNames;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoundIndex;
        private System.Windows.Forms.DataGridViewImageColumn PlaySound;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoundFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vsay;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoundHidden;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayedName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayedText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
