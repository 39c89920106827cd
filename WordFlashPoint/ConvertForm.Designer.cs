namespace WordFlashPoint
{
    partial class convertForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(convertForm));
            this.label1 = new System.Windows.Forms.Label();
            this.documentsGridViewX = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.docName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.removeButton = new DevComponents.DotNetBar.ButtonX();
            this.removeAllButton = new DevComponents.DotNetBar.ButtonX();
            this.addFilesButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.convertButton = new DevComponents.DotNetBar.ButtonX();
            this.selectDocsDialog = new System.Windows.Forms.OpenFileDialog();
            this.outputFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.helpPictureBox = new System.Windows.Forms.PictureBox();
            this.aboutTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.generalTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.settingsTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.settingsTabControlPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.frameRateComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.compressedCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.flashVersionComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.JPEGQualityIntegerInput = new DevComponents.Editors.IntegerInput();
            this.addPreloaderCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radio_cover_doc = new System.Windows.Forms.RadioButton();
            this.radio_cover_default = new System.Windows.Forms.RadioButton();
            this.radio_cover_image = new System.Windows.Forms.RadioButton();
            this.textBox_Cover_image = new System.Windows.Forms.TextBox();
            this.button_cover_img = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_back_img = new System.Windows.Forms.Button();
            this.textBox_Back_image = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.generalTabControlPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.folderBrowseButton = new DevComponents.DotNetBar.ButtonX();
            this.createLMSCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SingleSWFPerPageCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.outputFormatBox = new System.Windows.Forms.GroupBox();
            this.outputFormatListBox = new System.Windows.Forms.ListBox();
            this.OutputFormatPictureBox = new System.Windows.Forms.PictureBox();
            this.outputFolderPathTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.aboutTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.otherProductsLink = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.supportLink = new System.Windows.Forms.LinkLabel();
            this.homeLink = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.deactivationLinkLabel = new System.Windows.Forms.LinkLabel();
            this.backgroundColorButton = new ColorButton.ColorButton();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridViewX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).BeginInit();
            this.superTabControl.SuspendLayout();
            this.settingsTabControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JPEGQualityIntegerInput)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.generalTabControlPanel.SuspendLayout();
            this.outputFormatBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OutputFormatPictureBox)).BeginInit();
            this.aboutTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Word Documents:";
            // 
            // documentsGridViewX
            // 
            this.documentsGridViewX.AllowUserToAddRows = false;
            this.documentsGridViewX.AllowUserToDeleteRows = false;
            this.documentsGridViewX.AllowUserToResizeColumns = false;
            this.documentsGridViewX.AllowUserToResizeRows = false;
            this.documentsGridViewX.BackgroundColor = System.Drawing.Color.White;
            this.documentsGridViewX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.documentsGridViewX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.docName,
            this.docSize});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.documentsGridViewX.DefaultCellStyle = dataGridViewCellStyle1;
            this.documentsGridViewX.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.documentsGridViewX.Enabled = false;
            this.documentsGridViewX.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.documentsGridViewX.HighlightSelectedColumnHeaders = false;
            this.documentsGridViewX.Location = new System.Drawing.Point(18, 95);
            this.documentsGridViewX.Name = "documentsGridViewX";
            this.documentsGridViewX.ReadOnly = true;
            this.documentsGridViewX.RowHeadersVisible = false;
            this.documentsGridViewX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.documentsGridViewX.Size = new System.Drawing.Size(608, 126);
            this.documentsGridViewX.TabIndex = 6;
            // 
            // docName
            // 
            this.docName.HeaderText = "Name";
            this.docName.Name = "docName";
            this.docName.ReadOnly = true;
            this.docName.Width = 420;
            // 
            // docSize
            // 
            this.docSize.HeaderText = "Size";
            this.docSize.Name = "docSize";
            this.docSize.ReadOnly = true;
            this.docSize.Width = 185;
            // 
            // removeButton
            // 
            this.removeButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.removeButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.removeButton.Enabled = false;
            this.removeButton.Location = new System.Drawing.Point(459, 226);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(81, 25);
            this.removeButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.removeButton.TabIndex = 7;
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // removeAllButton
            // 
            this.removeAllButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.removeAllButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.removeAllButton.Enabled = false;
            this.removeAllButton.Location = new System.Drawing.Point(546, 226);
            this.removeAllButton.Name = "removeAllButton";
            this.removeAllButton.Size = new System.Drawing.Size(81, 25);
            this.removeAllButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.removeAllButton.TabIndex = 8;
            this.removeAllButton.Text = "Remove All";
            this.removeAllButton.Click += new System.EventHandler(this.removeAllButton_Click);
            // 
            // addFilesButton
            // 
            this.addFilesButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.addFilesButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.addFilesButton.Location = new System.Drawing.Point(372, 226);
            this.addFilesButton.Name = "addFilesButton";
            this.addFilesButton.Size = new System.Drawing.Size(81, 25);
            this.addFilesButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.addFilesButton.TabIndex = 9;
            this.addFilesButton.Text = "Add Files";
            this.addFilesButton.Click += new System.EventHandler(this.addFilesButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cancelButton.Location = new System.Drawing.Point(545, 523);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(81, 22);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 13;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // convertButton
            // 
            this.convertButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.convertButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.convertButton.Enabled = false;
            this.convertButton.Location = new System.Drawing.Point(458, 523);
            this.convertButton.Name = "convertButton";
            this.convertButton.Size = new System.Drawing.Size(81, 22);
            this.convertButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.convertButton.TabIndex = 14;
            this.convertButton.Text = "Convert";
            this.convertButton.Click += new System.EventHandler(this.convertButton_Click);
            // 
            // selectDocsDialog
            // 
            this.selectDocsDialog.Filter = "Word Documents (* .docx; *.doc)|*.docx;*.doc";
            this.selectDocsDialog.Multiselect = true;
            this.selectDocsDialog.Title = "Select documents to convert";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WordFlashPoint.Properties.Resources.ConvertFormBanner;
            this.pictureBox1.Location = new System.Drawing.Point(-5, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(662, 74);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // helpPictureBox
            // 
            this.helpPictureBox.Image = global::WordFlashPoint.Properties.Resources.helpbutton1;
            this.helpPictureBox.Location = new System.Drawing.Point(430, 523);
            this.helpPictureBox.Name = "helpPictureBox";
            this.helpPictureBox.Size = new System.Drawing.Size(22, 22);
            this.helpPictureBox.TabIndex = 16;
            this.helpPictureBox.TabStop = false;
            this.helpPictureBox.Click += new System.EventHandler(this.helpPictureBox_Click);
            // 
            // aboutTabItem
            // 
            this.aboutTabItem.GlobalItem = false;
            this.aboutTabItem.Name = "aboutTabItem";
            this.aboutTabItem.TabStripItem = null;
            this.aboutTabItem.Text = "About";
            // 
            // generalTabItem
            // 
            this.generalTabItem.GlobalItem = false;
            this.generalTabItem.Name = "generalTabItem";
            this.generalTabItem.TabStripItem = null;
            this.generalTabItem.Text = "General";
            // 
            // settingsTabItem
            // 
            this.settingsTabItem.GlobalItem = false;
            this.settingsTabItem.Name = "settingsTabItem";
            this.settingsTabItem.TabStripItem = null;
            this.settingsTabItem.Text = "Settings";
            // 
            // superTabControl
            // 
            this.superTabControl.ControlBox.CloseBox.Name = "";
            this.superTabControl.ControlBox.MenuBox.Name = "";
            this.superTabControl.ControlBox.Name = "";
            this.superTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl.ControlBox.MenuBox,
            this.superTabControl.ControlBox.CloseBox});
            this.superTabControl.Controls.Add(this.aboutTabControlPanel1);
            this.superTabControl.Controls.Add(this.generalTabControlPanel);
            this.superTabControl.Controls.Add(this.settingsTabControlPanel);
            this.superTabControl.Location = new System.Drawing.Point(19, 251);
            this.superTabControl.Name = "superTabControl";
            this.superTabControl.ReorderTabsEnabled = true;
            this.superTabControl.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl.SelectedTabIndex = 0;
            this.superTabControl.Size = new System.Drawing.Size(608, 266);
            this.superTabControl.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl.TabIndex = 17;
            this.superTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem3,
            this.superTabItem2,
            this.superTabItem1});
            this.superTabControl.Text = "superTabControl1";
            // 
            // settingsTabControlPanel
            // 
            this.settingsTabControlPanel.Controls.Add(this.frameRateComboBox);
            this.settingsTabControlPanel.Controls.Add(this.compressedCheckBox);
            this.settingsTabControlPanel.Controls.Add(this.flashVersionComboBox);
            this.settingsTabControlPanel.Controls.Add(this.labelX7);
            this.settingsTabControlPanel.Controls.Add(this.JPEGQualityIntegerInput);
            this.settingsTabControlPanel.Controls.Add(this.addPreloaderCheckBox);
            this.settingsTabControlPanel.Controls.Add(this.labelX6);
            this.settingsTabControlPanel.Controls.Add(this.labelX4);
            this.settingsTabControlPanel.Controls.Add(this.labelX3);
            this.settingsTabControlPanel.Controls.Add(this.labelX2);
            this.settingsTabControlPanel.Controls.Add(this.groupBox2);
            this.settingsTabControlPanel.Controls.Add(this.backgroundColorButton);
            this.settingsTabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsTabControlPanel.Location = new System.Drawing.Point(0, 0);
            this.settingsTabControlPanel.Name = "settingsTabControlPanel";
            this.settingsTabControlPanel.Size = new System.Drawing.Size(608, 266);
            this.settingsTabControlPanel.TabIndex = 2;
            this.settingsTabControlPanel.TabItem = this.superTabItem2;
            // 
            // frameRateComboBox
            // 
            this.frameRateComboBox.DisplayMember = "Text";
            this.frameRateComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.frameRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frameRateComboBox.FormattingEnabled = true;
            this.frameRateComboBox.ItemHeight = 14;
            this.frameRateComboBox.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
            this.frameRateComboBox.Location = new System.Drawing.Point(116, 111);
            this.frameRateComboBox.Name = "frameRateComboBox";
            this.frameRateComboBox.Size = new System.Drawing.Size(93, 20);
            this.frameRateComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.frameRateComboBox.TabIndex = 16;
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "11";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "15";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "20";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "24";
            // 
            // compressedCheckBox
            // 
            this.compressedCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.compressedCheckBox.BackgroundStyle.Class = "";
            this.compressedCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.compressedCheckBox.Location = new System.Drawing.Point(138, 196);
            this.compressedCheckBox.Name = "compressedCheckBox";
            this.compressedCheckBox.Size = new System.Drawing.Size(94, 25);
            this.compressedCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.compressedCheckBox.TabIndex = 15;
            this.compressedCheckBox.Text = "Compressed";
            // 
            // flashVersionComboBox
            // 
            this.flashVersionComboBox.DisplayMember = "Text";
            this.flashVersionComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.flashVersionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flashVersionComboBox.FormattingEnabled = true;
            this.flashVersionComboBox.ItemHeight = 14;
            this.flashVersionComboBox.Items.AddRange(new object[] {
            this.comboItem2,
            this.comboItem3,
            this.comboItem8});
            this.flashVersionComboBox.Location = new System.Drawing.Point(116, 69);
            this.flashVersionComboBox.Name = "flashVersionComboBox";
            this.flashVersionComboBox.Size = new System.Drawing.Size(93, 20);
            this.flashVersionComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.flashVersionComboBox.TabIndex = 14;
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "6";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "7";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "8";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(169, 156);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(18, 19);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "%";
            // 
            // JPEGQualityIntegerInput
            // 
            this.JPEGQualityIntegerInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.JPEGQualityIntegerInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.JPEGQualityIntegerInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.JPEGQualityIntegerInput.Location = new System.Drawing.Point(116, 155);
            this.JPEGQualityIntegerInput.MaxValue = 100;
            this.JPEGQualityIntegerInput.MinValue = 1;
            this.JPEGQualityIntegerInput.Name = "JPEGQualityIntegerInput";
            this.JPEGQualityIntegerInput.ShowUpDown = true;
            this.JPEGQualityIntegerInput.Size = new System.Drawing.Size(47, 20);
            this.JPEGQualityIntegerInput.TabIndex = 11;
            this.JPEGQualityIntegerInput.Value = 50;
            // 
            // addPreloaderCheckBox
            // 
            this.addPreloaderCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.addPreloaderCheckBox.BackgroundStyle.Class = "";
            this.addPreloaderCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.addPreloaderCheckBox.Location = new System.Drawing.Point(26, 196);
            this.addPreloaderCheckBox.Name = "addPreloaderCheckBox";
            this.addPreloaderCheckBox.Size = new System.Drawing.Size(94, 25);
            this.addPreloaderCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.addPreloaderCheckBox.TabIndex = 5;
            this.addPreloaderCheckBox.Text = "Add preloader";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(26, 156);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(67, 19);
            this.labelX6.TabIndex = 4;
            this.labelX6.Text = "JPEG quality:";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(26, 26);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(67, 19);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "Background:";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(26, 111);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(59, 19);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "Frame rate:";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(0, 191, 219, 255);
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(26, 69);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(84, 19);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Flash Version:";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.radio_cover_doc);
            this.groupBox2.Controls.Add(this.radio_cover_default);
            this.groupBox2.Controls.Add(this.radio_cover_image);
            this.groupBox2.Controls.Add(this.textBox_Cover_image);
            this.groupBox2.Controls.Add(this.button_cover_img);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Location = new System.Drawing.Point(243, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 203);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cover Page Design";
            // 
            // radio_cover_doc
            // 
            this.radio_cover_doc.AutoSize = true;
            this.radio_cover_doc.BackColor = System.Drawing.Color.Transparent;
            this.radio_cover_doc.Location = new System.Drawing.Point(11, 39);
            this.radio_cover_doc.Name = "radio_cover_doc";
            this.radio_cover_doc.Size = new System.Drawing.Size(315, 17);
            this.radio_cover_doc.TabIndex = 22;
            this.radio_cover_doc.Text = "First and last page as Cover Page (minimum 3 pages required)";
            this.radio_cover_doc.UseVisualStyleBackColor = false;
            // 
            // radio_cover_default
            // 
            this.radio_cover_default.AutoSize = true;
            this.radio_cover_default.BackColor = System.Drawing.Color.Transparent;
            this.radio_cover_default.Checked = true;
            this.radio_cover_default.Location = new System.Drawing.Point(11, 18);
            this.radio_cover_default.Name = "radio_cover_default";
            this.radio_cover_default.Size = new System.Drawing.Size(118, 17);
            this.radio_cover_default.TabIndex = 24;
            this.radio_cover_default.TabStop = true;
            this.radio_cover_default.Text = "Default Cover Page";
            this.radio_cover_default.UseVisualStyleBackColor = false;
            // 
            // radio_cover_image
            // 
            this.radio_cover_image.AutoSize = true;
            this.radio_cover_image.BackColor = System.Drawing.Color.Transparent;
            this.radio_cover_image.Location = new System.Drawing.Point(11, 62);
            this.radio_cover_image.Name = "radio_cover_image";
            this.radio_cover_image.Size = new System.Drawing.Size(119, 17);
            this.radio_cover_image.TabIndex = 23;
            this.radio_cover_image.Text = "Custom Cover Page";
            this.radio_cover_image.UseVisualStyleBackColor = false;
            this.radio_cover_image.CheckedChanged += new System.EventHandler(this.radio_cover_image_CheckedChanged);
            // 
            // textBox_Cover_image
            // 
            this.textBox_Cover_image.Location = new System.Drawing.Point(84, 108);
            this.textBox_Cover_image.Name = "textBox_Cover_image";
            this.textBox_Cover_image.Size = new System.Drawing.Size(100, 20);
            this.textBox_Cover_image.TabIndex = 21;
            this.textBox_Cover_image.Visible = false;
            // 
            // button_cover_img
            // 
            this.button_cover_img.Location = new System.Drawing.Point(190, 107);
            this.button_cover_img.Name = "button_cover_img";
            this.button_cover_img.Size = new System.Drawing.Size(23, 23);
            this.button_cover_img.TabIndex = 20;
            this.button_cover_img.Text = "...";
            this.button_cover_img.UseVisualStyleBackColor = true;
            this.button_cover_img.Visible = false;
            this.button_cover_img.Click += new System.EventHandler(this.button_img_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.button_back_img);
            this.groupBox1.Controls.Add(this.textBox_Back_image);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(7, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(218, 110);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Images";
            this.groupBox1.Visible = false;
            // 
            // button_back_img
            // 
            this.button_back_img.Location = new System.Drawing.Point(183, 55);
            this.button_back_img.Name = "button_back_img";
            this.button_back_img.Size = new System.Drawing.Size(23, 23);
            this.button_back_img.TabIndex = 27;
            this.button_back_img.Text = "...";
            this.button_back_img.UseVisualStyleBackColor = true;
            this.button_back_img.Visible = false;
            this.button_back_img.Click += new System.EventHandler(this.button_back_img_Click);
            // 
            // textBox_Back_image
            // 
            this.textBox_Back_image.Location = new System.Drawing.Point(77, 57);
            this.textBox_Back_image.Name = "textBox_Back_image";
            this.textBox_Back_image.Size = new System.Drawing.Size(100, 20);
            this.textBox_Back_image.TabIndex = 28;
            this.textBox_Back_image.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Cover Page :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Back Page :";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.settingsTabControlPanel;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Settings";
            this.superTabItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.superTabItem2_MouseDown);
            // 
            // generalTabControlPanel
            // 
            this.generalTabControlPanel.Controls.Add(this.folderBrowseButton);
            this.generalTabControlPanel.Controls.Add(this.createLMSCheckBox);
            this.generalTabControlPanel.Controls.Add(this.SingleSWFPerPageCheckBox);
            this.generalTabControlPanel.Controls.Add(this.outputFormatBox);
            this.generalTabControlPanel.Controls.Add(this.outputFolderPathTextBox);
            this.generalTabControlPanel.Controls.Add(this.labelX1);
            this.generalTabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalTabControlPanel.Location = new System.Drawing.Point(0, 25);
            this.generalTabControlPanel.Name = "generalTabControlPanel";
            this.generalTabControlPanel.Size = new System.Drawing.Size(608, 241);
            this.generalTabControlPanel.TabIndex = 1;
            this.generalTabControlPanel.TabItem = this.superTabItem3;
            // 
            // folderBrowseButton
            // 
            this.folderBrowseButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.folderBrowseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.folderBrowseButton.Location = new System.Drawing.Point(557, 12);
            this.folderBrowseButton.Name = "folderBrowseButton";
            this.folderBrowseButton.Size = new System.Drawing.Size(24, 20);
            this.folderBrowseButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.folderBrowseButton.TabIndex = 6;
            this.folderBrowseButton.Text = "...";
            this.folderBrowseButton.Click += new System.EventHandler(this.folderBrowseButton_Click);
            // 
            // createLMSCheckBox
            // 
            this.createLMSCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.createLMSCheckBox.BackgroundStyle.Class = "";
            this.createLMSCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.createLMSCheckBox.Location = new System.Drawing.Point(341, 215);
            this.createLMSCheckBox.Name = "createLMSCheckBox";
            this.createLMSCheckBox.Size = new System.Drawing.Size(130, 15);
            this.createLMSCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.createLMSCheckBox.TabIndex = 5;
            this.createLMSCheckBox.Text = "Create output for LMS";
            this.createLMSCheckBox.Visible = false;
            this.createLMSCheckBox.CheckedChanged += new System.EventHandler(this.createLMSCheckBox_CheckedChanged);
            // 
            // SingleSWFPerPageCheckBox
            // 
            this.SingleSWFPerPageCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SingleSWFPerPageCheckBox.BackgroundStyle.Class = "";
            this.SingleSWFPerPageCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SingleSWFPerPageCheckBox.Location = new System.Drawing.Point(112, 215);
            this.SingleSWFPerPageCheckBox.Name = "SingleSWFPerPageCheckBox";
            this.SingleSWFPerPageCheckBox.Size = new System.Drawing.Size(194, 15);
            this.SingleSWFPerPageCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SingleSWFPerPageCheckBox.TabIndex = 3;
            this.SingleSWFPerPageCheckBox.Text = "Create single SWF for each page";
            this.SingleSWFPerPageCheckBox.Click += new System.EventHandler(this.SingleSWFPerPageCheckBox_Click);
            // 
            // outputFormatBox
            // 
            this.outputFormatBox.Controls.Add(this.outputFormatListBox);
            this.outputFormatBox.Controls.Add(this.OutputFormatPictureBox);
            this.outputFormatBox.Location = new System.Drawing.Point(113, 39);
            this.outputFormatBox.Name = "outputFormatBox";
            this.outputFormatBox.Size = new System.Drawing.Size(468, 168);
            this.outputFormatBox.TabIndex = 2;
            this.outputFormatBox.TabStop = false;
            this.outputFormatBox.Text = "Output player style";
            // 
            // outputFormatListBox
            // 
            this.outputFormatListBox.FormattingEnabled = true;
            this.outputFormatListBox.Location = new System.Drawing.Point(21, 20);
            this.outputFormatListBox.Name = "outputFormatListBox";
            this.outputFormatListBox.Size = new System.Drawing.Size(138, 134);
            this.outputFormatListBox.TabIndex = 2;
            this.outputFormatListBox.SelectedValueChanged += new System.EventHandler(this.outputFormatListBox_SelectedValueChanged);
            // 
            // OutputFormatPictureBox
            // 
            this.OutputFormatPictureBox.BackColor = System.Drawing.Color.White;
            this.OutputFormatPictureBox.Location = new System.Drawing.Point(175, 20);
            this.OutputFormatPictureBox.Name = "OutputFormatPictureBox";
            this.OutputFormatPictureBox.Size = new System.Drawing.Size(271, 134);
            this.OutputFormatPictureBox.TabIndex = 1;
            this.OutputFormatPictureBox.TabStop = false;
            // 
            // outputFolderPathTextBox
            // 
            this.outputFolderPathTextBox.Border.Class = "TextBoxBorder";
            this.outputFolderPathTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.outputFolderPathTextBox.Location = new System.Drawing.Point(113, 13);
            this.outputFolderPathTextBox.Name = "outputFolderPathTextBox";
            this.outputFolderPathTextBox.Size = new System.Drawing.Size(437, 20);
            this.outputFolderPathTextBox.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(16, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(94, 30);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Output folder path:";
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.generalTabControlPanel;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "General";
            // 
            // aboutTabControlPanel1
            // 
            this.aboutTabControlPanel1.Controls.Add(this.otherProductsLink);
            this.aboutTabControlPanel1.Controls.Add(this.pictureBox2);
            this.aboutTabControlPanel1.Controls.Add(this.supportLink);
            this.aboutTabControlPanel1.Controls.Add(this.homeLink);
            this.aboutTabControlPanel1.Controls.Add(this.label8);
            this.aboutTabControlPanel1.Controls.Add(this.label7);
            this.aboutTabControlPanel1.Controls.Add(this.label6);
            this.aboutTabControlPanel1.Controls.Add(this.label5);
            this.aboutTabControlPanel1.Controls.Add(this.label4);
            this.aboutTabControlPanel1.Controls.Add(this.label3);
            this.aboutTabControlPanel1.Controls.Add(this.label2);
            this.aboutTabControlPanel1.Controls.Add(this.label12);
            this.aboutTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboutTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.aboutTabControlPanel1.Name = "aboutTabControlPanel1";
            this.aboutTabControlPanel1.Size = new System.Drawing.Size(608, 241);
            this.aboutTabControlPanel1.TabIndex = 0;
            this.aboutTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // otherProductsLink
            // 
            this.otherProductsLink.AutoSize = true;
            this.otherProductsLink.BackColor = System.Drawing.Color.Transparent;
            this.otherProductsLink.Location = new System.Drawing.Point(100, 125);
            this.otherProductsLink.Name = "otherProductsLink";
            this.otherProductsLink.Size = new System.Drawing.Size(224, 13);
            this.otherProductsLink.TabIndex = 24;
            this.otherProductsLink.TabStop = true;
            this.otherProductsLink.Text = "http://www.vendor.example/products.html";
            this.otherProductsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.otherProductsLink_LinkClicked);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::WordFlashPoint.Properties.Resources.W_F_P_About;
            this.pictureBox2.Location = new System.Drawing.Point(320, 33);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(300, 135);
            this.pictureBox2.TabIndex = 41;
            this.pictureBox2.TabStop = false;
            // 
            // supportLink
            // 
            this.supportLink.AutoSize = true;
            this.supportLink.BackColor = System.Drawing.Color.Transparent;
            this.supportLink.Location = new System.Drawing.Point(77, 146);
            this.supportLink.Name = "supportLink";
            this.supportLink.Size = new System.Drawing.Size(144, 13);
            this.supportLink.TabIndex = 25;
            this.supportLink.TabStop = true;
            this.supportLink.Text = "support@vendor.example";
            this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.supportLink_LinkClicked);
            // 
            // homeLink
            // 
            this.homeLink.AutoSize = true;
            this.homeLink.BackColor = System.Drawing.Color.Transparent;
            this.homeLink.Location = new System.Drawing.Point(65, 106);
            this.homeLink.Name = "homeLink";
            this.homeLink.Size = new System.Drawing.Size(156, 13);
            this.homeLink.TabIndex = 17;
            this.homeLink.TabStop = true;
            this.homeLink.Text = "http://www.vendor.example";
            this.homeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.homeLink_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(24, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Other Products:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(24, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Support:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(24, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Home:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(24, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "ZendaVik links:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(24, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(562, 39);
            this.label4.TabIndex = 16;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(24, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(553, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "___________________________________________________________________________________________";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(24, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "Copyright©2011 ZendaVik, Inc. All right reserved.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(24, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(153, 18);
            this.label12.TabIndex = 13;
            this.label12.Text = "WordFlashPoint v1.2\r\n";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.aboutTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "About";
            // 
            // deactivationLinkLabel
            // 
            this.deactivationLinkLabel.AutoSize = true;
            this.deactivationLinkLabel.Location = new System.Drawing.Point(16, 532);
            this.deactivationLinkLabel.Name = "deactivationLinkLabel";
            this.deactivationLinkLabel.Size = new System.Drawing.Size(59, 13);
            this.deactivationLinkLabel.TabIndex = 18;
            this.deactivationLinkLabel.TabStop = true;
            this.deactivationLinkLabel.Text = "Deactivate";
            this.deactivationLinkLabel.Visible = false;
            this.deactivationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // backgroundColorButton
            // 
            this.backgroundColorButton.Automatic = "Automatic";
            this.backgroundColorButton.Color = System.Drawing.Color.Transparent;
            this.backgroundColorButton.Location = new System.Drawing.Point(116, 26);
            this.backgroundColorButton.MoreColors = "More Colors...";
            this.backgroundColorButton.Name = "backgroundColorButton";
            this.backgroundColorButton.Size = new System.Drawing.Size(93, 22);
            this.backgroundColorButton.TabIndex = 17;
            this.backgroundColorButton.UseVisualStyleBackColor = true;
            // 
            // convertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(644, 553);
            this.Controls.Add(this.deactivationLinkLabel);
            this.Controls.Add(this.superTabControl);
            this.Controls.Add(this.helpPictureBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.convertButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.addFilesButton);
            this.Controls.Add(this.removeAllButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.documentsGridViewX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "convertForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WordFlashPoint";
            this.Load += new System.EventHandler(this.convertForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridViewX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).EndInit();
            this.superTabControl.ResumeLayout(false);
            this.settingsTabControlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.JPEGQualityIntegerInput)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.generalTabControlPanel.ResumeLayout(false);
            this.outputFormatBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OutputFormatPictureBox)).EndInit();
            this.aboutTabControlPanel1.ResumeLayout(false);
            this.aboutTabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX documentsGridViewX;
        private DevComponents.DotNetBar.ButtonX removeButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn docName;
        private System.Windows.Forms.DataGridViewTextBoxColumn docSize;
        private DevComponents.DotNetBar.ButtonX removeAllButton;
        private DevComponents.DotNetBar.ButtonX addFilesButton;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.ButtonX convertButton;
        private System.Windows.Forms.OpenFileDialog selectDocsDialog;
        private System.Windows.Forms.FolderBrowserDialog outputFolderBrowserDialog;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox helpPictureBox;
        private DevComponents.DotNetBar.SuperTabItem aboutTabItem;
        private DevComponents.DotNetBar.SuperTabItem generalTabItem;
        private DevComponents.DotNetBar.SuperTabItem settingsTabItem;
        private DevComponents.DotNetBar.SuperTabControl superTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel aboutTabControlPanel1;
        private System.Windows.Forms.LinkLabel supportLink;
        private System.Windows.Forms.LinkLabel otherProductsLink;
        private System.Windows.Forms.LinkLabel homeLink;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel settingsTabControlPanel;
        private ColorButton.ColorButton backgroundColorButton;
        private DevComponents.DotNetBar.Controls.ComboBoxEx frameRateComboBox;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.CheckBoxX compressedCheckBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx flashVersionComboBox;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.IntegerInput JPEGQualityIntegerInput;
        private DevComponents.DotNetBar.Controls.CheckBoxX addPreloaderCheckBox;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel generalTabControlPanel;
        private DevComponents.DotNetBar.ButtonX folderBrowseButton;
        private DevComponents.DotNetBar.Controls.CheckBoxX createLMSCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX SingleSWFPerPageCheckBox;
        private System.Windows.Forms.GroupBox outputFormatBox;
        private System.Windows.Forms.ListBox outputFormatListBox;
        private System.Windows.Forms.PictureBox OutputFormatPictureBox;
        private DevComponents.DotNetBar.Controls.TextBoxX outputFolderPathTextBox;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.Editors.ComboItem comboItem8;
        private System.Windows.Forms.LinkLabel deactivationLinkLabel;
        private System.Windows.Forms.TextBox textBox_Cover_image;
        private System.Windows.Forms.Button button_cover_img;
        private System.Windows.Forms.RadioButton radio_cover_image;
        private System.Windows.Forms.RadioButton radio_cover_doc;
        private System.Windows.Forms.RadioButton radio_cover_default;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_back_img;
        private System.Windows.Forms.TextBox textBox_Back_image;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
