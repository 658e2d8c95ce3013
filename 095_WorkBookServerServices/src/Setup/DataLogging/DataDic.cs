/*
 * Maps three kinds of rows for LINQ to SQL through the [Table] and [Column] attributes: one row
 * per column of a table with an integer logging flag, the same row shape without the flag, and
 * entries in a change log. Every mapped property works the same way. Its setter compares the new
 * value with the stored one, raises PropertyChanging, writes the private field, then raises
 * PropertyChanged with the property's name. A DataContext tracking these objects reacts to the
 * changing event, so edits made through the setters become updates on SubmitChanges. No instance
 * state is shared, only each class's static, read-only-in-practice event argument.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Web;
using System.Linq.Expressions;
using System.Web.Profile;
using System.Web.Security;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.DataLogging
{
    #region Enums
    #endregion

    #region Derivative Classes
    #endregion

    #region Native Client

    #region DataDicTree
    /// <summary>
    /// A [Table] attribute with no Name maps the class to a table of the same name. Each instance
    /// pairs a table's stored name and display title with one column's stored name and display
    /// title, plus a logging flag.
    /// </summary>
    [Table]
    public class DataDicTree : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance is sent with every changing event, so none is allocated per edit.
        /// Its empty property name means the event only says "something is about to change",
        /// without naming the member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private string _TableTitle;
        private string _TabName;
        private string _ColumnTitle;
        private string _ColName;
        private int _EnableLogging;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create objects when it reads rows.
        /// </summary>
        public DataDicTree()
        {
        }

        /// <summary>
        /// Storage names the private field that LINQ to SQL reads and writes directly when loading
        /// rows, so loading does not run this setter or raise change events. CanBeNull = false
        /// marks the column as not nullable in the mapping, although the string property itself can
        /// still hold null in memory.
        /// </summary>
        [Column(Storage = "_TableTitle", CanBeNull = false)]
        public string TableTitle
        {
            get { return this._TableTitle; }
            set
            {
                // String != compares by value, so assigning an equal string raises no events and
                // the object is not seen as modified.
                if ((this._TableTitle != value))
                {
                    // Changing must fire before the field is written, because a listening change
                    // tracker copies the original values at that moment; writing first would make
                    // the old value look like the new one.
                    this.SendPropertyChanging();
                    this._TableTitle = value;
                    this.SendPropertyChanged("TableTitle");
                }
            }
        }

        /// <summary>
        /// Together with ColName this forms a composite primary key. LINQ to SQL identifies a row
        /// by both values together, so the same TabName can appear once for each different ColName.
        /// </summary>
        [Column(Storage = "_TabName", CanBeNull = false, IsPrimaryKey = true)]
        public string TabName
        {
            get { return this._TabName; }
            set
            {
                if ((this._TabName != value))
                {
                    this.SendPropertyChanging();
                    this._TabName = value;
                    this.SendPropertyChanged("TabName");
                }
            }
        }

        [Column(Storage = "_ColumnTitle", CanBeNull = false)]
        public string ColumnTitle
        {
            get { return this._ColumnTitle; }
            set
            {
                if ((this._ColumnTitle != value))
                {
                    this.SendPropertyChanging();
                    this._ColumnTitle = value;
                    this.SendPropertyChanged("ColumnTitle");
                }
            }
        }

        [Column(Storage = "_ColName", CanBeNull = false, IsPrimaryKey = true)]
        public string ColName
        {
            get { return this._ColName; }
            set
            {
                if ((this._ColName != value))
                {
                    this.SendPropertyChanging();
                    this._ColName = value;
                    this.SendPropertyChanged("ColName");
                }
            }
        }

        /// <summary>
        /// A plain int with no range check: any value is stored and sent as is. The mapping leaves
        /// CanBeNull unset, and the non-nullable type means the loaded value can never be null.
        /// </summary>
        [Column(Storage = "_EnableLogging")]
        public int EnableLogging
        {
            get { return this._EnableLogging; }
            set
            {
                if ((this._EnableLogging != value))
                {
                    this.SendPropertyChanging();
                    this._EnableLogging = value;
                    this.SendPropertyChanged("EnableLogging");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers the event is null and nothing is raised, so the object also works
        /// when no DataContext is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new event argument is built on each call because it carries the name of the property
        /// that changed.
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

    #region DataDicTableLoggingTree
    /// <summary>
    /// Has the same table and column name and title mapping as DataDicTree, including the composite
    /// key on TabName and ColName, but no logging flag. Listeners see it as a separate entity type.
    /// </summary>
    [Table]
    public class DataDicTableLoggingTree : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private string _TableTitle;
        private string _TabName;
        private string _ColumnTitle;
        private string _ColName;

        public DataDicTableLoggingTree()
        {
        }

        [Column(Storage = "_TableTitle", CanBeNull = false)]
        public string TableTitle
        {
            get { return this._TableTitle; }
            set
            {
                if ((this._TableTitle != value))
                {
                    this.SendPropertyChanging();
                    this._TableTitle = value;
                    this.SendPropertyChanged("TableTitle");
                }
            }
        }

        /// <summary>
        /// Forms the composite key with ColName, as in DataDicTree.
        /// </summary>
        [Column(Storage = "_TabName", CanBeNull = false, IsPrimaryKey = true)]
        public string TabName
        {
            get { return this._TabName; }
            set
            {
                if ((this._TabName != value))
                {
                    this.SendPropertyChanging();
                    this._TabName = value;
                    this.SendPropertyChanged("TabName");
                }
            }
        }

        [Column(Storage = "_ColumnTitle", CanBeNull = false)]
        public string ColumnTitle
        {
            get { return this._ColumnTitle; }
            set
            {
                if ((this._ColumnTitle != value))
                {
                    this.SendPropertyChanging();
                    this._ColumnTitle = value;
                    this.SendPropertyChanged("ColumnTitle");
                }
            }
        }

        [Column(Storage = "_ColName", CanBeNull = false, IsPrimaryKey = true)]
        public string ColName
        {
            get { return this._ColName; }
            set
            {
                if ((this._ColName != value))
                {
                    this.SendPropertyChanging();
                    this._ColName = value;
                    this.SendPropertyChanged("ColName");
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
    #endregion

    #region ChangeLogData
    /// <summary>
    /// Holds one entry of the change log. Each entry has an id, the table and column display
    /// titles, an optional key value, an optional time of update, the resource that made the
    /// update, and the new value as text.
    /// </summary>
    [Table]
    public class ChangeLogData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ChangeLogId;

        private string _TabTitle;

        private string _ColTitle;

        private System.Nullable<int> _ColumnKey;

        private System.Nullable<System.DateTime> _UpdateDate;

        private string _UpdateByResource;

        private string _NewValue;

        public ChangeLogData()
        {
        }

        /// <summary>
        /// The only key column. It is not marked IsDbGenerated, so on insert LINQ to SQL sends
        /// whatever value is held here and does not read a value back from the database.
        /// </summary>
        [Column(Storage = "_ChangeLogId", IsPrimaryKey=true)]
        public int ChangeLogId
        {
            get
            {
                return this._ChangeLogId;
            }
            set
            {
                if ((this._ChangeLogId != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeLogId = value;
                    this.SendPropertyChanged("ChangeLogId");
                }
            }
        }

        [Column(Storage = "_TabTitle")]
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

        [Column(Storage = "_ColTitle")]
        public string ColTitle
        {
            get
            {
                return this._ColTitle;
            }
            set
            {
                if ((this._ColTitle != value))
                {
                    this.SendPropertyChanging();
                    this._ColTitle = value;
                    this.SendPropertyChanged("ColTitle");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row with no key value loads as null rather than failing.
        /// </summary>
        [Column(Storage = "_ColumnKey")]
        public System.Nullable<int> ColumnKey
        {
            get
            {
                return this._ColumnKey;
            }
            set
            {
                // Lifted != on Nullable<int> treats two nulls as equal and null versus any number
                // as different. For example, going from null to 0 raises both events, while going
                // from null to null raises none.
                if ((this._ColumnKey != value))
                {
                    this.SendPropertyChanging();
                    this._ColumnKey = value;
                    this.SendPropertyChanged("ColumnKey");
                }
            }
        }

        /// <summary>
        /// Nullable, so a log row without a time loads as null. The comparison below follows the
        /// same null rules as ColumnKey.
        /// </summary>
        [Column(Storage = "_UpdateDate")]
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

        [Column(Storage = "_UpdateByResource")]
        public string UpdateByResource
        {
            get
            {
                return this._UpdateByResource;
            }
            set
            {
                if ((this._UpdateByResource != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateByResource = value;
                    this.SendPropertyChanged("UpdateByResource");
                }
            }
        }

        /// <summary>
        /// Stored as a string whatever the original column type. The entry keeps only the value
        /// after the change, not the one before it.
        /// </summary>
        [Column(Storage = "_NewValue")]
        public string NewValue
        {
            get
            {
                return this._NewValue;
            }
            set
            {
                if ((this._NewValue != value))
                {
                    this.SendPropertyChanging();
                    this._NewValue = value;
                    this.SendPropertyChanged("NewValue");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Works the same as in the other two classes: it sends the shared empty argument and does
        /// nothing when no one is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised only after the field holds the new value, so handlers that read the property see
        /// the update.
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

    #endregion
}
