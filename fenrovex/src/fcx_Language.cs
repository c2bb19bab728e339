/*
 * Interface languages numbered 0 to 6. Italian is 0, so an unset value reads as Italian.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("F8B58FDE-904D-4130-A9E8-5631C3407A26")]
    public enum fcx_Language
    {
        fcx_Language_Italian,
        fcx_Language_English,
        fcx_Language_Francais,
        fcx_Language_Espanol,
        fcx_Language_Portugues,
        fcx_Language_Deutsch,
        fcx_Language_Romana
    }
}
