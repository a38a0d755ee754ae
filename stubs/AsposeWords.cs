// Stand-in for Aspose.Words (a paid library that is not to be used here), with only the members
// the program calls. A Document hands on to NPOI's XWPF: it opens a .docx, an HTML file, or a
// binary .doc (converted first by LibreOffice's soffice when it is installed), telling them apart
// by their content; it saves as HTML (each section's paragraphs in a <div> under <body>, pictures
// as files beside the page) or, for any other name, as OOXML. DocumentBuilder writes text and
// HTML with its pictures at the end of a document.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using HtmlAgilityPack;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.XWPF.UserModel;

namespace Aspose.Words
{
    public enum SaveFormat { Doc, Docx, Html }
    public enum PaperSize { A3, A4, B5 }
    public enum Orientation { Portrait, Landscape }
    public enum ParagraphAlignment { Left, Center }

    public class Paragraph
    {
        internal readonly XWPFParagraph Inner;

        internal Paragraph(XWPFParagraph inner)
        {
            Inner = inner;
        }

        /// <summary>The paragraph's text ending in its paragraph mark "\r".</summary>
        public string GetText()
        {
            return Inner.Text + "\r";
        }
    }

    public class ParagraphCollection
    {
        private readonly XWPFDocument document;

        internal ParagraphCollection(XWPFDocument document)
        {
            this.document = document;
        }

        public int Count { get { return document.Paragraphs.Count; } }

        public Paragraph this[int index] { get { return new Paragraph(document.Paragraphs[index]); } }
    }

    public class Body
    {
        public ParagraphCollection Paragraphs { get; }

        internal Body(XWPFDocument document)
        {
            Paragraphs = new ParagraphCollection(document);
        }
    }

    public class PageSetup
    {
        private readonly CT_SectPr section;

        internal PageSetup(XWPFDocument document)
        {
            CT_Body body = document.Document.body;
            if (body.sectPr == null)
            {
                body.sectPr = new CT_SectPr();
            }
            section = body.sectPr;
            if (section.pgSz == null)
            {
                section.pgSz = new CT_PageSz();
            }
        }

        /// <summary>Sets the width and height of the page in twips, portrait way up.</summary>
        public PaperSize PaperSize
        {
            set
            {
                ulong[] size = value == PaperSize.A3 ? new ulong[] { 16838, 23811 }
                    : value == PaperSize.B5 ? new ulong[] { 10319, 14571 } : new ulong[] { 11906, 16838 };
                section.pgSz.w = size[0];
                section.pgSz.h = size[1];
            }
        }

        /// <summary>Landscape swaps the width and the height; set it after PaperSize.</summary>
        public Orientation Orientation
        {
            set
            {
                bool landscape = value == Orientation.Landscape;
                ulong small = Math.Min(section.pgSz.w, section.pgSz.h), large = Math.Max(section.pgSz.w, section.pgSz.h);
                section.pgSz.w = landscape ? large : small;
                section.pgSz.h = landscape ? small : large;
                section.pgSz.orient = landscape ? ST_PageOrientation.landscape : ST_PageOrientation.portrait;
                section.pgSz.orientSpecified = true;
            }
        }
    }

    public class Section
    {
        public Body Body { get; }
        public PageSetup PageSetup { get; }

        internal Section(XWPFDocument document)
        {
            Body = new Body(document);
            PageSetup = new PageSetup(document);
        }
    }

    public class Document
    {
        internal XWPFDocument Inner;
        public Section FirstSection { get; private set; }

        public Document()
        {
            Inner = new XWPFDocument();
            FirstSection = new Section(Inner);
        }

        public Document(string fileName)
        {
            fileName = NativePath(fileName);
            byte[] head = new byte[4];
            using (var stream = File.OpenRead(fileName))
            {
                stream.Read(head, 0, 4);
            }
            if (head[0] == 'P' && head[1] == 'K')
            {
                using (var stream = File.OpenRead(fileName))
                {
                    Inner = new XWPFDocument(stream);
                }
            }
            else if (head[0] == 0xD0 && head[1] == 0xCF && head[2] == 0x11 && head[3] == 0xE0)
            {
                Inner = ConvertedDoc(fileName);
            }
            else
            {
                Inner = new XWPFDocument();
                var builder = new DocumentBuilder(this);
                builder.BaseFolder = Path.GetDirectoryName(Path.GetFullPath(fileName));
                var html = new HtmlDocument();
                html.Load(fileName, Encoding.UTF8);
                HtmlNode body = html.DocumentNode.SelectSingleNode("//body") ?? html.DocumentNode;
                builder.InsertHtml(body.InnerHtml);
            }
            FirstSection = new Section(Inner);
        }

