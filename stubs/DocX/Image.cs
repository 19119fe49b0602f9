// Stands in for the DocX library (namespace Novacode): a small replacement with just the members
// that evteVanHstReport.cs calls. Pictures are placed with NPOI's XWPFRun.AddPicture.
using System.IO;
using NPOI.XWPF.UserModel;

namespace Novacode
{
    /// <summary>The bytes of a picture file added to the document with DocX.AddImage.</summary>
    public class Image
    {
        internal readonly byte[] data;
        internal readonly string name;

        internal Image(byte[] data, string name)
        {
            this.data = data;
            this.name = name;
        }

        /// <summary>A picture of this image at the given size, in pixels (1/96 inch).</summary>
        public Picture CreatePicture(int height, int width)
        {
            return new Picture(this, height, width);
        }
    }

    /// <summary>An image at a given size, ready for Paragraph.AppendPicture.</summary>
    public class Picture
    {
        // English Metric Units per pixel at 96 DPI.
        private const int EmuPerPixel = 9525;

        private readonly Image image;
        private readonly int height;
        private readonly int width;

        internal Picture(Image image, int height, int width)
        {
            this.image = image;
            this.height = height;
            this.width = width;
        }

        internal void AddTo(XWPFRun run)
        {
            using (MemoryStream ms = new MemoryStream(image.data))
            {
                run.AddPicture(ms, (int)TypeOf(image.data), image.name, width * EmuPerPixel, height * EmuPerPixel);
            }
        }

        // The picture type is read from the file's signature; anything else is taken as the
        // enhanced metafile the report writes.
        private static PictureType TypeOf(byte[] d)
        {
            if (d.Length >= 4 && d[0] == 0x89 && d[1] == (byte)'P' && d[2] == (byte)'N' && d[3] == (byte)'G')
                return PictureType.PNG;
            if (d.Length >= 2 && d[0] == 0xFF && d[1] == 0xD8)
                return PictureType.JPEG;
            if (d.Length >= 3 && d[0] == (byte)'G' && d[1] == (byte)'I' && d[2] == (byte)'F')
                return PictureType.GIF;
            if (d.Length >= 2 && d[0] == (byte)'B' && d[1] == (byte)'M')
                return PictureType.BMP;
            return PictureType.EMF;
        }
    }
}
