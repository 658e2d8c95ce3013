/*
 * Maps two SQL Server tables onto LINQ to SQL entity classes: Sequence onto dbo.wbSequence and
 * BankBackup onto dbo.Bank. The mapping attributes tell a LINQ to SQL DataContext which column
 * backs each property, which columns form the key and which values the database generates. Every
 * property setter follows the same order: skip if unchanged, raise PropertyChanging, store the
 * field, then raise PropertyChanged. That order lets the DataContext learn that an entity is about
 * to change before it changes, and lets bound UI or other listeners react afterward. The two
 * classes share no state and do not call each other.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using ServiceStack.ServiceInterface.ServiceModel;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using System.Xml.XPath;


namespace WorkBook.Server.Services.Setup.Finance
{
    #region DAO 

    #region "Sequence"
    /// <summary>
    /// CompId and SeqId are both marked IsPrimaryKey, so a row is identified by the pair, for
    /// example (CompId 3, SeqId 1). The same SeqId may appear once for each company.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name = "dbo.wbSequence")]
    public class Sequence : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single shared instance with an empty property name is passed on every PropertyChanging
        /// raise. The change tracker only needs to know that the entity is about to change, not
        /// which member, so no new args object is allocated per set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompId;

        private int _SeqId;

        /// <summary>
        /// SeqStart, SeqEnd and LastUsed map to nullable Int columns, so a row can leave any of
        /// them unset. Nothing in this class checks that LastUsed lies between SeqStart and SeqEnd,
        /// so any such rule must be kept by the code that updates the row.
        /// </summary>
        private System.Nullable<int> _SeqStart;

        private System.Nullable<int> _SeqEnd;

        private System.Nullable<int> _LastUsed;

        private int _RecId;

        public Sequence()
        {

        }

        /// <summary>
        /// As part of the composite key, CompId must be set before the entity is inserted. LINQ to
        /// SQL does not allow an identity member of an attached entity to be changed after it is
        /// tracked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // The equality guard means assigning the current value raises no events. For
                // example, setting CompId to 3 when it is already 3 leaves the entity unmarked, so
                // the setter adds no work when changes are submitted.
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// SeqId is the second half of the composite key, so the same rule applies: set it before
        /// insert and leave it unchanged once the entity is tracked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SeqId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int SeqId
        {
            get
            {
                return this._SeqId;
            }
            set
            {
                if ((this._SeqId != value))
                {
                    this.SendPropertyChanging();
                    this._SeqId = value;
                    this.SendPropertyChanged("SeqId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SeqStart", DbType = "Int")]
        public System.Nullable<int> SeqStart
        {
            get
            {
                return this._SeqStart;
            }
            set
            {
                // The != on int? is lifted. null versus 5 counts as a change, and null versus null
                // does not, so clearing an already empty SeqStart raises nothing.
                if ((this._SeqStart != value))
                {
                    this.SendPropertyChanging();
                    this._SeqStart = value;
                    this.SendPropertyChanged("SeqStart");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SeqEnd", DbType = "Int")]
        public System.Nullable<int> SeqEnd
        {
            get
            {
                return this._SeqEnd;
            }
            set
            {
                if ((this._SeqEnd != value))
                {
                    this.SendPropertyChanging();
                    this._SeqEnd = value;
                    this.SendPropertyChanged("SeqEnd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastUsed", DbType = "Int")]
        public System.Nullable<int> LastUsed
        {
            get
            {
                return this._LastUsed;
            }
            set
            {
                if ((this._LastUsed != value))
                {
                    this.SendPropertyChanging();
                    this._LastUsed = value;
                    this.SendPropertyChanged("LastUsed");
                }
            }
        }

        /// <summary>
        /// RecId is an identity column generated by the database, but it is not the key. Because
        /// AutoSync is Always, the DataContext reads the stored value back after both insert and
        /// update. Any value assigned before insert is not sent, because the column is
        /// IsDbGenerated.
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
        /// This must run before the field is overwritten, which is why every setter calls it first.
        /// A listener such as the DataContext change tracker is told about the change while the old
        /// value is still in place. If there are no subscribers, it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is built for each call because it carries the specific property name.
        /// The name matches the property's name, as with "SeqEnd", so binding listeners can refresh
        /// just that member.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
    #region "Bank (100)"
    /// <summary>
    /// The class name differs from the table it maps, but the TableAttribute makes dbo.Bank the
    /// table that queries and submits use. Its key is the single BankId identity column, unlike the
    /// composite key in Sequence.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Bank")]
    public class BankBackup : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Serves the same purpose as in Sequence: one shared, name-free args instance is reused
        /// for every PropertyChanging raise on this type.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _BankId;

        private int _CompId;

        private string _BankCd;

        private string _BankTitle;

        private System.Nullable<int> _AccId;

        private string _RegNo;

        private string _AccountNo;

        private string _SwiftBIC;

        private string _IBAN;

        private string _BankCode;

        private bool _UseAsCreditor;

        private System.Nullable<int> _ArpVatId;

        private System.Nullable<int> _JournHdrId;

        private System.Nullable<int> _BankNameId;

        private System.Nullable<int> _CurrencyId;

        private System.Nullable<int> _BankStatementNo;

        private System.Nullable<bool> _IsActive;

        private System.Nullable<bool> _UseReconsiliation;

        public BankBackup()
        {

        }

        /// <summary>
        /// BankId is generated by the database on insert, and AutoSync.OnInsert writes the new
        /// value back into this property after SubmitChanges. Before that, a new instance holds the
        /// int default of 0, so 0 means not yet saved only while the entity is pending insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int BankId
        {
            get
            {
                return this._BankId;
            }
            set
            {
                if ((this._BankId != value))
                {
                    this.SendPropertyChanging();
                    this._BankId = value;
                    this.SendPropertyChanged("BankId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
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

        /// <summary>
        /// CanBeNull is false and the column is NOT NULL, so a BankCd left null fails when changes
        /// are submitted, not when the property is set. The database limit of 10 characters is not
        /// checked here either.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankCd", DbType = "nvarchar(10) NOT NULL", CanBeNull = false)]
        public string BankCd
        {
            get
            {
                return this._BankCd;
            }
            set
            {
                // String != compares by value, so assigning an equal string held in a different
                // instance raises no events. Changing null to "" counts as a change.
                if ((this._BankCd != value))
                {
                    this.SendPropertyChanging();
                    this._BankCd = value;
                    this.SendPropertyChanged("BankCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankTitle", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string BankTitle
        {
            get
            {
                return this._BankTitle;
            }
            set
            {
                if ((this._BankTitle != value))
                {
                    this.SendPropertyChanging();
                    this._BankTitle = value;
                    this.SendPropertyChanged("BankTitle");
                }
            }
        }

        /// <summary>
        /// AccId and the other nullable Int references below can be left null. This class does no
        /// lookup or validation of the ids they hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", DbType = "Int")]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegNo", DbType = "nvarchar(50)")]
        public string RegNo
        {
            get
            {
                return this._RegNo;
            }
            set
            {
                if ((this._RegNo != value))
                {
                    this.SendPropertyChanging();
                    this._RegNo = value;
                    this.SendPropertyChanged("RegNo");
                }
            }
        }

        /// <summary>
        /// AccountNo is mapped to NVarChar(MAX), so unlike the other text columns it has no fixed
        /// length limit at the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccountNo", DbType = "NVarChar(MAX)")]
        public string AccountNo
        {
            get
            {
                return this._AccountNo;
            }
            set
            {
                if ((this._AccountNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccountNo = value;
                    this.SendPropertyChanged("AccountNo");
                }
            }
        }

        /// <summary>
        /// The SwiftBIC column holds at most 11 characters; longer input is not rejected until the
        /// database sees it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SwiftBIC", DbType = "nvarchar(11)")]
        public string SwiftBIC
        {
            get
            {
                return this._SwiftBIC;
            }
            set
            {
                if ((this._SwiftBIC != value))
                {
                    this.SendPropertyChanging();
                    this._SwiftBIC = value;
                    this.SendPropertyChanged("SwiftBIC");
                }
            }
        }

        /// <summary>
        /// IBAN is mapped to nvarchar(50). As with the other optional strings, null is allowed and
        /// no format check happens in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IBAN", DbType = "nvarchar(50)")]
        public string IBAN
        {
            get
            {
                return this._IBAN;
            }
            set
            {
                if ((this._IBAN != value))
                {
                    this.SendPropertyChanging();
                    this._IBAN = value;
                    this.SendPropertyChanged("IBAN");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankCode", DbType = "nvarchar(10)")]
        public string BankCode
        {
            get
            {
                return this._BankCode;
            }
            set
            {
                if ((this._BankCode != value))
                {
                    this.SendPropertyChanging();
                    this._BankCode = value;
                    this.SendPropertyChanged("BankCode");
                }
            }
        }

        /// <summary>
        /// This is a non-nullable bool mapped to Bit NOT NULL, so a new BankBackup starts with
        /// false and always sends a value on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UseAsCreditor", DbType = "Bit NOT NULL")]
        public bool UseAsCreditor
        {
            get
            {
                return this._UseAsCreditor;
            }
            set
            {
                if ((this._UseAsCreditor != value))
                {
                    this.SendPropertyChanging();
                    this._UseAsCreditor = value;
                    this.SendPropertyChanged("UseAsCreditor");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpVatId", DbType = "Int")]
        public System.Nullable<int> ArpVatId
        {
            get
            {
                return this._ArpVatId;
            }
            set
            {
                if ((this._ArpVatId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpVatId = value;
                    this.SendPropertyChanged("ArpVatId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournHdrId", DbType = "Int")]
        public System.Nullable<int> JournHdrId
        {
            get
            {
                return this._JournHdrId;
            }
            set
            {
                if ((this._JournHdrId != value))
                {
                    this.SendPropertyChanging();
                    this._JournHdrId = value;
                    this.SendPropertyChanged("JournHdrId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankNameId", DbType = "Int")]
        public System.Nullable<int> BankNameId
        {
            get
            {
                return this._BankNameId;
            }
            set
            {
                if ((this._BankNameId != value))
                {
                    this.SendPropertyChanging();
                    this._BankNameId = value;
                    this.SendPropertyChanged("BankNameId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyId", DbType = "Int")]
        public System.Nullable<int> CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                if ((this._CurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
                }
            }
        }

        /// <summary>
        /// BankStatementNo is an optional number with no increment or range logic here. Whoever
        /// issues the next statement number must read and write it explicitly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankStatementNo", DbType = "Int")]
        public System.Nullable<int> BankStatementNo
        {
            get
            {
                return this._BankStatementNo;
            }
            set
            {
                if ((this._BankStatementNo != value))
                {
                    this.SendPropertyChanging();
                    this._BankStatementNo = value;
                    this.SendPropertyChanged("BankStatementNo");
                }
            }
        }

        /// <summary>
        /// IsActive is a nullable bool, so it has three states: true, false and null. Code reading
        /// it must decide how to treat null, since null is not the same as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit")]
        public System.Nullable<bool> IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// The property name keeps the column's spelling. Renaming the property alone is safe only
        /// if Storage and the column mapping still match, and the name passed to
        /// SendPropertyChanged must also be updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UseReconsiliation", DbType = "Bit")]
        public System.Nullable<bool> UseReconsiliation
        {
            get
            {
                return this._UseReconsiliation;
            }
            set
            {
                if ((this._UseReconsiliation != value))
                {
                    this.SendPropertyChanging();
                    this._UseReconsiliation = value;
                    this.SendPropertyChanged("UseReconsiliation");
                }
            }
        }

        /// <summary>
        /// Raised with empty args before any mapped field changes. The DataContext subscribes when
        /// it attaches the entity.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a mapped field has been stored, carrying the name of the property that
        /// changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the same call-before-store contract as Sequence.SendPropertyChanging. Because the
        /// method is virtual, a subclass that overrides it must still raise the event, or change
        /// tracking for this entity breaks.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Runs only after the field is assigned, so listeners that read the property see the new
        /// value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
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
