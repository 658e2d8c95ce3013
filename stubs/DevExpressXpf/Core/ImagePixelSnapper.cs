// Stand-in for DevExpress.Xpf.Core.ImagePixelSnapper (no registry serves DevExpress).
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Core
{
    /// <summary>Shows its child on whole device pixels, so images stay sharp.</summary>
    public class ImagePixelSnapper : Decorator
    {
        public ImagePixelSnapper()
        {
            SnapsToDevicePixels = true;
            UseLayoutRounding = true;
            RenderOptions.SetBitmapScalingMode(this, BitmapScalingMode.NearestNeighbor);
        }
    }
}
