// Example host for the WordFlashPoint add-in. It stands in for Microsoft Word, which can't run here, and does
// Word's part and no more: the document named on the command line becomes the active document, then the
// add-in is called as Word's WordFlashPoint button calls it.
using System;
using System.Windows.Forms;
using CONVERT2FLASHLib;

namespace WordFlashPoint
{
    static class Host
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment, so Main must keep this
        /// attribute.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args.Length == 0)
            {
                MessageBox.Show("Usage: WordFlashPointHost DOCUMENT", "WordFlashPoint", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Does Word's part: the named document becomes the active one, which the add-in
            // converts next.
            new Word2flashClass().OpenDocument(args[0], 1);
            new WordFlashPointPlugin().ConvertDocument();
        }
    }
}
