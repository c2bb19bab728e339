/*
 * Declares the COM-imported activity object. The empty fcxSignatureActivity interface carries a
 * CoClass attribute, so C# code can write new fcxSignatureActivity() and receive an
 * fcxSignatureActivityClass instance. That class's extern InternalCall members forward each call
 * to the underlying COM object.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("BBC33929-3E22-459B-B74C-0B928951936B"), CoClass(typeof(fcxSignatureActivityClass))]
    public interface fcxSignatureActivity : IfcxSignatureActivity
    {
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("14D15672-FE2C-4DFD-8246-F46379BCA961")]
    public class fcxSignatureActivityClass : IfcxSignatureActivity, fcxSignatureActivity
    {
        /// <summary>
        /// The result is one of the fcx_ValidationCode values, from None (0) through
        /// PointOutOfFieldError (5).
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern fcx_ValidationCode Validate();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern void ExitAll();
    }
}
