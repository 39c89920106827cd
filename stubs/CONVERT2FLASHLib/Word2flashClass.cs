// Stand-in for the CONVERT2FLASHLib COM server (Word2flash), which drives Microsoft Word to turn a Word
// document into a Flash movie. Word and the COM server can't run here, so this class does the server's part:
// one active document per process, as in Word; the page count read from the document (docProps/app.xml of a
// .docx, else one page); a minimal valid .swf written at the given path, one empty frame a page; and the
// server's events raised later, a step at a time, on the caller's SynchronizationContext (the UI thread), so
// that a dialog stays live while the conversion runs and can cancel it.
// The forms hand the server nothing but the output path: they save the user's settings.xml just before they
// convert, and the server reads it. The stand-in takes from it the Flash version, the frame rate, the
// background colour and Compressed (a CWS file); the preloader, JPEG quality, single SWF per page, the player
// style and the cover pages are the renderer's work on page content, which the stand-in does not draw.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;

namespace CONVERT2FLASHLib {

    public class Word2flashClass : IWord2flash, Word2flash, _IWord2flashEvents_Event {

        // The time a step of the conversion takes, as the server reads and renders the pages.
        public static int StepTime = 100;

        private static string activeDocument;
        private int conversion;
        private FileStream output;

        // SWF frame size: 0..12240 x 0..15840 twips (a 612 x 792 pt page), 15 bits a field.
        private static readonly byte[] pageRect = { 0x78, 0x00, 0x05, 0xFA, 0x00, 0x00, 0x1E, 0xF0, 0x00 };

        public event _IWord2flashEvents_OnInfoReadStartEventHandler OnInfoReadStart;
        public event _IWord2flashEvents_OnInfoReadProgressEventHandler OnInfoReadProgress;
        public event _IWord2flashEvents_OnInfoReadEndEventHandler OnInfoReadEnd;
        public event _IWord2flashEvents_OnConversionStartEventHandler OnConversionStart;
        public event _IWord2flashEvents_OnConversionProgressEventHandler OnConversionProgress;
        public event _IWord2flashEvents_OnConversionEndEventHandler OnConversionEnd;
        public event _IWord2flashEvents_OnApplicationOpenEventHandler OnApplicationOpen;
        public event _IWord2flashEvents_OnApplicationCloseEventHandler OnApplicationClose;
        public event _IWord2flashEvents_OnDocumentOpenEventHandler OnDocumentOpen;
        public event _IWord2flashEvents_OnDocumentCloseEventHandler OnDocumentClose;

        public virtual void OpenApplication() {
            if (OnApplicationOpen != null) OnApplicationOpen();
        }

        public virtual void CloseApplication() {
            CloseDocument();
            if (OnApplicationClose != null) OnApplicationClose();
        }

        public virtual void OpenDocument(string documentName, int visible) {
            if (!File.Exists(documentName)) {
                throw new FileNotFoundException("The document '" + documentName + "' could not be found.", documentName);
            }
            activeDocument = Path.GetFullPath(documentName);
            if (OnDocumentOpen != null) OnDocumentOpen();
        }

        public virtual void CloseDocument() {
            activeDocument = null;
            if (OnDocumentClose != null) OnDocumentClose();
        }

        public virtual void Convert(string outputFileName) {
            ConvertActiveDocument(outputFileName);
        }

        public virtual void ConvertActiveDocument(string outputFileName) {
            if (activeDocument == null) {
                throw new COMException("There is no active document to convert.");
            }
            int pages = CountPages(activeDocument);
            XmlDocument settings = ReadSettings();
            FileStream swf = new FileStream(outputFileName, FileMode.Create);
            output = swf;
            MemoryStream movie = new MemoryStream();   // all that follows the first 8 bytes of the file

            List<Action> steps = new List<Action>();
            steps.Add(delegate { if (OnInfoReadStart != null) OnInfoReadStart(pages); });
            for (int page = 1; page <= pages; page++) {
                int done = page * 100 / pages;
                string msg = "Page " + page + " of " + pages;
                steps.Add(delegate { if (OnInfoReadProgress != null) OnInfoReadProgress(msg, done); });
            }
            steps.Add(delegate { if (OnInfoReadEnd != null) OnInfoReadEnd(); });
            steps.Add(delegate {
                WriteHeader(movie, pages, settings);
                if (OnConversionStart != null) OnConversionStart(pages);
            });
            for (int page = 1; page <= pages; page++) {
                int done = page * 100 / pages;
                string msg = "Page " + page + " of " + pages;
                steps.Add(delegate {
                    movie.Write(new byte[] { 0x40, 0x00 }, 0, 2);   // ShowFrame
                    if (OnConversionProgress != null) OnConversionProgress(msg, done);
                });
            }
            steps.Add(delegate {
                movie.Write(new byte[] { 0x00, 0x00 }, 0, 2);   // End
                WriteFile(swf, movie, settings);
                swf.Close();
                output = null;
                if (OnConversionEnd != null) OnConversionEnd();
            });
            Run(steps, ++conversion);
        }

