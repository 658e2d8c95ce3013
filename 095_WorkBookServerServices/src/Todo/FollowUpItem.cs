/*
 * Maps a row with an integer key, a required name and an item number onto an object for LINQ to
 * SQL. Each change to a property is reported through the PropertyChanging and PropertyChanged
 * events. Every setter raises PropertyChanging before it stores the new value and PropertyChanged
 * after it. When the new value equals the stored one, the setter does nothing and raises no event.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Todo
{
    [Table(Name = "")]
    public class FollowUpItem : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One args instance is shared by every instance and every property, so raising
        /// PropertyChanging never allocates; its PropertyName is the same whichever property is
        /// changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _Name;

        private int _ItemNumber;

        public FollowUpItem()
        {
        }

        /// <summary>
        /// Storage points LINQ to SQL at the backing field, so rows it loads fill _ID directly and
        /// raise no events; the key is what a DataContext uses as this entity's identity.
        /// </summary>
        [Column(Storage = "_ID", IsPrimaryKey = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as required in the mapping; the setter itself assigns
        /// null without a check.
        /// </summary>
        [Column(Storage = "_Name", CanBeNull = false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [Column(Storage = "_ItemNumber")]
        public int ItemNumber
        {
            get
            {
                return this._ItemNumber;
            }
            set
            {
                if ((this._ItemNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ItemNumber = value;
                    this.SendPropertyChanged("ItemNumber");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
