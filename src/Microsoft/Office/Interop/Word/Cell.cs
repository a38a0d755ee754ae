using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Represents a cell in a Microsoft Word table.
    /// </summary>
    [Guid("0002094E-0000-0000-C000-000000000046")]
    [DefaultMember("Range")]
    [TypeIdentifier]
    [ComImport]
    public interface Cell
    {
        /// <summary>
        /// Returns the range of the cell.
        /// </summary>
        [DispId(0)]
        Range Range
        {
            // Read-only. DispId 0 makes Range the default member, matching DefaultMember("Range"),
            // and the result comes back as a COM interface pointer. The Guid must match Word's
            // Cell interface.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
