extern alias addin;
using System;
using System.IO;
using System.Windows.Forms;
using CONVERT2FLASHLib;
using Xunit;
using Addin = addin::WordFlashPoint;

namespace WordFlashPoint.Tests
{
    // The Word add-in: its dialog converts the document that is active in Word.
    public class AddinTests : Session
    {
        private Addin.convertForm ReadyToConvert(string name, bool createDirectory)
        {
            new Word2flashClass().OpenDocument(UI.Docx(folder, "chapter.docx", 4), 1);
            Addin.convertForm form = Show(new Addin.convertForm());
            UI.Get<TextBox>(form, "outputFolderPathTextBox").Text = folder;
            UI.Get<TextBox>(form, "OutputFileNameTextBox").Text = name;
            UI.Get<CheckBox>(form, "createDirectoryCheckBox").Checked = createDirectory;
            return form;
        }

        [Fact]
        public void TheButtonOpensTheDialogWithTheShippedSettingsAndCancelClosesIt()
        {
            string name = null, style = null, frameRate = null;
            dialogs.Inspect = delegate(Form form)
            {
                name = UI.Get<TextBox>(form, "OutputFileNameTextBox").Text;
                style = (string)UI.Get<ListBox>(form, "outputFormatListBox").SelectedItem;
                frameRate = UI.Get<ComboBox>(form, "frameRateComboBox").Text;
                UI.Click(form, "cancelButton");
            };

            new Addin.WordFlashPointPlugin().ConvertDocument();

            Assert.Equal(new[] { "Untitled", "Flip Book", "24" }, new[] { name, style, frameRate });
        }

        [Fact]
        public void TheOutputFileNameTakesNoCharacterThatAFileNameCannotHave()
        {
            TextBox name = UI.Get<TextBox>(Show(new Addin.convertForm()), "OutputFileNameTextBox");
            foreach (char c in "/\\:*?\"<>|a")
            {
                KeyPressEventArgs key = new KeyPressEventArgs(c);
                UI.Call(name, "OnKeyPress", key);
                Assert.Equal(c != 'a', key.Handled);
            }
        }

        [Fact]
        public void AnEmptyOutputFileNameIsRefused()
        {
            Addin.convertForm form = ReadyToConvert("", false);
            UI.Click(form, "convertButton");
            Assert.Equal(new[] { "Output File name cannot empty" }, dialogs.Seen);
        }

        [Fact]
        public void ConvertWritesTheNamedSwfInItsOwnFolderIfAskedAndAsksBeforeReplacingIt()
        {
            UI.Click(ReadyToConvert("chapter", false), "convertButton");
            Assert.EndsWith("4 frames", UI.Swf(Path.Combine(folder, "chapter.swf")));

            UI.Click(ReadyToConvert("chapter", true), "convertButton");
            Assert.EndsWith("4 frames", UI.Swf(Path.Combine(folder, "chapter", "chapter.swf")));
            Assert.Equal(new[] { "ConversionProgressForm", "ConversionProgressForm" }, dialogs.Seen);

            dialogs.Answer = DialogResult.No;
            File.WriteAllText(Path.Combine(folder, "chapter.swf"), "older");
            UI.Click(ReadyToConvert("chapter", false), "convertButton");
            Assert.Equal(3, dialogs.Seen.Count);
            Assert.Equal("older", File.ReadAllText(Path.Combine(folder, "chapter.swf")));
        }

        [Fact]
        public void CancelOrTheCloseBoxInTheProgressDialogStopsTheConversion()
        {
            string swf = Path.Combine(folder, "chapter.swf");
            dialogs.CancelConversion = true;
            UI.Click(ReadyToConvert("chapter", false), "convertButton");
            Assert.Equal(new[] { "ConversionProgressForm" }, dialogs.Seen);
            Assert.False(File.Exists(swf));

            dialogs.CancelConversion = false;
            dialogs.CloseConversion = true;
            UI.Click(ReadyToConvert("chapter", false), "convertButton");
            UI.Pump(() => !File.Exists(swf));
            Assert.False(File.Exists(swf));
        }

        [Fact]
        public void WhatWasChosenIsThereTheNextTimeTheAddinOpens()
        {
            Addin.convertForm form = ReadyToConvert("notes", true);
            UI.Get<ComboBox>(form, "flashVersionComboBox").SelectedIndex = 0;
            UI.Get<CheckBox>(form, "addPreloaderCheckBox").Checked = false;
            UI.Click(form, "convertButton");
            Assert.StartsWith("CWS 6,", UI.Swf(Path.Combine(folder, "notes", "notes.swf")));

            Restart();
            form = Show(new Addin.convertForm());
            Assert.Equal(folder, UI.Get<TextBox>(form, "outputFolderPathTextBox").Text);
            Assert.Equal("notes", UI.Get<TextBox>(form, "OutputFileNameTextBox").Text);
            Assert.True(UI.Get<CheckBox>(form, "createDirectoryCheckBox").Checked);
            Assert.Equal("Flip Book", UI.Get<ListBox>(form, "outputFormatListBox").SelectedItem);
            Assert.Equal("6", UI.Get<ComboBox>(form, "flashVersionComboBox").Text);
            Assert.False(UI.Get<CheckBox>(form, "addPreloaderCheckBox").Checked);
        }
    }
}
