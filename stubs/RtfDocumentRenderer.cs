// Stand-in for MigraDoc's RtfDocumentRenderer (MigraDoc.RtfRendering), which is not served for the
// MigraDocCore packages this program uses. It writes a plain RTF file of the document's content:
// sections, header and footer text, paragraphs (bold, italic, sub/superscript, size and alignment
// where the document sets them), tables as simple RTF tables with the column widths, page breaks,
// and PNG/JPEG images whose file exists and is of modest size. Colours, shading, tab stops, frames
// and other layout details are not reproduced.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;

namespace MigraDoc.RtfRendering
{
    public class RtfDocumentRenderer
    {
        const long MaxImageBytes = 3 * 1024 * 1024;
        StringBuilder sb;
        Document doc;
        string workDir;

        // The character and paragraph format in force: filled from the style, then from each
        // enclosing format (table, column, row, cell, paragraph, formatted text) that sets a value.
        class Fmt
        {
            public bool Bold, Italic, Sub, Super, PageBreakBefore;
            public double Size = 10;
            public ParagraphAlignment Align = ParagraphAlignment.Left;
            public Fmt Copy() { return (Fmt)MemberwiseClone(); }
        }

        public void Render(Document document, string path, string workingDirectory)
        {
            doc = document;
            workDir = workingDirectory;
            sb = new StringBuilder();
            PageSetup ps = document.DefaultPageSetup;
            // The font table always names only Arial as font 0, and every run uses \f0; font
            // families set in the document's styles are not written, unlike MigraDoc's renderer.
            sb.Append(@"{\rtf1\ansi\ansicpg1252\deff0\uc1{\fonttbl{\f0\fswiss\fcharset0 Arial;}}");
            sb.Append(@"{\info{\title ").Append(Esc(document.Info.Title)).Append(@"}{\author ").Append(Esc(document.Info.Author)).Append("}}\n");
            // The page size and margins come from DefaultPageSetup alone and apply to the whole
            // document. A section's own PageSetup is ignored, whereas MigraDoc's renderer writes
            // it per section.
            sb.Append(@"\paperw").Append(Tw(ps.PageWidth, 11906)).Append(@"\paperh").Append(Tw(ps.PageHeight, 16838))
              .Append(@"\margl").Append(Tw(ps.LeftMargin, 1417)).Append(@"\margr").Append(Tw(ps.RightMargin, 1417))
              .Append(@"\margt").Append(Tw(ps.TopMargin, 1417)).Append(@"\margb").Append(Tw(ps.BottomMargin, 1417)).Append(@"\f0\fs20").Append("\n");
            for (int i = 0; i < document.Sections.Count; i++)
            {
                Section section = (Section)document.Sections[i];
                if (i > 0) sb.Append(@"\sect");
                sb.Append(@"\sectd").Append("\n");
                // Only the primary header and footer are written; MigraDoc's renderer also writes
                // the first-page and even-page variants.
                if (!section.IsNull("Headers.Primary")) HeaderFooter("header", section.Headers.Primary);
                if (!section.IsNull("Footers.Primary")) HeaderFooter("footer", section.Footers.Primary);
                Elements(section.Elements, false);
            }
            sb.Append("}\n");
            string file = Path.IsPathRooted(path) || string.IsNullOrEmpty(workingDirectory) ? path : Path.Combine(workingDirectory, path);
            File.WriteAllText(file, sb.ToString(), Encoding.ASCII);
        }

        void HeaderFooter(string kind, HeaderFooter hf)
        {
            sb.Append("{\\").Append(kind).Append(' ');
            Elements(hf.Elements, false, hf.IsNull("Format") ? null : hf.Format);
            sb.Append("}\n");
        }

        // Writes block elements; each paragraph ends in \par (a table cell swaps the last for \cell).
        // formats are the enclosing paragraph formats, outermost first, applied after the style.
        void Elements(DocumentElements elements, bool inTable, params ParagraphFormat[] formats)
        {
            foreach (DocumentObject e in elements)
            {
                if (e is Paragraph)
                {
                    Paragraph p = (Paragraph)e;
                    Fmt f = StyleFmt(p.Style);
                    foreach (ParagraphFormat m in formats) Apply(f, m);
                    if (!p.IsNull("Format")) Apply(f, p.Format);
                    sb.Append(@"\pard").Append(inTable ? @"\intbl" : "").Append(f.PageBreakBefore ? @"\pagebb" : "")
                      .Append(f.Align == ParagraphAlignment.Center ? @"\qc" : f.Align == ParagraphAlignment.Right ? @"\qr" : f.Align == ParagraphAlignment.Justify ? @"\qj" : "")
                      .Append(@"\f0\fs").Append((int)Math.Round(f.Size * 2)).Append(' ');
                    Runs(p.Elements, f);
                    sb.Append(@"\par").Append("\n");
                }
                else if (e is Table)
                {
                    if (inTable) // a table inside a cell is flattened into paragraphs
                        foreach (Row r in ((Table)e).Rows) foreach (Cell c in r.Cells) Elements(c.Elements, true, formats);
                    else { WriteTable((Table)e); sb.Append(@"\pard\fs4\par").Append("\n"); }
                }
                else if (e is Image)
                {
                    sb.Append(@"\pard").Append(inTable ? @"\intbl " : " ");
                    Picture((Image)e);
                    sb.Append(@"\par").Append("\n");
                }
                else if (e is TextFrame) Elements(((TextFrame)e).Elements, inTable, formats);
                else if (e is PageBreak) sb.Append(@"\pard\page").Append("\n");
            }
        }

