/*
 * Cuts a rectangle out of an image, scales it to a target size and returns it encoded in the
 * requested format in a new MemoryStream. ResizeImage passes the whole image as the rectangle, and
 * CropImage uses the rectangle's own size as the target; both go through CropAndResizeImage.
 */
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace TelvoZo.Fensanor.Präsentation
{
    public class ImageFunctions
    {
        public MemoryStream CropAndResizeImage(System.Drawing.Image img, int targetWidth, int targetHeight,
                                               int x1, int y1, int x2, int y2,
                                               ImageFormat imageFormat)
        {
            // If either size is zero or negative, both become 1, giving a 1x1 bitmap.
            if (targetWidth <= 0 || targetHeight <= 0)
            {
                targetWidth = 1;
                targetHeight = 1;
            }

            Bitmap bitmap = new Bitmap(targetWidth, targetHeight);
            Graphics graphics = Graphics.FromImage(bitmap);

            //Subpixelrendering
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            graphics.CompositingQuality = CompositingQuality.HighQuality;

            //Dimensionen
            int sourceWidth = x2 - x1;
            // The corners give the size, so x1=10 and x2=60 give a source 50 pixels wide.
            int sourceHeight = y2 - y1;

            //Image with higher Quality

            graphics.DrawImage(img, new Rectangle(0, 0, targetWidth, targetHeight), x1, y1, sourceWidth, sourceHeight, GraphicsUnit.Pixel);
            graphics.Dispose();
            MemoryStream streamImage = new MemoryStream();

            // After Save the stream position is at its end, so callers must rewind before reading.
            bitmap.Save(streamImage, imageFormat);
            bitmap.Dispose();

            //return the result
            return streamImage;
        }

        public MemoryStream ResizeImage(System.Drawing.Image img, int targetWidth, int targetHeight, ImageFormat imageFormat)
        {
            return this.CropAndResizeImage(img, targetWidth, targetHeight, 0, 0, img.Width, img.Height, imageFormat);
        }

        public MemoryStream CropImage(System.Drawing.Image img, int x1, int y1, int x2, int y2, ImageFormat imageFormat)
        {
            int targetWidth = x2 - x1;
            int targetHeight = y2 - y1;

            return this.CropAndResizeImage(img, targetWidth, targetHeight, x1, y1, x2, y2, imageFormat);
        }
    }
}
