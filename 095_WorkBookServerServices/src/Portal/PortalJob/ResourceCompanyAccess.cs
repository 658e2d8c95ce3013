/*
 * Maps one row of dbo.ResourceCompanyAccess to an object through LINQ to SQL attributes: each row
 * ties a company id to a resource id and carries two bit flags for job access and job creation.
 * Every property setter compares the new value with the stored one and, only if they differ,
 * raises PropertyChanging, assigns the field, then raises PropertyChanged with the property name.
 * A DataContext listening to these events can record which entities were modified before
 * SubmitChanges writes them back. The primary key is produced by the database and copied back into
 * the object after an insert.
 */
namespace WorkBook.Server.Services.Portal.PortalJob
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name = "dbo.ResourceCompanyAccess")]
    public class ResourceCompanyAccess : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance and every setter, because the changing event here names no
        /// property; only the changed event carries the property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _ResourceCompanyAccessId;
        private int _CompId;
        private int _ResourceId;
        private bool _AllowJobAccess;
        private bool _AllowCreateJob;

        public ResourceCompanyAccess()
        {
          
        }

        /// <summary>
        /// IsDbGenerated plus AutoSync.OnInsert means the value set before insert is not written;
        /// the identity assigned by SQL Server is read back into this field afterwards.
        /// </summary>
        [Column(Storage = "_ResourceCompanyAccessId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ResourceCompanyAccessId
        {
            get
            {
                return this._ResourceCompanyAccessId;
            }
            set
            {
                // Assigning an equal value raises no events, so it does not mark the entity as
                // changed.
                if (this._ResourceCompanyAccessId != value)
                {
                    // Raised before the field is written so a listener still sees the old value at
                    // that moment.
                    this.SendPropertyChanging();
                    this._ResourceCompanyAccessId = value;
                    this.SendPropertyChanged("ResourceCompanyAccessId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if (this._CompId != value)
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [Column(Storage = "_ResourceId", DbType = "Int NOT NULL")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if (this._ResourceId != value)
                {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so an unset flag is stored as false.
        /// </summary>
        [Column(Storage = "_AllowJobAccess", DbType = "Bit NOT NULL")]
        public bool AllowJobAccess
        {
            get
            {
                return this._AllowJobAccess;
            }
            set
            {
                if (this._AllowJobAccess != value)
                {
                    this.SendPropertyChanging();
                    this._AllowJobAccess = value;
                    this.SendPropertyChanged("AllowJobAccess");
                }
            }
        }

        [Column(Storage = "_AllowCreateJob", DbType = "Bit NOT NULL")]
        public bool AllowCreateJob
        {
            get
            {
                return this._AllowCreateJob;
            }
            set
            {
                if (this._AllowCreateJob != value)
                {
                    this.SendPropertyChanging();
                    this._AllowCreateJob = value;
                    this.SendPropertyChanged("AllowCreateJob");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this before changing its field; with no subscribers nothing happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, this builds new event args on each call so listeners learn
        /// which property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
