/*
 * Declares Word's Documents collection as an embedded COM interop type: TypeIdentifier and the
 * GUID let the runtime match it to Word's own interface, and DefaultMember names Item as its
 * default member. It exposes Open, which returns a Document.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The documents collection.
    /// </summary>
    [Guid("0002096C-0000-0000-C000-000000000046")]
    [DefaultMember("Item")]
    [TypeIdentifier]
    [ComImport]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Every argument is a ref object variant, with FileName carrying the path to open; an
        /// omitted optional one can be given as System.Reflection.Missing.Value. DispId 19 is this
        /// member's automation identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Open
        ([In][MarshalAs(UnmanagedType.Struct)] ref object FileName, [Optional][MarshalAs(UnmanagedType.Struct)][In] ref object ConfirmConversions, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object ReadOnly, [Optional][MarshalAs(UnmanagedType.Struct)][In] ref object AddToRecentFiles, [Optional][MarshalAs(UnmanagedType.Struct)][In] ref object PasswordDocument, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Revert, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Format, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Encoding, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object Visible, [Optional][MarshalAs(UnmanagedType.Struct)][In] ref object OpenAndRepair, [Optional][MarshalAs(UnmanagedType.Struct)][In] ref object DocumentDirection, [Optional][MarshalAs(UnmanagedType.Struct)][In] ref object NoEncodingDialog, [Optional][In][MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
    }
}