        void WriteTable(Table t)
        {
            int n = t.Columns.Count;
            if (n == 0) return;
            int[] widths = new int[n];
            for (int i = 0; i < n; i++)
                widths[i] = t.Columns[i].IsNull("Width") ? 9072 / n : Tw(t.Columns[i].Width, 9072 / n);
            bool borders = !t.IsNull("Borders.Width") && t.Borders.Width.Point > 0;
            string border = borders ? @"\clbrdrt\brdrs\brdrw10\clbrdrl\brdrs\brdrw10\clbrdrb\brdrs\brdrw10\clbrdrr\brdrs\brdrw10" : "";
            int[] downLeft = new int[n], downSpan = new int[n]; // rows still covered by a MergeDown above
            foreach (Row row in t.Rows)
            {
                StringBuilder def = new StringBuilder(@"\trowd\trgaph70\trleft0");
                StringBuilder body = new StringBuilder();
                StringBuilder saved = sb;
                int x = 0;
                for (int c = 0; c < n; )
                {
                    Cell cell = row.Cells[c];
                    int span = downLeft[c] > 0 ? downSpan[c] : Math.Min(cell.MergeRight + 1, n - c);
                    for (int k = 0; k < span; k++) x += widths[c + k];
                    sb = new StringBuilder();
                    if (downLeft[c] > 0) { def.Append(@"\clvmrg"); downLeft[c]--; }
                    else
                    {
                        if (cell.MergeDown > 0) { def.Append(@"\clvmgf"); downLeft[c] = cell.MergeDown; downSpan[c] = span; }
                        Elements(cell.Elements, true, t.IsNull("Format") ? null : t.Format,
                            t.Columns[c].IsNull("Format") ? null : t.Columns[c].Format,
                            row.IsNull("Format") ? null : row.Format, cell.IsNull("Format") ? null : cell.Format);
                    }
                    string content = sb.ToString();
                    if (content.EndsWith("\\par\n")) content = content.Substring(0, content.Length - 5);
                    else content += @"\pard\intbl";
                    body.Append(content).Append(@"\cell").Append("\n");
                    def.Append(border).Append(@"\cellx").Append(x);
                    c += span;
                }
                sb = saved;
                sb.Append(def).Append("\n").Append(body).Append(@"\row").Append("\n");
            }
        }

        // Writes inline content as RTF groups, each carrying its own character format.
        void Runs(ParagraphElements elements, Fmt f)
        {
            string fmt = (f.Bold ? @"\b" : "") + (f.Italic ? @"\i" : "") + (f.Sub ? @"\sub" : f.Super ? @"\super" : "") + @"\fs" + (int)Math.Round(f.Size * 2) + " ";
            foreach (DocumentObject e in elements)
            {
                string text = null;
                if (e is Text) text = ((Text)e).Content;
                else if (e is FormattedText)
                {
                    FormattedText ft = (FormattedText)e;
                    Fmt g = f.Copy();
                    Style st = string.IsNullOrEmpty(ft.Style) ? null : doc.Styles[ft.Style];
                    if (st != null) Apply(g, st.ParagraphFormat);
                    ApplyFont(g, ft, "Font.");
                    Runs(ft.Elements, g);
                }
                else if (e is Hyperlink) Runs(((Hyperlink)e).Elements, f);
                else if (e is Character) text = CharText((Character)e);
                else if (e is Image) { sb.Append('{'); Picture((Image)e); sb.Append('}'); }
                else
                {
                    string name = e.GetType().Name; // fields print as RTF fields or their obvious text
                    // Page, page-count and section-page fields become RTF fields whose stored
                    // result is 1. A DateField is written as fixed text, the render date, while
                    // MigraDoc's renderer writes a DATE field.
                    if (name == "PageField" || name == "NumPagesField" || name == "SectionPagesField")
                        sb.Append('{').Append(fmt).Append(@"{\field{\*\fldinst ").Append(name.Replace("Field", "").ToUpperInvariant()).Append(@"}{\fldrslt 1}}}");
                    else if (name == "DateField") text = DateTime.Now.ToShortDateString();
                }
                if (!string.IsNullOrEmpty(text))
                    sb.Append('{').Append(fmt).Append(Esc(text)).Append('}');
            }
        }

