/*
 * Converts an image file, typically WMF, into a PNG beside it. An optional target size and
 * multiplier come from the arguments, and the PNG's path is printed.
 */
using System;
using System.Drawing;

namespace Wmf2Png
{
    class Program
    {
        static void Main(string[] args)
        {
            
            String wmfpath = @"C:\Users\jdoe\Desktop\6.wmf";
            float width = 0;
            float height = 0;
            int factor = 5;
            // With exactly one argument, only the path is set. With two arguments, both are
            // ignored and the default path is used.
            if (args.Length==1)
            {
                wmfpath = args[0];
            }
            else if (args.Length >= 3)
            {
                if (args.Length >= 4)
                {
                    factor = int.Parse(args[3]);
                }
                wmfpath = args[0];
                // The requested size is scaled by the factor; for example, 40 x 30 with the
                // default factor of 5 gives 200 x 150 pixels.
                width = float.Parse(args[1]) * factor;
                height = float.Parse(args[2]) * factor;
            }

            var img = Image.FromFile(wmfpath, true);
            // If either dimension is zero, including when no size was given, the image's own pixel
            // size is used.
            if (height==0||width==0)
            {
                width = img.Width;
                height = img.Height;
            }
            Size size = new Size(
               (int)width, (int)height);
            Bitmap resizedBitmap = new Bitmap(
                 img, size);
            Graphics graphics = Graphics.FromImage(
            resizedBitmap);
            // Clearing to transparent before drawing the source at the target size replaces the
            // scaled copy made by the Bitmap constructor.
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(
                img, 0, 0, width, height);
            
            var pngfilename = System.IO.Path.GetFileNameWithoutExtension(wmfpath);
            var parentdir = System.IO.Path.GetDirectoryName(wmfpath);
            // The output keeps the input's folder and base name but uses a .png extension.
            var pngfilepath = System.IO.Path.Combine(parentdir, pngfilename + ".png");



            resizedBitmap.Save(pngfilepath, System.Drawing.Imaging.ImageFormat.Png);
            Console.WriteLine(pngfilepath);
        }
    }
}
