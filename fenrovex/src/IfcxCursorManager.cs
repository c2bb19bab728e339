/*
 * Declares the dual COM interface that sets and removes cursor constraints for the primary
 * monitor, the mouse or a rectangle, clears all of them, and gets or restores the cursor position.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("6B23F3B4-22DE-43F3-9EBF-A221BEEDEF0D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxCursorManager
    {
        [DispId(201)]
        void PrimaryMonitorConstraints();
        [DispId(202)]
        void PrimaryMonitorConstraintsRemove();
        [DispId(203)]
        void ClearAllConstraints();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(204)]
        string RectConstraints([In] int ALeft, [In] int ATop, [In] int ARight, [In] int ABottom);
        [DispId(205)]
        void RectConstraintsRemove([In, MarshalAs(UnmanagedType.BStr)] string ARectConstraintsId);
        [DispId(206)]
        void GetCursorPosition();
        [DispId(207)]
        void RestoreCursorPosition();
        [DispId(211)]
        void MouseConstraints();
        [DispId(212)]
        void MouseConstraintsRemove();
    }
}
