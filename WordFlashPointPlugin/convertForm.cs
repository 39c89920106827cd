/*
 * Shows the conversion options dialog and keeps its settings. It lists player styles from the
 * subfolders of the Players folder under the install folder, fills the controls from a settings
 * XML file, and on Convert copies the control values into the CConvertOptions fields, saves them
 * and opens the progress dialog. Settings are read from the per-user file under Documents when it
 * exists, else from the settings file in the install folder, and are always written to the
 * per-user file. getXML must run before Load fills the controls. The options must be assigned
 * before setXML and checkOutputFolder run, since both read CConvertOptions rather than the
 * controls. Background colours are stored as integers whose hex digits run blue, green, red.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using CONVERT2FLASHLib;
using DevComponents.DotNetBar;
using System.IO;
using System.Resources;
using System.Drawing.Drawing2D;
using ColorButton;

namespace WordFlashPoint
{
    /// <summary>
    /// Tabbed form (General, Settings, About) on the DotNetBar Office-style form base: the
    /// constructor resolves file paths, Load fills the controls from settings, and Convert writes
    /// them back out.
    /// </summary>
    public class convertForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Plugin instance used here only by the constructor, to find the install folder.
        /// </summary>
        private WordFlashPointPlugin WFPPlugin = new WordFlashPointPlugin();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public DevComponents.DotNetBar.SuperTabControl superTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel settingsTabControlPanel;
        private DevComponents.DotNetBar.SuperTabItem settingsTabItem;
        private DevComponents.DotNetBar.SuperTabControlPanel generalTabControlPanel;
        private DevComponents.DotNetBar.SuperTabItem generalTabItem;
        private DevComponents.DotNetBar.Controls.TextBoxX outputFolderPathTextBox;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.GroupBox outputFormatBox;
        private System.Windows.Forms.PictureBox OutputFormatPictureBox;
        private System.Windows.Forms.ListBox outputFormatListBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX SingleSWFPerPageCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX createLMSCheckBox;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.ButtonX convertButton;
        private DevComponents.DotNetBar.ButtonX folderBrowseButton;
        private System.Windows.Forms.OpenFileDialog selectDocsDialog;
        private System.Windows.Forms.FolderBrowserDialog outputFolderBrowserDialog;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.CheckBoxX createDirectoryCheckBox;
        private DevComponents.DotNetBar.Controls.TextBoxX OutputFileNameTextBox;
        private DevComponents.DotNetBar.LabelX labelX5;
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
        private ColorButton.ColorButton backgroundColorButton;
        private DevComponents.DotNetBar.SuperTabControlPanel aboutTabControlPanel1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.SuperTabItem aboutTabItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel supportLink;
        private System.Windows.Forms.LinkLabel otherProductsLink;
        private System.Windows.Forms.LinkLabel homeLink;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Set once in the constructor: the player styles folder and the default settings file sit
        /// under the install folder, and the user settings file sits in a product-named folder
        /// under Documents.
        /// </summary>
        public string installFolder;
        public string playersFolder;
        public string defaultSettingsXML;
        public string userSettingsXML;
        private DevComponents.Editors.ComboItem comboItem8;
        /// <summary>
        /// Result of the last dialog a handler opened; each handler checks it straight after
        /// showing its dialog.
        /// </summary>
        private DialogResult dr;
        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent runs first so the controls exist; the paths built next are used by
        /// Load, the style preview and the XML methods.
        /// </summary>
        public convertForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Players and settings.xml are joined onto the install folder with a backslash, so the
            // returned folder is expected without a trailing separator.
            installFolder = WFPPlugin.getInstallFolder();
            playersFolder = installFolder + @"\Players";
            defaultSettingsXML = installFolder + @"\settings.xml";

            // The product folder under Documents is created here so that a later save to
            // userSettingsXML has a directory to write into.
            string settingsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + ProductName;
            if (!Directory.Exists(settingsFolder))
            {
                Directory.CreateDirectory(settingsFolder);
            }
            userSettingsXML = settingsFolder + @"\settings.xml";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tab panels and hooks up the handlers. The frame rate list holds 11, 15,
        /// 20 and 24, the Flash version list holds 6, 7 and 8, and JPEG quality is bounded from 1
        /// to 100 and starts at 50.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(convertForm));
            this.superTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.generalTabControlPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.createDirectoryCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.OutputFileNameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.folderBrowseButton = new DevComponents.DotNetBar.ButtonX();
            this.createLMSCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SingleSWFPerPageCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.outputFormatBox = new System.Windows.Forms.GroupBox();
            this.outputFormatListBox = new System.Windows.Forms.ListBox();
            this.OutputFormatPictureBox = new System.Windows.Forms.PictureBox();
            this.outputFolderPathTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.generalTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.settingsTabControlPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.backgroundColorButton = new ColorButton.ColorButton();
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
            this.settingsTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.aboutTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.otherProductsLink = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.supportLink = new System.Windows.Forms.LinkLabel();
            this.homeLink = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.aboutTabItem = new DevComponents.DotNetBar.SuperTabItem();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.convertButton = new DevComponents.DotNetBar.ButtonX();
            this.selectDocsDialog = new System.Windows.Forms.OpenFileDialog();
            this.outputFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).BeginInit();
            this.superTabControl.SuspendLayout();
            this.generalTabControlPanel.SuspendLayout();
            this.outputFormatBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OutputFormatPictureBox)).BeginInit();
            this.settingsTabControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JPEGQualityIntegerInput)).BeginInit();
            this.aboutTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            //
            // superTabControl
            //
            this.superTabControl.ControlBox.CloseBox.Name = "";
            this.superTabControl.ControlBox.MenuBox.Name = "";
            this.superTabControl.ControlBox.Name = "";
            this.superTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl.ControlBox.MenuBox,
            this.superTabControl.ControlBox.CloseBox});
            this.superTabControl.Controls.Add(this.generalTabControlPanel);
            this.superTabControl.Controls.Add(this.settingsTabControlPanel);
            this.superTabControl.Controls.Add(this.aboutTabControlPanel1);
            this.superTabControl.Location = new System.Drawing.Point(10, 77);
            this.superTabControl.Name = "superTabControl";
            this.superTabControl.ReorderTabsEnabled = true;
            this.superTabControl.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl.SelectedTabIndex = 0;
            this.superTabControl.Size = new System.Drawing.Size(624, 318);
            this.superTabControl.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl.TabIndex = 11;
            this.superTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.generalTabItem,
            this.settingsTabItem,
            this.aboutTabItem});
            this.superTabControl.Text = "superTabControl1";
            //
            // generalTabControlPanel
            //
            this.generalTabControlPanel.Controls.Add(this.createDirectoryCheckBox);
            this.generalTabControlPanel.Controls.Add(this.OutputFileNameTextBox);
            this.generalTabControlPanel.Controls.Add(this.labelX5);
            this.generalTabControlPanel.Controls.Add(this.folderBrowseButton);
            this.generalTabControlPanel.Controls.Add(this.createLMSCheckBox);
            this.generalTabControlPanel.Controls.Add(this.SingleSWFPerPageCheckBox);
            this.generalTabControlPanel.Controls.Add(this.outputFormatBox);
            this.generalTabControlPanel.Controls.Add(this.outputFolderPathTextBox);
            this.generalTabControlPanel.Controls.Add(this.labelX1);
            this.generalTabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalTabControlPanel.Location = new System.Drawing.Point(0, 25);
            this.generalTabControlPanel.Name = "generalTabControlPanel";
            this.generalTabControlPanel.Size = new System.Drawing.Size(624, 293);
            this.generalTabControlPanel.TabIndex = 1;
            this.generalTabControlPanel.TabItem = this.generalTabItem;
            //
            // createDirectoryCheckBox
            //
            this.createDirectoryCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.createDirectoryCheckBox.BackgroundStyle.Class = "";
            this.createDirectoryCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.createDirectoryCheckBox.Location = new System.Drawing.Point(397, 48);
            this.createDirectoryCheckBox.Name = "createDirectoryCheckBox";
            this.createDirectoryCheckBox.Size = new System.Drawing.Size(172, 20);
            this.createDirectoryCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.createDirectoryCheckBox.TabIndex = 9;
            this.createDirectoryCheckBox.Text = "Create directory for output file";
            //
            // OutputFileNameTextBox
            //
            this.OutputFileNameTextBox.Border.Class = "TextBoxBorder";
            this.OutputFileNameTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OutputFileNameTextBox.Location = new System.Drawing.Point(113, 48);
            this.OutputFileNameTextBox.Name = "OutputFileNameTextBox";
            this.OutputFileNameTextBox.Size = new System.Drawing.Size(268, 20);
            this.OutputFileNameTextBox.TabIndex = 8;
            this.OutputFileNameTextBox.Text = "Untitled";
            this.OutputFileNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OutputFileNameTextBox_KeyPress);
            //
            // labelX5
            //
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(16, 42);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(91, 30);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "Output file name:";
            //
            // folderBrowseButton
            //
            this.folderBrowseButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.folderBrowseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.folderBrowseButton.Location = new System.Drawing.Point(557, 15);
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
            this.createLMSCheckBox.Location = new System.Drawing.Point(333, 264);
            this.createLMSCheckBox.Name = "createLMSCheckBox";
            this.createLMSCheckBox.Size = new System.Drawing.Size(130, 19);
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
            this.SingleSWFPerPageCheckBox.Location = new System.Drawing.Point(112, 264);
            this.SingleSWFPerPageCheckBox.Name = "SingleSWFPerPageCheckBox";
            this.SingleSWFPerPageCheckBox.Size = new System.Drawing.Size(194, 19);
            this.SingleSWFPerPageCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SingleSWFPerPageCheckBox.TabIndex = 3;
            this.SingleSWFPerPageCheckBox.Text = "Create single SWF for each page";
            this.SingleSWFPerPageCheckBox.Click += new System.EventHandler(this.SingleSWFPerPageCheckBox_Click);
            //
            // outputFormatBox
            //
            this.outputFormatBox.Controls.Add(this.outputFormatListBox);
            this.outputFormatBox.Controls.Add(this.OutputFormatPictureBox);
            this.outputFormatBox.Location = new System.Drawing.Point(113, 84);
            this.outputFormatBox.Name = "outputFormatBox";
            this.outputFormatBox.Size = new System.Drawing.Size(468, 173);
            this.outputFormatBox.TabIndex = 2;
            this.outputFormatBox.TabStop = false;
            this.outputFormatBox.Text = "Output player style";
            //
            // outputFormatListBox
            //
            this.outputFormatListBox.FormattingEnabled = true;
            this.outputFormatListBox.Location = new System.Drawing.Point(21, 23);
            this.outputFormatListBox.Name = "outputFormatListBox";
            this.outputFormatListBox.Size = new System.Drawing.Size(138, 134);
            this.outputFormatListBox.TabIndex = 2;
            this.outputFormatListBox.SelectedValueChanged += new System.EventHandler(this.outputFormatListBox_SelectedValueChanged);
            //
            // OutputFormatPictureBox
            //
            this.OutputFormatPictureBox.BackColor = System.Drawing.Color.White;
            this.OutputFormatPictureBox.Location = new System.Drawing.Point(175, 23);
            this.OutputFormatPictureBox.Name = "OutputFormatPictureBox";
            this.OutputFormatPictureBox.Size = new System.Drawing.Size(271, 134);
            this.OutputFormatPictureBox.TabIndex = 1;
            this.OutputFormatPictureBox.TabStop = false;
            //
            // outputFolderPathTextBox
            //
            this.outputFolderPathTextBox.Border.Class = "TextBoxBorder";
            this.outputFolderPathTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.outputFolderPathTextBox.Location = new System.Drawing.Point(113, 15);
            this.outputFolderPathTextBox.Name = "outputFolderPathTextBox";
            this.outputFolderPathTextBox.Size = new System.Drawing.Size(437, 20);
            this.outputFolderPathTextBox.TabIndex = 1;
            //
            // labelX1
            //
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(16, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(91, 30);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Output folder path:";
            //
            // generalTabItem
            //
            this.generalTabItem.AttachedControl = this.generalTabControlPanel;
            this.generalTabItem.GlobalItem = false;
            this.generalTabItem.Name = "generalTabItem";
            this.generalTabItem.Text = "General";
            //
            // settingsTabControlPanel
            //
            this.settingsTabControlPanel.Controls.Add(this.backgroundColorButton);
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
            this.settingsTabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsTabControlPanel.Location = new System.Drawing.Point(0, 0);
            this.settingsTabControlPanel.Name = "settingsTabControlPanel";
            this.settingsTabControlPanel.Size = new System.Drawing.Size(624, 318);
            this.settingsTabControlPanel.TabIndex = 2;
            this.settingsTabControlPanel.TabItem = this.settingsTabItem;
            //
            // backgroundColorButton
            //
            this.backgroundColorButton.Automatic = "Automatic";
            this.backgroundColorButton.Color = System.Drawing.Color.Transparent;
            this.backgroundColorButton.Location = new System.Drawing.Point(112, 31);
            this.backgroundColorButton.MoreColors = "More Colors...";
            this.backgroundColorButton.Name = "backgroundColorButton";
            this.backgroundColorButton.Size = new System.Drawing.Size(95, 25);
            this.backgroundColorButton.TabIndex = 28;
            this.backgroundColorButton.UseVisualStyleBackColor = true;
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
            this.frameRateComboBox.Location = new System.Drawing.Point(112, 117);
            this.frameRateComboBox.Name = "frameRateComboBox";
            this.frameRateComboBox.Size = new System.Drawing.Size(93, 20);
            this.frameRateComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.frameRateComboBox.TabIndex = 27;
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
            this.compressedCheckBox.Location = new System.Drawing.Point(22, 243);
            this.compressedCheckBox.Name = "compressedCheckBox";
            this.compressedCheckBox.Size = new System.Drawing.Size(94, 25);
            this.compressedCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.compressedCheckBox.TabIndex = 26;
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
            this.flashVersionComboBox.Location = new System.Drawing.Point(112, 81);
            this.flashVersionComboBox.Name = "flashVersionComboBox";
            this.flashVersionComboBox.Size = new System.Drawing.Size(93, 20);
            this.flashVersionComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.flashVersionComboBox.TabIndex = 25;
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
            this.labelX7.Location = new System.Drawing.Point(165, 155);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(18, 19);
            this.labelX7.TabIndex = 23;
            this.labelX7.Text = "%";
            //
            // JPEGQualityIntegerInput
            //
            this.JPEGQualityIntegerInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.JPEGQualityIntegerInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.JPEGQualityIntegerInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.JPEGQualityIntegerInput.Location = new System.Drawing.Point(112, 156);
            this.JPEGQualityIntegerInput.MaxValue = 100;
            this.JPEGQualityIntegerInput.MinValue = 1;
            this.JPEGQualityIntegerInput.Name = "JPEGQualityIntegerInput";
            this.JPEGQualityIntegerInput.ShowUpDown = true;
            this.JPEGQualityIntegerInput.Size = new System.Drawing.Size(47, 20);
            this.JPEGQualityIntegerInput.TabIndex = 22;
            this.JPEGQualityIntegerInput.Value = 50;
            //
            // addPreloaderCheckBox
            //
            this.addPreloaderCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.addPreloaderCheckBox.BackgroundStyle.Class = "";
            this.addPreloaderCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.addPreloaderCheckBox.Location = new System.Drawing.Point(22, 202);
            this.addPreloaderCheckBox.Name = "addPreloaderCheckBox";
            this.addPreloaderCheckBox.Size = new System.Drawing.Size(94, 25);
            this.addPreloaderCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.addPreloaderCheckBox.TabIndex = 21;
            this.addPreloaderCheckBox.Text = "Add preloader";
            //
            // labelX6
            //
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(22, 156);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(67, 19);
            this.labelX6.TabIndex = 20;
            this.labelX6.Text = "JPEG quality:";
            //
            // labelX4
            //
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(22, 37);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(67, 19);
            this.labelX4.TabIndex = 19;
            this.labelX4.Text = "Background: ";
            //
            // labelX3
            //
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(22, 117);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(59, 19);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "Frame rate:";
            //
            // labelX2
            //
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(0, 191, 219, 255);
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(22, 81);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(84, 19);
            this.labelX2.TabIndex = 17;
            this.labelX2.Text = "Flash Version:";
            //
            // settingsTabItem
            //
            this.settingsTabItem.AttachedControl = this.settingsTabControlPanel;
            this.settingsTabItem.GlobalItem = false;
            this.settingsTabItem.Name = "settingsTabItem";
            this.settingsTabItem.Text = "Settings";
            //
            // aboutTabControlPanel1
            //
            this.aboutTabControlPanel1.Controls.Add(this.otherProductsLink);
            this.aboutTabControlPanel1.Controls.Add(this.label9);
            this.aboutTabControlPanel1.Controls.Add(this.pictureBox2);
            this.aboutTabControlPanel1.Controls.Add(this.supportLink);
            this.aboutTabControlPanel1.Controls.Add(this.homeLink);
            this.aboutTabControlPanel1.Controls.Add(this.label8);
            this.aboutTabControlPanel1.Controls.Add(this.label7);
            this.aboutTabControlPanel1.Controls.Add(this.label6);
            this.aboutTabControlPanel1.Controls.Add(this.label5);
            this.aboutTabControlPanel1.Controls.Add(this.label4);
            this.aboutTabControlPanel1.Controls.Add(this.label3);
            this.aboutTabControlPanel1.Controls.Add(this.label1);
            this.aboutTabControlPanel1.Controls.Add(this.label2);
            this.aboutTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboutTabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.aboutTabControlPanel1.Name = "aboutTabControlPanel1";
            this.aboutTabControlPanel1.Size = new System.Drawing.Size(624, 318);
            this.aboutTabControlPanel1.TabIndex = 0;
            this.aboutTabControlPanel1.TabItem = this.aboutTabItem;
            //
            // otherProductsLink
            //
            this.otherProductsLink.AutoSize = true;
            this.otherProductsLink.BackColor = System.Drawing.Color.Transparent;
            this.otherProductsLink.Location = new System.Drawing.Point(109, 174);
            this.otherProductsLink.Name = "otherProductsLink";
            this.otherProductsLink.Size = new System.Drawing.Size(224, 13);
            this.otherProductsLink.TabIndex = 30;
            this.otherProductsLink.TabStop = true;
            this.otherProductsLink.Text = "http://www.zendavik.example/products.html";
            this.otherProductsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.otherProductsLink_LinkClicked);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(31, 202);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 13);
            this.label9.TabIndex = 34;
            //
            // pictureBox2
            //
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::WordFlashPoint.Properties.Resources.W_F_P_About;
            this.pictureBox2.Location = new System.Drawing.Point(320, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(300, 135);
            this.pictureBox2.TabIndex = 32;
            this.pictureBox2.TabStop = false;
            //
            // supportLink
            //
            this.supportLink.AutoSize = true;
            this.supportLink.BackColor = System.Drawing.Color.Transparent;
            this.supportLink.Location = new System.Drawing.Point(79, 201);
            this.supportLink.Name = "supportLink";
            this.supportLink.Size = new System.Drawing.Size(144, 13);
            this.supportLink.TabIndex = 31;
            this.supportLink.TabStop = true;
            this.supportLink.Text = "support@zendavik.example";
            this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.supportLink_LinkClicked);
            //
            // homeLink
            //
            this.homeLink.AutoSize = true;
            this.homeLink.BackColor = System.Drawing.Color.Transparent;
            this.homeLink.Location = new System.Drawing.Point(79, 149);
            this.homeLink.Name = "homeLink";
            this.homeLink.Size = new System.Drawing.Size(156, 13);
            this.homeLink.TabIndex = 26;
            this.homeLink.TabStop = true;
            this.homeLink.Text = "http://www.zendavik.example";
            this.homeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.homeLink_LinkClicked);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(31, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Other Products:";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(31, 201);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Support:";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(31, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "Home:";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(31, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "ZendaVik links:";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(31, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(562, 39);
            this.label4.TabIndex = 5;
            this.label4.Text = resources.GetString("label4.Text");
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(31, 226);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(553, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "___________________________________________________________________________________________";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(31, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Copyright©2011 ZendaVik, Inc. All right reserved.";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(31, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "WordFlashPoint v1.2\r\n";
            //
            // aboutTabItem
            //
            this.aboutTabItem.AttachedControl = this.aboutTabControlPanel1;
            this.aboutTabItem.GlobalItem = false;
            this.aboutTabItem.Name = "aboutTabItem";
            this.aboutTabItem.Text = "About";
            //
            // cancelButton
            //
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cancelButton.Location = new System.Drawing.Point(553, 401);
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
            this.convertButton.Location = new System.Drawing.Point(456, 401);
            this.convertButton.Name = "convertButton";
            this.convertButton.Size = new System.Drawing.Size(81, 22);
            this.convertButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.convertButton.TabIndex = 14;
            this.convertButton.Text = "Convert";
            this.convertButton.Click += new System.EventHandler(this.convertButton_Click);
            //
            // selectDocsDialog
            //
            this.selectDocsDialog.Filter = "Word Documents (* .docx)|*.docx";
            this.selectDocsDialog.Multiselect = true;
            this.selectDocsDialog.Title = "Select documents to convert";
            //
            // pictureBox1
            //
            this.pictureBox1.Image = global::WordFlashPoint.Properties.Resources.ConvertFormBanner;
            this.pictureBox1.Location = new System.Drawing.Point(-5, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(649, 67);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            //
            // convertForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ClientSize = new System.Drawing.Size(642, 427);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.convertButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.superTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "convertForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WordFlashPoint";
            this.Load += new System.EventHandler(this.convertForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).EndInit();
            this.superTabControl.ResumeLayout(false);
            this.generalTabControlPanel.ResumeLayout(false);
            this.outputFormatBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OutputFormatPictureBox)).EndInit();
            this.settingsTabControlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.JPEGQualityIntegerInput)).EndInit();
            this.aboutTabControlPanel1.ResumeLayout(false);
            this.aboutTabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// First picks the last entry of each combo (24 fps and version 8) as fallbacks, then lists
        /// the player styles, then reads settings through getXML and pushes them into the controls,
        /// so saved values override the fallbacks.
        /// </summary>
        private void convertForm_Load(object sender, System.EventArgs e)
        {
            //Set UI attribute
            frameRateComboBox.SelectedIndex = frameRateComboBox.Items.Count - 1;
            flashVersionComboBox.SelectedIndex = flashVersionComboBox.Items.Count - 1;
            //Get player style
            if (System.IO.Directory.Exists(playersFolder))
            {
                // Only direct subfolders are listed; each folder name is the key later used to
                // build both the preview image path and the player .swf path.
                DirectoryInfo playersFolderInfo = new DirectoryInfo(playersFolder);
                DirectoryInfo[] subFolders = playersFolderInfo.GetDirectories();
                foreach (DirectoryInfo subFolder in subFolders)
                {
                    outputFormatListBox.Items.Add(subFolder.Name);
                }
                // Selecting the first style raises SelectedValueChanged, which loads its preview
                // image.
                outputFormatListBox.SelectedIndex = 0;
            }
            //Read XML
            getXML();
            // An empty saved output path falls back to the user's Documents folder.
            outputFolderPathTextBox.Text = ((CConvertOptions.General.OutputPath != "") ? CConvertOptions.General.OutputPath : Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            try
            {
                // The saved format is a full path to a player .swf inside its style folder, so the
                // name of its parent folder is the list entry to select; any exception here is
                // ignored and the current selection is kept.
                outputFormatListBox.SelectedItem = (CConvertOptions.General.OutputFormat != "") ? System.IO.Directory.GetParent(CConvertOptions.General.OutputFormat).Name : outputFormatListBox.SelectedItem;
            }
            catch
            {
            }
            OutputFileNameTextBox.Text = CConvertOptions.General.OutputFileName;
            createDirectoryCheckBox.Checked = CConvertOptions.General.CreateDirectory;
            SingleSWFPerPageCheckBox.Checked = CConvertOptions.General.SingleSWFPerPage;
            // Setting Text on these drop-down lists selects the entry with that text.
            flashVersionComboBox.Text = CConvertOptions.Settings.FlashVersion.ToString();
            frameRateComboBox.Text = CConvertOptions.Settings.FrameRate.ToString();

            int r,g,b;
            // The stored colour is read as hex digits BBGGRR: it is left-padded to six digits, red
            // comes from the last pair and blue from the first. For example 255 gives "FF", padded
            // to "0000FF", so r is 255 while g and b are 0, pure red.
            string backgroundColorString = CConvertOptions.Settings.BackgroundColor.ToString("X");
            for (int i = backgroundColorString.Length; i < 6; i++)
            {
                backgroundColorString = "0" + backgroundColorString;
            }
            r = int.Parse(backgroundColorString.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
            g = int.Parse(backgroundColorString.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
            b = int.Parse(backgroundColorString.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            backgroundColorButton.Color = Color.FromArgb(r, g, b);
            JPEGQualityIntegerInput.Text = CConvertOptions.Settings.JPEGQuality.ToString();
            addPreloaderCheckBox.Checked = CConvertOptions.Settings.AddPreloader;
            compressedCheckBox.Checked = CConvertOptions.Settings.Compressed;
        }

        /// <summary>
        /// Closes without copying the controls into CConvertOptions or saving anything.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only an OK result replaces the path text, so cancelling keeps what was already typed.
        /// </summary>
        private void folderBrowseButton_Click(object sender, System.EventArgs e)
        {
            dr = outputFolderBrowserDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                outputFolderPathTextBox.Text = outputFolderBrowserDialog.SelectedPath;
            }
        }

        private void outputFormatListBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // The preview is expected at Players\<style>\<style>.jpg; if that file is absent the
            // picture box is cleared.
            string previewImage = playersFolder + "\\" + outputFormatListBox.SelectedItem + "\\" + outputFormatListBox.SelectedItem + ".jpg";
            // The old image is kept and disposed only after the new one is assigned, so the
            // picture box never holds a disposed image and the file Image.FromFile opened is
            // released.
            System.Drawing.Image previous = OutputFormatPictureBox.Image;
            if (File.Exists(previewImage))
            { 
                System.Drawing.Image img = System.Drawing.Image.FromFile(previewImage);
                OutputFormatPictureBox.Image = img;
            }
            else
            {
                OutputFormatPictureBox.Image = null;
            }
            if (previous != null)
            {
                previous.Dispose();
            }
        }

        /// <summary>
        /// Replaces the colour button's colour with the chosen one unless the dialog was cancelled.
        /// </summary>
        private void backgroundColorLabel_Click(object sender, System.EventArgs e)
        {
            dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.Cancel)
            {
                backgroundColorButton.Color = colorDialog1.Color;
            }
        }

        /// <summary>
        /// The LMS settings dialog is shown modally only when the box ends up checked; unchecking
        /// shows nothing.
        /// </summary>
        private void createLMSCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            LMSSettingsForm LMSSettingsDialog = new LMSSettingsForm();
            LMSSettingsDialog.StartPosition = FormStartPosition.CenterParent;
            if (createLMSCheckBox.Checked)
            {
                LMSSettingsDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Checks the folder and file name first, then copies every control into CConvertOptions,
        /// saves the settings and asks about overwriting. Only after all that does it hide this
        /// form and run the progress dialog modally.
        /// </summary>
        private void convertButton_Click(object sender, System.EventArgs e)
        {
            // A missing output folder is created up front; if that fails the error is shown and
            // nothing is saved or converted.
            if (!System.IO.Directory.Exists(outputFolderPathTextBox.Text))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(outputFolderPathTextBox.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // An empty name stops here; the KeyPress filter keeps characters that are invalid in
            // file names out of this box.
            if (OutputFileNameTextBox.Text == "")
            {
                MessageBox.Show("Output File name cannot empty", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //General
            CConvertOptions.General.OutputPath = outputFolderPathTextBox.Text;
            CConvertOptions.General.OutputFileName = OutputFileNameTextBox.Text;
            CConvertOptions.General.CreateDirectory = createDirectoryCheckBox.Checked;
            try
            {
                // Builds the player path as Players//<style>//<style>.swf from the selected style.
                // With no selection ToString throws, and the catch leaves the previous
                // OutputFormat in place.
                CConvertOptions.General.OutputFormat = playersFolder + "//" + outputFormatListBox.SelectedItem.ToString() + "//"+ outputFormatListBox.SelectedItem.ToString() + ".swf";
            } 
            catch 
            {
            }
            CConvertOptions.General.SingleSWFPerPage = SingleSWFPerPageCheckBox.Checked;
            CConvertOptions.General.LMSSupport = createLMSCheckBox.Checked;
            
            //Settings
            CConvertOptions.Settings.FlashVersion = Int16.Parse(flashVersionComboBox.SelectedItem.ToString());
            // Both combos are drop-down lists, so their selected text is one of the numeric
            // entries and parses as Int16.
            CConvertOptions.Settings.FrameRate = Int16.Parse(frameRateComboBox.SelectedItem.ToString());

            string r;
            string g;
            string b;
            // Each channel is formatted as lowercase hex, padded to two digits, and joined blue,
            // green, red to match the layout Load decodes. For example R=255, G=128, B=0 gives
            // "00"+"80"+"ff", which is 0x0080FF, or 33023.
            r = (backgroundColorButton.Color.R.ToString("x").Length >= 2) ? backgroundColorButton.Color.R.ToString("x"): "0" + backgroundColorButton.Color.R.ToString("x");
            g = (backgroundColorButton.Color.G.ToString("x").Length >= 2) ? backgroundColorButton.Color.G.ToString("x") : "0" + backgroundColorButton.Color.G.ToString("x");
            b = (backgroundColorButton.Color.B.ToString("x").Length >= 2) ? backgroundColorButton.Color.B.ToString("x") : "0" + backgroundColorButton.Color.B.ToString("x");
            CConvertOptions.Settings.BackgroundColor = Int32.Parse(b + g + r, System.Globalization.NumberStyles.HexNumber);

            // The text is parsed instead of read as a number; the control keeps it within 1 to
            // 100.
            CConvertOptions.Settings.JPEGQuality = Int32.Parse(JPEGQualityIntegerInput.Text);
            CConvertOptions.Settings.AddPreloader = addPreloaderCheckBox.Checked;
            CConvertOptions.Settings.Compressed = compressedCheckBox.Checked;

            // The progress form is created before the save and the overwrite check; if the check
            // declines, it is never shown.
            ConversionProgressForm conversionProgressDialog = new ConversionProgressForm();
            // Settings are saved before the overwrite prompt, so the choices persist even when the
            // user then declines to overwrite.
            setXML();

            //Check target folder
            if (!checkOutputFolder())
            {
                return;
            }

            // Hiding keeps this form alive but out of view while the progress dialog runs modally.
            Hide();
            conversionProgressDialog.ShowDialog();
        }

        private void backgroundColorLabel_Click_1(object sender, EventArgs e)
        {
            dr = colorDialog1.ShowDialog();
            if(dr != DialogResult.Cancel)
            {
                backgroundColorButton.Color = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Opens the home page through the shell. A Win32Exception is reported only when its
        /// ErrorCode matches the single value tested; any other exception is always reported.
        /// </summary>
        private void homeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string target = "http://www.zendavik.example";
            try
            {
                Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same shell launch and error handling as the home link, for the products page.
        /// </summary>
        private void otherProductsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string target = "http://www.zendavik.example/products.html";
            try
            {
                Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                   MessageBox.Show(noBrowser.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A mailto target handed to the shell opens the default mail client, with the same error
        /// handling as the web links.
        /// </summary>
        private void supportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string target = "mailto:support@zendavik.example";
            try
            {
                Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Swallows the keystrokes / \ : * ? " &lt; &gt; |, which Windows rejects in file names, so
        /// typing them has no effect.
        /// </summary>
        private void OutputFileNameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            string SpecialChars = "/\\:*?\"<>|";
            if (SpecialChars.Contains(e.KeyChar.ToString()))
                e.Handled = true;
        }

        /// <summary>
        /// Loads the user file if it exists, else the default file, else returns without saving. It
        /// then overwrites the text of the first element with each expected tag and saves to the
        /// user file, so the first save copies the default file into the user's folder.
        /// </summary>
        private void setXML()
        {
            XmlDocument XmlDoc = new XmlDocument();
            // A null resolver stops loading from fetching external resources that the file might
            // reference.
            XmlDoc.XmlResolver = null;
            if (System.IO.File.Exists(userSettingsXML))
            {
                XmlDoc.Load(userSettingsXML);
            }
            else if (System.IO.File.Exists(defaultSettingsXML))
            {
                XmlDoc.Load(defaultSettingsXML);
            }
            else
            {
                return;
            }

            // If any expected element is missing the lookup throws and the catch returns before
            // Save, so none of the updates reach disk.
            try
            {
                XmlNodeList nodeList = XmlDoc.GetElementsByTagName("outputPath");
                nodeList[0].InnerText = CConvertOptions.General.OutputPath;
                nodeList = XmlDoc.GetElementsByTagName("outputFileName");
                nodeList[0].InnerText = CConvertOptions.General.OutputFileName;
                nodeList = XmlDoc.GetElementsByTagName("createOutputDirectory");
                nodeList[0].InnerText = CConvertOptions.General.CreateDirectory.ToString();
                nodeList = XmlDoc.GetElementsByTagName("outputFormat");
                nodeList[0].InnerText = CConvertOptions.General.OutputFormat;
                nodeList = XmlDoc.GetElementsByTagName("singleSWFPerPage");
                nodeList[0].InnerText = CConvertOptions.General.SingleSWFPerPage.ToString();
                nodeList = XmlDoc.GetElementsByTagName("LMSSupport");
                nodeList[0].InnerText = CConvertOptions.General.LMSSupport.ToString();
                nodeList = XmlDoc.GetElementsByTagName("flashVersion");
                nodeList[0].InnerText = CConvertOptions.Settings.FlashVersion.ToString();
                nodeList = XmlDoc.GetElementsByTagName("frameRate");
                nodeList[0].InnerText = CConvertOptions.Settings.FrameRate.ToString();
                nodeList = XmlDoc.GetElementsByTagName("backgroundColor");
                nodeList[0].InnerText = CConvertOptions.Settings.BackgroundColor.ToString();
                nodeList = XmlDoc.GetElementsByTagName("JPEGQuality");
                nodeList[0].InnerText = CConvertOptions.Settings.JPEGQuality.ToString();
                nodeList = XmlDoc.GetElementsByTagName("addPreloader");
                nodeList[0].InnerText = CConvertOptions.Settings.AddPreloader.ToString();
                nodeList = XmlDoc.GetElementsByTagName("compressed");
                nodeList[0].InnerText = CConvertOptions.Settings.Compressed.ToString();
                nodeList = XmlDoc.GetElementsByTagName("courseType");
                nodeList[0].InnerText = CConvertOptions.General.LMSSettings.CourseType;
                nodeList = XmlDoc.GetElementsByTagName("courseTitle");
                nodeList[0].InnerText = CConvertOptions.General.LMSSettings.CourseTitle;
                nodeList = XmlDoc.GetElementsByTagName("lessonTitle");
                nodeList[0].InnerText = CConvertOptions.General.LMSSettings.LessonTitle;
                nodeList = XmlDoc.GetElementsByTagName("description");
                nodeList[0].InnerText = CConvertOptions.General.LMSSettings.Description;
                nodeList = XmlDoc.GetElementsByTagName("keywords");
                nodeList[0].InnerText = CConvertOptions.General.LMSSettings.Keywords;
                nodeList = XmlDoc.GetElementsByTagName("lessonDuration");
                nodeList[0].InnerText = CConvertOptions.General.LMSSettings.LessonDuration;
                XmlDoc.Save(userSettingsXML);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Picks the file the same way setXML does and reads the first element of each tag, in a
        /// fixed order, into CConvertOptions. Booleans must read True or False and numbers must be
        /// decimal, which is how setXML writes them.
        /// </summary>
        private void getXML()
        {
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.XmlResolver = null;
            if (System.IO.File.Exists(userSettingsXML))
            {
                XmlDoc.Load(userSettingsXML);
            }
            else if (System.IO.File.Exists(defaultSettingsXML))
            {
                XmlDoc.Load(defaultSettingsXML);
            }
            else
            {
                return;
            }
            // A missing element or a parse failure stops reading at that tag: values already
            // assigned stay, and later ones keep whatever CConvertOptions held before.
            try
            {
                XmlNodeList nodeList = XmlDoc.GetElementsByTagName("outputPath");
                CConvertOptions.General.OutputPath = nodeList[0].InnerText;
                nodeList = XmlDoc.GetElementsByTagName("outputFileName");
                CConvertOptions.General.OutputFileName = nodeList[0].InnerText;
                nodeList = XmlDoc.GetElementsByTagName("createOutputDirectory");
                CConvertOptions.General.CreateDirectory = Boolean.Parse(nodeList[0].InnerText);
                nodeList = XmlDoc.GetElementsByTagName("outputFormat");
                CConvertOptions.General.OutputFormat = nodeList[0].InnerText;
                nodeList = XmlDoc.GetElementsByTagName("singleSWFPerPage");
                CConvertOptions.General.SingleSWFPerPage = Boolean.Parse(nodeList[0].InnerText);
                nodeList = XmlDoc.GetElementsByTagName("LMSSupport");
                CConvertOptions.General.LMSSupport = Boolean.Parse(nodeList[0].InnerText);
                nodeList = XmlDoc.GetElementsByTagName("flashVersion");
                CConvertOptions.Settings.FlashVersion = Int16.Parse(nodeList[0].InnerText);
                nodeList = XmlDoc.GetElementsByTagName("frameRate");
                CConvertOptions.Settings.FrameRate = Int16.Parse(nodeList[0].InnerText);
                nodeList = XmlDoc.GetElementsByTagName("backgroundColor");
                CConvertOptions.Settings.BackgroundColor = Int32.Parse(nodeList[0].InnerText);
                nodeList = XmlDoc.GetElementsByTagName("JPEGQuality");
                CConvertOptions.Settings.JPEGQuality = Int32.Parse(nodeList[0].InnerText);
                nodeList = XmlDoc.GetElementsByTagName("addPreloader");
                CConvertOptions.Settings.AddPreloader = Boolean.Parse(nodeList[0].InnerText);
                nodeList = XmlDoc.GetElementsByTagName("compressed");
                CConvertOptions.Settings.Compressed = Boolean.Parse(nodeList[0].InnerText);
                nodeList = XmlDoc.GetElementsByTagName("courseType");
                CConvertOptions.General.LMSSettings.CourseType = nodeList[0].InnerText;
                nodeList = XmlDoc.GetElementsByTagName("courseTitle");
                CConvertOptions.General.LMSSettings.CourseTitle = nodeList[0].InnerText;
                nodeList = XmlDoc.GetElementsByTagName("lessonTitle");
                CConvertOptions.General.LMSSettings.LessonTitle = nodeList[0].InnerText;
                nodeList = XmlDoc.GetElementsByTagName("description");
                CConvertOptions.General.LMSSettings.Description = nodeList[0].InnerText;
                nodeList = XmlDoc.GetElementsByTagName("keywords");
                CConvertOptions.General.LMSSettings.Keywords = nodeList[0].InnerText;
                nodeList = XmlDoc.GetElementsByTagName("lessonDuration");
                CConvertOptions.General.LMSSettings.LessonDuration = nodeList[0].InnerText;
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// The singleswfdialog element records whether the info dialog has been turned off: False
        /// means show it. When the dialog's dontShow flag is true after the call, True is written
        /// to the user settings file, so later ticks skip the dialog.
        /// </summary>
        private void showSingleSWFModeInfo()
        {
            Boolean showSingleswfdialog = false;
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.XmlResolver = null;
            // Unlike the other readers, finding neither file does not return early; the empty
            // document makes the element access throw and the catch still shows the dialog.
            if (File.Exists(userSettingsXML))
            {
                XmlDoc.Load(userSettingsXML);
            }
            else if (File.Exists(defaultSettingsXML))
            {
                XmlDoc.Load(defaultSettingsXML);
            }
            try
            {
                // check if dialog should be showed.
                XmlNodeList nodeList = XmlDoc.GetElementsByTagName("singleswfdialog");
                showSingleswfdialog = Boolean.Parse(nodeList[0].InnerText);
                SingleModeInfoForm SingleSWFModeInfoDialog = new SingleModeInfoForm();
                if (!showSingleswfdialog)
                {
                    SingleSWFModeInfoDialog.ShowDialog();
                }
                //check if checkbox of dont show again is checked.
                showSingleswfdialog = SingleSWFModeInfoDialog.dontShow;
                // Only a true value is written back, so this method never switches the stored flag
                // from True to False.
                if (showSingleswfdialog)
                {
                    nodeList[0].InnerText = showSingleswfdialog.ToString();
                    XmlDoc.Save(userSettingsXML);
                }

            }
            catch
            {
                // On any failure the dialog is shown unless the flag had already parsed as True,
                // and nothing is saved.
                SingleModeInfoForm SingleSWFModeInfoDialog = new SingleModeInfoForm();
                if (!showSingleswfdialog)
                {
                    SingleSWFModeInfoDialog.ShowDialog();
                }
            }

        }

        /// <summary>
        /// The info dialog is offered only when the box reads as checked.
        /// </summary>
        private void SingleSWFPerPageCheckBox_Click(object sender, EventArgs e)
        {
            if (SingleSWFPerPageCheckBox.Checked)
            {
                showSingleSWFModeInfo();
            }
        }

        /// <summary>
        /// Builds the target .swf path from CConvertOptions rather than from the controls. With
        /// CreateDirectory it is &lt;path&gt;\&lt;name&gt;\&lt;name&gt;.swf, otherwise
        /// &lt;path&gt;\&lt;name&gt;.swf; for example folder D:\Out and name Report give
        /// D:\Out\Report\Report.swf or D:\Out\Report.swf. Returns false only when that file exists
        /// and the user answers anything but Yes.
        /// </summary>
        private Boolean checkOutputFolder()
        {
            FileInfo targetFile;
            if (CConvertOptions.General.CreateDirectory)
            {
                targetFile = new FileInfo(CConvertOptions.General.OutputPath + @"\" + CConvertOptions.General.OutputFileName + "\\" + CConvertOptions.General.OutputFileName + ".swf");
            }
            else
            {
                targetFile = new FileInfo(CConvertOptions.General.OutputPath + @"\" + CConvertOptions.General.OutputFileName + ".swf");
            }
            if (targetFile.Exists)
            {
                DialogResult dialogResult = MessageBox.Show("A file with same name existing in output folder, the file will be replaced. Do you want to continue?", ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
