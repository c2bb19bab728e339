/*
 * Three answers: Yes is 0, No is 1, Cancel is 2. An unset value reads Yes.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("43ACF6AA-E4D2-446D-A882-43F12679FBB6")]
    public enum fcx_DialogResult
    {
        fcx_DialogResult_Yes,
        fcx_DialogResult_No,
        fcx_DialogResult_Cancel
    }
}
