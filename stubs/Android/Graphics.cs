// Stands in for the Android platform: Android.Graphics and Android.Graphics.Drawables. A bitmap
// keeps the image file's bytes and the size read from its PNG or JPEG header; no pixels are drawn,
// so compressing writes the bytes it was decoded from.
using System.IO;
using Android.Content.Res;
using Android.Host;

namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly byte[] data;

        internal Bitmap(byte[] data, int width, int height)
        {
            this.data = data;
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        /// <summary>
        /// Format and quality are ignored here, whereas Android re-encodes the pixels with them.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            stream.Write(data, 0, data.Length);
            return true;
        }

        /// <summary>
        /// Empty in this stub; Android frees the pixel memory and makes the bitmap unusable
        /// afterwards.
        /// </summary>
        public void Recycle()
        {
        }

        /// <summary>
        /// The source bytes are kept and only the reported size changes; Android resamples the
        /// pixels to the new size.
        /// </summary>
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            return new Bitmap(src.data, dstWidth, dstHeight);
        }

        /// <summary>The image's bytes, or null when they are neither PNG nor JPEG.</summary>
        internal static Bitmap Decode(byte[] bytes)
        {
            if (bytes.Length >= 24 && bytes[0] == 0x89 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
            {
                return new Bitmap(bytes, BigEndian(bytes, 16, 4), BigEndian(bytes, 20, 4));
            }
            if (bytes.Length >= 4 && bytes[0] == 0xFF && bytes[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < bytes.Length && bytes[i] == 0xFF)
                {
                    byte marker = bytes[i + 1];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        return new Bitmap(bytes, BigEndian(bytes, i + 7, 2), BigEndian(bytes, i + 5, 2));
                    }
                    i += 2 + BigEndian(bytes, i + 2, 2);
                }
            }
            return null;
        }

        static int BigEndian(byte[] b, int at, int count)
        {
            int v = 0;
            for (int i = 0; i < count; i++)
            {
                v = (v << 8) | b[at + i];
            }
            return v;
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat()
            {
            }

            public static CompressFormat Png { get; } = new CompressFormat();

            public static CompressFormat Jpeg { get; } = new CompressFormat();
        }
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var bytes = new byte[length];
            System.Array.Copy(data, offset, bytes, 0, length);
            return Bitmap.Decode(bytes);
        }

        /// <summary>The app's drawables are blank placeholders: an empty bitmap.</summary>
        public static Bitmap DecodeResource(Resources res, int id)
        {
            return new Bitmap(new byte[0], 0, 0);
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal readonly string Name;

        internal Drawable(string name)
        {
            Name = name;
        }
    }
}
