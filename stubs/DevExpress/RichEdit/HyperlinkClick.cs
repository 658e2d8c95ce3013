// Stand-in for DevExpress's rich text hyperlink click (HyperlinkClickEventArgs, HyperlinkClickEventHandler), which the
// rich edit control raises when a link of its document is clicked (no registry serves DevExpress).
using System;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class HyperlinkClickEventArgs : EventArgs
    {
        public HyperlinkClickEventArgs(Hyperlink hyperlink)
        {
            Hyperlink = hyperlink;
        }

        public Hyperlink Hyperlink { get; }

        /// <summary>Set by a handler that opened the link itself.</summary>
        public bool Handled { get; set; }
    }

    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}
