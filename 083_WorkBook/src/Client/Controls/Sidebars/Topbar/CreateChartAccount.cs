/*
 * A bindable item with an id, a group name, an item name and an icon file. Each setter stores a
 * new value and raises PropertyChanged with that property's name, so a bound view refreshes when a
 * value changes afterward; the constructor goes through the same setters.
 */
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public  class CreateChartAccount:System.ComponentModel.INotifyPropertyChanged
    {
         int id;
         string groupName;
         string itemName;
         string iconFile;

         public CreateChartAccount(int id, string groupName, string itemName, string iconfile)
        {
            // The constructor uses the properties rather than the fields, but no handler can be
            // attached yet, so these notifications reach nobody.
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
                // Assigning the value already held raises nothing, so re-setting the same id
                // causes no rebinding.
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
                // String != compares contents, so assigning an equal but separate string instance
                // raises no notification.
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
        /// The names passed here must match the property names exactly, or bindings on that
        /// property will not refresh; with no subscribers the call does nothing.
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
