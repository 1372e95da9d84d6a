// Stand-in for Emgu CV 2.x's colour and font structures (see Image.cs): only what Foto_Scanner_New calls.
using System.Drawing;
using Emgu.CV.CvEnum;

namespace Emgu.CV
{
    /// <summary>A colour type of an image: its number of channels and its channel values.</summary>
    public interface IColor
    {
        int Dimension { get; }
        double[] Values { get; }
    }
}

namespace Emgu.CV.Structure
{
    public struct Bgr : IColor
    {
        public double Blue, Green, Red;

        public Bgr(double blue, double green, double red)
        {
            Blue = blue; Green = green; Red = red;
        }

        public Bgr(Color color) : this(color.B, color.G, color.R) { }

        public int Dimension { get { return 3; } }
        public double[] Values { get { return new[] { Blue, Green, Red }; } }
    }

    public struct Gray : IColor
    {
        public double Intensity;

        public int Dimension { get { return 1; } }
        public double[] Values { get { return new[] { Intensity }; } }
    }

    public struct MCvFont
    {
        public FONT font_face;
        public double hscale, vscale, shear;
        public int thickness;
        public LINE_TYPE line_type;

        public MCvFont(FONT fontFace, double hscale, double vscale)
        {
            this = new MCvFont();
            CvInvoke.cvInitFont(ref this, fontFace, hscale, vscale, 0, 1, LINE_TYPE.EIGHT_CONNECTED);
        }
    }
}

namespace Emgu.CV.CvEnum
{
    /// <summary>
    /// Only two flags are defined in this stub. Emgu CV's THRESH also has CV_THRESH_BINARY_INV,
    /// CV_THRESH_TRUNC and the to-zero types.
    /// </summary>
    [System.Flags]
    public enum THRESH
    {
        CV_THRESH_BINARY = 0,
        CV_THRESH_OTSU = 8
    }

    public enum FONT
    {
        CV_FONT_HERSHEY_SIMPLEX = 0
    }

    public enum LINE_TYPE
    {
        EIGHT_CONNECTED = 8,
        CV_AA = 16
    }

    public enum INTER
    {
        CV_INTER_LINEAR = 1
    }
}
