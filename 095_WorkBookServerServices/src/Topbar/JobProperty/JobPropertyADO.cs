/*
 * Declares LINQ to SQL entity classes that map rows of several tables onto plain objects, each
 * class tying itself to a table with TableAttribute and each property to a column with
 * ColumnAttribute, whose Storage names the private field the mapper reads and writes directly.
 * Every property setter follows the same order: compare the new value with the field, raise
 * PropertyChanging, assign, then raise PropertyChanged with the property name. A DataContext that
 * tracks these objects listens to PropertyChanging to learn that an entity is about to be modified
 * before its first change, which is why that event fires ahead of the assignment. The three
 * ToString overrides return the name text or an empty string, never null.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;

#region "Project"

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// Maps to dbo.RessProjekter; ProjektID is the only column marked as primary key, so LINQ to
    /// SQL identifies and updates rows of this class by that value alone.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
    public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared, immutable argument object is reused for every PropertyChanging raise on
        /// every instance, avoiding an allocation per set; its property name is empty because the
        /// same object serves all properties.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private int _ProjektID;

        /// <summary>
        /// Starts null on a new object even though the column is NOT NULL, so a name must be
        /// assigned before the row is inserted.
        /// </summary>
        private string _ProjektNavn;

        private bool _ProjektStatus;

        /// <summary>
        /// Nullable because the column is a plain Int without NOT NULL; a database NULL arrives
        /// here as a null value rather than zero.
        /// </summary>
        private System.Nullable<int> _RessIDAnsvar;

        /// <summary>
        /// Separate from ProjektID: this column is not a key, so two rows may carry the same
        /// Projektnr as far as this mapping is concerned.
        /// </summary>
        private int _Projektnr;

        public RessProjekter()
        {
        }

        /// <summary>
        /// Not a key column, so changing RessID on a tracked object produces an UPDATE of that
        /// column on the row found by ProjektID.
        /// </summary>
        [Column(Storage = "_RessID", DbType = "Int NOT NULL")]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // The guard makes re-assigning the current value a no-op: setting RessID to 7 when
                // it is already 7 raises no events and does not mark the entity as changed.
                if ((this._RessID != value))
                {
                    // Raised before the field changes so a listening change tracker can capture
                    // the entity's original state; raising it after the assignment would let the
                    // tracker see the new value as the original.
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// Not database-generated, so the caller must set ProjektID before inserting; a new object
        /// left untouched would be inserted with key 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if ((this._ProjektID != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column may not hold NULL; the setter itself still
        /// accepts null, so the check only happens at the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ProjektNavn
        {
            get
            {
                return this._ProjektNavn;
            }
            set
            {
                // String != compares contents, so assigning a different string instance with the
                // same characters does not count as a change.
                if ((this._ProjektNavn != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektNavn = value;
                    this.SendPropertyChanged("ProjektNavn");
                }
            }
        }

        /// <summary>
        /// Bit maps to bool; a new object starts at false until a value is assigned or loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektStatus", DbType="Bit NOT NULL")]
        public bool ProjektStatus
        {
            get
            {
                return this._ProjektStatus;
            }
            set
            {
                if ((this._ProjektStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektStatus = value;
                    this.SendPropertyChanged("ProjektStatus");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessIDAnsvar", DbType="Int")]
        public System.Nullable<int> RessIDAnsvar
        {
            get
            {
                return this._RessIDAnsvar;
            }
            set
            {
                // Comparison is lifted over Nullable<int>: null to null is equal and raises
                // nothing, while null to 5 or 5 to null counts as a change and raises both events.
                if ((this._RessIDAnsvar != value))
                {
                    this.SendPropertyChanging();
                    this._RessIDAnsvar = value;
                    this.SendPropertyChanged("RessIDAnsvar");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Projektnr", DbType="Int NOT NULL")]
        public int Projektnr
        {
            get
            {
                return this._Projektnr;
            }
            set
            {
                if ((this._Projektnr != value))
                {
                    this.SendPropertyChanging();
                    this._Projektnr = value;
                    this.SendPropertyChanged("Projektnr");
                }
            }
        }

        #region INotifyPropertyChanging Members

        /// <summary>
        /// Raised by SendPropertyChanging ahead of every real value change; subscribers receive the
        /// shared args with an empty property name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised after the field holds the new value, carrying the name of the property that
        /// changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Protected methods

        /// <summary>
        /// Reads the event field once for the null check and again for the call, so with no
        /// subscriber attached a set simply assigns the field and raises nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a fresh args object per call because, unlike the changing event, each raise
        /// carries a different property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// ProjektNavn starts null on a new object, so this returns an empty string until a name is
        /// set.
        /// </summary>
        public override string ToString() { return ProjektNavn ?? String.Empty; }

        #endregion
    }
}
#endregion

#region "Primary Department"

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// Two columns only; neither gives a DbType, so LINQ to SQL works out the SQL types from the
    /// int and string property types.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class PrimaryDepartment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AfdId;

        private string _AfdName;
        
        public PrimaryDepartment()
        {
        }

        /// <summary>
        /// Key value is produced by the database: after an insert is submitted, AutoSync.OnInsert
        /// reads the generated number back into _AfdId, so a new object's AfdId changes from 0 to
        /// the assigned key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdId", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
        public int AfdId
        {
            get
            {
                return this._AfdId;
            }
            set
            {
                if ((this._AfdId != value))
                {
                    this.SendPropertyChanging();
                    this._AfdId = value;
                    this.SendPropertyChanged("AfdId");
                }
            }
        }
        
        /// <summary>
        /// Declared non-nullable for the mapper, though a new object still holds null here until a
        /// name is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdName", CanBeNull=false)]
        public string AfdName
        {
            get
            {
                return this._AfdName;
            }
            set
            {
                if ((this._AfdName != value))
                {
                    this.SendPropertyChanging();
                    this._AfdName = value;
                    this.SendPropertyChanged("AfdName");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Protected methods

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

        #endregion

        #region public methods

        /// <summary>
        /// A department whose AfdName is not set yet gives an empty string.
        /// </summary>
        public override string ToString() { return AfdName ?? String.Empty; }

        #endregion
    }
}
#endregion

#region "Job Department Properties"

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// Maps to dbo.RessSelAfd; unlike the other classes that carry a name, this one has no ToString
    /// override, so it prints as the type name.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelAfd")]
    public class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AfdID;

        private int _SelID;

        private string _AfdNavn;

        private System.Nullable<int> _AfdAnsvarRessID;

        private string _AfdBeskrivelse;
        
        public RessSelAfd()
        {
        }
        
        /// <summary>
        /// Identity column: the database assigns AfdID on insert and AutoSync copies it back; a
        /// value set by the caller before inserting is not what ends up stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
        /// Required plain Int with no key role; a new object inserts 0 here unless SelID is
        /// assigned first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Optional reference held as Nullable&lt;int&gt;, so the absence of a value is null and
        /// not 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdAnsvarRessID", DbType="Int")]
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
        /// NText columns cannot be compared for equality in a SQL WHERE clause, so
        /// UpdateCheck.Never leaves AfdBeskrivelse out of the optimistic-concurrency check when an
        /// update is sent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdBeskrivelse", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
        
        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Protected methods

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

        #endregion
    }
}
#endregion

#region "Customer Product (Select Box)"

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// Holds an id and a name pair; ProductId is flagged as key but not as generated, so its value
    /// comes from whatever the query or caller supplies.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class CustomerProduct : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ProductId;

        private string _ProductName;
        
        public CustomerProduct()
        {
        }
        
        /// <summary>
        /// Key without IsDbGenerated: the mapper uses this value for identity tracking, so two
        /// objects with the same ProductId in one DataContext resolve to the same entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", IsPrimaryKey=true)]
        public int ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                if ((this._ProductId != value))
                {
                    this.SendPropertyChanging();
                    this._ProductId = value;
                    this.SendPropertyChanged("ProductId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", CanBeNull=false)]
        public string ProductName
        {
            get
            {
                return this._ProductName;
            }
            set
            {
                if ((this._ProductName != value))
                {
                    this.SendPropertyChanging();
                    this._ProductName = value;
                    this.SendPropertyChanged("ProductName");
                }
            }
        }
        
        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Protected methods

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

        #endregion

        #region Public methods

        public override string ToString()
        {
            // Null and empty names both fall through to string.Empty, so a product with
            // ProductName null or "" displays as an empty entry rather than throwing or showing
            // the type name.
            if (!String.IsNullOrEmpty(ProductName))
            {
                return ProductName.ToString();
            }
            return string.Empty;
        }

        #endregion
    }
}

#endregion

#region "Customer Product"

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// Property names differ from the columns of dbo.CustomerProduct; each ColumnAttribute Name
    /// below supplies the real column, so queries written against these properties are translated
    /// to those column names.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerProduct")]
    public class RessProdukt : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private System.Nullable<int> _Produktnr;

        private string _Produktnavn;

        private int _ProduktID;

        public RessProdukt()
        {
        }

        /// <summary>
        /// Property RessID reads and writes the CustomerId column; code that queries by RessID is
        /// filtering on CustomerId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CustomerId", Storage="_RessID", DbType="Int NOT NULL")]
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
        /// Maps to ProductNumber and is nullable, so a row without a number yields null here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProductNumber", Storage="_Produktnr", DbType="Int")]
        public System.Nullable<int> Produktnr
        {
            get
            {
                return this._Produktnr;
            }
            set
            {
                if ((this._Produktnr != value))
                {
                    this.SendPropertyChanging();
                    this._Produktnr = value;
                    this.SendPropertyChanged("Produktnr");
                }
            }
        }

        /// <summary>
        /// No CanBeNull=false and no NOT NULL in the DbType, so a null Produktnavn is stored as
        /// NULL in ProductName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProductName", Storage="_Produktnavn", DbType="nvarchar(250)")]
        public string Produktnavn
        {
            get
            {
                return this._Produktnavn;
            }
            set
            {
                if ((this._Produktnavn != value))
                {
                    this.SendPropertyChanging();
                    this._Produktnavn = value;
                    this.SendPropertyChanged("Produktnavn");
                }
            }
        }

        /// <summary>
        /// The identity key lives in CustomerProductID; after an insert AutoSync fills ProduktID
        /// with the new value, which is the value to use for later lookups of the same row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CustomerProductID", Storage="_ProduktID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ProduktID
        {
            get
            {
                return this._ProduktID;
            }
            set
            {
                if ((this._ProduktID != value))
                {
                    this.SendPropertyChanging();
                    this._ProduktID = value;
                    this.SendPropertyChanged("ProduktID");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Protected methods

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

        #endregion
    }
}
#endregion

#region "Job Posting"

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;


    /// <summary>
    /// Maps only the post key and job reference of dbo.FinPosting; other columns of that table are
    /// neither read nor written through this class.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinPosting")]
    public class FinPosting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _PostId;

        private System.Nullable<int> _JobId;

        public FinPosting()
        {
        }
        
        /// <summary>
        /// Identity key generated by the database and refreshed into _PostId after insert, same as
        /// the other generated keys here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
        /// Nullable link to a job; a posting with JobId null is not tied to any job, and setting it
        /// from null to a number raises both change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Protected methods

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Uses the same pattern as the other classes: no subscriber means no event, and the name
        /// passed in is the property that was just assigned.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
#endregion
