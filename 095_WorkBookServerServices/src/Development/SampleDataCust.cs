/*
 * Maps a customer row of dbo.SampleDataCust for LINQ to SQL, with an integer key and a name, and
 * raises change notifications around every real value change. Each setter runs the Changing hook,
 * PropertyChanging, the store, PropertyChanged and then the Changed hook, in that order. The
 * single association to SampleDataFinPosting owns CustId: assigning a posting copies its CustId
 * here and points the posting back at this customer. After that, CustId can no longer be set
 * directly.
 */
namespace WorkBook.Server.Services.Development
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SampleDataCust")]
	public partial class SampleDataCust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging call; the empty name tells listeners nothing about
		/// which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private System.Nullable<int> _CustId;
		
		private string _CustName;
		
		private EntityRef<SampleDataFinPosting> _SampleDataFinPosting;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCustIdChanging(System.Nullable<int> value);
    partial void OnCustIdChanged();
    partial void OnCustNameChanging(string value);
    partial void OnCustNameChanged();
    partial void OnSampleDataFinPostingChanging(SampleDataFinPosting value);
    partial void OnSampleDataFinPostingChanged();
    #endregion
		public SampleDataCust()
		{
			this._SampleDataFinPosting = default(EntityRef<SampleDataFinPosting>);
			// The reference starts with nothing loaded or assigned, which leaves CustId settable;
			// OnCreated compiles away when no part of the class implements it.
			OnCreated();
		}
		
		/// <summary>
		/// Unlike the currency key, this key is not marked database-generated, so the value set
		/// here is the one that gets inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					// Throws once the posting reference is loaded or assigned, because the key
					// then comes from that posting.
					if (this._SampleDataFinPosting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.OnCustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SampleDataFinPosting_SampleDataCust", Storage="_SampleDataFinPosting", ThisKey="CustId", OtherKey="CustId", IsForeignKey=true)]
        public SampleDataFinPosting SampleDataFinPosting
        {
            get
            {
                return this._SampleDataFinPosting.Entity;
            }
            set
            {
                SampleDataFinPosting previousValue = this._SampleDataFinPosting.Entity;
                // Also runs when the value is unchanged but nothing has been assigned yet, so
                // assigning null first still marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._SampleDataFinPosting.HasLoadedOrAssignedValue == false)))
                {
                    this.OnSampleDataFinPostingChanging(value);
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The old posting is dropped on this side before its SampleDataCust is
                        // cleared; then the new one is linked back to this object.
                        this._SampleDataFinPosting.Entity = null;
                        previousValue.SampleDataCust = null;
                    }
                    this._SampleDataFinPosting.Entity = value;
                    if ((value != null))
                    {
                        value.SampleDataCust = this;
                        // Written straight to the field, bypassing the CustId setter's guard and
                        // events. For example, a posting with CustId 42 sets 42, and null resets
                        // the key to null.
                        this._CustId = value.CustId;
                    }
                    else
                    {
                        this._CustId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("SampleDataFinPosting");
                    this.OnSampleDataFinPostingChanged();
                }
            }
        }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires only when a handler is attached, always with the shared nameless args.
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

        public override string ToString()
        {
            return CustName.ToString();
        }

	}
}
