/*
 * Maps dbo.Cust to a LINQ to SQL entity. It holds a customer's name, an optional LCID and
 * CurrencyID, two quote flags, and a one-to-one link to the ResAccess row with the same CustId.
 * Each scalar setter skips an equal value, then calls the partial Changing hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged and calls the Changed hook. The
 * ResAccess setter also keeps both ends of the link in step. The nested metadata class marks
 * ResAccess with [Include], so RIA Services sends it to the client with the customer.
 */
using System;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Web.ApplicationServices;
using WorkBook.Server.Shared;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

    [MetadataType(typeof(CustMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public partial class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event; listeners learn that something changes, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private System.Nullable<short> _LCID;
		
		private bool _QuoteAllowChangeTimeSale;
		
		private bool _QuoteAllowChangeExtExpFactor;
		
		private System.Nullable<int> _CurrencyID;
		
		/// <summary>
		/// The EntityRef holds the associated ResAccess and records whether it has been loaded or
		/// assigned, which lets LINQ to SQL load it only when it is first needed.
		/// </summary>
		private EntityRef<ResAccess> _ResAccess;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCustIdChanging(int value);
		partial void OnCustIdChanged();
		partial void OnCustNameChanging(string value);
		partial void OnCustNameChanged();
		partial void OnLCIDChanging(System.Nullable<short> value);
		partial void OnLCIDChanged();
		partial void OnQuoteAllowChangeTimeSaleChanging(bool value);
		partial void OnQuoteAllowChangeTimeSaleChanged();
		partial void OnQuoteAllowChangeExtExpFactorChanging(bool value);
		partial void OnQuoteAllowChangeExtExpFactorChanged();
		partial void OnCurrencyIDChanging(System.Nullable<int> value);
		partial void OnCurrencyIDChanged();
		#endregion
		
		public Cust()
		{
			// A default EntityRef starts with no entity and no loaded value, so the first read of
			// ResAccess can trigger a load.
			this._ResAccess = default(EntityRef<ResAccess>);
			OnCreated();
		}
		
		/// <summary>
		/// The key is not generated by the database, so CustId must be set before insert; it is
		/// also the key the ResAccess association joins on.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.OnCustIdChanging(value);
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
					this.OnCustIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL with at most 250 characters; CanBeNull=false tells LINQ to SQL a
		/// name must be present.
		/// </summary>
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
		
		/// <summary>
		/// SmallInt maps to short?, so a customer without a locale id keeps null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="SmallInt")]
		public System.Nullable<short> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.OnLCIDChanging(value);
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
					this.OnLCIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Both quote flags are NOT NULL bits, so a new Cust starts with each false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeTimeSale", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeTimeSale
		{
			get
			{
				return this._QuoteAllowChangeTimeSale;
			}
			set
			{
				if ((this._QuoteAllowChangeTimeSale != value))
				{
					this.OnQuoteAllowChangeTimeSaleChanging(value);
					this.SendPropertyChanging();
					this._QuoteAllowChangeTimeSale = value;
					this.SendPropertyChanged("QuoteAllowChangeTimeSale");
					this.OnQuoteAllowChangeTimeSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeExtExpFactor", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeExtExpFactor
		{
			get
			{
				return this._QuoteAllowChangeExtExpFactor;
			}
			set
			{
				if ((this._QuoteAllowChangeExtExpFactor != value))
				{
					this.OnQuoteAllowChangeExtExpFactorChanging(value);
					this.SendPropertyChanging();
					this._QuoteAllowChangeExtExpFactor = value;
					this.SendPropertyChanged("QuoteAllowChangeExtExpFactor");
					this.OnQuoteAllowChangeExtExpFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a plain nullable value: no association to Currency is declared on this class, so
		/// nothing loads the currency row from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="INT")]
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
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Both keys are CustId and IsForeignKey is false, so Cust is the parent side and at most
		/// one ResAccess row matches each customer.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cust_ResAccess", Storage="_ResAccess", ThisKey="CustId", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
		public ResAccess ResAccess
		{
			get
			{
				return this._ResAccess.Entity;
			}
			set
			{
				ResAccess previousValue = this._ResAccess.Entity;
				// The HasLoadedOrAssignedValue test lets even a first assignment of null go
				// through, marking the link as set so it is not loaded later.
				if (((previousValue != value) 
							|| (this._ResAccess.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old ResAccess is detached first: this side's link is cleared, then its
					// Cust is set to null, so it no longer points at this customer.
					if ((previousValue != null))
					{
						this._ResAccess.Entity = null;
						previousValue.Cust = null;
					}
					this._ResAccess.Entity = value;
					if ((value != null))
					{
						// The new ResAccess gets its back reference, so both ends of the
						// one-to-one link agree.
						value.Cust = this;
					}
					// Unlike the scalar properties, the association raises only the events and
					// calls no partial hooks.
					this.SendPropertyChanged("ResAccess");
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

		#region Metadata Classes
		
		/// <summary>
		/// The MetadataType attribute on Cust links this class to it. Marking ResAccess with
		/// [Include] makes RIA Services serialize the associated entity along with each customer it
		/// returns.
		/// </summary>
		internal sealed class CustMetaData
		{
			
			[Include()]
			public ResAccess ResAccess { get; set; }
		}
		#endregion
	}

}
#pragma warning restore 1591
