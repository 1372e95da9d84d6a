// Stand-in for Emgu CV 2.x's CvInvoke (see Image.cs): the two functions Foto_Scanner_New calls,
// taking the images themselves where Emgu CV takes pointers to them.
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace Emgu.CV
{
    public static class CvInvoke
    {
        /// <summary>
        /// Binary threshold of a grey image into dst: a pixel above threshold becomes maxValue,
        /// any other 0. With CV_THRESH_OTSU the
        /// threshold passed in is replaced by Otsu's threshold of src's histogram. Returns the
        /// threshold used.
        /// </summary>
        public static double cvThreshold(Image<Gray, byte> src, Image<Gray, byte> dst, double threshold, double maxValue, THRESH thresholdType)
        {
            byte[,,] s = src.Data, d = dst.Data;
            if ((thresholdType & THRESH.CV_THRESH_OTSU) != 0) threshold = Otsu(s);
            byte high = (byte)maxValue;
            for (int y = 0; y < src.Height; y++)
                for (int x = 0; x < src.Width; x++)
                    d[y, x, 0] = s[y, x, 0] > threshold ? high : (byte)0;
            return threshold;
        }

        public static void cvInitFont(ref MCvFont font, FONT fontFace, double hscale, double vscale, double shear, int thickness, LINE_TYPE lineType)
        {
            font.font_face = fontFace;
            font.hscale = hscale;
            font.vscale = vscale;
            font.shear = shear;
            font.thickness = thickness;
            font.line_type = lineType;
        }

        /// <summary>The grey level t that maximises the between-class variance of the classes &lt;= t and &gt; t.</summary>
        private static int Otsu(byte[,,] s)
        {
            long[] hist = new long[256];
            foreach (byte v in s) hist[v]++;
            long total = s.Length;
            double sumAll = 0;
            for (int i = 0; i < 256; i++) sumAll += i * (double)hist[i];
            double sumLow = 0, best = -1;
            long low = 0;
            int bestT = 0;
            for (int t = 0; t < 256; t++)
            {
                low += hist[t];
                if (low == 0) continue;
                long high = total - low;
                if (high == 0) break;
                sumLow += t * (double)hist[t];
                double meanLow = sumLow / low, meanHigh = (sumAll - sumLow) / high;
                double between = (double)low * high * (meanLow - meanHigh) * (meanLow - meanHigh);
                if (between > best)
                {
                    best = between;
                    bestT = t;
                }
            }
            return bestT;
        }
    }
}
