/*
 * Defines a no-argument, void-returning callback delegate type that is not exposed to COM.
 */
namespace CONVERT2FLASHLib {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWord2flashEvents_OnInfoReadEndEventHandler();
}
