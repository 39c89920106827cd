extern alias addin;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace WordFlashPoint.Tests
{
    // Drives the forms as a user would: their own controls and handlers, reached by name.
    static class UI
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        public static void Click(object owner, string control)
        {
            Call(Get<Control>(owner, control), "OnClick", EventArgs.Empty);
        }

        // Shows the form and lets it handle what it has been sent until done() holds or five seconds pass.
        public static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static string Temp()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        // A .docx as Word writes it, as far as the converter reads it: its page count in docProps/app.xml.
        public static string Docx(string folder, string name, int pages)
        {
            string path = Path.Combine(folder, name);
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            using (StreamWriter app = new StreamWriter(zip.CreateEntry("docProps/app.xml").Open(), Encoding.UTF8))
            {
                app.Write("<Properties xmlns=\"http://schemas.openxmlformats.org/officeDocument/2006/extended-properties\"><Pages>" + pages + "</Pages></Properties>");
            }
            return path;
        }

        // A .swf file's signature, version, frame rate, background colour and frame count, after checking its length.
        public static string Swf(string path)
        {
            byte[] swf = File.ReadAllBytes(path);
            MemoryStream movie = new MemoryStream();
            string signature = Encoding.ASCII.GetString(swf, 0, 3);
            if (signature == "CWS")
            {
                using (DeflateStream zlib = new DeflateStream(new MemoryStream(swf, 10, swf.Length - 10), CompressionMode.Decompress))
                    zlib.CopyTo(movie);
            }
            else
            {
                Xunit.Assert.Equal("FWS", signature);
                movie.Write(swf, 8, swf.Length - 8);
            }
            byte[] m = movie.ToArray();
            Xunit.Assert.Equal(8 + m.Length, BitConverter.ToInt32(swf, 4));
            int rectBytes = (5 + 4 * (m[0] >> 3) + 7) / 8;
            return string.Format("{0} {1}, {2} fps, {3:X2}{4:X2}{5:X2}, {6} frames", signature, swf[3], m[rectBytes + 1],
                m[rectBytes + 6], m[rectBytes + 7], m[rectBytes + 8], BitConverter.ToUInt16(m, rectBytes + 2));
        }
    }

    // Answers the modal dialogs that a test's clicks open, and keeps what each said or was.
    class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public string Pick;                 // the files or folder a file or folder dialog picks; null cancels
        public bool CancelConversion;
        public bool CloseConversion;        // closes the progress dialog as its title bar's close box does
        public bool DontShowAgain;
        public Action<Form> Inspect;        // what a test does with the add-in's dialog
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly Timer timer = new Timer();

        public Dialogs()
        {
            timer.Interval = 20;
            timer.Tick += delegate { Look(); };
            timer.Start();
        }

        private void Look()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Modal || !form.Visible || !handled.Add(form)) continue;
                form.VisibleChanged += delegate { handled.Remove(form); };   // a dialog shown again is new
                string kind = form.GetType().Name;
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add(message != null ? (string)message.GetValue(form) : kind);
                if (message != null)
                {
                    form.DialogResult = Answer;
                }
                else if (kind == "DialogForm")
                {
                    PickIn(form);
                }
                else if (kind == "ConversionProgressForm" && CancelConversion)
                {
                    UI.Click(form, "cancelButton");
                }
                else if (kind == "ConversionProgressForm" && CloseConversion)
                {
                    form.Close();
                }
                else if (kind == "convertForm" && Inspect != null)
                {
                    Inspect(form);
                }
                else if (kind == "SingleModeInfoForm")
                {
                    UI.Get<CheckBox>(form, "dontShowCheckBox").Checked = DontShowAgain;
                    UI.Click(form, "okButton");
                }
                else if (kind != "ConversionProgressForm")
                {
                    form.DialogResult = DialogResult.OK;
                }
            }
        }

        private void PickIn(Form form)
        {
            CommonDialog dialog = UI.Get<CommonDialog>(form, "owner");
            if (Pick == null)
            {
                form.DialogResult = DialogResult.Cancel;
                return;
            }
            if (dialog is FolderBrowserDialog)
            {
                typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, Pick);
                UI.Click(dialog, "okButton");
                return;
            }
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = Pick;
            form.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    // Each test starts as a new user: no settings of their own yet, the options as the programs start them.
    public abstract class Session : IDisposable
    {
        protected readonly string userSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WordFlashPoint", "settings.xml");
        protected readonly string folder = UI.Temp();
        internal readonly Dialogs dialogs = new Dialogs();

        protected Session()
        {
            File.Delete(userSettings);
            Restart();
        }

        // What a new start of the program begins with.
        protected static void Restart()
        {
            CConvertOptions.General = new CGeneral();
            CConvertOptions.Settings = new CSettings();
            addin::WordFlashPoint.CConvertOptions.General = new addin::WordFlashPoint.CGeneral();
            addin::WordFlashPoint.CConvertOptions.Settings = new addin::WordFlashPoint.CSettings();
        }

        protected static T Show<T>(T form) where T : Form
        {
            form.Show();
            UI.Pump(() => form.Visible);
            return form;
        }

        public void Dispose()
        {
            dialogs.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
        }
    }
}
