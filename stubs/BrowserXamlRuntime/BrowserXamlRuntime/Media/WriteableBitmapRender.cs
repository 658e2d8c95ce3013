// Stand-in for the browser-hosted XAML runtime's WriteableBitmap(UIElement, Transform) constructor, which renders an
// element into a new bitmap; WPF's WriteableBitmap is sealed and has no such constructor, so callers name it
// WriteableBitmapRender.Render(element, transform).
namespace System.Windows.Media.Imaging
{
    public static class WriteableBitmapRender
    {
        /// <summary>
        /// The element as it is laid out now, drawn through the transform (none: as it stands) at 96 dpi; the bitmap is
        /// as large as the transformed element (at least one pixel each way).
        /// </summary>
        public static WriteableBitmap Render(UIElement element, Transform transform)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            var area = new Rect(element.RenderSize);
            var bounds = transform == null ? area : transform.TransformBounds(area);
            int width = Math.Max(1, (int)Math.Ceiling(bounds.Width));
            int height = Math.Max(1, (int)Math.Ceiling(bounds.Height));

            var visual = new DrawingVisual();
            using (var context = visual.RenderOpen())
            {
                if (transform != null)
                {
                    context.PushTransform(transform);
                }
                context.DrawRectangle(new VisualBrush(element), null, area);
            }

            var target = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            target.Render(visual);
            return new WriteableBitmap(target);
        }
    }
}
