/*
 * Loads the icon Windows associates with a file path as a WinUI image source, returning null
 * instead of throwing. Extraction and PNG encoding with System.Drawing run on a thread-pool
 * thread. The PNG bytes are then decoded by a BitmapImage from an in-memory stream.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Storage.Streams;

namespace Gensokun.App;

internal static class AppIconLoader
{
    public static async Task<ImageSource?> TryLoadAsync(string? path, uint size = 32)
    {
        if (string.IsNullOrEmpty(path)) return null;

        try
        {
            // ExtractIconPng already turns its own failures into null, so the outer catch only
            // handles stream and decoding errors.
            var pngBytes = await Task.Run(() => ExtractIconPng(path));
            if (pngBytes == null || pngBytes.Length == 0) return null;

            var stream = new InMemoryRandomAccessStream();
            try
            {
                await stream.WriteAsync(pngBytes.AsBuffer());
                // Writing leaves the position at the end, so rewind or the decoder reads nothing.
                stream.Seek(0);
                var image = new BitmapImage();
                await image.SetSourceAsync(stream);
                return image;
            }
            finally
            {
                // Safe to dispose here because SetSourceAsync has been awaited and has finished
                // reading.
                stream.Dispose();
            }
        }
        catch
        {
            return null;
        }
    }

    private static byte[]? ExtractIconPng(string path)
    {
        try
        {
            using var icon = Icon.ExtractAssociatedIcon(path);
            if (icon == null) return null;
            using var bitmap = icon.ToBitmap();
            using var memory = new MemoryStream();
            bitmap.Save(memory, ImageFormat.Png);
            return memory.ToArray();
        }
        catch
        {
            return null;
        }
    }
}
