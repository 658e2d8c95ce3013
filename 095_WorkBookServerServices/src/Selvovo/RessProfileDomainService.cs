/*
 * Defines two LINQ to SQL entity classes for resource data. RessInfo is a small key-plus-type row,
 * and RessProfile maps the dbo.RessProfile table with a database-generated ID as its key. Both
 * keep each column in a private backing field and expose it through a property. Each setter raises
 * PropertyChanging before a real change and PropertyChanged after it, which lets a tracking
 * DataContext copy original values before they are overwritten. Neither class queries or saves
 * anything itself; that is left to a DataContext that loads or attaches the objects.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.Selvovo
{
    #region ALLE TABLE

    /// <summary>
    /// Carries a resource's ID and type ID; RessID is the mapped primary key, so a DataContext
    /// identity cache holds at most one RessInfo per RessID value.
    /// </summary>
    [Table(Name = "")]
    public class RessInfo : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Created once and shared by every RessInfo for every changing notification, which avoids
        /// an allocation per set; PropertyChanged instead gets a fresh args object naming the
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _RessID;
        private short _RessTypeID;
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        [Column(Storage = "_RessID", IsPrimaryKey = true)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // The inequality guard makes re-assigning the current value a no-op: setting
                // RessID to 7 when it is already 7 raises neither event and so marks nothing as
                // changed.
                if ((this._RessID != value))
                {
                    // PropertyChanging must be raised before the field is overwritten, because a
                    // tracking DataContext listens to it to copy the original values; raising it
                    // afterwards would record the new value as the original.
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        [Column(Storage = "_RessTypeID")]
        public short RessTypeID
        {
            get
            {
                return this._RessTypeID;
            }
            set
            {
                if ((this._RessTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._RessTypeID = value;
                    this.SendPropertyChanged("RessTypeID");
                }
            }
        }
        /// <summary>
        /// Protected and virtual so a derived class can hook the pre-change notification of every
        /// setter; with no subscribers it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is assigned, with the property name string the setter passes, so
        /// binding listeners can refresh just that property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
    #region ALLE TABLE

    /// <summary>
    /// Maps one row of dbo.RessProfile. ID is the only primary key and an identity column; RessID
    /// is required (Int NOT NULL) but is not part of the key.
    /// </summary>
    [Table(Name = "dbo.RessProfile")]
    public class RessProfile : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        /// <summary>
        /// Nullable fields mirror columns declared without NOT NULL. RessID, ProfileAktiv and ID
        /// match NOT NULL columns, so a new instance starts them at 0 or false until they are set.
        /// </summary>
        private System.Nullable<int> _ProfileID;

        private string _ProfileSubject;

        private string _ProfileText;

        private System.Nullable<double> _ProfileValue;

        private System.Nullable<System.DateTime> _ProfileDato;

        private bool _ProfileAktiv;

        private string _ProfileSource;

        private int _ID;

        private System.Nullable<int> _SubjectId;

        private string _SubjectTitle;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Storage names the backing field, so LINQ to SQL fills _RessID directly when
        /// materializing rows and bypasses this setter; the change events fire only for assignments
        /// made through the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileID", DbType="Int")]
        public System.Nullable<int> ProfileID
        {
            get
            {
                return this._ProfileID;
            }
            set
            {
                // Nullable<int> comparison is lifted: null to null raises nothing, while null to 5
                // or 5 to null raises both events.
                if ((this._ProfileID != value))
                {
                    this.SendPropertyChanging();
                    this._ProfileID = value;
                    this.SendPropertyChanged("ProfileID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileSubject", DbType="VarChar(250)")]
        public string ProfileSubject
        {
            get
            {
                return this._ProfileSubject;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string held in a different instance raises no events.
                if ((this._ProfileSubject != value))
                {
                    this.SendPropertyChanging();
                    this._ProfileSubject = value;
                    this.SendPropertyChanged("ProfileSubject");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this NText column out of the optimistic-concurrency check, so a
        /// competing change to ProfileText alone is not detected on submit; SQL Server cannot
        /// compare ntext values in the WHERE clause such a check builds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileText", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string ProfileText
        {
            get
            {
                return this._ProfileText;
            }
            set
            {
                if ((this._ProfileText != value))
                {
                    this.SendPropertyChanging();
                    this._ProfileText = value;
                    this.SendPropertyChanged("ProfileText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileValue", DbType="Float")]
        public System.Nullable<double> ProfileValue
        {
            get
            {
                return this._ProfileValue;
            }
            set
            {
                // Lifted double comparison: null to null raises nothing, and because NaN never
                // equals itself, assigning NaN over NaN still raises both events.
                if ((this._ProfileValue != value))
                {
                    this.SendPropertyChanging();
                    this._ProfileValue = value;
                    this.SendPropertyChanged("ProfileValue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileDato", DbType="DateTime")]
        public System.Nullable<System.DateTime> ProfileDato
        {
            get
            {
                return this._ProfileDato;
            }
            set
            {
                if ((this._ProfileDato != value))
                {
                    this.SendPropertyChanging();
                    this._ProfileDato = value;
                    this.SendPropertyChanged("ProfileDato");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileAktiv", DbType="Bit NOT NULL")]
        public bool ProfileAktiv
        {
            get
            {
                return this._ProfileAktiv;
            }
            set
            {
                if ((this._ProfileAktiv != value))
                {
                    this.SendPropertyChanging();
                    this._ProfileAktiv = value;
                    this.SendPropertyChanged("ProfileAktiv");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfileSource", DbType="VarChar(150)")]
        public string ProfileSource
        {
            get
            {
                return this._ProfileSource;
            }
            set
            {
                if ((this._ProfileSource != value))
                {
                    this.SendPropertyChanging();
                    this._ProfileSource = value;
                    this.SendPropertyChanged("ProfileSource");
                }
            }
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database assigns ID on insert and LINQ to
        /// SQL writes the generated value back into _ID after SubmitChanges. A newly created object
        /// therefore holds 0 here until then, unless it is set by hand.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectId", DbType="Int")]
        public System.Nullable<int> SubjectId
        {
            get
            {
                return this._SubjectId;
            }
            set
            {
                if ((this._SubjectId != value))
                {
                    this.SendPropertyChanging();
                    this._SubjectId = value;
                    this.SendPropertyChanged("SubjectId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectTitle", DbType="VarChar(255)")]
        public string SubjectTitle
        {
            get
            {
                return this._SubjectTitle;
            }
            set
            {
                if ((this._SubjectTitle != value))
                {
                    this.SendPropertyChanging();
                    this._SubjectTitle = value;
                    this.SendPropertyChanged("SubjectTitle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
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
        /// When nothing is subscribed no event is raised, so an untracked instance costs only the
        /// inequality check per set.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates a new args object per call, carrying the exact name passed by the setter, such
        /// as "UpdateType".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
