/*
 * Defines three LINQ to SQL entity classes used as lookup rows: JobReqList and SupplierList each
 * pair a key with a display name, and Ress maps the dbo.Ress table with its flags and nullable
 * links. All three follow one pattern. Each Column attribute names a private backing field in
 * Storage, so LINQ to SQL fills those fields directly when it materializes rows and raises no
 * events while loading. Each public setter does nothing when the value is unchanged; otherwise it
 * raises PropertyChanging, writes the field, then raises PropertyChanged with the property name.
 * ToString returns the display name, which is what list controls show by default.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    /// <summary>
    /// Lookup row with a title and a numeric Stat. ReqId is the primary key yet nullable; the
    /// lifted comparison in its setter treats two nulls as equal, so assigning null to an unset
    /// ReqId raises no events.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class JobReqList : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private System.Nullable<int> _ReqId;

        private string _ListTitle;

        private int _Stat;

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging raise in
        /// this class. The empty name says the object is about to change without naming a member,
        /// which is all a DataContext needs to copy the original values before the first edit.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// ListTitle must be set before this is called, since calling ToString on a null title
        /// throws NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return ListTitle.ToString();
        }

        public JobReqList()
        {
        }

        /// <summary>
        /// IsPrimaryKey makes ReqId the identity a DataContext uses to recognise the same row
        /// across queries.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqId", DbType = "int", IsPrimaryKey = true)]
        public System.Nullable<int> ReqId
        {
            get
            {
                return this._ReqId;
            }
            set
            {

                // Equal values return early, so writing back an unchanged value fires no
                // notifications and prompts no original-value copy.
                if ((this._ReqId != value))
                {
                    // PropertyChanging must fire before the field is written so a tracker copying
                    // the entity on this event captures the old value; PropertyChanged follows the
                    // write.
                    this.SendPropertyChanging();
                    this._ReqId = value;
                    this.SendPropertyChanged("ReqId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the title as non-nullable in the mapping, matching the
        /// NVARCHAR(250) column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ListTitle", DbType = "NVARCHAR(250)", CanBeNull = false)]
        public string ListTitle
        {
            get
            {
                return this._ListTitle;
            }
            set
            {
                // String != compares by value and case-sensitively, so assigning an equal string
                // does nothing, while "abc" to "ABC" raises both events.
                if ((this._ListTitle != value))
                {
                    this.SendPropertyChanging();
                    this._ListTitle = value;
                    this.SendPropertyChanged("ListTitle");
                }
            }
        }

        /// <summary>
        /// Stat is a plain int, so a NULL read from this column cannot be materialized into it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Stat", DbType = "int")]
        public int Stat
        {
            get
            {
                return this._Stat;
            }
            set
            {
                if ((this._Stat != value))
                {
                    this.SendPropertyChanging();
                    this._Stat = value;
                    this.SendPropertyChanged("Stat");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived type can change how notifications go out; the null check means
        /// nothing is raised when no one has subscribed.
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
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }




    /// <summary>
    /// Same shape as JobReqList, but the key ResourceId is a non-nullable int, so a new, unset
    /// instance reports 0 rather than null.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class SupplierList : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {

        private int _ResourceId;

        private string _ResourceName;

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// ResourceName must be non-null here, otherwise the ToString call on it throws.
        /// </summary>
        public override string ToString()
        {
            return ResourceName.ToString();
        }

        public SupplierList()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceId", DbType = "int", IsPrimaryKey = true)]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Non-nullable NVARCHAR(250) in the mapping, the same limit as JobReqList.ListTitle.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceName", DbType = "NVARCHAR(250)", CanBeNull = false)]
        public string ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if ((this._ResourceName != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceName = value;
                    this.SendPropertyChanged("ResourceName");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }



    /// <summary>
    /// Every column here uses UpdateCheck.Never. An update's WHERE clause therefore holds only the
    /// key, and no original values, so concurrent edits of the same row overwrite each other
    /// without a conflict.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Ress")]
    public class Ress : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private int _RessID;

        private string _RessNavn;

        private short _RessTypeID;

        private System.Nullable<int> _RessAnsvar;

        private string _LandekodeID;

        private string _PostKodeID;

        private bool _RessAktiv;

        private bool _LevVis;

        private System.Nullable<int> _RessFktID;

        private System.Nullable<int> _ParentResId;

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Unlike the two list classes, this returns RessName unchanged, so a null name yields null
        /// instead of throwing.
        /// </summary>
        public override string ToString()
        {
            return this.RessName;
        }

        public Ress()
        {
        }

        /// <summary>
        /// The database assigns this identity. IsDbGenerated keeps LINQ to SQL from sending a value
        /// on insert, and AutoSync.OnInsert reads the generated number back into the entity after
        /// the insert; until then it reads 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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

        /// <summary>
        /// Name maps this property to the RessNavn column, but the notification carries the
        /// property name RessName, which is the name bindings listen for.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "RessNavn", Storage = "_RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string RessName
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
                    this.SendPropertyChanged("RessName");
                }
            }
        }

        /// <summary>
        /// SmallInt maps to short, so values are limited to -32768 through 32767.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessTypeID", DbType = "SmallInt NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessAnsvar", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> RessAnsvar
        {
            get
            {
                return this._RessAnsvar;
            }
            set
            {
                if ((this._RessAnsvar != value))
                {
                    this.SendPropertyChanging();
                    this._RessAnsvar = value;
                    this.SendPropertyChanged("RessAnsvar");
                }
            }
        }

        /// <summary>
        /// The setter does not check the nvarchar(5) limit; a longer value only meets the column
        /// size when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LandekodeID", DbType = "nvarchar(5)", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string LandekodeID
        {
            get
            {
                return this._LandekodeID;
            }
            set
            {
                if ((this._LandekodeID != value))
                {
                    this.SendPropertyChanging();
                    this._LandekodeID = value;
                    this.SendPropertyChanged("LandekodeID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostKodeID", DbType = "NVarChar(50)", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string PostKodeID
        {
            get
            {
                return this._PostKodeID;
            }
            set
            {
                if ((this._PostKodeID != value))
                {
                    this.SendPropertyChanging();
                    this._PostKodeID = value;
                    this.SendPropertyChanged("PostKodeID");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so a NULL in this column cannot be loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessAktiv", DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LevVis", DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool LevVis
        {
            get
            {
                return this._LevVis;
            }
            set
            {
                if ((this._LevVis != value))
                {
                    this.SendPropertyChanging();
                    this._LevVis = value;
                    this.SendPropertyChanged("LevVis");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessFktID", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> RessFktID
        {
            get
            {
                return this._RessFktID;
            }
            set
            {
                if ((this._RessFktID != value))
                {
                    this.SendPropertyChanging();
                    this._RessFktID = value;
                    this.SendPropertyChanged("RessFktID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentResId", DbType = "Int", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> ParentResId
        {
            get
            {
                return this._ParentResId;
            }
            set
            {
                // Lifted != treats null and any number as different: moving ParentResId from 5 to
                // null raises both events, while null to null raises none.
                if ((this._ParentResId != value))
                {
                    this.SendPropertyChanging();
                    this._ParentResId = value;
                    this.SendPropertyChanged("ParentResId");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification helpers as the two list classes, raising PropertyChanging with the
        /// shared empty-named args and PropertyChanged with the property name.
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
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
