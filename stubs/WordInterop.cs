// Stand-in for the Word COM interop types (Microsoft.Office.Interop.Word) that the code names
// beside the four embedded copies in src/Microsoft. Word is a host program and is not rebuilt:
// these are the interfaces only, so creating Word.Application fails here as it does on a machine
// without Office.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The enums keep only some of Word's members, at the values Word's interop gives them, and the
    /// interfaces declare only some of the members Word's own interfaces have.
    /// </summary>
    public enum WdViewType { wdNormalView = 1, wdPrintPreview = 4 }
    public enum WdInlineShapeType { wdInlineShapePicture = 3, wdInlineShapeLinkedPicture = 4 }
    public enum WdSaveFormat { wdFormatDocument = 0, wdFormatFilteredHTML = 10 }
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }
    public enum WdFindWrap { wdFindStop = 0, wdFindContinue = 1 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1 }

    /// <summary>
    /// This class is empty, unlike the interop's ApplicationClass, which carries Word's members;
    /// through CoClass, new Application() still asks COM for the class with this GUID, so it fails
    /// where Word is not registered.
    /// </summary>
    [ComImport, Guid("000209FF-0000-0000-C000-000000000046")]
    public class ApplicationClass
    {
    }

    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        Window ActiveWindow { get; }
        Selection Selection { get; }
        void Quit([Optional] ref object SaveChanges, [Optional] ref object OriginalFormat, [Optional] ref object RouteDocument);
    }

    [ComImport, Guid("0002096B-0000-0000-C000-000000000046")]
    public interface Document
    {
        InlineShapes InlineShapes { get; }
        Window ActiveWindow { get; }
        void SaveAs([Optional] ref object FileName, [Optional] ref object FileFormat, [Optional] ref object LockComments,
            [Optional] ref object Password, [Optional] ref object AddToRecentFiles, [Optional] ref object WritePassword,
            [Optional] ref object ReadOnlyRecommended, [Optional] ref object EmbedTrueTypeFonts, [Optional] ref object SaveNativePictureFormat,
            [Optional] ref object SaveFormsData, [Optional] ref object SaveAsAOCELetter, [Optional] ref object Encoding,
            [Optional] ref object InsertLineBreaks, [Optional] ref object AllowSubstitutions, [Optional] ref object LineEnding,
            [Optional] ref object AddBiDiMarks);
        void Close([Optional] ref object SaveChanges, [Optional] ref object OriginalFormat, [Optional] ref object RouteDocument);
    }

    [ComImport, Guid("00020962-0000-0000-C000-000000000046")]
    public interface Window
    {
        View View { get; }
        Selection Selection { get; }
    }

    [ComImport, Guid("00020965-0000-0000-C000-000000000046")]
    public interface View
    {
        WdViewType Type { get; set; }
    }

    [ComImport, Guid("00020975-0000-0000-C000-000000000046")]
    public interface Selection
    {
        Find Find { get; }
        InlineShapes InlineShapes { get; }
    }

    [ComImport, Guid("000209B0-0000-0000-C000-000000000046")]
    public interface Find
    {
        string Text { get; set; }
        Replacement Replacement { get; }
        bool Forward { get; set; }
        WdFindWrap Wrap { get; set; }
        bool Format { get; set; }
        bool MatchCase { get; set; }
        bool MatchWholeWord { get; set; }
        bool MatchByte { get; set; }
        bool MatchWildcards { get; set; }
        bool MatchSoundsLike { get; set; }
        bool MatchAllWordForms { get; set; }
        void ClearFormatting();
        bool Execute([Optional] ref object FindText, [Optional] ref object MatchCase, [Optional] ref object MatchWholeWord,
            [Optional] ref object MatchWildcards, [Optional] ref object MatchSoundsLike, [Optional] ref object MatchAllWordForms,
            [Optional] ref object Forward, [Optional] ref object Wrap, [Optional] ref object Format, [Optional] ref object ReplaceWith,
            [Optional] ref object Replace, [Optional] ref object MatchKashida, [Optional] ref object MatchDiacritics,
            [Optional] ref object MatchAlefHamza, [Optional] ref object MatchControl);
    }

    [ComImport, Guid("000209B1-0000-0000-C000-000000000046")]
    public interface Replacement
    {
        string Text { get; set; }
        void ClearFormatting();
    }

    [ComImport, Guid("000209A9-0000-0000-C000-000000000046")]
    public interface InlineShapes : IEnumerable
    {
        int Count { get; }
        InlineShape AddPicture(string FileName, [Optional] ref object LinkToFile, [Optional] ref object SaveWithDocument, [Optional] ref object Range);
    }

    [ComImport, Guid("000209A8-0000-0000-C000-000000000046")]
    public interface InlineShape
    {
        WdInlineShapeType Type { get; }
        LinkFormat LinkFormat { get; }
        void Select();
    }

    [ComImport, Guid("000209C4-0000-0000-C000-000000000046")]
    public interface LinkFormat
    {
        string SourceFullName { get; set; }
    }

    [ComImport, Guid("0002095E-0000-0000-C000-000000000046")]
    public interface Range
    {
    }

    [ComImport, Guid("000209D9-0000-0000-C000-000000000046")]
    public interface Editor
    {
    }
}