        /// <summary>A binary Word file is turned into .docx by LibreOffice, when it is installed.</summary>
        private static XWPFDocument ConvertedDoc(string fileName)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var start = new ProcessStartInfo("soffice", "--headless --convert-to docx --outdir \"" + folder + "\" \"" + fileName + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                using (Process process = Process.Start(start))
                {
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                }
                string converted = Path.Combine(folder, Path.GetFileNameWithoutExtension(fileName) + ".docx");
                using (var stream = File.OpenRead(converted))
                {
                    return new XWPFDocument(stream);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        public void Save(string fileName)
        {
            Save(fileName, fileName.EndsWith(".htm", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith(".html", StringComparison.OrdinalIgnoreCase)
                ? SaveFormat.Html : SaveFormat.Docx);
        }

        /// <summary>The program writes Windows paths; here they take this system's separator.</summary>
        internal static string NativePath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public void Save(string fileName, SaveFormat format)
        {
            fileName = NativePath(fileName);
            if (format != SaveFormat.Html)
            {
                using (var stream = File.Create(fileName))
                {
                    Inner.Write(stream);
                }
                return;
            }
            // Pictures go into the folder "<name>.files" beside the page, linked by their full paths.
            string pictureFolderPath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fileName)), Path.GetFileNameWithoutExtension(fileName) + ".files");
            int pictures = 0;
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><div>");
            foreach (IBodyElement element in Inner.BodyElements)
            {
                if (element is XWPFParagraph paragraph)
                {
                    html.Append(ParagraphHtml(paragraph, pictureFolderPath, ref pictures));
                }
                else if (element is XWPFTable table)
                {
                    html.Append("<table>");
                    foreach (XWPFTableRow row in table.Rows)
                    {
                        html.Append("<tr>");
                        foreach (XWPFTableCell cell in row.GetTableCells())
                        {
                            html.Append("<td>");
                            foreach (XWPFParagraph cellParagraph in cell.Paragraphs)
                            {
                                html.Append(ParagraphHtml(cellParagraph, pictureFolderPath, ref pictures));
                            }
                            html.Append("</td>");
                        }
                        html.Append("</tr>");
                    }
                    html.Append("</table>");
                }
            }
            html.Append("</div></body></html>");
            File.WriteAllText(fileName, html.ToString(), new UTF8Encoding(false));
        }

        private static string ParagraphHtml(XWPFParagraph paragraph, string pictureFolderPath, ref int pictures)
        {
            var html = new StringBuilder("<p>");
            foreach (XWPFRun run in paragraph.Runs)
            {
                html.Append(run.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"));
                foreach (XWPFPicture picture in run.GetEmbeddedPictures())
                {
                    XWPFPictureData data = picture.GetPictureData();
                    string name = "image" + (++pictures) + "." + data.SuggestFileExtension();
                    Directory.CreateDirectory(pictureFolderPath);
                    File.WriteAllBytes(Path.Combine(pictureFolderPath, name), data.Data);
                    html.Append("<img src=\"" + Path.Combine(pictureFolderPath, name) + "\" />");
                }
            }
            return html.Append("</p>").ToString();
        }
    }

    public class Font
    {
        public double Size { get; set; } = 10.5;
        public bool Bold { get; set; }
    }

    public class ParagraphFormat
    {
        public ParagraphAlignment Alignment { get; set; }
    }

    /// <summary>Writes at the end of a document: text, whole lines, and HTML with its pictures.</summary>
    public class DocumentBuilder
    {
        private readonly Document document;
        private XWPFParagraph current;
        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        /// <summary>The folder that relative picture paths in HTML are read from.</summary>
        public string BaseFolder { get; set; }

