/*
 * Runs the main conversion window, where the user builds a list of Word files, picks an output
 * folder, a player style (one per subfolder of the install's Players folder) and Flash settings,
 * then starts a conversion. Settings go both ways through an XML file. At load, getXML reads the
 * per-user file, or the install's default file if there is none, into the shared CConvertOptions,
 * and the form copies those values into its controls. On Convert, the controls are copied back
 * into CConvertOptions and setXML writes them to the per-user file. The chosen paths are placed in
 * the static docs array before checkOutputFolder runs, because that check reads them from there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Xml;
using System.Diagnostics;

namespace  WordFlashPoint
    {

    public partial class convertForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Read from the registry in the constructor; playersFolder and defaultSettingsXML are both
        /// built from it.
        /// </summary>
        public String installFolder;
        public String playersFolder;
        public String defaultSettingsXML;
        /// <summary>
        /// Per-user settings file under the user's documents folder. setXML always saves here, so
        /// the first save copies the default file's layout to this location.
        /// </summary>
        public String userSettingsXML;

        /// <summary>
        /// Full paths picked through the cover and back image dialogs, or restored from settings at
        /// load. They reach CConvertOptions only when Convert is clicked.
        /// </summary>
        public String CoverPageImageName;
        public String BackPageImageName;

        /// <summary>
        /// Shared scratch result for every dialog the handlers open; no handler relies on a value
        /// left by another.
        /// </summary>
        DialogResult dr;
        /// <summary>
        /// Public static, so it can be read without a reference to this form. It is rebuilt from
        /// the grid on every Convert, before checkOutputFolder reads it.
        /// </summary>
        public static String[] docs;

        /// <summary>
        /// The fields must be set up here, before Load fires, because convertForm_Load and getXML
        /// depend on them.
        /// </summary>
        public convertForm()
        {

            
            InitializeComponent();

            installFolder = getInstallFolder();
            playersFolder = installFolder + @"\Players";
            defaultSettingsXML = installFolder + @"\settings.xml";

            // Per-user folder named after the product, inside the Personal special folder. It is
            // created when missing, so the later save into it has a target.
            String settingsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + this.ProductName;
            
            if (!Directory.Exists(settingsFolder))
            {
                Directory.CreateDirectory(settingsFolder);
            }

            userSettingsXML = settingsFolder + @"\" + "settings.xml";
        }


        private void convertForm_Load(object sender, EventArgs e)
        {
            


            // Selecting the last item gives defaults of frame rate 24 and Flash version 8. These
            // apply when no settings file can be read, since the Text assignments below override
            // them otherwise.
            frameRateComboBox.SelectedIndex = frameRateComboBox.Items.Count - 1;
            flashVersionComboBox.SelectedIndex = flashVersionComboBox.Items.Count - 1;


            // Each subfolder of Players becomes one player style; the folder name is both the list
            // entry and the base name of its preview image and swf.
            if (Directory.Exists(playersFolder))
            {
                DirectoryInfo playersDir = new DirectoryInfo(playersFolder);
                DirectoryInfo[] playerFolders = playersDir.GetDirectories();
                foreach (DirectoryInfo playerFolder in playerFolders)
                {
                    outputFormatListBox.Items.Add(playerFolder.Name);
                }
                outputFormatListBox.SelectedIndex = 0;
            }

            // Must run before the control assignments below, which read the CConvertOptions values
            // it fills in.
            getXML();

            // An empty stored path falls back to My Documents.
            outputFolderPathTextBox.Text = CConvertOptions.General.OutputPath != "" ? CConvertOptions.General.OutputPath : Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            
            try
            {
                // OutputFormat is saved as the full path of a player's swf, so its parent folder
                // name is the list entry. For example, "...\Players//Flip Book//Flip Book.swf"
                // selects "Flip Book". The catch leaves the default selection when the stored path
                // cannot be parsed.
                outputFormatListBox.SelectedItem = CConvertOptions.General.OutputFormat != "" ? Directory.GetParent(CConvertOptions.General.OutputFormat).Name : outputFormatListBox.SelectedItem;
            }
            catch { }

            SingleSWFPerPageCheckBox.Checked = CConvertOptions.General.SingleSWFPerPage;
            flashVersionComboBox.Text = CConvertOptions.Settings.FlashVersion.ToString();
            frameRateComboBox.Text = CConvertOptions.Settings.FrameRate.ToString();

            // The stored colour is an integer with blue in the high byte and red in the low byte.
            // Its hex form is left-padded to six digits so that each pair can be sliced out.
            String backgroundColorString = CConvertOptions.Settings.BackgroundColor.ToString("X");

            for (int i = backgroundColorString.Length; i < 6; i++)
                backgroundColorString = "0" + backgroundColorString;

            // Example: a stored value of 255 gives "FF", padded to "0000FF". Red is then the last
            // pair, FF or 255, while green and blue are both 0. convertButton_Click builds the
            // same layout in reverse.
            int red = int.Parse(backgroundColorString.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
            int green = int.Parse(backgroundColorString.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
            int blue = int.Parse(backgroundColorString.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            backgroundColorButton.Color = System.Drawing.Color.FromArgb(red, green, blue);

            JPEGQualityIntegerInput.Text = CConvertOptions.Settings.JPEGQuality.ToString();
            addPreloaderCheckBox.Checked = CConvertOptions.Settings.AddPreloader;
            compressedCheckBox.Checked = CConvertOptions.Settings.Compressed;
            // Setting these two radio buttons from the stored flags lets Windows Forms uncheck the
            // other buttons in the group. If both flags are false, the default radio button set in
            // the designer stays checked.
            radio_cover_doc.Checked = CConvertOptions.Settings.CoverPageAsDoc;
            radio_cover_image.Checked = CConvertOptions.Settings.CoverPageAsImage;
            CoverPageImageName = CConvertOptions.General.CoverPageImage;
            textBox_Cover_image.Text = CoverPageImageName;
            BackPageImageName = CConvertOptions.General.BackPageImage;
            textBox_Back_image.Text = BackPageImageName;



            

            
            


        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form.
            Application.Exit();
            
        }

        private void addFilesButton_Click(object sender, EventArgs e)
        {
            dr = selectDocsDialog.ShowDialog();

            // Any result other than Cancel is treated as accepting the selection.
            if (dr != DialogResult.Cancel)
            {
                for (int i = 0; i < selectDocsDialog.FileNames.Length; i++)
                {
                    // Duplicates are matched by exact path string, so the same file reached
                    // through a different casing or path form is added again.
                    bool docExists = false;
                    foreach (DataGridViewRow r in documentsGridViewX.Rows)
                    {
                        // Each duplicate gets its own warning, and the loop moves on to the next
                        // selected file.
                        if (r.Cells[0].Value.ToString().Equals(selectDocsDialog.FileNames[i]))
                        {
                            MessageBox.Show("This document '" + selectDocsDialog.FileNames[i] + "' already exists in the conversion list", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            docExists = true;
                            break;
                        }
                    }


                    if (!docExists)
                    {
                        int index = documentsGridViewX.Rows.Add();
                        documentsGridViewX.Rows[index].Cells[0].Value = selectDocsDialog.FileNames[i];
                        FileInfo fi = new FileInfo(selectDocsDialog.FileNames[i]);
                        // Integer division truncates the size. For example, 1,500 bytes shows as
                        // "1 KB", 500 bytes as "0 KB", and 2,048,000 bytes as "2,000 KB" with a
                        // group separator.
                        documentsGridViewX.Rows[index].Cells[1].Value = (fi.Length / 1024).ToString("N0") + " KB";
                    }
                }
            }

            // Runs even after Cancel, so the button states always match the grid.
            updateEnabled();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in documentsGridViewX.SelectedRows)
            {
                documentsGridViewX.Rows.Remove(r);
            }

            // The grid may now be empty or have no selection, so the Remove, Remove All and
            // Convert states are refreshed.
            updateEnabled();
        }


        private void removeAllButton_Click(object sender, EventArgs e)
        {
            documentsGridViewX.Rows.Clear();

            updateEnabled();
        }

        private void folderBrowseButton_Click(object sender, EventArgs e)
        {
            dr = outputFolderBrowserDialog.ShowDialog();

            if (dr == DialogResult.OK)
            {
                outputFolderPathTextBox.Text = outputFolderBrowserDialog.SelectedPath;
            }
        }

        private void outputFormatListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // The preview image sits beside the player's files with the same base name, for
            // example Players\Flip Book\Flip Book.jpg.
            String path = playersFolder + @"\" + outputFormatListBox.SelectedItem + @"\" + outputFormatListBox.SelectedItem + ".jpg";

            // The old image is kept so it can be disposed of only after the box has been given its
            // replacement, so the box never shows a disposed image. Image.FromFile keeps its file
            // open until that dispose.
            System.Drawing.Image previous = OutputFormatPictureBox.Image;
            if (File.Exists(path))
            {
                System.Drawing.Image i = System.Drawing.Image.FromFile(path);
                OutputFormatPictureBox.Image = i;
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

        private void helpPictureBox_Click(object sender, EventArgs e)
        {
            String helpURL = @"http://www.vendor.example/help/word-to-flash-working.html";

            try
            {
                // Passing a URL to Process.Start opens it with the system's default handler.
                Process.Start(helpURL);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                // A message is shown only for this one Win32 error code; any other Win32Exception
                // is dropped without notice.
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void createLMSCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            // A new settings form is created on every change of the box, but it is shown only when
            // the box becomes checked.
            LMSSettingsForm lmsSettingsForm = new LMSSettingsForm();
            lmsSettingsForm.StartPosition = FormStartPosition.CenterParent;

            if (createLMSCheckBox.Checked)
            {
                lmsSettingsForm.ShowDialog();
            }
        }

        private void convertButton_Click(object sender, EventArgs e)
        {
            // The grid does not allow the user to add rows, so RowCount equals the number of
            // listed documents and the array is filled exactly.
            docs = new String[documentsGridViewX.RowCount];
            int i = 0;

            foreach (DataGridViewRow r in documentsGridViewX.Rows)
            {
                docs[i++] = r.Cells[0].Value.ToString();
            }

            // A missing output folder is created here. If that fails, the error is shown and
            // nothing is saved or converted.
            if (!Directory.Exists(outputFolderPathTextBox.Text))
            {
                try
                {
                    Directory.CreateDirectory(outputFolderPathTextBox.Text);
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }

            CConvertOptions.General.OutputPath = outputFolderPathTextBox.Text;
            try
            {
                // The path uses the same folder/name/name.swf shape that convertForm_Load
                // reverses. The catch leaves the old value when no player is selected.
                CConvertOptions.General.OutputFormat = playersFolder + @"//" + outputFormatListBox.SelectedItem.ToString() + @"//" + outputFormatListBox.SelectedItem.ToString() + @".swf";
            }
            catch 
            {
            }
            CConvertOptions.General.SingleSWFPerPage = SingleSWFPerPageCheckBox.Checked;
            CConvertOptions.General.LMSSupport = createLMSCheckBox.Checked;
            CConvertOptions.Settings.FlashVersion = short.Parse(flashVersionComboBox.SelectedItem.ToString());
            CConvertOptions.Settings.FrameRate = short.Parse(frameRateComboBox.SelectedItem.ToString());

            // Each channel is lower-case hex padded to two digits. For example, R=255, G=0, B=0
            // gives "ff", "00", "00".
            String red = backgroundColorButton.Color.R.ToString("x").Length >= 2 ? backgroundColorButton.Color.R.ToString("x") : "0" + backgroundColorButton.Color.R.ToString("x");
            String green = backgroundColorButton.Color.G.ToString("x").Length >= 2 ? backgroundColorButton.Color.G.ToString("x") : "0" + backgroundColorButton.Color.G.ToString("x");
            String blue = backgroundColorButton.Color.B.ToString("x").Length >= 2 ? backgroundColorButton.Color.B.ToString("x") : "0" + backgroundColorButton.Color.B.ToString("x");

            // The parts are joined blue, green, red, so the example above gives "0000ff", which is
            // 255. This is the layout convertForm_Load decodes.
            CConvertOptions.Settings.BackgroundColor = Int32.Parse(blue + green + red, System.Globalization.NumberStyles.HexNumber);

            CConvertOptions.Settings.JPEGQuality = int.Parse(JPEGQualityIntegerInput.Text);

            CConvertOptions.Settings.AddPreloader = addPreloaderCheckBox.Checked;
            CConvertOptions.Settings.Compressed = compressedCheckBox.Checked;

            CConvertOptions.Settings.CoverPageAsDoc = radio_cover_doc.Checked;
            CConvertOptions.Settings.CoverPageAsImage = radio_cover_image.Checked;
            CConvertOptions.General.BackPageImage = BackPageImageName;
            CConvertOptions.General.CoverPageImage = CoverPageImageName;

            // Settings are saved before the overwrite question, so they are kept even if the user
            // then answers No.
            setXML();

            // Asks once if any document would overwrite an existing output, not once per file.
            if (!checkOutputFolder())
            {
                dr = MessageBox.Show("Some files in the output folder will be replaced. Do you want to continue?", this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.No)
                {
                    return;
                }
            }

            ConversionProgressForm conversionForm = new ConversionProgressForm();
            dr = conversionForm.ShowDialog();

            // The congratulation form is created either way, but it is shown only when the
            // progress form closes with OK.
            CongratulationForm congratsForm = new CongratulationForm();

            if (dr == DialogResult.OK)
            {
                congratsForm.ShowDialog();
            }
        }

        private void homeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String helpURL = @"http://www.vendor.example";

            try
            {
                Process.Start(helpURL);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void otherProductsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String helpURL = @"http://www.vendor.example/products.html";

            try
            {
                Process.Start(helpURL);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void supportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            String helpURL = @"mailto:support@vendor.example";

            try
            {
                Process.Start(helpURL);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void updateEnabled()
        {
            // Convert and Remove All need at least one row. The grid itself is disabled when it is
            // empty, matching its starting state in the designer.
            if (documentsGridViewX.RowCount > 0)
            {
                documentsGridViewX.Enabled = true;
                removeAllButton.Enabled = true;
                convertButton.Enabled = true;
            }
            else
            {
                documentsGridViewX.Enabled = false;
                removeAllButton.Enabled = false;
                convertButton.Enabled = false;
            }

            // Remove depends on the current selection, which is read only when this method runs.
            if (documentsGridViewX.SelectedRows.Count > 0)
            {
                removeButton.Enabled = true;
            }
            else
            {
                removeButton.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the per-user file if it exists, otherwise the default, and returns without saving
        /// when neither exists. Each value replaces the text of the first element with the matching
        /// tag.
        /// </summary>
        private void setXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            if (File.Exists(userSettingsXML))
            {
                xmlDoc.Load(userSettingsXML);
            }
            else if (File.Exists(defaultSettingsXML))
            {
                xmlDoc.Load(defaultSettingsXML);
            }
            else
            {
                return;
            }

            // Any missing element throws before Save is reached, so in that case the catch
            // discards the whole write and the file on disk is unchanged.
            try
            {
                XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName("outputPath");
                xmlNodeList[0].InnerText = CConvertOptions.General.OutputPath;

                xmlNodeList = xmlDoc.GetElementsByTagName("outputFormat");
                xmlNodeList[0].InnerText = CConvertOptions.General.OutputFormat;

                xmlNodeList = xmlDoc.GetElementsByTagName("singleSWFPerPage");
                xmlNodeList[0].InnerText = CConvertOptions.General.SingleSWFPerPage.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("LMSSupport");
                xmlNodeList[0].InnerText = CConvertOptions.General.LMSSupport.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("flashVersion");
                xmlNodeList[0].InnerText = CConvertOptions.Settings.FlashVersion.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("frameRate");
                xmlNodeList[0].InnerText = CConvertOptions.Settings.FrameRate.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("backgroundColor");
                // Written as a decimal integer, in the blue-high layout built by
                // convertButton_Click.
                xmlNodeList[0].InnerText = CConvertOptions.Settings.BackgroundColor.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("JPEGQuality");
                xmlNodeList[0].InnerText = CConvertOptions.Settings.JPEGQuality.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("addPreloader");
                xmlNodeList[0].InnerText = CConvertOptions.Settings.AddPreloader.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("compressed");
                xmlNodeList[0].InnerText = CConvertOptions.Settings.Compressed.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("coverPageAsDoc");
                xmlNodeList[0].InnerText = CConvertOptions.Settings.CoverPageAsDoc.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("coverPageAsImage");
                xmlNodeList[0].InnerText = CConvertOptions.Settings.CoverPageAsImage.ToString();

                xmlNodeList = xmlDoc.GetElementsByTagName("coverPageImage");
                xmlNodeList[0].InnerText = CConvertOptions.General.CoverPageImage;

                xmlNodeList = xmlDoc.GetElementsByTagName("backPageImage");
                xmlNodeList[0].InnerText = CConvertOptions.General.BackPageImage;
                     
                

                // LMS values are stored as they are in CConvertOptions.General.LMSSettings. This
                // form writes them but never edits them directly.
                xmlNodeList = xmlDoc.GetElementsByTagName("courseType");
                xmlNodeList[0].InnerText = CConvertOptions.General.LMSSettings.CourseType;

                xmlNodeList = xmlDoc.GetElementsByTagName("courseTitle");
                xmlNodeList[0].InnerText = CConvertOptions.General.LMSSettings.CourseTitle;

                xmlNodeList = xmlDoc.GetElementsByTagName("lessonTitle");
                xmlNodeList[0].InnerText = CConvertOptions.General.LMSSettings.LessonTitle;

                xmlNodeList = xmlDoc.GetElementsByTagName("description");
                xmlNodeList[0].InnerText = CConvertOptions.General.LMSSettings.Description;

                xmlNodeList = xmlDoc.GetElementsByTagName("keywords");
                xmlNodeList[0].InnerText = CConvertOptions.General.LMSSettings.Keywords;

                xmlNodeList = xmlDoc.GetElementsByTagName("lessonDuration");
                xmlNodeList[0].InnerText = CConvertOptions.General.LMSSettings.LessonDuration;

                xmlDoc.Save(userSettingsXML);
            }

            catch
            {

            }
        
        }

        /// <summary>
        /// Uses the same file order as setXML, per-user first, then the default, and leaves
        /// CConvertOptions untouched when neither exists.
        /// </summary>
        private void getXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            if (File.Exists(userSettingsXML))
            {
                xmlDoc.Load(userSettingsXML);
            }
            else if (File.Exists(defaultSettingsXML))
            {
                xmlDoc.Load(defaultSettingsXML);
            }
            else
            {
                return;
            }

            // Values are read in order. A missing element or text that will not parse stops the
            // read there: values before it are already assigned, and values after it keep whatever
            // CConvertOptions held.
            try
            {
                XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName("outputPath");
                CConvertOptions.General.OutputPath = xmlNodeList[0].InnerText;

                xmlNodeList = xmlDoc.GetElementsByTagName("outputFormat");
                CConvertOptions.General.OutputFormat = xmlNodeList[0].InnerText;

                xmlNodeList = xmlDoc.GetElementsByTagName("singleSWFPerPage");
                // bool.Parse accepts the "True"/"False" text that setXML writes with ToString.
                CConvertOptions.General.SingleSWFPerPage = bool.Parse(xmlNodeList[0].InnerText);

                xmlNodeList = xmlDoc.GetElementsByTagName("LMSSupport");
                CConvertOptions.General.LMSSupport = bool.Parse(xmlNodeList[0].InnerText);

                xmlNodeList = xmlDoc.GetElementsByTagName("flashVersion");
                CConvertOptions.Settings.FlashVersion = short.Parse(xmlNodeList[0].InnerText);

                xmlNodeList = xmlDoc.GetElementsByTagName("frameRate");
                CConvertOptions.Settings.FrameRate = short.Parse(xmlNodeList[0].InnerText);

                xmlNodeList = xmlDoc.GetElementsByTagName("backgroundColor");
                // Parsed as a decimal integer, the form setXML writes; convertForm_Load then
                // decodes it into its colour channels.
                CConvertOptions.Settings.BackgroundColor = Int32.Parse(xmlNodeList[0].InnerText);

                xmlNodeList = xmlDoc.GetElementsByTagName("JPEGQuality");
                CConvertOptions.Settings.JPEGQuality = int.Parse(xmlNodeList[0].InnerText);

                xmlNodeList = xmlDoc.GetElementsByTagName("addPreloader");
                CConvertOptions.Settings.AddPreloader = bool.Parse(xmlNodeList[0].InnerText);

                xmlNodeList = xmlDoc.GetElementsByTagName("compressed");
                CConvertOptions.Settings.Compressed = bool.Parse(xmlNodeList[0].InnerText);

                xmlNodeList = xmlDoc.GetElementsByTagName("coverPageAsDoc");
                CConvertOptions.Settings.CoverPageAsDoc = bool.Parse(xmlNodeList[0].InnerText);

                xmlNodeList = xmlDoc.GetElementsByTagName("coverPageAsImage");
                CConvertOptions.Settings.CoverPageAsImage = bool.Parse(xmlNodeList[0].InnerText);


                xmlNodeList = xmlDoc.GetElementsByTagName("coverPageImage");
                CConvertOptions.General.CoverPageImage = xmlNodeList[0].InnerText;


                xmlNodeList = xmlDoc.GetElementsByTagName("backPageImage");
                CConvertOptions.General.BackPageImage = xmlNodeList[0].InnerText;     

                xmlNodeList = xmlDoc.GetElementsByTagName("courseType");
                CConvertOptions.General.LMSSettings.CourseType = xmlNodeList[0].InnerText;

                xmlNodeList = xmlDoc.GetElementsByTagName("courseTitle");
                CConvertOptions.General.LMSSettings.CourseTitle = xmlNodeList[0].InnerText;

                xmlNodeList = xmlDoc.GetElementsByTagName("lessonTitle");
                CConvertOptions.General.LMSSettings.LessonTitle = xmlNodeList[0].InnerText;

                xmlNodeList = xmlDoc.GetElementsByTagName("description");
                CConvertOptions.General.LMSSettings.Description = xmlNodeList[0].InnerText;

                xmlNodeList = xmlDoc.GetElementsByTagName("keywords");
                CConvertOptions.General.LMSSettings.Keywords = xmlNodeList[0].InnerText;

                xmlNodeList = xmlDoc.GetElementsByTagName("lessonDuration");
                CConvertOptions.General.LMSSettings.LessonDuration = xmlNodeList[0].InnerText;



            }

            catch
            {

            }

        }

        private String getInstallFolder()
        {
            // Registry.GetValue returns null, the default passed here, when the value or key is
            // absent.
            Object result = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\ZendaVik\WordFlashPoint", "InstallFolder", null);
            return (String)result;
        }

        /// <summary>
        /// The "singleswfdialog" element holds the "don't show again" choice. Despite the
        /// variable's name, the info dialog appears when that value is false.
        /// </summary>
        private void showSingleSWFModeInfo()
        {
            bool showDialog = false;

            // Unlike getXML, this does not return when no file exists. The empty document then
            // makes the lookup below fail, and the catch handles it.
            XmlDocument xmlDoc = new XmlDocument();
            if (File.Exists(userSettingsXML))
            {
                xmlDoc.Load(userSettingsXML);
            }
            else if (File.Exists(defaultSettingsXML))
            {
                xmlDoc.Load(defaultSettingsXML);
            }

            try
            {
                XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName("singleswfdialog");
                showDialog = bool.Parse(xmlNodeList[0].InnerText);

                SingleModeInfoForm singleSWFVersionForm = new SingleModeInfoForm();

                if (showDialog == false)
                    singleSWFVersionForm.ShowDialog();


                // The choice is written back only when the user ticked "don't show", and it always
                // goes to the per-user file, even if the default file was the one loaded.
                if (singleSWFVersionForm.dontShow)
                {
                    showDialog = singleSWFVersionForm.dontShow;
                    xmlNodeList[0].InnerText = showDialog.ToString();
                    xmlDoc.Save(userSettingsXML);
                }
            }
            catch
            {
                // Any failure in the block above ends up here, and the dialog is shown again
                // whenever showDialog is still false, without saving a choice.
                SingleModeInfoForm singleSWFVersionForm = new SingleModeInfoForm();

                if (showDialog == false)
                    singleSWFVersionForm.ShowDialog();
            }
        }

        private void SingleSWFPerPageCheckBox_Click(object sender, EventArgs e)
        {
            // Click fires after the check state toggles, so the info appears only when the box has
            // just been turned on.
            if (SingleSWFPerPageCheckBox.Checked)
                showSingleSWFModeInfo();
        }

        /// <summary>
        /// Returns false as soon as any document already has an output in the target folder: either
        /// a same-named .swf file or a same-named folder. For example, "C:\a\Report.docx" checks
        /// for "Report.swf" and for a "Report" folder. It reads docs and
        /// CConvertOptions.General.OutputPath, so it must run after convertButton_Click has set
        /// both.
        /// </summary>
        private bool checkOutputFolder()
        {
            foreach (String doc in docs)
            {
                FileInfo file = new FileInfo(doc);

                if (File.Exists(CConvertOptions.General.OutputPath + @"\" + file.Name.Replace(file.Extension, ".swf")) || Directory.Exists(CConvertOptions.General.OutputPath + @"\" + file.Name.Replace(file.Extension, "")))
                    return false;
            }
            return true;
        }

        private void radio_cover_image_CheckedChanged(object sender, EventArgs e)
        {
            // The image path boxes and browse buttons are shown only for the custom cover option,
            // and hidden again when another option is chosen.
            if (radio_cover_image.Checked)
            {
                textBox_Cover_image.Visible = true;
                button_cover_img.Visible = true;
                groupBox1.Visible = true;
                button_back_img.Visible = true;
                textBox_Back_image.Visible = true;
            }
            else
            {
                textBox_Cover_image.Visible = false;
                button_cover_img.Visible = false;
                groupBox1.Visible = false;
                button_back_img.Visible = false;
                textBox_Back_image.Visible = false;
            }
            
        }

        private void button_img_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = @"image files (*.jpg)|*.jpg|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 opens the dialog on "All files" rather than the .jpg
            // filter.
            fileDialog.FilterIndex = 2;
            // Restores the process's current directory after the dialog closes, so later relative
            // paths are not affected by where the user browsed.
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the stored name changes here; CConvertOptions gets it on the next Convert.
                CoverPageImageName = fileDialog.FileName;
                textBox_Cover_image.Text = CoverPageImageName;
            }
        }

        private void button_back_img_Click(object sender, EventArgs e)
        {
            
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = @"image files (*.jpg)|*.jpg|All files (*.*)|*.*";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Same as the cover picker: the path stays on the form until Convert copies it
                // into CConvertOptions.
                BackPageImageName = fileDialog.FileName;
                textBox_Back_image.Text = BackPageImageName;
            }
        }

        /// <summary>
        /// Runs when the Settings tab header is pressed. The Cover Page Design group is shown only
        /// when the selected player is named "Flip Book", and hidden for every other player.
        /// </summary>
        private void superTabItem2_MouseDown(object sender, MouseEventArgs e)
        {
            if (outputFormatListBox.SelectedItem.ToString() == "Flip Book")
            {
                groupBox2.Visible = true;
            }
            else
            {
                groupBox2.Visible = false;
            }


        }

  }
}
