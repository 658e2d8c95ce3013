/*
 * Carries a saved help page's record ID, page ID, title and URI path from HelpPageChildWindow to
 * handlers of its PageAddedOrModified event; the constructor sets each value, and each one is
 * exposed through a read-write property.
 */
namespace WorkBook.Client.Controls
{
    public class HelpPageChildWindowEventArgs
    {
        private int recordID;

        private int pageID;

        private string title;

        /// <summary>
        /// Receives the query-free path that the child window keeps.
        /// </summary>
        private string fullURI;

        public HelpPageChildWindowEventArgs(int recordID, int pageID, string title, string fullURI)
        {
            this.recordID = recordID;
            this.pageID = pageID;
            this.title = title;
            this.fullURI = fullURI;
        }

        public int RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }

        public int PageID
        {
            get { return pageID; }
            set { pageID = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string FullURI
        {
            get { return fullURI; }
            set { fullURI = value; }
        }
    }
}
