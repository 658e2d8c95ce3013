/*
 * Maps one row of dbo.SubsCustItemHistory, recording a subscription customer's item change. The
 * row holds the item name, quantities, one-off and fee prices, an enum text, and who made the
 * change and when. The column setters compare the new value with the stored one. Only on a real
 * change do they raise PropertyChanging before the write and PropertyChanged after it, which lets
 * a DataContext record the original values. The Emp association resolves UpdateResourceId against
 * EmpId. GetSubsCustItemHistoryLog in SubscriptionDomainService eager-loads it with the rows it
 * returns.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// SubsCustItemHistory (dbo.SubsCustItemHistory) of the SubscriptionDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsCustItemHistory")]
	public partial class SubsCustItemHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Reused for every changing event because the event carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _ConsentrateQty;

		private string _EnumDescr;

		private string _ItemName;

		private System.Nullable<decimal> _PriceOneOff;

		private System.Nullable<int> _Qty;

		private int _RecordId;

		private System.Nullable<decimal> _SubsFeePrice;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateResourceId;

		/// <summary>
		/// A default EntityRef, left as is by the empty constructor, holds no employee until the
		/// context loads or assigns one.
		/// </summary>
		private EntityRef<Emp> _Emp;

		public SubsCustItemHistory()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsentrateQty", DbType="Int")]
		public System.Nullable<int> ConsentrateQty
		{
			get
			{
				return this._ConsentrateQty;
			}
			set
			{
				// Lifted != on nullable ints treats null and a value as different, so changing 5
				// to null raises both events, while null to null raises none.
				if ((this._ConsentrateQty != value))
				{
					this.SendPropertyChanging();
					this._ConsentrateQty = value;
					this.SendPropertyChanged("ConsentrateQty");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
				}
			}
		}

		/// <summary>
		/// Mapped as NOT NULL, unlike the other text column EnumDescr, so the history row is
		/// expected to carry a name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(254) NOT NULL", CanBeNull=false)]
		public string ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				if ((this._ItemName != value))
				{
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceOneOff", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PriceOneOff
		{
			get
			{
				return this._PriceOneOff;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 10.0 with 10.00 is no change and
				// raises no events.
				if ((this._PriceOneOff != value))
				{
					this.SendPropertyChanging();
					this._PriceOneOff = value;
					this.SendPropertyChanged("PriceOneOff");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int")]
		public System.Nullable<int> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}

		/// <summary>
		/// The key has no association guarding it. LINQ to SQL refuses to submit a changed primary
		/// key on a tracked entity, so RecordId is only safe to set before the row is attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsFeePrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SubsFeePrice
		{
			get
			{
				return this._SubsFeePrice;
			}
			set
			{
				// Compared the same way as PriceOneOff; both columns are Decimal(18,2), so values
				// with more decimals are not stored with them.
				if ((this._SubsFeePrice != value))
				{
					this.SendPropertyChanging();
					this._SubsFeePrice = value;
					this.SendPropertyChanged("SubsFeePrice");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				// DateTime? comparison also checks ticks, so a time that differs by a millisecond
				// counts as a change.
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				// This is the key of the Emp association, so it, not the Emp property, decides
				// which employee is stored.
				if ((this._UpdateResourceId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
				}
			}
		}

		/// <summary>
		/// The employee who made the change (UpdateResourceId), loaded with the history log.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCustItemHistory_Emp", Storage="_Emp", ThisKey="UpdateResourceId", OtherKey="EmpId", IsForeignKey=true)]
		public Emp Emp
		{
			get
			{
				return this._Emp.Entity;
			}
			set
			{
				// Assigning here only replaces the loaded entity: it neither copies EmpId into
				// UpdateResourceId nor raises change events.
				this._Emp.Entity = value;
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-named arguments; listeners can't tell from the event
				// which property is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new event argument per call, because PropertyChanged, unlike PropertyChanging,
				// names the property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
