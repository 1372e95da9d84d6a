using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Emgu.CV;
using Emgu.CV.Structure;

namespace Foto_Scanner_New
{
    /// <summary>
    /// Finding the photos on a thresholded page, cutting them out, and the IrfanView scan.
    /// </summary>
    public static class CVUtils
    {
        /// <summary>
        /// Fills slots 1 to 10 of list with the photos found on the binary page bin and returns it.
        /// The photos are the dark (0) regions on the light lid; each region's bounding rectangle
        /// is a candidate, and candidates under 1 % of the page's area are specks. porcent50 false
        /// keeps those under half the page, true those of half the page or more. perimeterBool
        /// keeps only those whose perimeter 2 x (width + height) is within 10 % of perimeter. At
        /// most ten, largest first, get Number equal to their key; the other slots are null.
        /// </summary>
        public static Dictionary<int, DetectedRectangles> detectRectangles(Image<Gray, byte> bin, int threshold,
            Dictionary<int, DetectedRectangles> list, bool porcent50, int perimeter, bool perimeterBool)
        {
            double pageArea = (double)bin.Width * bin.Height;
            List<Rectangle> found = new List<Rectangle>();
            foreach (Rectangle r in findDarkRegions(bin))
            {
                double area = (double)r.Width * r.Height;
                if (area < pageArea * 0.01) continue;
                if (porcent50 != (area >= pageArea * 0.5)) continue;
                if (perimeterBool && Math.Abs(2 * (r.Width + r.Height) - perimeter) > perimeter * 0.1) continue;
                found.Add(r);
            }
            found.Sort((a, b) => ((long)b.Width * b.Height).CompareTo((long)a.Width * a.Height));
            for (int key = 1; key <= 10; key++)
            {
                list[key] = key <= found.Count ? new DetectedRectangles { Rect = found[key - 1], Number = key } : null;
            }
            return list;
        }

        /// <summary>
        /// The bounding rectangles of the 8-connected regions of 0 pixels.
        /// </summary>
        private static List<Rectangle> findDarkRegions(Image<Gray, byte> bin)
        {
            byte[,,] data = bin.Data;
            int w = bin.Width, h = bin.Height;
            bool[] seen = new bool[w * h];
            Stack<int> stack = new Stack<int>();
            List<Rectangle> regions = new List<Rectangle>();
            for (int start = 0; start < w * h; start++)
            {
                if (seen[start] || data[start / w, start % w, 0] != 0) continue;
                int left = w, top = h, right = -1, bottom = -1;
                seen[start] = true;
                stack.Push(start);
                while (stack.Count > 0)
                {
                    int p = stack.Pop(), x = p % w, y = p / w;
                    left = Math.Min(left, x); right = Math.Max(right, x);
                    top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    for (int ny = Math.Max(0, y - 1); ny <= Math.Min(h - 1, y + 1); ny++)
                        for (int nx = Math.Max(0, x - 1); nx <= Math.Min(w - 1, x + 1); nx++)
                        {
                            int q = ny * w + nx;
                            if (!seen[q] && data[ny, nx, 0] == 0)
                            {
                                seen[q] = true;
                                stack.Push(q);
                            }
                        }
                }
                regions.Add(new Rectangle(left, top, right - left + 1, bottom - top + 1));
            }
            return regions;
        }

        /// <summary>
        /// The parts of img under the rectangles whose Use is set, in key order; empty when none is.
        /// </summary>
        public static List<Image<Bgr, byte>> getDetectedImagesFromInput(Dictionary<int, DetectedRectangles> list, Image<Bgr, byte> img)
        {
            List<Image<Bgr, byte>> images = new List<Image<Bgr, byte>>();
            List<int> keys = new List<int>(list.Keys);
            keys.Sort();
            foreach (int key in keys)
            {
                DetectedRectangles r = list[key];
                if (r != null && r.Use) images.Add(img.Copy(r.Rect));
            }
            return images;
        }

        /// <summary>
        /// Scans through IrfanView's command line into path (the program is the environment
        /// variable IRFANVIEW, else its usual install path). Returns path when the file is there
        /// afterwards, else "" (also when the program cannot be started).
        /// </summary>
        public static string runIVScan(string path, int dpi, bool showDialog)
        {
            string program = Environment.GetEnvironmentVariable("IRFANVIEW");
            if (string.IsNullOrEmpty(program)) program = @"C:\Program Files (x86)\IrfanView\i_view32.exe";
            string args = (showDialog ? "/scan" : "/scanhidden") + " /dpi=(" + dpi + "," + dpi + ") /convert=\"" + path + "\"";
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(program, args);
                info.UseShellExecute = false;
                using (Process p = Process.Start(info))
                {
                    p.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                Console.Out.WriteLine("IrfanView: " + ex.Message);
                return "";
            }
            return File.Exists(path) ? path : "";
        }
    }
}
