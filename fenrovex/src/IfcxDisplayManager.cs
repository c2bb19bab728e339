/*
 * Declares the dual COM interface that shows a set of slides at an interval or one slide from a
 * file, and has calls to stop, pause and resume the show.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("A97ED5E1-C707-4E85-BC73-68D1C6294B03")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDisplayManager
    {
        /// <summary>
        /// The image set crosses as an interface pointer, and the interval is passed as a 32-bit
        /// int.
        /// </summary>
        [DispId(201)]
        void ShowSlides([In, MarshalAs(UnmanagedType.Interface)] fenrovexDisplayImages ASlides, [In] int AIntervalTimeSec);
        [DispId(202)]
        void StopShow();
        [DispId(205)]
        void Pause();
        [DispId(206)]
        void Resume();
        [DispId(207)]
        void ShowSlideFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(208)]
        void ShowSlideFromFile2([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AClearExternalDeviceTabletScreen);
    }
}
