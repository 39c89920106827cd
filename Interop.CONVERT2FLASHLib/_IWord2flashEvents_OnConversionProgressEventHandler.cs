/*
 * Declares a void delegate that takes a message string, marshalled as a COM BSTR, and an integer
 * progress value.
 */
namespace CONVERT2FLASHLib {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWord2flashEvents_OnConversionProgressEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, int Progress);
}
