/*
 * Declares the managed COM interop surface for a conversion component, covering commands,
 * callbacks and events. IWord2flash carries the commands (open and close the application and a
 * document, convert, cancel, initialise), and _IWord2flashEvents carries ten callbacks the
 * component makes back to its client. _IWord2flashEvents_Event exposes those callbacks as .NET
 * events. _IWord2flashEvents_SinkHelper implements the callback interface and hands each call to a
 * matching delegate field. A callback whose delegate field is null returns without effect, so a
 * client only needs to set the delegates it cares about.
 */
namespace CONVERT2FLASHLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterface None means no class interface is generated, so COM sees this object only
    /// through _IWord2flashEvents; FHidden keeps it out of type library browsing.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IWord2flashEvents_SinkHelper : CONVERT2FLASHLib._IWord2flashEvents {
        
        /// <summary>
        /// Each delegate field is public and starts as null; a field may hold a combined delegate,
        /// in which case every target runs in order when the callback fires.
        /// </summary>
        public _IWord2flashEvents_OnInfoReadStartEventHandler m_OnInfoReadStartDelegate;
        
        public _IWord2flashEvents_OnInfoReadProgressEventHandler m_OnInfoReadProgressDelegate;
        
        public _IWord2flashEvents_OnInfoReadEndEventHandler m_OnInfoReadEndDelegate;
        
        public _IWord2flashEvents_OnConversionStartEventHandler m_OnConversionStartDelegate;
        
        public _IWord2flashEvents_OnConversionProgressEventHandler m_OnConversionProgressDelegate;
        
        public _IWord2flashEvents_OnConversionEndEventHandler m_OnConversionEndDelegate;
        
        public _IWord2flashEvents_OnApplicationOpenEventHandler m_OnApplicationOpenDelegate;
        
        public _IWord2flashEvents_OnApplicationCloseEventHandler m_OnApplicationCloseDelegate;
        
        public _IWord2flashEvents_OnDocumentOpenEventHandler m_OnDocumentOpenDelegate;
        
        public _IWord2flashEvents_OnDocumentCloseEventHandler m_OnDocumentCloseDelegate;
        
        /// <summary>
        /// Set to 0 in the constructor; nothing else in this file reads or changes it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check makes an unassigned handler a no-op; an exception thrown by the handler
        /// is not caught here and propagates back to the caller of the callback.
        /// </summary>
        public void OnInfoReadStart(int a) {
            if ((this.m_OnInfoReadStartDelegate != null)) {
                this.m_OnInfoReadStartDelegate(a);
            }
        }
        
        /// <summary>
        /// Arguments are forwarded in the same order the interface declares them: a is the msg text
        /// and b is the Progress value.
        /// </summary>
        public void OnInfoReadProgress(string a, int b) {
            if ((this.m_OnInfoReadProgressDelegate != null)) {
                this.m_OnInfoReadProgressDelegate(a, b);
            }
        }
        
        public void OnInfoReadEnd() {
            if ((this.m_OnInfoReadEndDelegate != null)) {
                this.m_OnInfoReadEndDelegate();
            }
        }
        
        public void OnConversionStart(int a) {
            if ((this.m_OnConversionStartDelegate != null)) {
                this.m_OnConversionStartDelegate(a);
            }
        }
        
        /// <summary>
        /// Same forwarding as the information-read progress callback, with text first and then the
        /// integer progress value.
        /// </summary>
        public void OnConversionProgress(string a, int b) {
            if ((this.m_OnConversionProgressDelegate != null)) {
                this.m_OnConversionProgressDelegate(a, b);
            }
        }
        
        public void OnConversionEnd() {
            if ((this.m_OnConversionEndDelegate != null)) {
                this.m_OnConversionEndDelegate();
            }
        }
        
        public void OnApplicationOpen() {
            if ((this.m_OnApplicationOpenDelegate != null)) {
                this.m_OnApplicationOpenDelegate();
            }
        }
        
        public void OnApplicationClose() {
            if ((this.m_OnApplicationCloseDelegate != null)) {
                this.m_OnApplicationCloseDelegate();
            }
        }
        
        public void OnDocumentOpen() {
            if ((this.m_OnDocumentOpenDelegate != null)) {
                this.m_OnDocumentOpenDelegate();
            }
        }
        
        public void OnDocumentClose() {
            if ((this.m_OnDocumentCloseDelegate != null)) {
                this.m_OnDocumentCloseDelegate();
            }
        }
        
        // Helper class to provide Delegate-To-Interface functionality
        internal _IWord2flashEvents_SinkHelper() {
            // These assignments restate the field defaults; because the constructor is internal,
            // only code in this assembly can create a sink.
            this.m_dwCookie = 0;
            m_OnInfoReadStartDelegate = null;
            m_OnInfoReadProgressDelegate = null;
            m_OnInfoReadEndDelegate = null;
            m_OnConversionStartDelegate = null;
            m_OnConversionProgressDelegate = null;
            m_OnConversionEndDelegate = null;
            m_OnApplicationOpenDelegate = null;
            m_OnApplicationCloseDelegate = null;
            m_OnDocumentOpenDelegate = null;
            m_OnDocumentCloseDelegate = null;
        }
    }
    
    
    /// <summary>
    /// ComImport makes the runtime treat this as an existing COM interface identified by the Guid;
    /// for such interfaces the declaration order defines vtable slots, and FDual also allows
    /// late-bound calls matched by DispId, so neither order nor DispIds can change independently of
    /// the component.
    /// </summary>
    [ComImport()]
    [Guid("5DBBAFD6-11B2-4B8F-99B9-753169B4BEBE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IWord2flash {
        
        /// <summary>
        /// visible is passed as an int rather than a bool, so the caller chooses the numeric value.
        /// </summary>
        [DispId(3)]
        void OpenDocument([MarshalAs(UnmanagedType.BStr)] string documentName, int visible);
        
        [DispId(4)]
        void CloseDocument();
        
        [DispId(5)]
        void CancelConversion();
        
        [DispId(6)]
        void ConvertActiveDocument([MarshalAs(UnmanagedType.BStr)] string outputFileName);
        
        [DispId(7)]
        void Convert([MarshalAs(UnmanagedType.BStr)] string outputFileName);
        
        /// <summary>
        /// Both strings are marshalled as BSTRs.
        /// </summary>
        [DispId(9)]
        void InitLibrary([MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string RegCode);
        
        [DispId(10)]
        void OpenApplication();
        
        [DispId(11)]
        void CloseApplication();
    }
    
    /// <summary>
    /// Sharing the Guid with IWord2flash and adding CoClass lets C# code write new Word2flash(),
    /// which creates a Word2flashClass instance. The same reference then offers both the commands
    /// and the events.
    /// </summary>
    [ComImport()]
    [Guid("5DBBAFD6-11B2-4B8F-99B9-753169B4BEBE")]
    [CoClass(typeof(Word2flashClass))]
    public interface Word2flash : IWord2flash, _IWord2flashEvents_Event {
    }
    
    /// <summary>
    /// ComVisible false keeps this event interface on the .NET side only; COM never sees it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IWord2flashEvents_Event {
        
        event _IWord2flashEvents_OnInfoReadStartEventHandler OnInfoReadStart;
        
        event _IWord2flashEvents_OnInfoReadProgressEventHandler OnInfoReadProgress;
        
        event _IWord2flashEvents_OnInfoReadEndEventHandler OnInfoReadEnd;
        
        event _IWord2flashEvents_OnConversionStartEventHandler OnConversionStart;
        
        event _IWord2flashEvents_OnConversionProgressEventHandler OnConversionProgress;
        
        event _IWord2flashEvents_OnConversionEndEventHandler OnConversionEnd;
        
        event _IWord2flashEvents_OnApplicationOpenEventHandler OnApplicationOpen;
        
        event _IWord2flashEvents_OnApplicationCloseEventHandler OnApplicationClose;
        
        event _IWord2flashEvents_OnDocumentOpenEventHandler OnDocumentOpen;
        
        event _IWord2flashEvents_OnDocumentCloseEventHandler OnDocumentClose;
    }
    
    /// <summary>
    /// InterfaceIsIDispatch means callbacks arrive through IDispatch and are routed by DispId. Sink
    /// method names and parameter names need not match the component's, but the DispId numbers
    /// must.
    /// </summary>
    [ComImport()]
    [Guid("4310B22A-EC35-4A04-AE80-226893F2481E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWord2flashEvents {
        
        /// <summary>
        /// PageCount arrives as a plain int and is passed on to the handler unchanged.
        /// </summary>
        [DispId(1)]
        void OnInfoReadStart(int PageCount);
        
        [DispId(2)]
        void OnInfoReadProgress([MarshalAs(UnmanagedType.BStr)] string msg, int Progress);
        
        [DispId(3)]
        void OnInfoReadEnd();
        
        [DispId(4)]
        void OnConversionStart(int PageCount);
        
        [DispId(5)]
        void OnConversionProgress([MarshalAs(UnmanagedType.BStr)] string msg, int Progress);
        
        [DispId(6)]
        void OnConversionEnd();
        
        [DispId(7)]
        void OnApplicationOpen();
        
        [DispId(8)]
        void OnApplicationClose();
        
        [DispId(9)]
        void OnDocumentOpen();
        
        [DispId(10)]
        void OnDocumentClose();
    }
    
    /// <summary>
    /// A parameterless delegate with the same shape as OnApplicationClose; it is the type of both
    /// m_OnApplicationCloseDelegate and the OnApplicationClose event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IWord2flashEvents_OnApplicationCloseEventHandler();
}
