/*
 * Defines LINQ to SQL row classes for company settings: financial accounts, sales tax codes,
 * country states and resource rows, plus a result shape for creditor lists. Each Column attribute
 * names a private field through Storage, so LINQ to SQL reads and writes those fields directly
 * when it materializes rows and skips the setters. The setters are for callers: only when a value
 * really changes do they raise PropertyChanging before the write and PropertyChanged after it,
 * which is how a DataContext learns that an object was edited. The one link between objects, Ress
 * to Emp, is kept in step from both sides by the Emp setter, which also copies the key. Apart from
 * one static, reused changing-event argument per class, the classes share no state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Hosting;
using System.Web;
using WorkBook.StorageProvider;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Utility;
using WorkBook.Server.Services;
using Menus = WorkBook.Server.Services.Setup.CompanySettings;
using System.Data.SqlClient;
// using Microsoft.WindowsAzure; (namespace held by no part)
// using Microsoft.WindowsAzure.StorageClient; (namespace held by no part)
using WorkBook.License;
// using WorkBook.Server.Services.Setup.DomainServices; (namespace held by no part)
// using WorkBook.Server.Services.Setup.Narrative; (namespace held by no part)
// using WorkBook.Server.Services.VatSetup; (namespace held by no part)
// using Microsoft.WindowsAzure.Diagnostics; (namespace held by no part)
using System.Web.Security;
using ServiceStack.ServiceInterface;


namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>
    /// Maps FinAcc to the dbo.FinAccount table, with one property per column and each column stored
    /// in the field its Storage names.
    /// </summary>
    [Table(Name = "dbo.FinAccount")]
    public class FinAcc : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One argument with an empty property name is reused for every PropertyChanging raise in
        /// this class, so listeners learn only that some property is about to change, not which
        /// one. This avoids an allocation on each set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AccId;
        private int _CompId;
        private string _AccNo;
        private string _AccDesc;
        private int _AccType;
        private bool _IsBlocked;
        private bool _Automatic;

        /// <summary>
        /// Joins number and description with " - ", so AccNo "1000" and AccDesc "Cash" display as
        /// "1000 - Cash". Concatenation treats a null part as empty, so a new, unfilled account
        /// shows just " - ".
        /// </summary>
        public override string ToString()
        {
            return AccNo + " - " + AccDesc;
        }

        public FinAcc()
        {
        }

        /// <summary>
        /// The key is produced by the database identity. AutoSync.OnInsert makes LINQ to SQL read
        /// the generated value back into _AccId after the insert, so a new object reports 0 until
        /// changes are submitted.
        /// </summary>
        [Column(Storage = "_AccId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AccId
        {
            get { return _AccId; }
            set
            {
                // This guard repeats in every setter: assigning the current value raises no
                // events, so the row is not marked as changed.
                if (_AccId != value)
                {
                    // Changing must fire before the field is written, so a tracking context can
                    // take note of the row while it still holds its old values.
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("AccId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return _CompId; }
            set
            {
                if (_CompId != value)
                {
                    SendPropertyChanging();
                    _CompId = value;
                    SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false mirrors the NOT NULL column in the mapping only; the setter itself
        /// accepts null and raises the usual events.
        /// </summary>
        [Column(Storage = "_AccNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string AccNo
        {
            get { return _AccNo; }
            set
            {
                // String != compares contents, not references, so assigning an equal string held
                // in a different instance raises no events.
                if (_AccNo != value)
                {
                    SendPropertyChanging();
                    _AccNo = value;
                    SendPropertyChanged("AccNo");
                }
            }
        }

        [Column(Storage = "_AccDesc", DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc
        {
            get { return _AccDesc; }
            set
            {
                if (_AccDesc != value)
                {
                    SendPropertyChanging();
                    _AccDesc = value;
                    SendPropertyChanged("AccDesc");
                }
            }
        }

        [Column(Storage = "_AccType", DbType = "Int NOT NULL")]
        public int AccType
        {
            get { return _AccType; }
            set
            {
                if (_AccType != value)
                {
                    SendPropertyChanging();
                    _AccType = value;
                    SendPropertyChanged("AccType");
                }
            }
        }

        [Column(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
        public bool IsBlocked
        {
            get { return _IsBlocked; }
            set
            {
                if (_IsBlocked != value)
                {
                    SendPropertyChanging();
                    _IsBlocked = value;
                    SendPropertyChanged("IsBlocked");
                }
            }
        }

        [Column(Storage = "_Automatic", DbType = "Bit NOT NULL")]
        public bool Automatic
        {
            get { return _Automatic; }
            set
            {
                if (_Automatic != value)
                {
                    SendPropertyChanging();
                    _Automatic = value;
                    SendPropertyChanged("Automatic");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                // Fires before the write, so a handler that reads the object at this point still
                // sees the old value.
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the shared changing argument, each call builds a new argument that carries the
        /// property's name, e.g. "AccType".
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Shape for creditor list rows. It has no Table attribute and does not implement the
    /// change-notification interfaces, so LINQ to SQL can fill it by column from a result set but
    /// has nothing to track edits with.
    /// </summary>
    public class GetCreditorListResult
    {
        private int _ArpAccId;
        private string _AccName;

        /// <summary>
        /// Returns AccName as it is, so unlike the other classes a missing name yields null instead
        /// of a string with " - ".
        /// </summary>
        public override string ToString()
        {
            return AccName;
        }

        public GetCreditorListResult()
        {
        }

        [Column(Storage = "_ArpAccId", DbType = "Int NOT NULL")]
        public int ArpAccId
        {
            get { return _ArpAccId; }
            set
            {
                // The comparison only skips a redundant assignment; no events exist in this class,
                // so the setter behaves like a plain field write.
                if (_ArpAccId != value)
                {
                    _ArpAccId = value;
                }
            }
        }

        [Column(Storage = "_AccName", DbType = "nvarchar(310) NOT NULL", CanBeNull = false)]
        public string AccName
        {
            get { return _AccName; }
            set
            {
                if (_AccName != value)
                {
                    _AccName = value;
                }
            }
        }
    }
    /// <summary>
    /// Maps SalesTaxCode to dbo.SalesTaxCode. Properties whose columns lack NOT NULL are nullable
    /// int or bool?, so an unset database value comes back as null rather than 0 or false.
    /// </summary>
    [Table(Name = "dbo.SalesTaxCode")]
    public class SalesTaxCode : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _TaxCodeId;
        private int _SalesTaxCountryId;
        private string _TaxCode;
        private string _TaxCodeDescription;
        private string _TaxName;
        private int _LevelNumber;
        private int? _ParentTaxCodeId;
        private int? _JurisdictionId;
        private int? _TaxCalcPriorityOrder;
        private bool _TaxOnTax;
        private bool _IsActive;
        private int? _StateId;
        private int? _CountyId;
        private bool _HasRates;
        private int? _SalesTaxMethodId;
        private bool? _TotalTaxType;

        public override string ToString()
        {
            // TaxCodeDescription may be null in the database, so a code "A1" without a description
            // displays as "A1 - ".
            return TaxCode + " - " + TaxCodeDescription;
        }

        public SalesTaxCode()
        {
        }

        /// <summary>
        /// Identity key filled by the database and read back after insert through AutoSync, as with
        /// the other identity keys here.
        /// </summary>
        [Column(Storage = "_TaxCodeId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaxCodeId
        {
            get { return _TaxCodeId; }
            set
            {
                if (_TaxCodeId != value)
                {
                    SendPropertyChanging();
                    _TaxCodeId = value;
                    SendPropertyChanged("TaxCodeId");
                }
            }
        }

        [Column(Storage = "_SalesTaxCountryId", DbType = "Int NOT NULL")]
        public int SalesTaxCountryId
        {
            get { return _SalesTaxCountryId; }
            set
            {
                if (_SalesTaxCountryId != value)
                {
                    SendPropertyChanging();
                    _SalesTaxCountryId = value;
                    SendPropertyChanged("SalesTaxCountryId");
                }
            }
        }

        [Column(Storage = "_TaxCode", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string TaxCode
        {
            get { return _TaxCode; }
            set
            {
                if (_TaxCode != value)
                {
                    SendPropertyChanging();
                    _TaxCode = value;
                    SendPropertyChanged("TaxCode");
                }
            }
        }

        [Column(Storage = "_TaxCodeDescription", DbType = "NVarChar(250)")]
        public string TaxCodeDescription
        {
            get { return _TaxCodeDescription; }
            set
            {
                if (_TaxCodeDescription != value)
                {
                    SendPropertyChanging();
                    _TaxCodeDescription = value;
                    SendPropertyChanged("TaxCodeDescription");
                }
            }
        }

        [Column(Storage = "_TaxName", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string TaxName
        {
            get { return _TaxName; }
            set
            {
                if (_TaxName != value)
                {
                    SendPropertyChanging();
                    _TaxName = value;
                    SendPropertyChanged("TaxName");
                }
            }
        }

        [Column(Storage = "_LevelNumber", DbType = "Int NOT NULL")]
        public int LevelNumber
        {
            get { return _LevelNumber; }
            set
            {
                if (_LevelNumber != value)
                {
                    SendPropertyChanging();
                    _LevelNumber = value;
                    SendPropertyChanged("LevelNumber");
                }
            }
        }

        /// <summary>
        /// A null parent is a valid stored value, and nothing in this class checks the parent id
        /// against LevelNumber or against an existing row.
        /// </summary>
        [Column(Storage = "_ParentTaxCodeId", DbType = "Int")]
        public int? ParentTaxCodeId
        {
            get { return _ParentTaxCodeId; }
            set
            {
                // For int?, the lifted != treats two nulls as equal and null against any number as
                // different. So setting null over 5 raises both events, while setting null over
                // null raises none.
                if (_ParentTaxCodeId != value)
                {
                    SendPropertyChanging();
                    _ParentTaxCodeId = value;
                    SendPropertyChanged("ParentTaxCodeId");
                }
            }
        }

        [Column(Storage = "_JurisdictionId", DbType = "Int")]
        public int? JurisdictionId
        {
            get { return _JurisdictionId; }
            set
            {
                if (_JurisdictionId != value)
                {
                    SendPropertyChanging();
                    _JurisdictionId = value;
                    SendPropertyChanged("JurisdictionId");
                }
            }
        }

        [Column(Storage = "_TaxCalcPriorityOrder", DbType = "Int")]
        public int? TaxCalcPriorityOrder
        {
            get { return _TaxCalcPriorityOrder; }
            set
            {
                if (_TaxCalcPriorityOrder != value)
                {
                    SendPropertyChanging();
                    _TaxCalcPriorityOrder = value;
                    SendPropertyChanged("TaxCalcPriorityOrder");
                }
            }
        }

        [Column(Storage = "_TaxOnTax", DbType = "Bit NOT NULL")]
        public bool TaxOnTax
        {
            get { return _TaxOnTax; }
            set
            {
                if (_TaxOnTax != value)
                {
                    SendPropertyChanging();
                    _TaxOnTax = value;
                    SendPropertyChanged("TaxOnTax");
                }
            }
        }

        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get { return _IsActive; }
            set
            {
                if (_IsActive != value)
                {
                    SendPropertyChanging();
                    _IsActive = value;
                    SendPropertyChanged("IsActive");
                }
            }
        }

        [Column(Storage = "_StateId", DbType = "Int")]
        public int? StateId
        {
            get { return _StateId; }
            set
            {
                if (_StateId != value)
                {
                    SendPropertyChanging();
                    _StateId = value;
                    SendPropertyChanged("StateId");
                }
            }
        }

        [Column(Storage = "_CountyId", DbType = "Int")]
        public int? CountyId
        {
            get { return _CountyId; }
            set
            {
                if (_CountyId != value)
                {
                    SendPropertyChanging();
                    _CountyId = value;
                    SendPropertyChanged("CountyId");
                }
            }
        }

        [Column(Storage = "_HasRates", DbType = "Bit NOT NULL")]
        public bool HasRates
        {
            get { return _HasRates; }
            set
            {
                if (_HasRates != value)
                {
                    SendPropertyChanging();
                    _HasRates = value;
                    SendPropertyChanged("HasRates");
                }
            }
        }

        [Column(Storage = "_SalesTaxMethodId", DbType = "Int")]
        public int? SalesTaxMethodId
        {
            get { return _SalesTaxMethodId; }
            set
            {
                if (_SalesTaxMethodId != value)
                {
                    SendPropertyChanging();
                    _SalesTaxMethodId = value;
                    SendPropertyChanged("SalesTaxMethodId");
                }
            }
        }

        /// <summary>
        /// bool? holds three states: true, false and null. The comparison below raises events on
        /// any move between two different states, including false to null.
        /// </summary>
        [Column(Storage = "_TotalTaxType", DbType = "Bit")]
        public bool? TotalTaxType
        {
            get { return _TotalTaxType; }
            set
            {
                if (_TotalTaxType != value)
                {
                    SendPropertyChanging();
                    _TotalTaxType = value;
                    SendPropertyChanged("TotalTaxType");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Maps CountryState to dbo.CountryState. Only the abbreviation column allows null; the name
    /// column is NOT NULL.
    /// </summary>
    [Table(Name = "dbo.CountryState")]
    public class CountryState : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CountryStateId;
        private int _CountryId;
        private string _StateName;
        private string _StateAbbreviation;

        public override string ToString()
        {
            // Because StateAbbreviation may be null, a state without one displays as " - "
            // followed by its name, e.g. " - Texas".
            return StateAbbreviation + " - " + StateName;
        }

        public CountryState()
        {
        }

        /// <summary>
        /// Identity key read back after insert, so a new state reports 0 until it has been
        /// submitted.
        /// </summary>
        [Column(Storage = "_CountryStateId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CountryStateId
        {
            get { return _CountryStateId; }
            set
            {
                if (_CountryStateId != value)
                {
                    SendPropertyChanging();
                    _CountryStateId = value;
                    SendPropertyChanged("CountryStateId");
                }
            }
        }

        [Column(Storage = "_CountryId", DbType = "Int NOT NULL")]
        public int CountryId
        {
            get { return _CountryId; }
            set
            {
                if (_CountryId != value)
                {
                    SendPropertyChanging();
                    _CountryId = value;
                    SendPropertyChanged("CountryId");
                }
            }
        }

        [Column(Storage = "_StateName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string StateName
        {
            get { return _StateName; }
            set
            {
                if (_StateName != value)
                {
                    SendPropertyChanging();
                    _StateName = value;
                    SendPropertyChanged("StateName");
                }
            }
        }

        [Column(Storage = "_StateAbbreviation", DbType = "NVarChar(50)")]
        public string StateAbbreviation
        {
            get { return _StateAbbreviation; }
            set
            {
                if (_StateAbbreviation != value)
                {
                    SendPropertyChanging();
                    _StateAbbreviation = value;
                    SendPropertyChanged("StateAbbreviation");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Maps Ress to dbo.Ress. Every column uses UpdateCheck.Never, so when LINQ to SQL updates a
    /// row it does not compare these columns' original values against the database to detect
    /// conflicting edits.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;
        private string _RessNavn;
        private bool _RessAktiv;
        private int? _UserAcountType;
        private short _RessTypeID;
        /// <summary>
        /// Holds the linked Emp. HasLoadedOrAssignedValue tells whether that reference has been
        /// loaded from the database or set in code, and the RessID and Emp setters both depend on
        /// it.
        /// </summary>
        private EntityRef<Emp> _Emp;

        public override string ToString()
        {
            return RessNavn;
        }

        public Ress()
        {
            // Puts the reference in its empty, default state, with nothing loaded and nothing
            // assigned.
            _Emp = default(EntityRef<Emp>);
        }

        /// <summary>
        /// RessID is both this table's key and, as ThisKey of the Emp_Ress association, the link to
        /// an Emp's EmpId. Its value must therefore match whichever Emp is attached.
        /// </summary>
        [Column(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessID
        {
            get { return _RessID; }
            set
            {
                if (_RessID != value)
                {
                    // Once an Emp is loaded or assigned, the id can change only through the Emp
                    // property. A direct set to a different value throws
                    // ForeignKeyReferenceAlreadyHasValueException, so the key and the reference
                    // cannot disagree. Setting the same value passes, because the guard above
                    // skips it.
                    if (_Emp.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _RessID = value;
                    SendPropertyChanged("RessID");
                }
            }
        }

        [Column(Storage = "_RessNavn", DbType = "nvarchar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get { return _RessNavn; }
            set
            {
                if (_RessNavn != value)
                {
                    SendPropertyChanging();
                    _RessNavn = value;
                    SendPropertyChanged("RessNavn");
                }
            }
        }

        [Column(Storage = "_RessAktiv", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool RessAktiv
        {
            get { return _RessAktiv; }
            set
            {
                if (_RessAktiv != value)
                {
                    SendPropertyChanging();
                    _RessAktiv = value;
                    SendPropertyChanged("RessAktiv");
                }
            }
        }

        [Column(Storage = "_UserAcountType", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? UserAcountType
        {
            get { return _UserAcountType; }
            set
            {
                if (_UserAcountType != value)
                {
                    SendPropertyChanging();
                    _UserAcountType = value;
                    SendPropertyChanged("UserAcountType");
                }
            }
        }

        [Column(Storage = "_RessTypeID", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public short RessTypeID
        {
            get { return _RessTypeID; }
            set
            {
                if (_RessTypeID != value)
                {
                    SendPropertyChanging();
                    _RessTypeID = value;
                    SendPropertyChanged("RessTypeID");
                }
            }
        }

        /// <summary>
        /// Foreign-key side of Emp_Ress: RessID on this row matches EmpId on the Emp row. The
        /// setter below keeps both objects and the key consistent.
        /// </summary>
        [Association(Name = "Emp_Ress", Storage = "_Emp", ThisKey = "RessID", OtherKey = "EmpId", IsForeignKey = true)]
        public Emp Emp
        {
            get { return _Emp.Entity; }
            set
            {
                Emp previousValue = _Emp.Entity;
                // The block runs if a different object is assigned, or if nothing has been loaded
                // or assigned yet. This makes a first assignment go through even with null and
                // marks the reference as assigned.
                if ((object)previousValue != (object)value || !_Emp.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    // This side is cleared first, then the old Emp's Ress is set to null. After a
                    // swap, the old Emp therefore no longer points back to this row.
                    if (previousValue != null)
                    {
                        _Emp.Entity = null;
                        previousValue.Ress = null;
                    }
                    _Emp.Entity = value;
                    if (value != null)
                    {
                        // Links back from the new Emp, then copies its EmpId into the field
                        // directly. This bypasses the RessID setter and its foreign-key exception:
                        // assigning an Emp whose EmpId is 42 makes RessID 42, yet only an "Emp"
                        // change event is raised, none for RessID.
                        value.Ress = this;
                        _RessID = value.EmpId;
                    }
                    else
                    {
                        // Detaching the Emp resets the key to 0, which matches the unsaved value
                        // of the identity column.
                        _RessID = default(int);
                    }
                    SendPropertyChanged("Emp");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Fires after the write, so handlers that read the named property see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
