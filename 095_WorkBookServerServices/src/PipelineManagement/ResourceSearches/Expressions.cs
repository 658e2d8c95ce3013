/*
 * Maps rows of SQL Server tables to LINQ to SQL entity objects used for resource searches: a
 * resource with an identity key and a name, a stored search criterion that ties an expression to a
 * column, an operator and an argument, and a lookup row of enumeration values. All three classes
 * follow one change-notification pattern. A setter compares the new value with its backing field.
 * Only when they differ does it raise PropertyChanging with a shared empty-name argument, store
 * the value, and then raise PropertyChanged with the property name. Each Column attribute's
 * Storage names the private field, so LINQ to SQL can load values straight into the fields.
 */
namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    /// <summary>
    /// Property names differ from the column names: ID is read from RessID and Name from RessNavn.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class ResourceObject : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging
        /// raise. Listeners learn that the object is about to change but not which member, and no
        /// new argument object is built per set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _ID;
        private string _Name;
        public ResourceObject()
        {
        }

        /// <summary>
        /// RessID is an identity primary key. The database assigns it on insert, AutoSync.OnInsert
        /// copies it back into _ID after the insert, and UpdateCheck.Never keeps it out of
        /// optimistic concurrency checks.
        /// </summary>
        [Column(Name = "RessID", Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // An equal value raises no events, so assigning the same ID again leaves the
                // entity unmodified for a change tracker.
                if ((this._ID != value))
                {
                    // Changing is raised before the field is written, so a listener can still read
                    // the old value; raising it after the assignment would expose only the new
                    // one.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull = false matches the NOT NULL column of up to 255 characters, and
        /// UpdateCheck.Never leaves Name out of the concurrency comparison on update.
        /// </summary>
        [Column(Name = "RessNavn", Storage = "_Name", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string held in a
                // different instance raises nothing.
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

        /// <summary>
        /// This does nothing when no handler is attached; being virtual, a subclass can override
        /// how notification is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new PropertyChangedEventArgs is built on each call because it carries the name of the
        /// property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }


    #region Global Database Entities

    /// <summary>
    /// Each row is one criterion: ExpressionId groups criteria under an expression, ColumnId picks
    /// the column to test, and Operator and Argument hold the comparison as text.
    /// </summary>
    [Table(Name = "dbo.ResourceSearchExpressionCriteria")]
    public class ResourceSearchExpressionCriteria : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecID;

        private int _ExpressionId;

        private int _ColumnId;

        private string _Argument;

        private string _Operator;

        public ResourceSearchExpressionCriteria()
        {
        }

        /// <summary>
        /// RecID is filled in by the database on insert and synced back into _RecID. Unlike
        /// ResourceObject's key, it sets no UpdateCheck, so the LINQ to SQL default applies.
        /// </summary>
        [Column(Storage = "_RecID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecID
        {
            get
            {
                return this._RecID;
            }
            set
            {
                if ((this._RecID != value))
                {
                    this.SendPropertyChanging();
                    this._RecID = value;
                    this.SendPropertyChanged("RecID");
                }
            }
        }

        /// <summary>
        /// ExpressionId and ColumnId are plain integers, and no association is declared here, so
        /// any link to other rows is made by queries elsewhere.
        /// </summary>
        [Column(Storage = "_ExpressionId", DbType = "Int NOT NULL")]
        public int ExpressionId
        {
            get
            {
                return this._ExpressionId;
            }
            set
            {
                if ((this._ExpressionId != value))
                {
                    this.SendPropertyChanging();
                    this._ExpressionId = value;
                    this.SendPropertyChanged("ExpressionId");
                }
            }
        }

        [Column(Storage = "_ColumnId", DbType = "Int NOT NULL")]
        public int ColumnId
        {
            get
            {
                return this._ColumnId;
            }
            set
            {
                if ((this._ColumnId != value))
                {
                    this.SendPropertyChanging();
                    this._ColumnId = value;
                    this.SendPropertyChanged("ColumnId");
                }
            }
        }

        /// <summary>
        /// Argument is kept as text of unbounded length whatever type the searched column has; the
        /// column is NOT NULL, so a value has to be set before insert.
        /// </summary>
        [Column(Storage = "_Argument", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string Argument
        {
            get
            {
                return this._Argument;
            }
            set
            {
                if ((this._Argument != value))
                {
                    this.SendPropertyChanging();
                    this._Argument = value;
                    this.SendPropertyChanged("Argument");
                }
            }
        }

        /// <summary>
        /// Operator is stored in a column of at most 20 characters.
        /// </summary>
        [Column(Storage = "_Operator", DbType = "nvarchar(20) NOT NULL", CanBeNull = false)]
        public string Operator
        {
            get
            {
                return this._Operator;
            }
            set
            {
                if ((this._Operator != value))
                {
                    this.SendPropertyChanging();
                    this._Operator = value;
                    this.SendPropertyChanged("Operator");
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
    #region Criteria LookUp
    /// <summary>
    /// Lookup entity for enumeration entries. Its key is the pair EnumHdrId and EnumVal, so one
    /// header can own many values, and a value number needs to be unique only within its header.
    /// </summary>
    [Table(Name = "")]
    public class CriteriaData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _EnumDesc;
        private string _ValText;
        private int _EnumHdrId;
        private int _EnumVal;
        private string _EnumInfo;

        public CriteriaData()
        {
        }

        /// <summary>
        /// EnumDesc and ValText give no DbType, so the database type is taken from the string
        /// property; CanBeNull = false marks them as not nullable.
        /// </summary>
        [Column(Storage = "_EnumDesc", CanBeNull = false)]
        public string EnumDesc
        {
            get
            {
                return this._EnumDesc;
            }
            set
            {
                if ((this._EnumDesc != value))
                {
                    this.SendPropertyChanging();
                    this._EnumDesc = value;
                    this.SendPropertyChanged("EnumDesc");
                }
            }
        }

        [Column(Storage = "_ValText", CanBeNull = false)]
        public string ValText
        {
            get
            {
                return this._ValText;
            }
            set
            {
                if ((this._ValText != value))
                {
                    this.SendPropertyChanging();
                    this._ValText = value;
                    this.SendPropertyChanged("ValText");
                }
            }
        }

        /// <summary>
        /// EnumHdrId is the first half of the composite key; neither key part is
        /// database-generated, so both must be set by the caller.
        /// </summary>
        [Column(Storage = "_EnumHdrId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EnumHdrId
        {
            get
            {
                return this._EnumHdrId;
            }
            set
            {
                if ((this._EnumHdrId != value))
                {
                    this.SendPropertyChanging();
                    this._EnumHdrId = value;
                    this.SendPropertyChanged("EnumHdrId");
                }
            }
        }

        /// <summary>
        /// EnumVal is the second half of the composite key, so two rows may share a value only if
        /// their headers differ.
        /// </summary>
        [Column(Storage = "_EnumVal", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this.SendPropertyChanging();
                    this._EnumVal = value;
                    this.SendPropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// EnumInfo is the only column of this class left nullable.
        /// </summary>
        [Column(Storage = "_EnumInfo", DbType = "NVarChar(MAX)")]
        public string EnumInfo
        {
            get
            {
                return this._EnumInfo;
            }
            set
            {
                if ((this._EnumInfo != value))
                {
                    this.SendPropertyChanging();
                    this._EnumInfo = value;
                    this.SendPropertyChanged("EnumInfo");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This has the same pattern as the other entities: with no subscribers the call returns
        /// without effect.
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
    #endregion
}
