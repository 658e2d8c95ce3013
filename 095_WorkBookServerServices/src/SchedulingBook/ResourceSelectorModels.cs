/*
 * Entity classes for LINQ to SQL, each mapped by attributes to one database table, with every
 * property mapped to a column through a private Storage field. Every property setter follows the
 * same sequence: compare against the stored value, raise PropertyChanging, assign, then raise
 * PropertyChanged with the property's name. A DataContext that tracks these objects can use the
 * changing notification to record original values before the first edit, and then include the
 * changed columns in its update on SubmitChanges. The four classes share no state; each repeats
 * the same notification helpers.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Web;

namespace WorkBook.Server.Services.SchedulingBook
{
    /// <summary>
    /// Maps to dbo.SysTeam; TeamID is the only key column, so the DataContext identifies and
    /// updates rows by it alone.
    /// </summary>
    [Table(Name = "dbo.SysTeam")]
    public class SysTeam : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every changing
        /// notification, so handlers of PropertyChanging learn only that the object is about to
        /// change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Named in the Storage setting of a column attribute, so LINQ to SQL writes query results
        /// straight into this field; loading a row therefore raises no change events.
        /// </summary>
        private int _TeamID;

        private string _TeamNavn;

        private System.Nullable<int> _TeamLeaderID;

        private bool _TeamStandardFlg;

        private bool _AllRessFlg;

        private System.Nullable<int> _ExternalNum;

        private string _ExternalCd;

        /// <summary>
        /// LINQ to SQL materializes rows through a parameterless constructor, so removing this
        /// would stop the class from being loaded by queries.
        /// </summary>
        public SysTeam()
        {
        }

        /// <summary>
        /// Not marked as generated by the database, so a new SysTeam must have TeamID assigned
        /// before insert; two new objects left at 0 would collide on the same key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TeamID
        {
            get
            {
                return this._TeamID;
            }
            set
            {
                // Setting the same value again is a no-op, for example 7 to 7 raises no events and
                // marks nothing dirty.
                if ((this._TeamID != value))
                {
                    // Changing must come before the assignment, so a tracking DataContext can
                    // capture the old value while it is still in the field.
                    this.SendPropertyChanging();
                    this._TeamID = value;
                    // The string must match the property name exactly; renaming the property
                    // without updating it would leave bindings and listeners on the old name.
                    this.SendPropertyChanged("TeamID");
                }
            }
        }

        /// <summary>
        /// CanBeNull false plus NOT NULL means a null here fails on submit; the setter itself
        /// enforces neither nulls nor the 250 character limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNavn", DbType = "nvarchar(250) NOT NULL", CanBeNull = false)]
        public string TeamNavn
        {
            get
            {
                return this._TeamNavn;
            }
            set
            {
                // String inequality compares contents, so assigning a different instance holding
                // the same text raises nothing.
                if ((this._TeamNavn != value))
                {
                    this.SendPropertyChanging();
                    this._TeamNavn = value;
                    this.SendPropertyChanged("TeamNavn");
                }
            }
        }

        /// <summary>
        /// Nullable because the column allows NULL; a team without a leader keeps null here rather
        /// than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamLeaderID", DbType = "Int")]
        public System.Nullable<int> TeamLeaderID
        {
            get
            {
                return this._TeamLeaderID;
            }
            set
            {
                // The lifted comparison treats null versus 5 as different and null versus null as
                // equal, so clearing an already empty value raises nothing.
                if ((this._TeamLeaderID != value))
                {
                    this.SendPropertyChanging();
                    this._TeamLeaderID = value;
                    this.SendPropertyChanged("TeamLeaderID");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to plain bool, so a new object defaults to false in this column unless
        /// set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamStandardFlg", DbType = "Bit NOT NULL")]
        public bool TeamStandardFlg
        {
            get
            {
                return this._TeamStandardFlg;
            }
            set
            {
                if ((this._TeamStandardFlg != value))
                {
                    this.SendPropertyChanging();
                    this._TeamStandardFlg = value;
                    this.SendPropertyChanged("TeamStandardFlg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllRessFlg", DbType = "Bit NOT NULL")]
        public bool AllRessFlg
        {
            get
            {
                return this._AllRessFlg;
            }
            set
            {
                if ((this._AllRessFlg != value))
                {
                    this.SendPropertyChanging();
                    this._AllRessFlg = value;
                    this.SendPropertyChanged("AllRessFlg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalNum", DbType = "Int")]
        public System.Nullable<int> ExternalNum
        {
            get
            {
                return this._ExternalNum;
            }
            set
            {
                if ((this._ExternalNum != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalNum = value;
                    this.SendPropertyChanged("ExternalNum");
                }
            }
        }

        /// <summary>
        /// Unlike TeamNavn this column accepts null, and the 200 character limit is left to the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalCd", DbType = "NVarChar(200)")]
        public string ExternalCd
        {
            get
            {
                return this._ExternalCd;
            }
            set
            {
                if ((this._ExternalCd != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalCd = value;
                    this.SendPropertyChanged("ExternalCd");
                }
            }
        }

        /// <summary>
        /// Raised by every setter before a real change; a tracking DataContext subscribes here.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can intercept or extend the changing notification for every
        /// property at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, a fresh args object is created for each call because it
        /// carries the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Maps to dbo.RessSelAfd, keyed by AfdID; SelID is a separate required column, not part of the
    /// key.
    /// </summary>
    [Table(Name = "dbo.RessSelAfd")]
    public class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Receives the identity value the database generates, not one chosen by the caller.
        /// </summary>
        private int _AfdID;

        private int _SelID;

        private string _AfdNavn;

        private System.Nullable<int> _AfdAnsvarRessID;

        private string _AfdBeskrivelse;

        private System.Nullable<int> _DimRecId;

        public RessSelAfd()
        {
        }

        /// <summary>
        /// IsDbGenerated makes LINQ to SQL leave this column out of the insert, and
        /// AutoSync.OnInsert reads the new identity back into the field after SubmitChanges, so
        /// AfdID stays 0 on a new object until submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AfdID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AfdID
        {
            get
            {
                return this._AfdID;
            }
            set
            {
                if ((this._AfdID != value))
                {
                    this.SendPropertyChanging();
                    this._AfdID = value;
                    this.SendPropertyChanged("AfdID");
                }
            }
        }

        /// <summary>
        /// Plain required integer; a new row left at the default is stored with 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SelID", DbType = "Int NOT NULL")]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }

        /// <summary>
        /// Required column limited to 255 characters by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AfdNavn", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string AfdNavn
        {
            get
            {
                return this._AfdNavn;
            }
            set
            {
                if ((this._AfdNavn != value))
                {
                    this.SendPropertyChanging();
                    this._AfdNavn = value;
                    this.SendPropertyChanged("AfdNavn");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AfdAnsvarRessID", DbType = "Int")]
        public System.Nullable<int> AfdAnsvarRessID
        {
            get
            {
                return this._AfdAnsvarRessID;
            }
            set
            {
                if ((this._AfdAnsvarRessID != value))
                {
                    this.SendPropertyChanging();
                    this._AfdAnsvarRessID = value;
                    this.SendPropertyChanged("AfdAnsvarRessID");
                }
            }
        }

        /// <summary>
        /// NText values cannot be compared in a WHERE clause, so UpdateCheck.Never leaves this
        /// column out of the optimistic concurrency check; concurrent edits to it are therefore not
        /// detected.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AfdBeskrivelse", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string AfdBeskrivelse
        {
            get
            {
                return this._AfdBeskrivelse;
            }
            set
            {
                if ((this._AfdBeskrivelse != value))
                {
                    this.SendPropertyChanging();
                    this._AfdBeskrivelse = value;
                    this.SendPropertyChanged("AfdBeskrivelse");
                }
            }
        }

        /// <summary>
        /// Nullable integer column, set only by callers; nothing here links it to another entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimRecId", DbType = "Int")]
        public System.Nullable<int> DimRecId
        {
            get
            {
                return this._DimRecId;
            }
            set
            {
                if ((this._DimRecId != value))
                {
                    this.SendPropertyChanging();
                    this._DimRecId = value;
                    this.SendPropertyChanged("DimRecId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern as the other classes: the static empty-name args are shared by every
        /// instance of this type.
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
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Maps to dbo.EmpPost, keyed by the identity column PostId; the Update columns are ordinary
    /// nullable fields that only change when a caller assigns them.
    /// </summary>
    [Table(Name = "dbo.EmpPost")]
    public class EmpPost : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _PostId;

        private string _Title;

        private string _Descr;

        private System.Nullable<int> _CapPlanEmpId;

        private System.Nullable<int> _UpdateResId;

        /// <summary>
        /// Nullable DateTime matches the nullable DateTime column; a new row leaves it null unless
        /// set.
        /// </summary>
        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        public EmpPost()
        {
        }

        /// <summary>
        /// As with AfdID, the database assigns this key on insert and it is copied back after
        /// SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                if ((this._PostId != value))
                {
                    this.SendPropertyChanging();
                    this._PostId = value;
                    this.SendPropertyChanged("PostId");
                }
            }
        }

        /// <summary>
        /// Required title, up to 200 characters in the database; the setter does not trim or
        /// validate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Optional description of up to 2000 characters; null and an empty string are different
        /// values to the setter and are stored differently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Descr", DbType = "NVarChar(2000)")]
        public string Descr
        {
            get
            {
                return this._Descr;
            }
            set
            {
                if ((this._Descr != value))
                {
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("Descr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CapPlanEmpId", DbType = "Int")]
        public System.Nullable<int> CapPlanEmpId
        {
            get
            {
                return this._CapPlanEmpId;
            }
            set
            {
                if ((this._CapPlanEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._CapPlanEmpId = value;
                    this.SendPropertyChanged("CapPlanEmpId");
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
                // Lifted comparison on DateTime?, so the same instant assigned twice raises
                // nothing, while null versus any date counts as a change.
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Nullable integer; the setter attaches no meaning to its values.
        /// </summary>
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
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Table without a Name, so LINQ to SQL uses the class name, Department, as the table name.
    /// </summary>
    [Table]
    public class Department : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Key storage with no generation flag, so callers supply the id before inserting.
        /// </summary>
        private int _DepartmentId;

        private string _DepartmentName;

        public Department()
        {
        }

        /// <summary>
        /// No DbType given, so the column type is inferred from int; this matters only if a
        /// database is created from the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DepartmentId", IsPrimaryKey = true)]
        public int DepartmentId
        {
            get
            {
                return this._DepartmentId;
            }
            set
            {
                if ((this._DepartmentId != value))
                {
                    this.SendPropertyChanging();
                    this._DepartmentId = value;
                    this.SendPropertyChanged("DepartmentId");
                }
            }
        }

        /// <summary>
        /// CanBeNull false with no DbType; only the submit step rejects a null name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DepartmentName", CanBeNull = false)]
        public string DepartmentName
        {
            get
            {
                return this._DepartmentName;
            }
            set
            {
                if ((this._DepartmentName != value))
                {
                    this.SendPropertyChanging();
                    this._DepartmentName = value;
                    this.SendPropertyChanged("DepartmentName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each real change, so subscribers see the object while it still holds its
        /// old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the assignment, so handlers reading the property see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