        static string CharText(Character c)
        {
            string s;
            switch (c.SymbolName)
            {
                case SymbolName.Tab: s = "\t"; break;
                case SymbolName.LineBreak: case SymbolName.ParaBreak: s = "\n"; break;
                case SymbolName.Euro: s = "\u20AC"; break;
                case SymbolName.Copyright: s = "\u00A9"; break;
                case SymbolName.Trademark: s = "\u2122"; break;
                case SymbolName.RegisteredTrademark: s = "\u00AE"; break;
                case SymbolName.Bullet: s = "\u2022"; break;
                case SymbolName.Not: s = "\u00AC"; break;
                case SymbolName.EmDash: s = "\u2014"; break;
                case SymbolName.EnDash: s = "\u2013"; break;
                case SymbolName.NonBreakableBlank: s = "\u00A0"; break;
                default: s = c.Char != '\0' ? c.Char.ToString() : " "; break;
            }
            return new StringBuilder().Insert(0, s, Math.Max(1, c.Count)).ToString();
        }

        // Embeds a PNG or JPEG file as \pict; anything else, missing or too large is skipped.
        void Picture(Image image)
        {
            try
            {
                string name = image.Source == null ? null : image.Source.Name;
                if (string.IsNullOrEmpty(name)) return;
                if (!Path.IsPathRooted(name) && !string.IsNullOrEmpty(workDir)) name = Path.Combine(workDir, name);
                if (!File.Exists(name)) name = name.Replace('\\', Path.DirectorySeparatorChar);
                if (!File.Exists(name) || new FileInfo(name).Length > MaxImageBytes) return;
                byte[] data = File.ReadAllBytes(name);
                string blip = data.Length > 8 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G' ? @"\pngblip"
                            : data.Length > 3 && data[0] == 0xFF && data[1] == 0xD8 ? @"\jpegblip" : null;
                if (blip == null) return;
                int pw = Math.Max(1, image.Source.Width), ph = Math.Max(1, image.Source.Height);
                double w = pw * 15.0 * (image.IsNull("ScaleWidth") ? 1 : image.ScaleWidth); // 96 dpi when no size is given
                double h = ph * 15.0 * (image.IsNull("ScaleHeight") ? 1 : image.ScaleHeight);
                bool hasW = !image.IsNull("Width"), hasH = !image.IsNull("Height");
                if (hasW) w = image.Width.Point * 20;
                if (hasH) h = image.Height.Point * 20;
                if (hasW && !hasH) h = w * ph / pw;
                if (hasH && !hasW) w = h * pw / ph;
                sb.Append(@"{\pict").Append(blip).Append(@"\picw").Append(pw).Append(@"\pich").Append(ph)
                  .Append(@"\picwgoal").Append((int)w).Append(@"\pichgoal").Append((int)h).Append("\n");
                for (int i = 0; i < data.Length; i++)
                {
                    sb.Append(data[i].ToString("x2"));
                    if (i % 64 == 63) sb.Append("\n");
                }
                sb.Append("}");
            }
            catch (Exception) { } // an unreadable image is left out
        }

        Fmt StyleFmt(string styleName)
        {
            List<Style> chain = new List<Style>();
            for (Style s = doc.Styles[string.IsNullOrEmpty(styleName) ? "Normal" : styleName]; s != null && chain.Count < 20; s = s.GetBaseStyle())
                chain.Insert(0, s);
            Fmt f = new Fmt();
            foreach (Style s in chain) Apply(f, s.ParagraphFormat);
            return f;
        }

        static void Apply(Fmt f, ParagraphFormat pf)
        {
            if (pf == null) return;
            if (!pf.IsNull("Alignment")) f.Align = pf.Alignment;
            if (!pf.IsNull("PageBreakBefore")) f.PageBreakBefore = pf.PageBreakBefore;
            ApplyFont(f, pf, "Font.");
        }

        static void ApplyFont(Fmt f, DocumentObject o, string prefix)
        {
            if (!o.IsNull(prefix + "Bold")) f.Bold = (bool)o.GetValue(prefix + "Bold");
            if (!o.IsNull(prefix + "Italic")) f.Italic = (bool)o.GetValue(prefix + "Italic");
            if (!o.IsNull(prefix + "Subscript")) f.Sub = (bool)o.GetValue(prefix + "Subscript");
            if (!o.IsNull(prefix + "Superscript")) f.Super = (bool)o.GetValue(prefix + "Superscript");
            if (!o.IsNull(prefix + "Size")) f.Size = ((Unit)o.GetValue(prefix + "Size")).Point;
        }

        static int Tw(Unit u, int fallback)
        {
            return u.IsEmpty || u.Point <= 0 ? fallback : (int)Math.Round(u.Point * 20);
        }

        // Escapes RTF specials; tabs and line breaks become \tab and \line, non-ASCII becomes \uN?.
        static string Esc(string s)
        {
            if (s == null) return "";
            StringBuilder r = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch == '\\' || ch == '{' || ch == '}') r.Append('\\').Append(ch);
                else if (ch == '\t') r.Append(@"\tab ");
                else if (ch == '\n') r.Append(@"\line ");
                else if (ch < 32) { }
                else if (ch < 128) r.Append(ch);
                else r.Append(@"\u").Append((int)(short)ch).Append('?');
            }
            return r.ToString();
        }
    }
}
