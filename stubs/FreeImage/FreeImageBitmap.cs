// Stand-in for FreeImageAPI.FreeImageBitmap of FreeImage.NET (no registry serves it): the image is
// decoded by System.Drawing, so the formats are those GDI+ reads (JPEG, PNG, BMP, GIF, TIFF; not
// JPEG 2000).
using System;
using System.Drawing;
using System.IO;

namespace FreeImageAPI
{
    public class FreeImageBitmap : IDisposable
    {
        private readonly Bitmap bitmap;

        public FreeImageBitmap(Stream stream)
        {
            bitmap = new Bitmap(stream);
        }

        /// <summary>
        /// A copy that does not depend on the stream or on this object.
        /// </summary>
        public Bitmap ToBitmap()
        {
            return new Bitmap(bitmap);
        }

        public void Dispose()
        {
            bitmap.Dispose();
        }
    }
}
