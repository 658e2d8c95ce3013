/*
 * LINQ to SQL entity class with no explicit table name on its TableAttribute, so the class name
 * serves as the mapped table or view name. Each row is identified by the pair CustId and AID and
 * carries a text plus three nullable float figures. Every setter stores a new value only when it
 * differs from the current one, raising PropertyChanging before the store and PropertyChanged
 * after, so a change tracker sees original and updated state in that order.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ActPriceCustView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so handlers cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustId;
		
		private int _AID;
		
		private string _Atxt;
		
		private System.Nullable<float> _TSale;
		
		private System.Nullable<float> _MatSale;
		
		private System.Nullable<float> _ExtProfit;

		public ActPriceCustView()
		{
		}

		/// <summary>
		/// CustId and AID together form a composite primary key, so identity comes from the pair
		/// rather than either value alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// Assigning the current value raises no events, so the entity is not reported as
				// changed.
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atxt")]
		public string Atxt
		{
			get
			{
				return this._Atxt;
			}
			set
			{
				// String inequality compares contents, so an equal but distinct string raises
				// nothing.
				if ((this._Atxt != value))
				{
					this.SendPropertyChanging();
					this._Atxt = value;
					this.SendPropertyChanged("Atxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSale")]
		public System.Nullable<float> TSale
		{
			get
			{
				return this._TSale;
			}
			set
			{
				// Lifted comparison: null over 1.5 raises events, while null over null does not.
				if ((this._TSale != value))
				{
					this.SendPropertyChanging();
					this._TSale = value;
					this.SendPropertyChanged("TSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale")]
		public System.Nullable<float> MatSale
		{
			get
			{
				return this._MatSale;
			}
			set
			{
				if ((this._MatSale != value))
				{
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit")]
		public System.Nullable<float> ExtProfit
		{
			get
			{
				return this._ExtProfit;
			}
			set
			{
				if ((this._ExtProfit != value))
				{
					this.SendPropertyChanging();
					this._ExtProfit = value;
					this.SendPropertyChanged("ExtProfit");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Runs before the field is written so listeners still see the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, a fresh argument object carries the specific property name.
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
#pragma warning restore 1591
