/*
 * Maps three SQL Server tables in the dbo schema to LINQ to SQL entity classes, so a DataContext
 * can query, insert and update their rows as typed objects. Each class keeps one private field per
 * column, and each mapping attribute points the ORM at that field through Storage, while the
 * public properties serve application code. Every property setter follows the same order: it skips
 * an unchanged value, runs a partial Changing hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged with the property name, then runs a partial Changed hook. The three
 * classes share no state with each other; the only static member in each is a reusable
 * PropertyChangingEventArgs with an empty name.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    #region Tables

    #region ConsolidationJournalAggregation

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ConsolidationJournalAggregation")]
    public partial class ConsolidationJournalAggregation : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance serves every setter of every object of this class, so a property change
        /// does not allocate these arguments. The name is empty because a listener only needs to
        /// know that the entity is about to change, not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Backing field for the identity key; it stays 0 on a new object until an insert writes
        /// the generated value back.
        /// </summary>
        private int _ConsolidationJournalAggregationId;
        private int? _ConsolidationPostId;
        /// <summary>
        /// The only non-nullable data field here, matching its NOT NULL column; it defaults to 0 if
        /// code never sets it before insert.
        /// </summary>
        private int _ConsolidationJournalId;
        private int? _JournalNumber;
        private int? _ConsolidationAccountId;
        private System.DateTime? _PostDate;
        private int? _ConsolidationCurrencyId;
        private decimal? _Amount;
        private decimal? _AmountCurr;

        #region Extensibility Method Definitions
        /// <summary>
        /// Each Changing hook receives the proposed value while the field still holds the old one,
        /// and each Changed hook runs after storage and both events; a hook without a body in
        /// another part of this partial class does nothing.
        /// </summary>
        partial void OnConsolidationJournalAggregationIdChanging(int value);
        partial void OnConsolidationJournalAggregationIdChanged();
        partial void OnConsolidationPostIdChanging(int? value);
        partial void OnConsolidationPostIdChanged();
        partial void OnConsolidationJournalIdChanging(int value);
        partial void OnConsolidationJournalIdChanged();
        partial void OnJournalNumberChanging(int? value);
        partial void OnJournalNumberChanged();
        partial void OnConsolidationAccountIdChanging(int? value);
        partial void OnConsolidationAccountIdChanged();
        partial void OnPostDateChanging(System.DateTime? value);
        partial void OnPostDateChanged();
        partial void OnConsolidationCurrencyIdChanging(int? value);
        partial void OnConsolidationCurrencyIdChanged();
        partial void OnAmountChanging(decimal? value);
        partial void OnAmountChanged();
        partial void OnAmountCurrChanging(decimal? value);
        partial void OnAmountCurrChanged();
        #endregion

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to build objects from query rows;
        /// because columns map to fields via Storage, loading fills the fields directly and raises
        /// no change events.
        /// </summary>
        public ConsolidationJournalAggregation()
        {
        }

        /// <summary>
        /// IsDbGenerated keeps the key out of the INSERT, and AutoSync.OnInsert reads the
        /// database-assigned value back after SubmitChanges; a new object holds 0 here until then,
        /// then holds whatever identity the table issued, for example 42.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationJournalAggregationId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ConsolidationJournalAggregationId
        {
            get
            {
                return this._ConsolidationJournalAggregationId;
            }
            set
            {
                // Assigning the value already held returns at once, so repeated assignments
                // neither mark the entity dirty nor notify bindings.
                if ((this._ConsolidationJournalAggregationId != value))
                {

                    // Called before SendPropertyChanging, so the hook can still read the old value
                    // from the field.
                    this.OnConsolidationJournalAggregationIdChanging(value);
                    // Must fire before the field is written: a change tracker that copies the
                    // entity on this event records the original values, and with the steps
                    // reversed it would copy the new value and find no difference to update.
                    this.SendPropertyChanging();
                    this._ConsolidationJournalAggregationId = value;
                    // The string must match the property name exactly; a misspelling still
                    // compiles, but listeners filtering by name would miss the change.
                    this.SendPropertyChanged("ConsolidationJournalAggregationId");
                    this.OnConsolidationJournalAggregationIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationPostId", DbType = "Int")]
        public int? ConsolidationPostId
        {
            get
            {
                return this._ConsolidationPostId;
            }
            set
            {
                // Comparison between int? values is lifted: null against null counts as equal and
                // raises nothing, while null against 5 counts as different and raises both events.
                if ((this._ConsolidationPostId != value))
                {

                    this.OnConsolidationPostIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationPostId = value;
                    this.SendPropertyChanged("ConsolidationPostId");
                    this.OnConsolidationPostIdChanged();
                }
            }
        }

        /// <summary>
        /// Required column mapped to a plain int; if never set, an insert sends 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationJournalId", DbType = "Int NOT NULL")]
        public int ConsolidationJournalId
        {
            get
            {
                return this._ConsolidationJournalId;
            }
            set
            {
                if ((this._ConsolidationJournalId != value))
                {

                    this.OnConsolidationJournalIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationJournalId = value;
                    this.SendPropertyChanged("ConsolidationJournalId");
                    this.OnConsolidationJournalIdChanged();
                }
            }
        }

        /// <summary>
        /// Nullable column; the same setter pattern applies, with null a legal stored value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournalNumber", DbType = "Int")]
        public int? JournalNumber
        {
            get
            {
                return this._JournalNumber;
            }
            set
            {
                if ((this._JournalNumber != value))
                {

                    this.OnJournalNumberChanging(value);
                    this.SendPropertyChanging();
                    this._JournalNumber = value;
                    this.SendPropertyChanged("JournalNumber");
                    this.OnJournalNumberChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationAccountId", DbType = "Int")]
        public int? ConsolidationAccountId
        {
            get
            {
                return this._ConsolidationAccountId;
            }
            set
            {
                if ((this._ConsolidationAccountId != value))
                {

                    this.OnConsolidationAccountIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationAccountId = value;
                    this.SendPropertyChanged("ConsolidationAccountId");
                    this.OnConsolidationAccountIdChanged();
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind raises no events; a SQL datetime column keeps roughly 1/300 second precision, so a
        /// value read back can differ slightly from what was assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime")]
        public System.DateTime? PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                // Two nulls are equal here, so clearing an already null date is a no-op.
                if ((this._PostDate != value))
                {

                    this.OnPostDateChanging(value);
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationCurrencyId", DbType = "Int")]
        public int? ConsolidationCurrencyId
        {
            get
            {
                return this._ConsolidationCurrencyId;
            }
            set
            {
                if ((this._ConsolidationCurrencyId != value))
                {

                    this.OnConsolidationCurrencyIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationCurrencyId = value;
                    this.SendPropertyChanged("ConsolidationCurrencyId");
                    this.OnConsolidationCurrencyIdChanged();
                }
            }
        }

        /// <summary>
        /// C# decimal equality compares numeric value, so 1.5m and 1.50m count as equal and raise
        /// nothing; the Decimal(28,2) column keeps two fractional digits, so a value such as 1.005
        /// does not come back unchanged after saving.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Amount", DbType = "Decimal(28,2)")]
        public decimal? Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {

                    this.OnAmountChanging(value);
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }

        /// <summary>
        /// Second amount column with the same type and precision as Amount; it has its own field,
        /// hooks and notifications, and nothing here keeps the two in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmountCurr", DbType = "Decimal(28,2)")]
        public decimal? AmountCurr
        {
            get
            {
                return this._AmountCurr;
            }
            set
            {
                if ((this._AmountCurr != value))
                {

                    this.OnAmountCurrChanging(value);
                    this.SendPropertyChanging();
                    this._AmountCurr = value;
                    this.SendPropertyChanged("AmountCurr");
                    this.OnAmountCurrChanged();
                }
            }
        }

        /// <summary>
        /// A DataContext that tracks changes subscribes here; with no subscriber the setters only
        /// store values and call hooks.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived class can intercept or suppress the notification; the null check
        /// means nothing is raised while no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, this one builds new arguments per call, because each must
        /// carry the specific property name.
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

    #region ConsolidationJournalPosting

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ConsolidationJournalPosting")]
    public partial class ConsolidationJournalPosting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Same shared empty-name arguments as in the first class, but a separate static owned by
        /// this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Identity key field, 0 on a new object until the insert returns the generated value.
        /// </summary>
        private int _ConsolidationJournalPostingId;
        private int _ConsolidationJournalId;
        private int? _ConsolidationPostId;
        private int _OperatingPostId;
        private decimal? _OperatingAmount;
        /// <summary>
        /// Here the currency id is a required int, while the aggregation class above holds a
        /// nullable one; a new posting sends 0 unless it is set.
        /// </summary>
        private int _ConsolidationCurrencyId;
        private decimal? _ConsolidationAmount;
        /// <summary>
        /// Same type as the aggregation table's key, but no association attribute is mapped, so any
        /// link between the two rows exists only in explicit query joins; null means no value is
        /// stored.
        /// </summary>
        private int? _ConsolidationJournalAggregationId;
        private int? _OperatingAccountId;
        private System.DateTime? _PostDate;
        private int? _ConsolidationAccountId;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks follow the same contract as in the first class: Changing sees the proposed value
        /// before storage, Changed runs after both events.
        /// </summary>
        partial void OnConsolidationJournalPostingIdChanging(int value);
        partial void OnConsolidationJournalPostingIdChanged();
        partial void OnConsolidationJournalIdChanging(int value);
        partial void OnConsolidationJournalIdChanged();
        partial void OnConsolidationPostIdChanging(int? value);
        partial void OnConsolidationPostIdChanged();
        partial void OnOperatingPostIdChanging(int value);
        partial void OnOperatingPostIdChanged();
        partial void OnOperatingAmountChanging(decimal? value);
        partial void OnOperatingAmountChanged();
        partial void OnConsolidationCurrencyIdChanging(int value);
        partial void OnConsolidationCurrencyIdChanged();
        partial void OnConsolidationAmountChanging(decimal? value);
        partial void OnConsolidationAmountChanged();
        partial void OnConsolidationJournalAggregationIdChanging(int? value);
        partial void OnConsolidationJournalAggregationIdChanged();
        partial void OnOperatingAccountIdChanging(int? value);
        partial void OnOperatingAccountIdChanged();
        partial void OnPostDateChanging(System.DateTime? value);
        partial void OnPostDateChanged();
        partial void OnConsolidationAccountIdChanging(int? value);
        partial void OnConsolidationAccountIdChanged();
        #endregion

        /// <summary>
        /// Parameterless constructor required for materialization; rows fill fields directly
        /// through Storage, so loading raises no events.
        /// </summary>
        public ConsolidationJournalPosting()
        {
        }

        /// <summary>
        /// Database-generated key, excluded from inserts and read back after SubmitChanges because
        /// of AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationJournalPostingId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ConsolidationJournalPostingId
        {
            get
            {
                return this._ConsolidationJournalPostingId;
            }
            set
            {
                // Unchanged values return early, keeping the entity clean in the change tracker.
                if ((this._ConsolidationJournalPostingId != value))
                {

                    this.OnConsolidationJournalPostingIdChanging(value);
                    // Raised before the write so a tracker can copy the original values first.
                    this.SendPropertyChanging();
                    this._ConsolidationJournalPostingId = value;
                    this.SendPropertyChanged("ConsolidationJournalPostingId");
                    this.OnConsolidationJournalPostingIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationJournalId", DbType = "Int NOT NULL")]
        public int ConsolidationJournalId
        {
            get
            {
                return this._ConsolidationJournalId;
            }
            set
            {
                if ((this._ConsolidationJournalId != value))
                {

                    this.OnConsolidationJournalIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationJournalId = value;
                    this.SendPropertyChanged("ConsolidationJournalId");
                    this.OnConsolidationJournalIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationPostId", DbType = "Int")]
        public int? ConsolidationPostId
        {
            get
            {
                return this._ConsolidationPostId;
            }
            set
            {
                if ((this._ConsolidationPostId != value))
                {

                    this.OnConsolidationPostIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationPostId = value;
                    this.SendPropertyChanged("ConsolidationPostId");
                    this.OnConsolidationPostIdChanged();
                }
            }
        }

        /// <summary>
        /// Required int column; the default 0 is sent on insert if never assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OperatingPostId", DbType = "Int NOT NULL")]
        public int OperatingPostId
        {
            get
            {
                return this._OperatingPostId;
            }
            set
            {
                if ((this._OperatingPostId != value))
                {

                    this.OnOperatingPostIdChanging(value);
                    this.SendPropertyChanging();
                    this._OperatingPostId = value;
                    this.SendPropertyChanged("OperatingPostId");
                    this.OnOperatingPostIdChanged();
                }
            }
        }

        /// <summary>
        /// Nullable amount with two stored decimal places; equal numeric values such as 10m and
        /// 10.00m raise no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OperatingAmount", DbType = "Decimal(28,2)")]
        public decimal? OperatingAmount
        {
            get
            {
                return this._OperatingAmount;
            }
            set
            {
                if ((this._OperatingAmount != value))
                {

                    this.OnOperatingAmountChanging(value);
                    this.SendPropertyChanging();
                    this._OperatingAmount = value;
                    this.SendPropertyChanged("OperatingAmount");
                    this.OnOperatingAmountChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable currency id, so plain int inequality applies and 0 is a real value as far
        /// as this setter is concerned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationCurrencyId", DbType = "Int NOT NULL")]
        public int ConsolidationCurrencyId
        {
            get
            {
                return this._ConsolidationCurrencyId;
            }
            set
            {
                if ((this._ConsolidationCurrencyId != value))
                {

                    this.OnConsolidationCurrencyIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationCurrencyId = value;
                    this.SendPropertyChanged("ConsolidationCurrencyId");
                    this.OnConsolidationCurrencyIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationAmount", DbType = "Decimal(28,2)")]
        public decimal? ConsolidationAmount
        {
            get
            {
                return this._ConsolidationAmount;
            }
            set
            {
                if ((this._ConsolidationAmount != value))
                {

                    this.OnConsolidationAmountChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationAmount = value;
                    this.SendPropertyChanged("ConsolidationAmount");
                    this.OnConsolidationAmountChanged();
                }
            }
        }

        /// <summary>
        /// Nullable reference by value only; setting it to null from a number raises both events,
        /// and null to null raises none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationJournalAggregationId", DbType = "Int")]
        public int? ConsolidationJournalAggregationId
        {
            get
            {
                return this._ConsolidationJournalAggregationId;
            }
            set
            {
                if ((this._ConsolidationJournalAggregationId != value))
                {

                    this.OnConsolidationJournalAggregationIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationJournalAggregationId = value;
                    this.SendPropertyChanged("ConsolidationJournalAggregationId");
                    this.OnConsolidationJournalAggregationIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OperatingAccountId", DbType = "Int")]
        public int? OperatingAccountId
        {
            get
            {
                return this._OperatingAccountId;
            }
            set
            {
                if ((this._OperatingAccountId != value))
                {

                    this.OnOperatingAccountIdChanging(value);
                    this.SendPropertyChanging();
                    this._OperatingAccountId = value;
                    this.SendPropertyChanged("OperatingAccountId");
                    this.OnOperatingAccountIdChanged();
                }
            }
        }

        /// <summary>
        /// Equality ignores DateTime.Kind, and the datetime column rounds to about 1/300 second on
        /// save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime")]
        public System.DateTime? PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {

                    this.OnPostDateChanging(value);
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsolidationAccountId", DbType = "Int")]
        public int? ConsolidationAccountId
        {
            get
            {
                return this._ConsolidationAccountId;
            }
            set
            {
                if ((this._ConsolidationAccountId != value))
                {

                    this.OnConsolidationAccountIdChanging(value);
                    this.SendPropertyChanging();
                    this._ConsolidationAccountId = value;
                    this.SendPropertyChanged("ConsolidationAccountId");
                    this.OnConsolidationAccountIdChanged();
                }
            }
        }

        /// <summary>
        /// PropertyChanging subscribers receive the shared empty-name arguments, so they learn only
        /// that some property of this posting is changing.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual hook point for derived classes; nothing is raised while no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new arguments per call so each carries its property name.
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

    #region ConsolidationOperatingComp

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ConsolidationOperatingComp")]
    public partial class ConsolidationOperatingComp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Per-class shared arguments with an empty property name, reused on every change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Identity key field for this table; 0 until an insert returns the database value.
        /// </summary>
        private int _RecordId;
        /// <summary>
        /// Required int column; nothing in this class stops two records from holding the same pair
        /// of ids.
        /// </summary>
        private int _CompId;
        private int _OperatingCompId;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks with the same contract as the other classes: Changing sees the proposed value,
        /// Changed runs after storage and both events.
        /// </summary>
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnOperatingCompIdChanging(int value);
        partial void OnOperatingCompIdChanged();
        #endregion

        /// <summary>
        /// Needed so LINQ to SQL can create objects when reading rows.
        /// </summary>
        public ConsolidationOperatingComp()
        {
        }

        /// <summary>
        /// Key generated by the database, skipped on insert and synced back afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                // Equal values return early, so no events fire and the entity stays unmodified.
                if ((this._RecordId != value))
                {
                    // Runs before the changing event, while the field still holds the old value.
                    this.OnRecordIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }

        /// <summary>
        /// Required int column; an unset value is inserted as 0.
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
                if ((this._CompId != value))
                {

                    this.OnCompIdChanging(value);
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        /// <summary>
        /// Also required; the setter raises events only when the stored int actually differs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OperatingCompId", DbType = "Int NOT NULL")]
        public int OperatingCompId
        {
            get
            {
                return this._OperatingCompId;
            }
            set
            {
                if ((this._OperatingCompId != value))
                {

                    this.OnOperatingCompIdChanging(value);
                    this.SendPropertyChanging();
                    this._OperatingCompId = value;
                    this.SendPropertyChanged("OperatingCompId");
                    this.OnOperatingCompIdChanged();
                }
            }
        }

        /// <summary>
        /// Subscribers learn only that this object is about to change, through the shared
        /// empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so subclasses can override; a missing handler means no notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates new arguments per call carrying the changed property's name.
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
