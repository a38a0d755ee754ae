using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The Borders interface has one or more Border objects, each of which represents the border for a particular  
    /// side of the specified object. The Borders interface has four border objects.
    /// </summary>
    [Guid("0002093C-0000-0000-C000-000000000046")]
    [DefaultMember("Item")]
    [TypeIdentifier]
    [ComImport]
    public interface Borders : IEnumerable
    {
        /// <summary>
        /// Returns or sets the wdLineStyle constant that specifies the line style applied to the inside borders of the table or the 
        /// inside vertical and horizontal borders of the specified range or frame. Can be any wdLineStyle constant. Use the Enabled 
        /// property to determine whether to use the inside border style or the outside border style.
        /// </summary>
        [DispId(6)]
        WdLineStyle InsideLineStyle
        {
            // TypeIdentifier with ComImport makes this a local copy of Word's Borders interface,
            // matched to it by the Guid. The accessors have no body: InternalCall with Runtime
            // code type makes the runtime forward each call to the COM object. DispId values must
            // equal Word's.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(6)]
            get;
            // [param: In] marshals the new value into Word only.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(6)]
            [param: In]
            set;
        }
        /// <summary>
        /// Returns or sets the wdLineStyle constant that specifies the line style applied to the outside borders of the table or the 
        /// outside horizontal and vertical borders of the specified range or frame. Can be any wdLineStyle constant. Use the Enabled 
        /// property to determine whether to use the outside border style or the inside border style.
        /// </summary>
        [DispId(7)]
        WdLineStyle OutsideLineStyle
        {
            // Same shape as InsideLineStyle, using DispId 7.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(7)]
            [param: In]
            set;
        }
    }
}