        public virtual void CancelConversion() {
            conversion++;
            if (output != null) {
                output.Close();
                File.Delete(output.Name);
                output = null;
            }
        }

        public virtual void InitLibrary(string UserName, string RegCode) {
            throw new COMException("The registration code can't be checked: this library is not registered.");
        }

        private void Run(List<Action> steps, int id) {
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            Thread worker = new Thread(delegate() {
                foreach (Action step in steps) {
                    Thread.Sleep(StepTime);
                    if (id != conversion) return;
                    context.Post(delegate { if (id == conversion) step(); }, null);
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }

        private static int CountPages(string document) {
            try {
                using (ZipArchive docx = new ZipArchive(File.OpenRead(document))) {
                    XmlDocument app = new XmlDocument();
                    app.Load(docx.GetEntry("docProps/app.xml").Open());
                    return Math.Max(1, int.Parse(app.GetElementsByTagName("Pages")[0].InnerText));
                }
            }
            catch (Exception) {
                return 1;   // not a .docx, or it holds no page count
            }
        }

        // The user's settings as the forms have just saved them, or null before the first conversion.
        private static XmlDocument ReadSettings() {
            string file = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\WordFlashPoint\settings.xml";
            if (!File.Exists(file)) return null;
            XmlDocument settings = new XmlDocument();
            settings.Load(file);
            return settings;
        }

        private static int Setting(XmlDocument settings, string name, int otherwise) {
            return settings == null ? otherwise : int.Parse(settings.GetElementsByTagName(name)[0].InnerText);
        }

        private static bool Compressed(XmlDocument settings) {
            return settings != null && bool.Parse(settings.GetElementsByTagName("compressed")[0].InnerText);
        }

        private static void WriteHeader(Stream movie, int pages, XmlDocument settings) {
            int color = Setting(settings, "backgroundColor", 0xFFFFFF);   // the hex digits b g r: red is the low byte
            BinaryWriter w = new BinaryWriter(movie);
            w.Write(pageRect);
            w.Write((ushort)(Setting(settings, "frameRate", 24) << 8));   // frame rate, 8.8 fixed
            w.Write((ushort)pages);         // frame count
            w.Write((ushort)((9 << 6) | 3)); // SetBackgroundColor, RGB
            w.Write(new byte[] { (byte)color, (byte)(color >> 8), (byte)(color >> 16) });
            w.Flush();
        }

        // FWS: the movie as it is; CWS: the movie as a zlib stream. Both give the uncompressed length.
        private static void WriteFile(Stream swf, MemoryStream movie, XmlDocument settings) {
            bool compressed = Compressed(settings);
            BinaryWriter w = new BinaryWriter(swf);
            w.Write(new byte[] { (byte)(compressed ? 'C' : 'F'), (byte)'W', (byte)'S', (byte)Setting(settings, "flashVersion", 8) });
            w.Write((uint)(8 + movie.Length));
            if (!compressed) {
                movie.WriteTo(swf);
                return;
            }
            w.Write(new byte[] { 0x78, 0x9C });   // zlib header: deflate, default compression
            using (DeflateStream deflate = new DeflateStream(swf, CompressionMode.Compress, true)) {
                movie.WriteTo(deflate);
            }
            uint a = 1, b = 0;   // Adler-32 of the movie, big-endian
            foreach (byte c in movie.ToArray()) {
                a = (a + c) % 65521;
                b = (b + a) % 65521;
            }
            w.Write(new byte[] { (byte)(b >> 8), (byte)b, (byte)(a >> 8), (byte)a });
            w.Flush();
        }
    }
}
