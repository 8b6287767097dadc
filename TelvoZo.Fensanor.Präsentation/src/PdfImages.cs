using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using SixLabors.ImageSharp.PixelFormats;

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Lets the report code add images by file name: MigraDocCore takes an image source, which needs
    /// its decoder to be set once before the first image.
    /// </summary>
    static class PdfImages
    {
        static PdfImages()
        {
            ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<Rgba32>();
        }

        public static MigraDocCore.DocumentObjectModel.Shapes.Image AddImage(this Cell cell, string fileName)
        {
            return cell.AddImage(ImageSource.FromFile(fileName));
        }
    }
}
