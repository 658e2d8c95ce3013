/*
 * Maps four database tables to LINQ to SQL entity classes: expense-import history rows, Act rows,
 * resource rows (as EmployeeData) and currency rows. Every property setter follows the same steps:
 * it does nothing if the value is unchanged, raises PropertyChanging, stores the field, then
 * raises PropertyChanged with the property name. Act and ExpenseEntryImportHistoryAID are linked
 * one-to-many on AID. The child's Act setter and the parent's EntitySet attach and detach
 * callbacks keep the reference, the collection and the key column in step from either side. Act
 * also keeps a second child set of ExpenseEntryImportDtl rows, wired the same way.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Data; (namespace held by no part)
// using WorkBook.Linq; (namespace held by no part)
using WorkBook.Utility;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Dynamic;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// History row holding credit card, creditor and payment text, optionally tied to one Act
    /// through AID. MetadataType points to the nested ActMetaData class, so the Include attribute
    /// declared there applies to this class's Act property.
    /// </summary>
    [MetadataType(typeof(ExpenseEntryImportHistoryAID.ActMetaData))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ExpenseEntryImportHistoryAID")]
    public class ExpenseEntryImportHistoryAID : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance serves every property, because PropertyChanging is always raised
        /// with an empty name rather than the changed property's name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecId;

        private string _CreditCardNo;

        private string _CreditorInfo;

        private string _PaymentInfo;

        /// <summary>
        /// Null means the row is tied to no Act. The Act setter writes this field directly, so it
        /// always matches the assigned Act's key.
        /// </summary>
        private System.Nullable<int> _AID;

        /// <summary>
        /// A default EntityRef holds no entity, and its HasLoadedOrAssignedValue stays false until
        /// the Act is loaded or assigned; the AID and Act setters both branch on that flag.
        /// </summary>
        private EntityRef<Act> _Act;

        public ExpenseEntryImportHistoryAID()
        {
            this._Act = default(EntityRef<Act>);
        }

        /// <summary>
        /// The database generates this identity key. AutoSync.OnInsert copies the generated value
        /// back after insert, so any value set before inserting is replaced.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
                    // Changing is raised before the field is written so that LINQ to SQL change
                    // tracking can capture the original value; raising it after the write would
                    // record the new value as the original.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// The setter accepts strings of any length; the 50-character limit exists only in the
        /// mapped column type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditCardNo", DbType = "NVarChar(50)")]
        public string CreditCardNo
        {
            get
            {
                return this._CreditCardNo;
            }
            set
            {
                if ((this._CreditCardNo != value))
                {
                    this.SendPropertyChanging();
                    this._CreditCardNo = value;
                    this.SendPropertyChanged("CreditCardNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditorInfo", DbType = "NVarChar(200)")]
        public string CreditorInfo
        {
            get
            {
                return this._CreditorInfo;
            }
            set
            {
                if ((this._CreditorInfo != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorInfo = value;
                    this.SendPropertyChanged("CreditorInfo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentInfo", DbType = "NVarChar(200)")]
        public string PaymentInfo
        {
            get
            {
                return this._PaymentInfo;
            }
            set
            {
                if ((this._PaymentInfo != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentInfo = value;
                    this.SendPropertyChanged("PaymentInfo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AID", DbType = "Int")]
        public System.Nullable<int> AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                // The equality check comes first, so assigning the key it already holds never
                // throws, even when an Act is loaded.
                if ((this._AID != value))
                {
                    // Once an Act is loaded or assigned, the key can only change through the Act
                    // property. For example, after Act is set to an Act with AID 5, setting AID to
                    // 7 throws, while setting AID to 5 does nothing.
                    if (this._Act.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// IsForeignKey marks this side as the owner of the key: AID here refers to AID on Act.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Act_ExpenseEntryImportHistoryAID", Storage = "_Act", ThisKey = "AID", OtherKey = "AID", IsForeignKey = true)]
        public Act Act
        {
            get
            {
                return this._Act.Entity;
            }
            set
            {
                Act previousValue = this._Act.Entity;
                // The setter also proceeds when the same value is assigned to a reference that has
                // never been loaded. Assigning null in that state therefore still marks the
                // reference as assigned.
                if (((previousValue != value)
                            || (this._Act.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. Remove runs Act's detach
                        // callback, which sets this.Act = null again, and that nested call then
                        // finds null equal to null on an assigned reference and returns without
                        // recursing.
                        this._Act.Entity = null;
                        previousValue.ExpenseEntryImportHistoryAIDs.Remove(this);
                    }
                    // The entity is stored before Add for the same reason: Add runs Act's attach
                    // callback, which sets this.Act to the same Act. The nested call sees an
                    // equal, assigned value and does nothing.
                    this._Act.Entity = value;
                    if ((value != null))
                    {
                        value.ExpenseEntryImportHistoryAIDs.Add(this);
                        // The field is written directly instead of through the AID setter, which
                        // would throw here because the reference now has an assigned value.
                        this._AID = value.AID;
                    }
                    else
                    {
                        // Detaching from an Act also clears the key, so the row becomes unlinked
                        // rather than keeping a stale AID.
                        this._AID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Act");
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

        /// <summary>
        /// Carries only attributes. Include on Act makes the domain service send the associated Act
        /// along with each history row whenever it has been loaded.
        /// </summary>
        internal sealed class ActMetaData
        {
            [Include()]
            public Act Act { get; set; }
        }
    }

    /// <summary>
    /// Parent of the history and detail rows. Its AID key is not database-generated, so the caller
    /// must set it before insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Act")]
    public class Act : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AID;

        private string _ActTxt;

        private bool _IsActive;

        private EntitySet<ExpenseEntryImportHistoryAID> _ExpenseEntryImportHistoryAIDs;

        private EntitySet<ExpenseEntryImportDtl> _ExpenseEntryImportDtls;

        public Act()
        {
            // Each set is given callbacks that run when an entity is added to the set (attach) or
            // removed from it (detach). Through them, changing the collection also updates the
            // child's reference and key.
            this._ExpenseEntryImportHistoryAIDs = new EntitySet<ExpenseEntryImportHistoryAID>(new Action<ExpenseEntryImportHistoryAID>(this.attach_ExpenseEntryImportHistoryAIDs), new Action<ExpenseEntryImportHistoryAID>(this.detach_ExpenseEntryImportHistoryAIDs));
            this._ExpenseEntryImportDtls = new EntitySet<ExpenseEntryImportDtl>(new Action<ExpenseEntryImportDtl>(this.attach_ExpenseEntryImportDtls), new Action<ExpenseEntryImportDtl>(this.detach_ExpenseEntryImportDtls));
        }

        /// <summary>
        /// Changing this key does not touch the AID stored in children that are already attached;
        /// only assigning a child's Act property copies the key across.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                if ((this._AID != value))
                {
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActTxt", DbType = "NVarChar(MAX)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Act_ExpenseEntryImportHistoryAID", Storage = "_ExpenseEntryImportHistoryAIDs", ThisKey = "AID", OtherKey = "AID")]
        public EntitySet<ExpenseEntryImportHistoryAID> ExpenseEntryImportHistoryAIDs
        {
            get
            {
                return this._ExpenseEntryImportHistoryAIDs;
            }
            set
            {
                // Assign replaces the set's contents. Each removal and addition runs the detach or
                // attach callbacks, so the children's references and keys follow the new contents.
                this._ExpenseEntryImportHistoryAIDs.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Act_ExpenseEntryImportDtl", Storage = "_ExpenseEntryImportDtls", ThisKey = "AID", OtherKey = "AID")]
        public EntitySet<ExpenseEntryImportDtl> ExpenseEntryImportDtls
        {
            get
            {
                return this._ExpenseEntryImportDtls;
            }
            set
            {
                this._ExpenseEntryImportDtls.Assign(value);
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

        /// <summary>
        /// Raises Changing on the parent, then sets the child's Act to this parent, which copies
        /// this AID into the child's key.
        /// </summary>
        private void attach_ExpenseEntryImportHistoryAIDs(ExpenseEntryImportHistoryAID entity)
        {
            this.SendPropertyChanging();
            entity.Act = this;
        }

        /// <summary>
        /// Setting the child's Act to null also sets the child's AID to null, so a removed child is
        /// left unlinked.
        /// </summary>
        private void detach_ExpenseEntryImportHistoryAIDs(ExpenseEntryImportHistoryAID entity)
        {
            this.SendPropertyChanging();
            entity.Act = null;
        }

        /// <summary>
        /// Same wiring as for history rows: the detail child's Act setter keeps its own key in
        /// step.
        /// </summary>
        private void attach_ExpenseEntryImportDtls(ExpenseEntryImportDtl entity)
        {
            this.SendPropertyChanging();
            entity.Act = this;
        }

        private void detach_ExpenseEntryImportDtls(ExpenseEntryImportDtl entity)
        {
            this.SendPropertyChanging();
            entity.Act = null;

        }

        /// <summary>
        /// Shown as the key, then the text. For example, AID 12 with ActTxt "Travel" gives "12 -
        /// Travel"; a null ActTxt gives "12 - ".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", AID.ToString(), ActTxt);
        }
    }

    /// <summary>
    /// Read model of the dbo.Ress table under a different class name. UpdateCheck.Never on every
    /// column keeps these columns out of LINQ to SQL's optimistic-concurrency comparison when rows
    /// are updated or deleted.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Ress")]
    public class EmployeeData : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private string _RessNavn;

        private short _RessTypeID;

        private bool _RessAktiv;

        public EmployeeData()
        {
        }

        /// <summary>
        /// Identity key, generated by the database and synced back on insert, like the other
        /// identity keys in this file.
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
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false declares the column as required, but the setter itself accepts null; a
        /// null value would only be rejected by the database when written.
        /// </summary>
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
        /// Mapped as short to match the SmallInt column, so values outside the Int16 range cannot
        /// be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessTypeID", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessAktiv", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

    /// <summary>
    /// Maps dbo.Currency. Unlike Act, it has no associations and only holds scalar columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Currency")]
    public class ImportCurrency : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CurrencyID;
        
        private string _CurrencyName;
        
        private string _IsoCode;

        private bool _IsBlocked;
        
        public ImportCurrency()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
        public string CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                if ((this._CurrencyName != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyName = value;
                    this.SendPropertyChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Required in the mapping (CanBeNull=false, NOT NULL), but as with the other setters,
        /// nothing here rejects null or values longer than ten characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string IsoCode
        {
            get
            {
                return this._IsoCode;
            }
            set
            {
                if ((this._IsoCode != value))
                {
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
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
        
        /// <summary>
        /// Unlike the changing event, each changed notification gets a new argument object that
        /// carries the property's name.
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
