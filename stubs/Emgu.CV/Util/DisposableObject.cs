// Stand-in for Emgu CV 2.x's Emgu.Util (see ../Image.cs): the base class of its images.
using System;

namespace Emgu.Util
{
    public abstract class DisposableObject : IDisposable
    {
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
