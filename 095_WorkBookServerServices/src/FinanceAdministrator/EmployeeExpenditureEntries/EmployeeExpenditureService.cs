/*
 * Exposes open expense entries to authenticated employees as a LINQ to SQL entity and a domain
 * service query over it. `ExpenseEntry` maps each column of `dbo.ExpenseEntryOpen` to a backing
 * field. Its setters raise PropertyChanging before a write and PropertyChanged after it, so a
 * DataContext tracking the entity sees each real edit. `EmployeeExpenditureService` returns a
 * deferred query over the same entities, limited to the current company and sorted by employee,
 * customer and job. Nothing touches the database until that query is enumerated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries
{
    /// <summary>
    /// Only members carrying ColumnAttribute are mapped, and RecID is the sole key, so rows with
    /// equal RecID resolve to one tracked instance per DataContext.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ExpenseEntryOpen")]
    public class ExpenseEntry : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Each ColumnAttribute names its field through Storage, so LINQ to SQL fills these fields
        /// directly when loading rows, bypassing the setters and their notifications.
        /// </summary>
        private int _RecID;
        private string _EmpName;
        private string _CustName;
        private int? _JobID;
        private string _JobName;
        private System.Nullable<System.DateTime> _VoucherDate;
        private string _Description;
        private string _CurrencyCode;
        private System.Nullable<decimal> _CurrencyAmount;
        private int _CompId;

        public ExpenseEntry()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecID
        {
            get
            {
                return this._RecID;
            }
            set
            {
                // Assigning the value already held raises no events, so the entity is not reported
                // as changed. For strings, != compares contents, so a different instance with the
                // same characters counts as equal.
                if (this._RecID != value)
                {
                    // Raised before the field is written, so a listener can still read the old
                    // value.
                    this.SendPropertyChanging();
                    this._RecID = value;
                    this.SendPropertyChanged("RecID");
                }
            }
        }
        /// <summary>
        /// The setter accepts null. Non-null is declared only in the mapping, through CanBeNull =
        /// false and the NOT NULL DbType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if (this._EmpName != value)
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", DbType = "NVarChar(250)")]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if (this._CustName != value)
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        /// <summary>
        /// JobID is not a primary key. LINQ to SQL identity tracking keys entries on RecID, so
        /// several entries may share a job or have none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int")]
        public int? JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                // The comparison is lifted over int?: null against 5 differs and fires the events,
                // while null against null is equal, so clearing an already empty JobID raises
                // nothing.
                if (this._JobID != value)
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobName", DbType = "NVarChar(255)")]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if (this._JobName != value)
                {
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VoucherDate", DbType = "Date")]
        public System.Nullable<System.DateTime> VoucherDate
        {
            get
            {
                return this._VoucherDate;
            }
            set
            {
                // Nullable comparison as for JobID: null and a date differ, two nulls or two equal
                // dates do not.
                if (this._VoucherDate != value)
                {
                    this.SendPropertyChanging();
                    this._VoucherDate = value;
                    this.SendPropertyChanged("VoucherDate");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description", DbType = "NVarChar(1000)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyCode", DbType = "NChar(3)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if (this._CurrencyCode != value)
                {
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyAmount", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> CurrencyAmount
        {
            get
            {
                return this._CurrencyAmount;
            }
            set
            {
                if (this._CurrencyAmount != value)
                {
                    this.SendPropertyChanging();
                    this._CurrencyAmount = value;
                    this.SendPropertyChanged("CurrencyAmount");
                }
            }
        }
        /// <summary>
        /// The company key that GetExpenseEntryList filters on, so an entry whose CompId differs
        /// from the current company is never returned there.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if (this._CompId != value)
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Hold the subscriber lists behind the custom event accessors below; each is null while
        /// nobody is subscribed.
        /// </summary>
        private System.ComponentModel.PropertyChangingEventHandler propertyChangingHandler;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        #endregion
        /// <summary>
        /// Adds a handler without a lock. It snapshots the list, builds a combined delegate and
        /// installs it only if the field still holds the snapshot; otherwise another thread changed
        /// it and the loop retries with the newer list.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                System.ComponentModel.PropertyChangingEventHandler h = this.propertyChangingHandler;
                System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    System.ComponentModel.PropertyChangingEventHandler h3 = (System.ComponentModel.PropertyChangingEventHandler)System.Delegate.Combine(h2, value);
                    // CompareExchange returns what the field held before the call. That equals h2
                    // exactly when the swap succeeded, which ends the loop.
                    h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            // Same retry loop as add. Delegate.Remove yields null when the last handler goes,
            // returning the field to its no-subscriber state, and leaves the list unchanged if the
            // handler was never added.
            remove
            {
                System.ComponentModel.PropertyChangingEventHandler h = this.propertyChangingHandler;
                System.ComponentModel.PropertyChangingEventHandler h2;
                do
                {
                    h2 = h;
                    System.ComponentModel.PropertyChangingEventHandler h3 = (System.ComponentModel.PropertyChangingEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }

        /// <summary>
        /// Same compare-and-swap pattern as PropertyChanging, applied to the changed-notification
        /// list.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler h = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    System.ComponentModel.PropertyChangedEventHandler h3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h3, h2);
                }
                while ((object)h != (object)h2);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler h = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h;
                    System.ComponentModel.PropertyChangedEventHandler h3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(h2, value);
                    h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, h3, h2);
                }
                while ((object)h != (object)h2);
            }
        }
        /// <summary>
        /// Passes one shared args object whose name is empty, so handlers learn that the entity is
        /// about to change but not which property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers this is a no-op, so entities outside any tracking context pay
            // nothing.
            if (this.propertyChangingHandler != null)
            {
                this.propertyChangingHandler(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Unlike the changing event, each call allocates args carrying the property name the
        /// setter passed, e.g. "JobID".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.propertyChangedHandler != null)
            {
                this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Static, so every instance and every changing notification reuse this one object; the
        /// empty name is the conventional way to mean no specific property.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs =
                    new System.ComponentModel.PropertyChangingEventArgs(String.Empty);


    }
}

namespace WorkBook.Server.Services.FinanceAdministrator.EmployeeExpenditureEntries
{
    /// <summary>
    /// Makes the service callable from clients and limits every operation to signed-in users in the
    /// Employee role.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class EmployeeExpenditureService : WorkBookDomainService<EmployeeExpenditureDataClassesDataContext>
    {
        /// <summary>
        /// Returns an unexecuted query that the caller may compose further; the filter and sort are
        /// translated to SQL only when it is enumerated. CurrentCompany.CompID is read at that
        /// point too, not when this method returns.
        /// </summary>
        public IQueryable<ExpenseEntry> GetExpenseEntryList()
        {
            // Sorts by employee name, then customer, then job. For example, two entries for the
            // same employee with customers "B" and "A" come back A first. Entries that also share
            // a customer are ordered by JobID. The query expression is an identity select over the
            // method chain.
            var list =
                from eExp in DataContext.ExpenseEntries
                    .Where(eExp => eExp.CompId == CurrentCompany.CompID)
                    .OrderBy(eExp => eExp.EmpName)
                    .ThenBy(eExp => eExp.CustName)
                    .ThenBy(eExp => eExp.JobID)
                select eExp;

            return list;
        }
    }
}
