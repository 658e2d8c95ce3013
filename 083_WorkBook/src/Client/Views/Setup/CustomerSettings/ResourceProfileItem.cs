/*
 * Node of a resource profile tree: each item has an Id, an optional ParentId, a Level and a list
 * of child items. Assigning a new child list raises PropertyChanged for that property, while the
 * other setters raise nothing.
 */
using System.Collections.Generic;
using System.ComponentModel;


namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public class ResourceProfileItem
    {
        private List<ResourceProfileItem> listResourceProfileItem;
        public ResourceProfileItem()
        {
            // Starts every node with an empty child list, so the getter returns null only if a
            // caller assigns null.
            listResourceProfileItem = new List<ResourceProfileItem>();
        }

        public int Id { get; set; }
        public int? ParentId { get; set; }
        public string Title { get; set; }
        public int? ProfileNum { get; set; }
        public int? WebControlType { get; set; }
        public int Level { get; set; }

        public List<ResourceProfileItem> ListResourceProfileItem
        {
            get
            {
                return listResourceProfileItem;
            }
            set
            {
                listResourceProfileItem = value;
                NotifyPropertyChanged("ListResourceProfileItem");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string info)
        {
            // Raises the event only when it has subscribers, since invoking a null delegate would
            // throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

    }

}
