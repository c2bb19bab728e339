/*
 * Sort keys for signature fields, numbered 0 to 2. Position is 0 and the default value.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("4A21EF74-CDA4-4D94-AE01-3CE59C73DDAD")]
    public enum fcx_SignatureFieldsSortType
    {
        fcx_SignatureFieldsSortType_Position,
        fcx_SignatureFieldsSortType_FieldId,
        fcx_SignatureFieldsSortType_Description
    }
}
