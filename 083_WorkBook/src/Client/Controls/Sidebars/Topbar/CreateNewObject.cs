/*
 * A bindable item holding an id, a group name, an item name and an icon file. Each property setter
 * stores the value only when it differs from the current one and then raises PropertyChanged with
 * the property's name, so bound controls pick up later changes.
 */
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public  class CreateNewObject:System.ComponentModel.INotifyPropertyChanged
    {
        int id;
        string groupName;
        string itemName;
        string iconFile;

        public CreateNewObject(int id, string groupName, string itemName, string iconfile)
        {
            // These notifications fire while no handler can be attached yet, so only later
            // assignments reach listeners.
            this.Id = id;
            this.GroupName = groupName;
            this.ItemName = itemName;
            this.IconFile = iconfile;
        }

        public int Id 
        {
            get { return this.id; }
            set
            {
                if (this.id != value)
                {
                    this.id = value;
                    this.NotifyPropertyChanged("Id");
                }
            }
        }

        public string GroupName 
        {
            get { return this.groupName; }
            set 
            {
                // Because strings compare by content here, re-assigning equal text raises no
                // event.
                if (this.groupName != value) {
                    this.groupName = value;
                    this.NotifyPropertyChanged("GroupName");
                }
            }
        }

        public string ItemName 
        {
            get { return this.itemName; }
            set 
            { 
                if(this.itemName != value)
                {
                    this.itemName = value;
                    this.NotifyPropertyChanged("ItemName");
                }
            }
        }

        public string IconFile 
        {
            get { return this.iconFile; }
            set 
            { 
                // Setting null over null, or the same path twice, leaves the field alone and
                // raises nothing.
                if(this.iconFile != value)
                {
                    this.iconFile = value;
                    this.NotifyPropertyChanged("IconFile");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The info argument becomes PropertyChangedEventArgs.PropertyName, so it must spell the
        /// property exactly; when nobody subscribes the null check skips raising.
        /// </summary>
        void NotifyPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }

        #endregion
    }
}
