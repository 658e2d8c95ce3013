/*
 * Maps one row of the dbo.JobFolder table for LINQ to SQL. Each row is keyed jointly by JobId and
 * JobFolderId and carries a primary flag, update audit columns and a database-generated RecId.
 * Each property setter compares the new value with its backing field. Only when they differ does
 * it raise PropertyChanging before the write and PropertyChanged after it, which is how a
 * DataContext tracking this object learns that the row must be updated. All of those events go out
 * through the two Send methods at the end.
 */
namespace WorkBook.Server.Services.Setup.Documents
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The table attribute ties the class to dbo.JobFolder, and only members with a Column
    /// attribute are read from or written to it.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobFolder")]
    public class JobFolder : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One instance is shared by every object and every setter, so PropertyChanging always
        /// carries an empty property name and never says which column is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JobId;

        private int _JobFolderId;

        private bool _IsPrimary;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        private int _RecId;

        public JobFolder()
        {
        }

        /// <summary>
        /// JobId and JobFolderId both carry IsPrimaryKey, so a row is identified by the pair; for
        /// example, two rows with JobId 7 can coexist as long as their JobFolderId values differ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // Assigning the value already held raises no events, so the object is not marked
                // as changed.
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobFolderId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobFolderId
        {
            get
            {
                return this._JobFolderId;
            }
            set
            {
                if ((this._JobFolderId != value))
                {
                    this.SendPropertyChanging();
                    this._JobFolderId = value;
                    this.SendPropertyChanged("JobFolderId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPrimary", DbType = "Bit NOT NULL")]
        public bool IsPrimary
        {
            get
            {
                return this._IsPrimary;
            }
            set
            {
                if ((this._IsPrimary != value))
                {
                    this.SendPropertyChanging();
                    this._IsPrimary = value;
                    this.SendPropertyChanged("IsPrimary");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateResId", DbType = "Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                // For nullable fields, != treats two nulls as equal and null versus a number as
                // different, so going from null to 5 raises both events while null to null raises
                // none.
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateType", DbType = "Int")]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// IsDbGenerated means the database assigns RecId on insert, and AutoSync.Always has LINQ
        /// to SQL read it back after every insert and update, so a value set here is replaced by
        /// the stored one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is virtual so a subclass can change or suppress the notification, and the null
        /// check skips the call when no handler is attached.
        /// </summary>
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
