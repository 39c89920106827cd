/*
 * Declares the managed face of a COM converter class: none of these members has a managed body,
 * and each call and event goes to the COM object that new Word2flashClass() asks COM to create
 * under the Guid below. ConversionProgressForm holds one such object, subscribes to three of its
 * events, starts ConvertActiveDocument, and uses CancelConversion to stop a conversion that is
 * running.
 */
namespace CONVERT2FLASHLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None makes callers reach the object only through the interfaces it
    /// implements. ComSourceInterfaces names _IWord2flashEvents as the interface whose callbacks
    /// appear below as .NET events; its string is a null-separated list that ends in two nulls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("875A4360-CF51-4D83-B375-A02946679A8E")]
    [ComSourceInterfaces("CONVERT2FLASHLib._IWord2flashEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class Word2flashClass : IWord2flash, Word2flash, _IWord2flashEvents_Event {
        
        // Methods:
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void OpenDocument([MarshalAs(UnmanagedType.BStr)] string documentName, int visible);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void CloseDocument();
        
        /// <summary>
        /// ConversionProgressForm calls this on Cancel, and also on closing while its converting
        /// flag is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void CancelConversion();
        
        /// <summary>
        /// Takes only the full output .swf path, so the document to convert must already be the
        /// server's active one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void ConvertActiveDocument([MarshalAs(UnmanagedType.BStr)] string outputFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Convert([MarshalAs(UnmanagedType.BStr)] string outputFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void InitLibrary([MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string RegCode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void OpenApplication();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void CloseApplication();
        
        // Events:
        public virtual extern event _IWord2flashEvents_OnInfoReadStartEventHandler OnInfoReadStart;
        public virtual extern event _IWord2flashEvents_OnInfoReadProgressEventHandler OnInfoReadProgress;
        public virtual extern event _IWord2flashEvents_OnInfoReadEndEventHandler OnInfoReadEnd;
        public virtual extern event _IWord2flashEvents_OnConversionStartEventHandler OnConversionStart;
        public virtual extern event _IWord2flashEvents_OnConversionProgressEventHandler OnConversionProgress;
        public virtual extern event _IWord2flashEvents_OnConversionEndEventHandler OnConversionEnd;
        public virtual extern event _IWord2flashEvents_OnApplicationOpenEventHandler OnApplicationOpen;
        public virtual extern event _IWord2flashEvents_OnApplicationCloseEventHandler OnApplicationClose;
        public virtual extern event _IWord2flashEvents_OnDocumentOpenEventHandler OnDocumentOpen;
        public virtual extern event _IWord2flashEvents_OnDocumentCloseEventHandler OnDocumentClose;
    }
}
