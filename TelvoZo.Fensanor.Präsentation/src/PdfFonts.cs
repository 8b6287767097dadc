using PdfSharpCore.Fonts;

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Finds the fonts of the PDF output among the installed .ttf files (PdfSharpCore's resolver). Arial, which
    /// the documents ask for (Styles.cs), is not installed on Linux: its metric twin Liberation Sans stands in.
    /// </summary>
    class PdfFonts : PdfSharpCore.Utils.FontResolver
    {
        public PdfFonts()
        {
            NullIfFontNotFound = true;
        }

        public override FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return base.ResolveTypeface(familyName, isBold, isItalic) ?? base.ResolveTypeface("Liberation Sans", isBold, isItalic);
        }
    }
}
