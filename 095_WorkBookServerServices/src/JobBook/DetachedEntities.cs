/*
 * Defines two data classes mapped to database columns with LINQ to SQL attributes. RessContact
 * maps rows of dbo.Ress and reports each real change through the standard changing and changed
 * events, so a DataContext or a bound UI can track edits. Every setter compares the new value,
 * raises PropertyChanging, stores the value, then raises PropertyChanged with the property's name.
 * EnumTableResult is a plain value and description pair with column mappings but no table
 * attribute and no events.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.JobBook
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Ress")]
    public class RessContact : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Allocated once and shared. Because its property name is empty, PropertyChanging
        /// listeners learn that the object is about to change but not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private string _RessNavn;

        private System.Nullable<int> _ParentResId;

        private bool _RessAktiv;

        #region Constructor
        public RessContact()
        {
        }

        #endregion

        #region Columns
        /// <summary>
        /// Identity primary key generated by the database. AutoSync.OnInsert copies the new value
        /// back into _RessID after an insert, so a new instance holds 0 unless it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // Assigning an equal value raises no events, so rewriting the same ID does not
                // mark the entity as changed.
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }

        /// <summary>
        /// Nullable so that a row may have no parent. The lifted != treats null to null as equal
        /// and null to 5 as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentResId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._ParentResId;
            }
            set
            {
                if ((this._ParentResId != value))
                {
                    this.SendPropertyChanging();
                    this._ParentResId = value;
                    this.SendPropertyChanged("ParentResId");
                }
            }
        }

        /// <summary>
        /// Unlike the other columns, this one omits UpdateCheck.Never, so the attribute's default
        /// update check applies to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessAktiv", DbType = "Bit")]
        public bool RessAktiv 
        {
            get
            {
                return this._RessAktiv;
            }
            set
            {
                if ((this._RessAktiv != value))
                {
                    this.SendPropertyChanging();
                    this._RessAktiv = value;
                    this.SendPropertyChanged("RessAktiv");
                }
            }
        }

        #endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a subclass can intercept the notification. The null check skips raising the
        /// event when nobody has subscribed.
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
                // Creates a new args object on each call, carrying the name the setter passed, for
                // example "RessNavn".
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public override string ToString()
        {
            // A freshly constructed instance has no RessNavn yet; it then gives string.Empty.
            return this.RessNavn ?? String.Empty;
        }
    }



    /// <summary>
    /// Holds one value and description pair. Its setters only store the value and raise no change
    /// notification.
    /// </summary>
    public class EnumTableResult 
    {
        private System.Nullable<int> _EnumVal;

        private string _EnumDescr;

        #region Constructor
        public EnumTableResult()
        {
        }

        #endregion
        #region Columns
        /// <summary>
        /// Both the C# type and the DbType allow NULL, so a row with a NULL value reads back as a
        /// null EnumVal.
        /// </summary>
        [Column(Storage = "_EnumVal", DbType="Int")]
        public System.Nullable<int> EnumVal 
        {
            get 
            {
                return this._EnumVal;
            }
            set 
            {
                if ((this._EnumVal != value)) 
                {
                    this._EnumVal = value;
                }
            }
        }
        
        [Column(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr 
        {
            get 
            {
                return this._EnumDescr;
            }
            set 
            {
                if ((this._EnumDescr != value)) 
                {
                    this._EnumDescr = value;
                }
            }
        }
        #endregion
    }

}