        public DocumentBuilder(Document document)
        {
            this.document = document;
            BaseFolder = AppDomain.CurrentDomain.BaseDirectory;
        }

        public PageSetup PageSetup { get { return document.FirstSection.PageSetup; } }

        public void MoveToDocumentEnd()
        {
            current = null;
        }

        private XWPFParagraph Current()
        {
            if (current == null)
            {
                current = document.Inner.CreateParagraph();
                current.Alignment = ParagraphFormat.Alignment == ParagraphAlignment.Center
                    ? NPOI.XWPF.UserModel.ParagraphAlignment.CENTER : NPOI.XWPF.UserModel.ParagraphAlignment.LEFT;
            }
            return current;
        }

        private XWPFRun Run()
        {
            XWPFRun run = Current().CreateRun();
            run.FontSize = Font.Size;
            run.IsBold = Font.Bold;
            return run;
        }

        public void Write(string text)
        {
            Run().SetText(text);
        }

        public void Writeln(string text)
        {
            Write(text);
            Writeln();
        }

        /// <summary>Ends the paragraph; an empty one is written as a blank line.</summary>
        public void Writeln()
        {
            Current();
            current = null;
        }

        /// <summary>
        /// Writes HTML: its inline content goes on in the current paragraph, each block element
        /// (p, div, br, li, tr) starts a new one, and pictures (files or data: addresses) are embedded.
        /// </summary>
        public void InsertHtml(string html)
        {
            var page = new HtmlDocument();
            page.LoadHtml(html ?? "");
            bool started = false;
            Walk(page.DocumentNode, ref started);
        }

        private static readonly HashSet<string> Blocks = new HashSet<string> { "p", "div", "br", "li", "tr", "h1", "h2", "h3", "h4", "table" };

        private void Walk(HtmlNode node, ref bool started)
        {
            foreach (HtmlNode child in node.ChildNodes)
            {
                if (Blocks.Contains(child.Name) && started && current != null && current.Runs.Count > 0)
                {
                    current = null;
                }
                if (child.NodeType == HtmlNodeType.Text)
                {
                    string text = WebUtility.HtmlDecode(child.InnerText).Replace("\r", "").Replace("\n", "");
                    if (text.Trim().Length > 0)
                    {
                        Write(text);
                        started = true;
                    }
                }
                else if (child.Name == "img")
                {
                    started |= Picture(child.GetAttributeValue("src", ""));
                }
                else if (child.Name != "script" && child.Name != "style" && child.Name != "head")
                {
                    Walk(child, ref started);
                }
            }
        }

        private bool Picture(string src)
        {
            byte[] data = null;
            try
            {
                int comma = src.IndexOf(',');
                if (src.StartsWith("data:") && comma > 0)
                {
                    data = Convert.FromBase64String(src.Substring(comma + 1));
                }
                else
                {
                    string path = Path.IsPathRooted(src) ? src : Path.Combine(BaseFolder, src);
                    if (File.Exists(path))
                    {
                        data = File.ReadAllBytes(path);
                    }
                }
                if (data == null)
                {
                    return false;
                }
                int width, height;
                using (var image = System.Drawing.Image.FromStream(new MemoryStream(data)))
                {
                    // Wide pictures are scaled down to the text width of a portrait A4 page.
                    double scale = Math.Min(1.0, 550.0 / Math.Max(1, image.Width));
                    width = (int)(image.Width * scale);
                    height = (int)(image.Height * scale);
                }
                int type = data[0] == 0xFF ? (int)PictureType.JPEG : data[0] == 'G' ? (int)PictureType.GIF
                    : data[0] == 'B' ? (int)PictureType.BMP : (int)PictureType.PNG;
                Run().AddPicture(new MemoryStream(data), type, "image", width * 9525, height * 9525);
                return true;
            }
            catch (Exception)
            {
                // A picture that can't be read is left out, as a browser shows a broken one.
                return false;
            }
        }
    }
}

namespace Aspose.Words.Drawing { }
namespace Aspose.Words.Fields { }
namespace Aspose.Words.Lists { }
namespace Aspose.Words.Rendering { }
namespace Aspose.Words.Tables { }
namespace Aspose.Words.Replacing { }
