// Stand-in for DevExpress.Xpf.RichEdit's PopupMenuShowingEventArgs and its handler: the editor's context menu about to
// open, which a handler may change or cancel.
using System;
using System.Windows.Controls;

namespace DevExpress.Xpf.RichEdit
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(ContextMenu menu)
        {
            Menu = menu;
        }

        /// <summary>The menu that opens (null while the editor has none of its own).</summary>
        public ContextMenu Menu { get; private set; }

        /// <summary>True keeps the menu closed.</summary>
        public bool Cancel { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
