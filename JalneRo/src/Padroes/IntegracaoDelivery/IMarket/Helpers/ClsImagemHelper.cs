/*
 * Image helpers for uploads: CropImage trims a too-wide image to a target aspect ratio (3:4 by
 * default) by cutting equal strips from the left and right, and GetImageExtension turns an image's
 * RawFormat into a file extension.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.Helpers
{
    internal class ClsImagemHelper
    {
        public static Image CropImage(Image img, double aspectRatio_X = 3, double aspectRatio_Y = 4)
        {
            double imageWidth = Convert.ToDouble(img.Width);
            double imageHeight = Convert.ToDouble(img.Height);

            // Only images wider than the target ratio are cropped; taller or exact images skip
            // this branch unchanged.
            if ((imageWidth / imageHeight) > (aspectRatio_X / aspectRatio_Y))
            {
                // newWidth is the width to remove, not the result: for 1000x800 at 3:4 it is 1000
                // − 800·0.75 = 400, so half = 200 and the output is 600x800 copied from x = 200.
                double newWidth = imageWidth - (imageHeight * (aspectRatio_X / aspectRatio_Y));
                double half = (newWidth / 2);
                Bitmap bmpImage = new Bitmap((int)(img.Width - newWidth), img.Height);

                Graphics grp = Graphics.FromImage(bmpImage);
                grp.DrawImage(img, new Rectangle(0, 0, (int)(img.Width - newWidth), img.Height), new Rectangle((int)half, 0, (int)(imageWidth - newWidth), img.Height), GraphicsUnit.Pixel);

                return bmpImage;
            }
            // The input instance itself is returned, not a copy, so the caller still owns it.
            return img;
        }

        public static string GetImageExtension(Image image)
        {
            if (ImageFormat.Jpeg.Equals(image.RawFormat))
                return "jpeg";
            else if (ImageFormat.Png.Equals(image.RawFormat))
                return "png";
            else if (ImageFormat.Emf.Equals(image.RawFormat))
                return "emf";
            else if (ImageFormat.Exif.Equals(image.RawFormat))
                return "exif";
            else if (ImageFormat.Gif.Equals(image.RawFormat))
                return "gif";
            else if (ImageFormat.Icon.Equals(image.RawFormat))
                return "icon";
            else if (ImageFormat.Tiff.Equals(image.RawFormat))
                return "tiff";
            else if (ImageFormat.Wmf.Equals(image.RawFormat))
                return "wmf";
            else if (ImageFormat.MemoryBmp.Equals(image.RawFormat))
                return "bmp";

            // Any format not listed above also gets "bmp", the same as MemoryBmp.
            return "bmp";
        }
    }
}
