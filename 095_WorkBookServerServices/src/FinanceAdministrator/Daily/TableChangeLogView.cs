/*
 * Maps rows of the database object dbo.TableChangeLogView onto instances through LINQ to SQL
 * mapping attributes, one property per column. The columns cover a log record: RecId, LogDate,
 * RessourceId and ResourceName, PrimaryKeyId, an Action code with ActionDescr and ActionIcon,
 * LogType with LogTypeDescr, several description fields, OldValue and NewValue, CompId and
 * LogCategoryId. Only RecId, ActionDescr and ActionIcon are mapped NOT NULL, and every other
 * column accepts null. Each setter raises PropertyChanging, stores the value, then raises
 * PropertyChanged, and does all three only when the value actually differs. This keeps
 * notifications and change tracking in step with real modifications.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TableChangeLogView")]
    public class TableChangeLogView : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single shared args object serves every PropertyChanging notification, so handlers
        /// cannot learn from it which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backs the primary key. Unlike an identity column, it is not marked database-generated,
        /// so its value comes from the row that was read or from code that sets it.
        /// </summary>
        private int _RecId;

        /// <summary>
        /// A row with no LogDate reads as null here rather than as DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _LogDate;

        private System.Nullable<int> _RessourceId;

        private string _ResourceName;

        private System.Nullable<int> _PrimaryKeyId;

        private System.Nullable<int> _Action;

        private string _ActionDescr;

        private string _ActionIcon;

        private System.Nullable<int> _LogType;

        private string _LogTypeDescr;

        private string _SourceDescr;

        private string _TableDescr;

        private string _TabTitle;

        private string _ColumnDescr;

        private string _ColumnName;

        private string _OldValue;

        private string _NewValue;

        private System.Nullable<int> _CompId;

        private System.Nullable<int> _LogCategoryId;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an instance before it fills
        /// the fields from a row. Until then, reference fields are null and RecId is 0.
        /// </summary>
        public TableChangeLogView()
        {
        }

        /// <summary>
        /// RecId is the only key column. LINQ to SQL uses it to identify instances, so within one
        /// DataContext two reads of the same RecId resolve to the same tracked object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // Assigning the id the object already holds raises no events.
                if ((this._RecId != value))
                {
                    // Raised before the field is overwritten so a tracking DataContext can capture
                    // the old state first.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> LogDate
        {
            get
            {
                return this._LogDate;
            }
            set
            {
                // The lifted comparison counts null versus a date as a change and two nulls as
                // equal, so clearing an already-empty date is silent.
                if ((this._LogDate != value))
                {
                    this.SendPropertyChanging();
                    this._LogDate = value;
                    this.SendPropertyChanged("LogDate");
                }
            }
        }

        /// <summary>
        /// No column Name is given in the attribute, so the property name itself is the mapped
        /// column name. Renaming RessourceId, or any other property here, changes which column LINQ
        /// to SQL reads.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessourceId", DbType="Int")]
        public System.Nullable<int> RessourceId
        {
            get
            {
                return this._RessourceId;
            }
            set
            {
                if ((this._RessourceId != value))
                {
                    this.SendPropertyChanging();
                    this._RessourceId = value;
                    this.SendPropertyChanged("RessourceId");
                }
            }
        }

        /// <summary>
        /// ResourceName is free text and may be null, independent of whether RessourceId is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryKeyId", DbType="Int")]
        public System.Nullable<int> PrimaryKeyId
        {
            get
            {
                return this._PrimaryKeyId;
            }
            set
            {
                if ((this._PrimaryKeyId != value))
                {
                    this.SendPropertyChanging();
                    this._PrimaryKeyId = value;
                    this.SendPropertyChanged("PrimaryKeyId");
                }
            }
        }

        /// <summary>
        /// Action is the nullable numeric code, while ActionDescr and ActionIcon below carry its
        /// text and icon as separate non-null columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action", DbType="Int")]
        public System.Nullable<int> Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                if ((this._Action != value))
                {
                    this.SendPropertyChanging();
                    this._Action = value;
                    this.SendPropertyChanged("Action");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL declaration, making this one of the two string
        /// columns the mapping treats as never null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionDescr", DbType="nvarchar(6) NOT NULL", CanBeNull=false)]
        public string ActionDescr
        {
            get
            {
                return this._ActionDescr;
            }
            set
            {
                if ((this._ActionDescr != value))
                {
                    this.SendPropertyChanging();
                    this._ActionDescr = value;
                    this.SendPropertyChanged("ActionDescr");
                }
            }
        }

        /// <summary>
        /// Declared non-nullable like ActionDescr, at a width of 13 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionIcon", DbType="nvarchar(13) NOT NULL", CanBeNull=false)]
        public string ActionIcon
        {
            get
            {
                return this._ActionIcon;
            }
            set
            {
                if ((this._ActionIcon != value))
                {
                    this.SendPropertyChanging();
                    this._ActionIcon = value;
                    this.SendPropertyChanged("ActionIcon");
                }
            }
        }

        /// <summary>
        /// The log type travels both as this nullable code and as text in LogTypeDescr, and nothing
        /// in this class keeps the two consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogType", DbType="Int")]
        public System.Nullable<int> LogType
        {
            get
            {
                return this._LogType;
            }
            set
            {
                if ((this._LogType != value))
                {
                    this.SendPropertyChanging();
                    this._LogType = value;
                    this.SendPropertyChanged("LogType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogTypeDescr", DbType="nvarchar(255)")]
        public string LogTypeDescr
        {
            get
            {
                return this._LogTypeDescr;
            }
            set
            {
                if ((this._LogTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._LogTypeDescr = value;
                    this.SendPropertyChanged("LogTypeDescr");
                }
            }
        }

        /// <summary>
        /// Each DbType records the column's SQL type and width. Nothing in this class trims or
        /// checks a string's length before storing it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceDescr", DbType="NVarChar(308)")]
        public string SourceDescr
        {
            get
            {
                return this._SourceDescr;
            }
            set
            {
                if ((this._SourceDescr != value))
                {
                    this.SendPropertyChanging();
                    this._SourceDescr = value;
                    this.SendPropertyChanged("SourceDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableDescr", DbType="NVarChar(1000)")]
        public string TableDescr
        {
            get
            {
                return this._TableDescr;
            }
            set
            {
                if ((this._TableDescr != value))
                {
                    this.SendPropertyChanging();
                    this._TableDescr = value;
                    this.SendPropertyChanged("TableDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TabTitle", DbType="NVarChar(128)")]
        public string TabTitle
        {
            get
            {
                return this._TabTitle;
            }
            set
            {
                if ((this._TabTitle != value))
                {
                    this.SendPropertyChanging();
                    this._TabTitle = value;
                    this.SendPropertyChanged("TabTitle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnDescr", DbType="NVarChar(254)")]
        public string ColumnDescr
        {
            get
            {
                return this._ColumnDescr;
            }
            set
            {
                if ((this._ColumnDescr != value))
                {
                    this.SendPropertyChanging();
                    this._ColumnDescr = value;
                    this.SendPropertyChanged("ColumnDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColumnName", DbType="NVarChar(255)")]
        public string ColumnName
        {
            get
            {
                return this._ColumnName;
            }
            set
            {
                if ((this._ColumnName != value))
                {
                    this.SendPropertyChanging();
                    this._ColumnName = value;
                    this.SendPropertyChanged("ColumnName");
                }
            }
        }

        /// <summary>
        /// OldValue and NewValue are unbounded text, so any typed value has to be parsed from the
        /// string by the caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldValue", DbType="NVarChar(MAX)")]
        public string OldValue
        {
            get
            {
                return this._OldValue;
            }
            set
            {
                if ((this._OldValue != value))
                {
                    this.SendPropertyChanging();
                    this._OldValue = value;
                    this.SendPropertyChanged("OldValue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewValue", DbType="NVarChar(MAX)")]
        public string NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                // String != compares contents, so assigning an equal string that is a different
                // object raises no events.
                if ((this._NewValue != value))
                {
                    this.SendPropertyChanging();
                    this._NewValue = value;
                    this.SendPropertyChanged("NewValue");
                }
            }
        }

        /// <summary>
        /// CompId and LogCategoryId are plain nullable ints with no association mapping, so no
        /// related objects are loaded through them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogCategoryId", DbType="Int")]
        public System.Nullable<int> LogCategoryId
        {
            get
            {
                return this._LogCategoryId;
            }
            set
            {
                if ((this._LogCategoryId != value))
                {
                    this.SendPropertyChanging();
                    this._LogCategoryId = value;
                    this.SendPropertyChanged("LogCategoryId");
                }
            }
        }
        
        /// <summary>
        /// Both events stay null until a handler is attached, which is why the raise methods check
        /// before invoking.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can change or extend how the notification is raised. With no
        /// subscriber, the call is skipped.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates fresh args per call carrying the changed property's name, in contrast to the
        /// shared args used for PropertyChanging.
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
