/*
 * Event arguments that carry the editor Document being saved; the document is set once in the
 * constructor and exposed read-only.
 */
using System;
using DevExpress.XtraRichEdit.API.Native;

namespace WorkBook.Client.Controls.RichTextEditor
{
    public class SavingEventArgs : EventArgs
    {
        private readonly Document document;

        public Document Document
        {
            get { return document; }
        }

        public SavingEventArgs(Document document)
        {
            this.document = document;
        }
    }
}
