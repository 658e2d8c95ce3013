// Stand-in for DevExpress's DevExpress.XtraPrinting.Drawing watermark types (no registry serves DevExpress).
using System.Drawing;

namespace DevExpress.XtraPrinting.Drawing
{
    public enum ImageViewMode
    {
        Clip,
        Stretch,
        Zoom,
    }

    /// <summary>An image (or text) drawn on the report's pages, behind or in front of the content.</summary>
    public class Watermark
    {
        public Image Image { get; set; }

        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleCenter;

        public ImageViewMode ImageViewMode { get; set; } = ImageViewMode.Clip;

        public bool ImageTiling { get; set; }

        /// <summary>0 (opaque) to 255 (invisible).</summary>
        public int ImageTransparency { get; set; }

        public bool ShowBehind { get; set; } = true;

        /// <summary>Pages the watermark is drawn on, e.g. "1,3-5"; empty for every page.</summary>
        public string PageRange { get; set; } = string.Empty;

        public string Text { get; set; }
    }
}
