// Stand-in for ComponentOne's C1.Silverlight.C1HeaderedContentControl (no registry serves ComponentOne).
using System.Windows.Controls;

namespace C1.Silverlight
{
    /// <summary>A content control with a header (base of the expander controls).</summary>
    public class C1HeaderedContentControl : HeaderedContentControl
    {
        public C1HeaderedContentControl()
        {
            DefaultStyleKey = typeof(C1HeaderedContentControl);
        }
    }
}
