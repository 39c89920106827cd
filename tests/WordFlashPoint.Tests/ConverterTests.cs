using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace WordFlashPoint.Tests
{
    // The standalone converter, convertForm, as the user finds it.
    public class ConverterTests : Session
    {
        private static string Quoted(params string[] files)
        {
            return string.Join(" ", files.Select(f => "\"" + f + "\""));
        }

        private convertForm ListDocuments(string output, params string[] documents)
        {
            convertForm form = Show(new convertForm());
            UI.Get<TextBox>(form, "outputFolderPathTextBox").Text = output;
            dialogs.Pick = Quoted(documents);
            UI.Click(form, "addFilesButton");
            dialogs.Seen.Clear();
            return form;
        }

        [Fact]
        public void MainWindowShowsTheGeneralTabTheShippedStylesAndTheShippedSettings()
        {
            convertForm form = Show(new convertForm());

            SuperTabControl tabs = UI.Get<SuperTabControl>(form, "superTabControl");
            Assert.Equal(new[] { "General", "Settings", "About" }, tabs.Tabs.Select(t => t.Text));
            Assert.True(UI.Get<Control>(form, "generalTabControlPanel").Visible);
            Assert.False(UI.Get<Control>(form, "settingsTabControlPanel").Visible);
            Assert.Equal("Flip Book", UI.Get<ListBox>(form, "outputFormatListBox").SelectedItem);
            Assert.NotNull(UI.Get<PictureBox>(form, "OutputFormatPictureBox").Image);
            Assert.Equal("8", UI.Get<ComboBox>(form, "flashVersionComboBox").Text);
            Assert.Equal("24", UI.Get<ComboBox>(form, "frameRateComboBox").Text);
            Assert.Equal(Color.FromArgb(255, 255, 255), UI.Get<ColorButton.ColorButton>(form, "backgroundColorButton").Color);
            Assert.Equal("80", UI.Get<Control>(form, "JPEGQualityIntegerInput").Text);
        }

        [Fact]
        public void AddFilesListsEachDocumentOnceWithItsSizeAndRemoveTakesThemOut()
        {
            string report = UI.Docx(folder, "report.docx", 2);
            string letter = Path.Combine(folder, "letter.doc");
            File.WriteAllBytes(letter, new byte[3 * 1024]);
            convertForm form = ListDocuments(folder, report, letter);
            DataGridView list = UI.Get<DataGridView>(form, "documentsGridViewX");

            Assert.Equal(new[] { report, letter }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal("3 KB", list.Rows[1].Cells[1].Value);
            Assert.True(UI.Get<Button>(form, "convertButton").Enabled && UI.Get<Button>(form, "removeAllButton").Enabled);

            dialogs.Pick = Quoted(report);
            UI.Click(form, "addFilesButton");
            Assert.Equal("This document '" + report + "' already exists in the conversion list", dialogs.Seen.Last());
            Assert.Equal(2, list.RowCount);

            list.ClearSelection();
            list.Rows[1].Selected = true;
            UI.Click(form, "removeButton");
            Assert.Equal(report, list.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);

            UI.Click(form, "removeAllButton");
            Assert.Equal(0, list.RowCount);
            Assert.False(UI.Get<Button>(form, "convertButton").Enabled || UI.Get<Button>(form, "removeButton").Enabled || UI.Get<Button>(form, "removeAllButton").Enabled);
        }

        [Fact]
        public void TheBrowseButtonChoosesTheOutputFolder()
        {
            convertForm form = Show(new convertForm());
            dialogs.Pick = folder;
            UI.Click(form, "folderBrowseButton");
            Assert.Equal(folder, UI.Get<TextBox>(form, "outputFolderPathTextBox").Text);
        }

        [Fact]
        public void TheSettingsTabOfAFlipBookOffersCoverPagesAndCustomCoverImages()
        {
            string cover = Path.Combine(folder, "cover.jpg");
            File.WriteAllText(cover, "");
            convertForm form = Show(new convertForm());
            Assert.Equal(new[] { "6", "7", "8" }, UI.Get<ComboBox>(form, "flashVersionComboBox").Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal(new[] { "11", "15", "20", "24" }, UI.Get<ComboBox>(form, "frameRateComboBox").Items.Cast<object>().Select(i => i.ToString()));

            SuperTabControl tabs = UI.Get<SuperTabControl>(form, "superTabControl");
            Rectangle settingsTab = (Rectangle)UI.Call(tabs, "TabBounds", 1);
            UI.Call(tabs, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, settingsTab.X + 5, 5, 0));
            Assert.True(UI.Get<GroupBox>(form, "groupBox2").Visible);
            Assert.False(UI.Get<GroupBox>(form, "groupBox1").Visible);

            UI.Get<RadioButton>(form, "radio_cover_image").Checked = true;
            Assert.True(UI.Get<GroupBox>(form, "groupBox1").Visible);
            dialogs.Pick = Quoted(cover);
            UI.Click(form, "button_cover_img");
            UI.Click(form, "button_back_img");
            Assert.Equal(cover, UI.Get<TextBox>(form, "textBox_Cover_image").Text);
            Assert.Equal(cover, UI.Get<TextBox>(form, "textBox_Back_image").Text);
        }

        [Fact]
        public void LinksThatNothingCanOpenShowTheError()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder);   // no browser or mail program to be found
            try
            {
                convertForm form = Show(new convertForm());
                UI.Call(form, "homeLink_LinkClicked", null, null);
                UI.Call(form, "supportLink_LinkClicked", null, null);
                UI.Click(form, "helpPictureBox");
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal(3, dialogs.Seen.Count);
        }

        [Fact]
        public void CancelEndsTheProgram()
        {
            System.Windows.Forms.Timer user = new System.Windows.Forms.Timer();
            user.Interval = 200;
            user.Tick += delegate
            {
                user.Stop();
                UI.Click(Application.OpenForms.OfType<convertForm>().Single(), "cancelButton");
            };
            user.Start();

            typeof(convertForm).Assembly.EntryPoint.Invoke(null, null);   // returns once the program has ended

            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void ConvertSavesTheSettingsAndWritesASwfForEachDocumentThenCongratulates()
        {
            string output = Path.Combine(folder, "books");
            string report = UI.Docx(folder, "report.docx", 3);
            string letter = Path.Combine(folder, "letter.doc");
            File.WriteAllText(letter, "Dear reader");
            convertForm form = ListDocuments(output, report, letter);

            UI.Click(form, "convertButton");

            Assert.Equal(new[] { "ConversionProgressForm", "CongratulationForm" }, dialogs.Seen);
            Assert.Equal("CWS 8, 24 fps, FFFFFF, 3 frames", UI.Swf(Path.Combine(output, "report.swf")));
            Assert.Equal("CWS 8, 24 fps, FFFFFF, 1 frames", UI.Swf(Path.Combine(output, "letter.swf")));
            Assert.Contains("<outputPath>" + output + "</outputPath>", File.ReadAllText(userSettings));
        }

        [Fact]
        public void AnOutputFolderThatCannotBeMadeShowsTheErrorAndConvertsNothing()
        {
            string report = UI.Docx(folder, "report.docx", 1);
            convertForm form = ListDocuments(Path.Combine(report, "books"), report);

            UI.Click(form, "convertButton");

            Assert.DoesNotContain("ConversionProgressForm", dialogs.Seen);
            Assert.Single(dialogs.Seen);
        }

        [Fact]
        public void AnOutputThatIsAlreadyThereIsReplacedOnlyAfterYes()
        {
            string report = UI.Docx(folder, "report.docx", 2);
            string swf = Path.Combine(folder, "report.swf");
            File.WriteAllText(swf, "older");
            convertForm form = ListDocuments(folder, report);
            string question = "Some files in the output folder will be replaced. Do you want to continue?";

            dialogs.Answer = DialogResult.No;
            UI.Click(form, "convertButton");
            File.Delete(swf);
            Directory.CreateDirectory(Path.Combine(folder, "report"));
            UI.Click(form, "convertButton");
            Assert.Equal(new[] { question, question }, dialogs.Seen);
            Assert.False(File.Exists(swf));

            dialogs.Answer = DialogResult.Yes;
            UI.Click(form, "convertButton");
            Assert.EndsWith("2 frames", UI.Swf(swf));
        }

        [Fact]
        public void CancelOrTheCloseBoxInTheProgressDialogStopsTheConversion()
        {
            string report = UI.Docx(folder, "report.docx", 5);
            string swf = Path.Combine(folder, "report.swf");
            convertForm form = ListDocuments(folder, report);
            dialogs.CancelConversion = true;

            UI.Click(form, "convertButton");

            Assert.Equal(new[] { "ConversionProgressForm" }, dialogs.Seen);
            Assert.False(File.Exists(swf));

            dialogs.CancelConversion = false;
            dialogs.CloseConversion = true;
            UI.Click(form, "convertButton");
            UI.Pump(() => !File.Exists(swf));
            Assert.False(File.Exists(swf));
        }

        [Fact]
        public void ADocumentThatIsGoneShowsTheErrorAndClosesTheProgressDialog()
        {
            string report = UI.Docx(folder, "report.docx", 1);
            convertForm form = ListDocuments(folder, report);
            File.Delete(report);

            UI.Click(form, "convertButton");

            Assert.Equal(new[] { "ConversionProgressForm", "The document '" + report + "' could not be found." }, dialogs.Seen);
        }

        [Fact]
        public void WhatWasChosenBeforeConvertIsThereAtTheNextStart()
        {
            string report = UI.Docx(folder, "report.docx", 1);
            string cover = Path.Combine(folder, "cover.jpg");
            string back = Path.Combine(folder, "back.jpg");
            File.WriteAllText(cover, "");
            File.WriteAllText(back, "");
            convertForm form = ListDocuments(folder, report);
            UI.Get<ComboBox>(form, "flashVersionComboBox").SelectedIndex = 1;
            UI.Get<ComboBox>(form, "frameRateComboBox").SelectedIndex = 1;
            UI.Get<ColorButton.ColorButton>(form, "backgroundColorButton").Color = Color.FromArgb(255, 0, 0);
            UI.Get<Control>(form, "JPEGQualityIntegerInput").Text = "55";
            UI.Get<CheckBox>(form, "addPreloaderCheckBox").Checked = false;
            UI.Get<CheckBox>(form, "compressedCheckBox").Checked = false;
            UI.Get<RadioButton>(form, "radio_cover_image").Checked = true;
            dialogs.Pick = Quoted(cover);
            UI.Click(form, "button_cover_img");
            dialogs.Pick = Quoted(back);
            UI.Click(form, "button_back_img");
            UI.Click(form, "convertButton");
            form.Dispose();
            Assert.Equal("FWS 7, 15 fps, FF0000, 1 frames", UI.Swf(Path.Combine(folder, "report.swf")));

            Restart();
            form = Show(new convertForm());
            Assert.Equal(folder, UI.Get<TextBox>(form, "outputFolderPathTextBox").Text);
            Assert.Equal("Flip Book", UI.Get<ListBox>(form, "outputFormatListBox").SelectedItem);
            Assert.Equal("7", UI.Get<ComboBox>(form, "flashVersionComboBox").Text);
            Assert.Equal("15", UI.Get<ComboBox>(form, "frameRateComboBox").Text);
            Assert.Equal(Color.FromArgb(255, 0, 0), UI.Get<ColorButton.ColorButton>(form, "backgroundColorButton").Color);
            Assert.Equal("55", UI.Get<Control>(form, "JPEGQualityIntegerInput").Text);
            Assert.False(UI.Get<CheckBox>(form, "addPreloaderCheckBox").Checked);
            Assert.False(UI.Get<CheckBox>(form, "compressedCheckBox").Checked);
            Assert.True(UI.Get<RadioButton>(form, "radio_cover_image").Checked);
            Assert.Equal(cover, UI.Get<TextBox>(form, "textBox_Cover_image").Text);
            Assert.Equal(back, UI.Get<TextBox>(form, "textBox_Back_image").Text);
        }

        [Fact]
        public void TickingSingleSwfExplainsItUntilDontShowAgainIsTicked()
        {
            convertForm form = Show(new convertForm());
            CheckBox singleSwf = UI.Get<CheckBox>(form, "SingleSWFPerPageCheckBox");

            UI.Click(form, "SingleSWFPerPageCheckBox");
            Assert.True(singleSwf.Checked);
            Assert.Equal(new[] { "SingleModeInfoForm" }, dialogs.Seen);

            dialogs.DontShowAgain = true;
            UI.Click(form, "SingleSWFPerPageCheckBox");
            UI.Click(form, "SingleSWFPerPageCheckBox");
            Assert.Equal(2, dialogs.Seen.Count);
            UI.Click(form, "SingleSWFPerPageCheckBox");
            UI.Click(form, "SingleSWFPerPageCheckBox");
            Assert.Equal(2, dialogs.Seen.Count);
            Assert.Contains("<singleswfdialog>True</singleswfdialog>", File.ReadAllText(userSettings));
        }
    }
}
