/*
 * Renders Gaussian spots into one grey byte per pixel, then writes those bytes as an 8-bit indexed
 * BMP with a grey palette and returns the path.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace Valnemex.MtoApplication.Tests;

/// <summary>8-bit indexed bitmaps, as the simulation plays them: a dark field with Gaussian spots.</summary>
internal static class SpotImages
{
    /// <summary>Writes an image with one spot per (x, y, σx, σy, peak); no spot gives a dark field.</summary>
    public static string Write(string path, int width, int height, params (double X, double Y, double SigmaX, double SigmaY, byte Peak)[] spots)
    {
        // One byte per pixel, row after row, so pixel (x, y) is at y·width + x.
        var pixels = new byte[width * height];
        for (var y = 0; y < height; y++)
        {
            for (var x = 0; x < width; x++)
            {
                var value = 0.0;
                foreach (var spot in spots)
                {
                    // Each spot adds Peak·exp(−(dx²/2σx² + dy²/2σy²)), so overlapping spots add
                    // up. At a spot's centre it adds its full Peak; one σx away in x it adds about
                    // 0.61·Peak.
                    value += spot.Peak * Math.Exp(-Math.Pow(x - spot.X, 2) / (2 * spot.SigmaX * spot.SigmaX) - Math.Pow(y - spot.Y, 2) / (2 * spot.SigmaY * spot.SigmaY));
                }
                // Summed spots can go above a byte, so the rounded value is capped at 255.
                pixels[y * width + x] = (byte)Math.Min(255, Math.Round(value));
            }
        }

        using (var bitmap = new Bitmap(width, height, PixelFormat.Format8bppIndexed))
        {
            var palette = bitmap.Palette;
            for (var i = 0; i < 256; i++)
            {
                // Palette index i is grey level i, so each byte is written as its own brightness.
                palette.Entries[i] = Color.FromArgb(i, i, i);
            }
            bitmap.Palette = palette;
            // Bitmap rows can be padded beyond width bytes, so the copy below starts each row at
            // y·Stride and not at y·width.
            var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
            for (var y = 0; y < height; y++)
            {
                Marshal.Copy(pixels, y * width, data.Scan0 + y * data.Stride, width);
            }
            bitmap.UnlockBits(data);
            // Creates the target folder, so a path into a folder that does not exist yet still
            // works.
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            bitmap.Save(path, ImageFormat.Bmp);
        }
        return path;
    }
}
