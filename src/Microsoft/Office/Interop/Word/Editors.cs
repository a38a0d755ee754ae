/*
 * Embedded COM interface for Word's Editors collection, matched by its GUID; Item returns one
 * Editor and Add creates one.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    [Guid("AED7E08C-14F0-4F33-921D-4C5353137BF6")]
    [DefaultMember("Item")]
    [TypeIdentifier]
    [ComImport]
    public interface Editors 
    {
        /// <summary>
        /// Index goes by ref as an object, so callers pass a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Editor Item([In][MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// EditorID is also passed by ref as an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(501)]
        Editor Add([In][MarshalAs(UnmanagedType.Struct)] ref object EditorID);
    }
}
