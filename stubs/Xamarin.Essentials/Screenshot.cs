// Part of the Xamarin.Essentials stand-in: Screenshot. The device has no pixels, so the picture is
// a blank placeholder image; the text screen as it is now goes with it as the PNG's description.
using System.Buffers.Binary;
using System.IO.Compression;
using System.IO.Hashing;
using System.Text;
using AndroidDevice;

namespace Xamarin.Essentials
{
    public static class Screenshot
    {
        public static Task<ScreenshotResult> CaptureAsync() => Task.FromResult(new ScreenshotResult(Device.Current.CaptureScreen()));
    }

    public class ScreenshotResult
    {
        readonly string screen;

        internal ScreenshotResult(string screen) { this.screen = screen; }

        // A PNG of one white pixel whose iTXt "Description" holds the screen's text.
        public Task<Stream> OpenReadAsync()
        {
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            Chunk(png, "IHDR", new byte[] { 0, 0, 0, 1, 0, 0, 0, 1, 8, 0, 0, 0, 0 });
            Chunk(png, "iTXt", Encoding.UTF8.GetBytes("Description\0\0\0\0\0" + screen));
            var pixels = new MemoryStream();
            using (var zlib = new ZLibStream(pixels, CompressionLevel.Optimal, true))
                zlib.Write(new byte[] { 0, 255 });
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", Array.Empty<byte>());
            png.Position = 0;
            return Task.FromResult<Stream>(png);
        }

        static void Chunk(Stream png, string type, byte[] data)
        {
            var body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            var number = new byte[4];
            BinaryPrimitives.WriteInt32BigEndian(number, data.Length);
            png.Write(number);
            png.Write(body);
            BinaryPrimitives.WriteUInt32BigEndian(number, Crc32.HashToUInt32(body));
            png.Write(number);
        }
    }
}
