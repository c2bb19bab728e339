/*
 * Wraps a signature process in progress. ConfirmSign returns an fcx_ProcessConfirmedOperation
 * value, while Cancel, Resign and Suspend each return a bool. The four methods use DispIds 0xc9
 * through 0xcc (201 to 204).
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2D0890F9-64D5-45BC-BE87-F5D7134F2FE1"), CoClass(typeof(fcxSignatureProcessClass))]
    public interface fcxSignatureProcess : IfcxSignatureProcess
    {
    }

    [Guid("67652C92-C014-4CE9-8E6D-C5978D4886B2"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxSignatureProcessClass : IfcxSignatureProcess, fcxSignatureProcess
    {
        /// <summary>
        /// The result is an enum rather than a bool, so callers branch on which operation was
        /// confirmed.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern fcx_ProcessConfirmedOperation ConfirmSign();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Cancel();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Resign();
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Suspend();
    }
}
