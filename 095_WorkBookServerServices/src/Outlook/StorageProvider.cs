/*
 * Maps rows of dbo.StorageProvider for LINQ to SQL, each with a generated id, a provider class
 * name, an active flag and a display name. Each setter compares the new value with the stored one.
 * On a change it raises PropertyChanging before the assignment and PropertyChanged after it,
 * naming the property, so the data context can see that the entity is being modified.
 * OutlookService loads the row with id 5 and passes its ClassName to
 * StorageManager.CreateStorageProvider.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Outlook
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.StorageProvider")]
    public class StorageProvider : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every changing event, because the
        /// event only signals that this object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _StorageProviderId;

        private string _ClassName;

        private bool _IsActive;

        private string _Name;

        public StorageProvider()
        {
        }

        /// <summary>
        /// The database assigns this identity value, and AutoSync.OnInsert copies it back into the
        /// object after an insert. A new, unsaved object therefore holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StorageProviderId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int StorageProviderId
        {
            get
            {
                return this._StorageProviderId;
            }
            set
            {
                if ((this._StorageProviderId != value))
                {
                    // This is raised before the field is overwritten, so a listener can still read
                    // the old value.
                    this.SendPropertyChanging();
                    this._StorageProviderId = value;
                    this.SendPropertyChanged("StorageProviderId");
                }
            }
        }

        /// <summary>
        /// This is the class name that OutlookService hands to
        /// StorageManager.CreateStorageProvider, and the column does not accept null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClassName", DbType = "NVarChar(500) NOT NULL", CanBeNull = false)]
        public string ClassName
        {
            get
            {
                return this._ClassName;
            }
            set
            {
                if ((this._ClassName != value))
                {
                    this.SendPropertyChanging();
                    this._ClassName = value;
                    this.SendPropertyChanged("ClassName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(255)")]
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // Listeners are optional; with none attached, the setters just store the value.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is made on each call because it carries the name of the
                // property that changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
