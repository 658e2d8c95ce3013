/*
 * Maps the dbo.Currency table for LINQ to SQL and reports each change through the PropertyChanging
 * and PropertyChanged events. Each setter raises the events only when the value really changes:
 * first a changing notice, then the store, then a changed notice naming the property. CurrencyID
 * is both the primary key and the key side of three associations, and all three association
 * setters write the same _CurrencyID field. So the last association assigned decides the key, and
 * once any of them holds a value, the key can no longer be set directly.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    using SubsistenceAllowanceGrp = WorkBook.Server.Services.Setup.CustomerSettings.SubsistenceAllowanceGrp;
    using wbMatGrp = WorkBook.Server.Services.Setup.CustomerSettings.wbMatGrp;
    

	// Summary:
    //     Entity class for a table or view in a database.
    [Table(Name = "dbo.Currency")]
	public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// Shared by the CurrencyID property and all three association setters; the database fills
        /// it on insert because it is an identity column.
        /// </summary>
        private System.Nullable<int> _CurrencyID;

        private string _CurrencyName;

        private string _IsoCode;

        private bool _IsBlocked;

        /// <summary>
        /// The EntityRef fields hold the associated rows. Their HasLoadedOrAssignedValue flag is
        /// what blocks later changes to CurrencyID.
        /// </summary>
        private EntityRef<MileageRateGrp> _MileageRateGrp;

        private EntityRef<SubsistenceAllowanceGrp> _SubsistenceAllowanceGrp;

        private EntityRef<wbMatGrp> _wbMatGrp;

        //Summary:
	    //    Initializes a new instance of the WorkBook.Server.Services.Topbar.JobProperty.Currency class.
		public Currency()
		{
			// A default EntityRef has nothing loaded or assigned, so CurrencyID stays writable
			// until an association is set or loaded.
			this._MileageRateGrp = default(EntityRef<MileageRateGrp>);
			this._SubsistenceAllowanceGrp = default(EntityRef<SubsistenceAllowanceGrp>);
			this._wbMatGrp = default(EntityRef<wbMatGrp>);
		}
		
        //Summary:
        //    Gets or sets the CurrencyID value.
        [Column(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public System.Nullable<int> CurrencyID
		{			
			get
			{
				return this._CurrencyID;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as unchanged, while null to 5
				// counts as a change.
				if ((this._CurrencyID != value))
				{
					// Once any association is loaded or assigned, changing the key would disagree
					// with that entity, so the setter throws before it raises any event or changes
					// the field.
					if (this._MileageRateGrp.HasLoadedOrAssignedValue || this._SubsistenceAllowanceGrp.HasLoadedOrAssignedValue || this._wbMatGrp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
					this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
        //Summary:
        //    Gets or sets the CurrencyName value.
        [Column(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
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
		
        //Summary:
        //    Gets or sets the IsoCode value.
        [Column(Storage="_IsoCode", DbType="NChar(10)")]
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
		
        //Summary:
        //    Gets or sets the IsBlocked value.
        [Column(Storage="_IsBlocked", DbType="Bit NOT NULL")]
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

        //Summary:
        //    Gets or sets the MileageRateGrp value.
        [Association(Name="MileageRateGrp_Currency", Storage="_MileageRateGrp", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public MileageRateGrp MileageRateGrp
		{			
			get
			{
				return this._MileageRateGrp.Entity;
			}
			set
			{
				MileageRateGrp previousValue = this._MileageRateGrp.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current one, for example null on a fresh instance, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._MileageRateGrp.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					// The old entity is detached on both sides before the new one is attached.
					if ((previousValue != null))
					{
                        this._MileageRateGrp.Entity = null;
						previousValue.Currencies = null;
					}
					
					this._MileageRateGrp.Entity = value;
					if ((value != null))
					{
                        value.Currencies = this;
                        // The key is copied from the new entity by writing the field directly, so
                        // no CurrencyID event fires and the check at the CurrencyID setter is
                        // skipped. Example: assign a MileageRateGrp whose CurrencyID is 5, and
                        // _CurrencyID becomes 5. A later CurrencyID = 6 then throws.
                        this._CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        // Clearing the association also clears the key to null.
                        this._CurrencyID = default(Nullable<int>);
                    }
					this.SendPropertyChanged("MileageRateGrp");
				}
			}
		}
		
        //Summary:
        //    Gets or sets the SubsistenceAllowanceGrp value.
        [Association(Name="SubsistenceAllowanceGrp_Currency", Storage="_SubsistenceAllowanceGrp", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public SubsistenceAllowanceGrp SubsistenceAllowanceGrp
		{			
			get
			{
				return this._SubsistenceAllowanceGrp.Entity;
			}
			set
			{
				// Same steps as MileageRateGrp. Assigning this after a MileageRateGrp with ID 5,
				// using an entity whose ID is 7, leaves _CurrencyID at 7.
				SubsistenceAllowanceGrp previousValue = this._SubsistenceAllowanceGrp.Entity;
				if (((previousValue != value) 
							|| (this._SubsistenceAllowanceGrp.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        this._SubsistenceAllowanceGrp.Entity = null;
						previousValue.Currencies = null;
					}
					
					this._SubsistenceAllowanceGrp.Entity = value;
					if ((value != null))
					{
                        value.Currencies = this;
                        this._CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this._CurrencyID = default(Nullable<int>);
                    }
					this.SendPropertyChanged("SubsistenceAllowanceGrp");
				}
			}
		}
        
        //Summary:
        //    Gets or sets the wbMatGrp value.
        [Association(Name="wbMatGrp_Currency", Storage="_wbMatGrp", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public wbMatGrp wbMatGrp
		{			
			get
			{
				return this._wbMatGrp.Entity;
			}
			set
			{
				// Same steps again; whichever of the three associations is assigned last sets
				// _CurrencyID.
				wbMatGrp previousValue = this._wbMatGrp.Entity;
				if (((previousValue != value) 
							|| (this._wbMatGrp.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        this._wbMatGrp.Entity = null;
						previousValue.Currencies = null;
					}
					
					this._wbMatGrp.Entity = value;
					if ((value != null))
					{
                        value.Currencies = this;
                        this._CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this._CurrencyID = default(Nullable<int>);
                    }
					this.SendPropertyChanged("wbMatGrp");
				}
			}
		}

        /// <summary>
        /// One shared instance with an empty name, so listeners of PropertyChanging are not told
        /// which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        public event PropertyChangingEventHandler PropertyChanging;
		
        public event PropertyChangedEventHandler PropertyChanged;
		
        // Summary:
        //     Raises the PropertyChanging event.
		protected virtual void SendPropertyChanging()
		{
			// Skips raising the event when no handler is attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
        // Summary:
        //     Raises the PropertyChanged event.
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// A new args object is made on each call, carrying the name passed in by the setter.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}		
	}
}
