/*
 * Maps two record shapes for LINQ to SQL: Ress rows from dbo.Ress, and StartDate rows that hold a
 * single date key. Each property setter compares the new value with the stored one. Only when they
 * differ does it raise PropertyChanging before writing the field and PropertyChanged with the
 * property name afterwards, so a DataContext can record original values before they are
 * overwritten. The two classes share no state.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    [Table(Name="dbo.Ress")]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging
        /// event, so handlers learn that the object is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private string _RessNavn;

        private System.Nullable<int> _UserAcountType;

        public Ress()
        {
        }

        /// <summary>
        /// The database generates RessID as an identity; AutoSync.OnInsert copies the generated
        /// value back into the object after an insert, and UpdateCheck.Never leaves it out of
        /// optimistic concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // Equal values skip the block, so assigning the same ID raises no events and the
                // object is not marked as changed.
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL column, though the setter itself accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                // String != compares contents, so replacing "a" with another "a" raises nothing.
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="INT ")]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._UserAcountType;
            }
            set
            {
                // Lifted comparison: null versus 5 counts as a change, while null versus null does
                // not.
                if ((this._UserAcountType != value))
                {
                    this.SendPropertyChanging();
                    this._UserAcountType = value;
                    this.SendPropertyChanged("UserAcountType");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this before the field is written, while the old value is still
        /// readable.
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

    [Table(Name = "")]
    public class StartDate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private DateTime _ValidForm;
        public StartDate()
        {
        }

        /// <summary>
        /// Maps the column named ValidForm onto the ValidFrom property, and queries on ValidFrom
        /// translate to that column; as the only key, the date identifies the row.
        /// </summary>
        [Column(Name = "ValidForm", Storage = "_ValidForm", DbType = "DATETIME NOT NULL", IsPrimaryKey = true)]
        public DateTime ValidFrom
        {
            get
            {
                return this._ValidForm;
            }
            set
            {
                // DateTime equality compares ticks only, so two dates that differ only in Kind
                // count as equal and raise no events.
                if ((this._ValidForm != value))
                {
                    this.SendPropertyChanging();
                    this._ValidForm = value;
                    this.SendPropertyChanged("ValidFrom");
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
