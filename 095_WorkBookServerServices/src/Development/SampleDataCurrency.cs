/*
 * Maps a currency row of dbo.SampleDataCurrency for LINQ to SQL, with an identity key, a name, an
 * ISO code and two flags, and raises change notifications so edits can be tracked. Each property
 * setter follows one order: compare, run the partial Changing hook, raise PropertyChanging, store
 * the field, raise PropertyChanged, then run the Changed hook. Setting an equal value skips all of
 * it. The associations to SampleDataFinPosting and TestDataTable share the _CurrencyID field:
 * assigning either one copies the partner's CurrencyID into it, and once either reference is
 * loaded or assigned, CurrencyID can no longer be set directly.
 */
namespace WorkBook.Server.Services.Development
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SampleDataCurrency")]
	public partial class SampleDataCurrency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance with an empty property name is passed on every PropertyChanging
		/// call, so listeners learn that a change is coming but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private System.Nullable<int> _CurrencyID;
		
		private string _CurrencyName;
		
		private string _IsoCode;
		
		private bool _IsBlocked;
		
		private bool _IsReportingCurrency;
		
		/// <summary>
		/// Holds the posting reference and whether it has been loaded or assigned; its key lives in
		/// _CurrencyID, which _TestDataTable also writes.
		/// </summary>
		private EntityRef<SampleDataFinPosting> _SampleDataFinPosting;
		
		private EntityRef<TestDataTable> _TestDataTable;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCurrencyIDChanging(System.Nullable<int> value);
    partial void OnCurrencyIDChanged();
    partial void OnCurrencyNameChanging(string value);
    partial void OnCurrencyNameChanged();
    partial void OnIsoCodeChanging(string value);
    partial void OnIsoCodeChanged();
    partial void OnIsBlockedChanging(bool value);
    partial void OnIsBlockedChanged();
    partial void OnIsReportingCurrencyChanging(bool value);
    partial void OnIsReportingCurrencyChanged();
    partial void OnSampleDataFinPostingChanging(SampleDataFinPosting value);
    partial void OnSampleDataFinPostingChanged();
    partial void OnTestDataTableChanging(TestDataTable value);
    partial void OnTestDataTableChanged();
    #endregion
		public SampleDataCurrency()
		{
			// Both references start in the default EntityRef state, with nothing loaded or
			// assigned, so CurrencyID stays settable until an association is used. OnCreated runs
			// last and, like every partial hook here, compiles away when no part of the class
			// implements it.
			this._SampleDataFinPosting = default(EntityRef<SampleDataFinPosting>);
			this._TestDataTable = default(EntityRef<TestDataTable>);
			OnCreated();
		}
		
		/// <summary>
		/// The key is database-generated: with AutoSync.OnInsert, LINQ to SQL reads the identity
		/// back into this property after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					// Once either association has been loaded or assigned, the key comes from it,
					// so the setter throws rather than let the key and the referenced entity
					// disagree.
					if (this._SampleDataFinPosting.HasLoadedOrAssignedValue || this._TestDataTable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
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
					this.OnCurrencyNameChanging(value);
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
					this.OnCurrencyNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as non-null and at most 10 characters; the setter checks neither.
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
					this.OnIsoCodeChanging(value);
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
					this.OnIsoCodeChanged();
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
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingCurrency", DbType="Bit NOT NULL")]
		public bool IsReportingCurrency
		{
			get
			{
				return this._IsReportingCurrency;
			}
			set
			{
				if ((this._IsReportingCurrency != value))
				{
					this.OnIsReportingCurrencyChanging(value);
					this.SendPropertyChanging();
					this._IsReportingCurrency = value;
					this.SendPropertyChanged("IsReportingCurrency");
					this.OnIsReportingCurrencyChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SampleDataFinPosting_SampleDataCurrency", Storage = "_SampleDataFinPosting", ThisKey = "CurrencyID", OtherKey = "CurrencyID", IsForeignKey = true)]
        public SampleDataFinPosting SampleDataFinPosting
        {
            get
            {
                return this._SampleDataFinPosting.Entity;
            }
            set
            {
                SampleDataFinPosting previousValue = this._SampleDataFinPosting.Entity;
                // The second test lets the first assignment through even for an unchanged value
                // such as null, so the reference becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._SampleDataFinPosting.HasLoadedOrAssignedValue == false)))
                {
                    this.OnSampleDataFinPostingChanging(value);
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The old partner is dropped on this side before its SampleDataCurrency is
                        // cleared; then the new partner is stored and pointed back at this object.
                        this._SampleDataFinPosting.Entity = null;
                        previousValue.SampleDataCurrency = null;
                    }
                    this._SampleDataFinPosting.Entity = value;
                    if ((value != null))
                    {
                        value.SampleDataCurrency = this;
                        // Written to the field, not through the CurrencyID setter, so that
                        // setter's guard is skipped and no CurrencyID event fires. For example, a
                        // posting with CurrencyID 7 leaves 7 here.
                        this._CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        // Clearing this reference also clears the shared key, even when
                        // TestDataTable is still assigned.
                        this._CurrencyID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("SampleDataFinPosting");
                    this.OnSampleDataFinPostingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TestDataTable_SampleDataCurrency", Storage="_TestDataTable", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
        public TestDataTable TestDataTable
        {
            get
            {
                return this._TestDataTable.Entity;
            }
            set
            {
                TestDataTable previousValue = this._TestDataTable.Entity;
                // Same pattern as SampleDataFinPosting, over the same _CurrencyID field, so the
                // association assigned last decides the key. For example, a TestDataTable with
                // CurrencyID 3, assigned after a posting with 7, leaves 3.
                if (((previousValue != value) 
                            || (this._TestDataTable.HasLoadedOrAssignedValue == false)))
                {
                    this.OnTestDataTableChanging(value);
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._TestDataTable.Entity = null;
                        previousValue.SampleDataCurrency = null;
                    }
                    this._TestDataTable.Entity = value;
                    if ((value != null))
                    {
                        value.SampleDataCurrency = this;
                        this._CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this._CurrencyID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("TestDataTable");
                    this.OnTestDataTableChanged();
                }
            }
        }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write so a subscriber can record the state before the change;
		/// nothing happens when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new args that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Falls back to an empty string when CurrencyName is null, so callers always get a
        /// non-null string.
        /// </summary>
        public override string ToString()
        {
            return CurrencyName ?? string.Empty;
        }

	}
}
