using System.Collections.Generic;
using System.ComponentModel;

namespace WorkBook.Client.Views.Selvovo.Control.SubpageContact
{
    /// <summary>
    /// One node of the interest tree: a group node holds child interests in ListInterestChild, a
    /// child node carries an InterestId.
    /// </summary>
    public class InterestTreeItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Ereignis für Eigenschaftsänderungen
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Untergeordnete Einträge
        /// </summary>
        public List<InterestTreeItem> ListInterestChild
        {
            get { return listInterestChild; }
            // Raises the property's own name, so a binding to ListInterestChild is told about a
            // replaced list.
            set { listInterestChild = value; NotifyPropertyChanged("ListInterestChild"); }
        }
        private List<InterestTreeItem> listInterestChild;

        /// <summary>
        /// parent id
        /// </summary>
        public int? Parent { get; set; }
        /// <summary>
        /// true for a group (a root of the tree), false for an interest under it (set by the interest tree view that builds
        /// the items).
        /// </summary>
        public bool IsParent { get; set; }
        /// <summary>
        /// Id Entität
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Id der Group
        /// </summary>
        public int? InterestGroupId { get; set; }
        /// <summary>
        /// Titel
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// InterestId
        /// </summary>
        public int? InterestId { get; set; }
        /// <summary>
        /// Auswahlstatus
        /// </summary>
        public bool? IsChecked
        {
            get { return isChecked; }
            // Raises "IsChecked", so a binding to IsChecked updates from code changes.
            set { isChecked = value; NotifyPropertyChanged("IsChecked"); }
        }
        private bool? isChecked;
        /// <summary>
        /// Auslösen von PropertyChanged
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            // Checked before raising so an item without subscribers does not throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
