/*
 * Maps each row of dbo.FinAccPerYearView1000 to an object keyed by company, financial year and
 * account, carrying twenty-four nullable decimal amounts and a separate nullable total. LINQ to
 * SQL fills the private fields named in each Storage setting. Code that assigns a public property
 * instead goes through a setter that compares the values, runs an OnXChanging hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and runs an OnXChanged hook, in that
 * order. The two events are how a DataContext or a bound UI learns of edits, and the partial hooks
 * let another part of the class react to single columns. No property reads or updates another, so
 * the amounts and the total are never reconciled here.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Finance.Budgeting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccPerYearView1000")]
	public partial class FinAccPerYearView1000 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty property name serves every
		/// PropertyChanging event of every instance. Handlers of that event therefore cannot tell
		/// which property is about to change, only that the object is about to be modified;
		/// PropertyChanged, by contrast, names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private int _FinYearId;
		
		private int _AccId;
		
		/// <summary>
		/// A null amount keeps a NULL in the column apart from zero; none of the Decimal(24,7)
		/// amount mappings says NOT NULL, so each can hold NULL.
		/// </summary>
		private System.Nullable<decimal> _Amt01;
		
		private System.Nullable<decimal> _Amt02;
		
		private System.Nullable<decimal> _Amt03;
		
		private System.Nullable<decimal> _Amt04;
		
		private System.Nullable<decimal> _Amt05;
		
		private System.Nullable<decimal> _Amt06;
		
		private System.Nullable<decimal> _Amt07;
		
		private System.Nullable<decimal> _Amt08;
		
		private System.Nullable<decimal> _Amt09;
		
		private System.Nullable<decimal> _Amt10;
		
		private System.Nullable<decimal> _Amt11;
		
		private System.Nullable<decimal> _Amt12;
		
		private System.Nullable<decimal> _Amt13;
		
		private System.Nullable<decimal> _Amt14;
		
		private System.Nullable<decimal> _Amt15;
		
		private System.Nullable<decimal> _Amt16;
		
		private System.Nullable<decimal> _Amt17;
		
		private System.Nullable<decimal> _Amt18;
		
		private System.Nullable<decimal> _Amt19;
		
		private System.Nullable<decimal> _Amt20;
		
		private System.Nullable<decimal> _Amt21;
		
		private System.Nullable<decimal> _Amt22;
		
		private System.Nullable<decimal> _Amt23;
		
		private System.Nullable<decimal> _Amt24;
		
		/// <summary>
		/// _AmtTotal holds whatever the column supplied or the caller assigned; nothing in this
		/// class sums the twenty-four amounts into it.
		/// </summary>
		private System.Nullable<decimal> _AmtTotal;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Under C# rules, a partial method that no part of the class implements is removed
		/// together with every call to it, so each hook here costs nothing until some part of this
		/// partial class supplies a body.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each OnXChanging hook receives the incoming value while the field still holds the old
		/// one. An implementation can compare the two, or throw to stop the assignment before
		/// either event fires.
		/// </summary>
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnFinYearIdChanging(int value);
		partial void OnFinYearIdChanged();
		partial void OnAccIdChanging(int value);
		partial void OnAccIdChanged();
		partial void OnAmt01Changing(System.Nullable<decimal> value);
		partial void OnAmt01Changed();
		partial void OnAmt02Changing(System.Nullable<decimal> value);
		partial void OnAmt02Changed();
		partial void OnAmt03Changing(System.Nullable<decimal> value);
		partial void OnAmt03Changed();
		partial void OnAmt04Changing(System.Nullable<decimal> value);
		partial void OnAmt04Changed();
		partial void OnAmt05Changing(System.Nullable<decimal> value);
		partial void OnAmt05Changed();
		partial void OnAmt06Changing(System.Nullable<decimal> value);
		partial void OnAmt06Changed();
		partial void OnAmt07Changing(System.Nullable<decimal> value);
		partial void OnAmt07Changed();
		partial void OnAmt08Changing(System.Nullable<decimal> value);
		partial void OnAmt08Changed();
		partial void OnAmt09Changing(System.Nullable<decimal> value);
		partial void OnAmt09Changed();
		partial void OnAmt10Changing(System.Nullable<decimal> value);
		partial void OnAmt10Changed();
		partial void OnAmt11Changing(System.Nullable<decimal> value);
		partial void OnAmt11Changed();
		partial void OnAmt12Changing(System.Nullable<decimal> value);
		partial void OnAmt12Changed();
		partial void OnAmt13Changing(System.Nullable<decimal> value);
		partial void OnAmt13Changed();
		partial void OnAmt14Changing(System.Nullable<decimal> value);
		partial void OnAmt14Changed();
		partial void OnAmt15Changing(System.Nullable<decimal> value);
		partial void OnAmt15Changed();
		partial void OnAmt16Changing(System.Nullable<decimal> value);
		partial void OnAmt16Changed();
		partial void OnAmt17Changing(System.Nullable<decimal> value);
		partial void OnAmt17Changed();
		partial void OnAmt18Changing(System.Nullable<decimal> value);
		partial void OnAmt18Changed();
		partial void OnAmt19Changing(System.Nullable<decimal> value);
		partial void OnAmt19Changed();
		partial void OnAmt20Changing(System.Nullable<decimal> value);
		partial void OnAmt20Changed();
		partial void OnAmt21Changing(System.Nullable<decimal> value);
		partial void OnAmt21Changed();
		partial void OnAmt22Changing(System.Nullable<decimal> value);
		partial void OnAmt22Changed();
		partial void OnAmt23Changing(System.Nullable<decimal> value);
		partial void OnAmt23Changed();
		partial void OnAmt24Changing(System.Nullable<decimal> value);
		partial void OnAmt24Changed();
		partial void OnAmtTotalChanging(System.Nullable<decimal> value);
		partial void OnAmtTotalChanged();
        #endregion
		
		/// <summary>
		/// Only OnCreated runs here, and every field starts at its default: the three key parts are
		/// 0, and all amounts, including the total, are null until assigned.
		/// </summary>
		public FinAccPerYearView1000()
		{
			OnCreated();
		}
		
		/// <summary>
		/// CompId, FinYearId and AccId together form the mapped key. Rows that share company and
		/// year but differ in account therefore map to distinct identities.
		/// Within one DataContext, the identity cache hands back the first instance it materialised
		/// for that key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// The guard skips the whole sequence when the value is unchanged. Assigning 5 to a
				// CompId that is already 5 raises no event and calls no hook, so a listener never
				// sees an edit that changes nothing.
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					// PropertyChanging has to fire while the old key is still in the field, so a
					// listener that records the original state captures the pre-edit value; moving
					// this after the assignment would hand it the new one.
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the second part of the composite key. Changing it on a tracked instance alters
		/// the identity the row is addressed by when updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FinYearId
		{
			get
			{
				return this._FinYearId;
			}
			set
			{
				if ((this._FinYearId != value))
				{
					this.OnFinYearIdChanging(value);
					this.SendPropertyChanging();
					this._FinYearId = value;
					this.SendPropertyChanged("FinYearId");
					this.OnFinYearIdChanged();
				}
			}
		}
		
		/// <summary>
		/// AccId is the third part of the composite key, so two accounts for the same company and
		/// year are told apart by identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,7) keeps seven digits after the point and seventeen before it. A C# decimal
		/// with more fractional digits, or more than seventeen integer digits, therefore does not
		/// pass through the column unchanged. The same applies to every amount below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt01", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt01
		{
			get
			{
				return this._Amt01;
			}
			set
			{
				// Lifted != on decimal? treats two nulls as equal and null as unequal to any
				// number, and compares numbers by value regardless of scale. Setting null over
				// null, or 1.00m over a stored 1.0m, raises nothing and keeps the old field, while
				// setting 0m over null raises both events.
				if ((this._Amt01 != value))
				{
					this.OnAmt01Changing(value);
					this.SendPropertyChanging();
					this._Amt01 = value;
					// The name passed to PropertyChanged is a plain string that must match the
					// property name for bindings to pick it up. If the property were renamed
					// without changing this literal, listeners would watch a name that is never
					// raised.
					this.SendPropertyChanged("Amt01");
					this.OnAmt01Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt02", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt02
		{
			get
			{
				return this._Amt02;
			}
			set
			{
				if ((this._Amt02 != value))
				{
					this.OnAmt02Changing(value);
					this.SendPropertyChanging();
					this._Amt02 = value;
					this.SendPropertyChanged("Amt02");
					this.OnAmt02Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt03", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt03
		{
			get
			{
				return this._Amt03;
			}
			set
			{
				if ((this._Amt03 != value))
				{
					this.OnAmt03Changing(value);
					this.SendPropertyChanging();
					this._Amt03 = value;
					this.SendPropertyChanged("Amt03");
					this.OnAmt03Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt04", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt04
		{
			get
			{
				return this._Amt04;
			}
			set
			{
				if ((this._Amt04 != value))
				{
					this.OnAmt04Changing(value);
					this.SendPropertyChanging();
					this._Amt04 = value;
					this.SendPropertyChanged("Amt04");
					this.OnAmt04Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt05", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt05
		{
			get
			{
				return this._Amt05;
			}
			set
			{
				if ((this._Amt05 != value))
				{
					this.OnAmt05Changing(value);
					this.SendPropertyChanging();
					this._Amt05 = value;
					this.SendPropertyChanged("Amt05");
					this.OnAmt05Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt06", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt06
		{
			get
			{
				return this._Amt06;
			}
			set
			{
				if ((this._Amt06 != value))
				{
					this.OnAmt06Changing(value);
					this.SendPropertyChanging();
					this._Amt06 = value;
					this.SendPropertyChanged("Amt06");
					this.OnAmt06Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt07", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt07
		{
			get
			{
				return this._Amt07;
			}
			set
			{
				if ((this._Amt07 != value))
				{
					this.OnAmt07Changing(value);
					this.SendPropertyChanging();
					this._Amt07 = value;
					this.SendPropertyChanged("Amt07");
					this.OnAmt07Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt08", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt08
		{
			get
			{
				return this._Amt08;
			}
			set
			{
				if ((this._Amt08 != value))
				{
					this.OnAmt08Changing(value);
					this.SendPropertyChanging();
					this._Amt08 = value;
					this.SendPropertyChanged("Amt08");
					this.OnAmt08Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt09", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt09
		{
			get
			{
				return this._Amt09;
			}
			set
			{
				if ((this._Amt09 != value))
				{
					this.OnAmt09Changing(value);
					this.SendPropertyChanging();
					this._Amt09 = value;
					this.SendPropertyChanged("Amt09");
					this.OnAmt09Changed();
				}
			}
		}
		
		/// <summary>
		/// As with every column here, Storage points LINQ to SQL at the backing field. Rows loaded
		/// from the database set _Amt10 directly, and neither the hooks nor the events run during
		/// loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt10", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt10
		{
			get
			{
				return this._Amt10;
			}
			set
			{
				if ((this._Amt10 != value))
				{
					this.OnAmt10Changing(value);
					this.SendPropertyChanging();
					this._Amt10 = value;
					this.SendPropertyChanged("Amt10");
					this.OnAmt10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt11", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt11
		{
			get
			{
				return this._Amt11;
			}
			set
			{
				if ((this._Amt11 != value))
				{
					this.OnAmt11Changing(value);
					this.SendPropertyChanging();
					this._Amt11 = value;
					this.SendPropertyChanged("Amt11");
					this.OnAmt11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt12", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt12
		{
			get
			{
				return this._Amt12;
			}
			set
			{
				if ((this._Amt12 != value))
				{
					this.OnAmt12Changing(value);
					this.SendPropertyChanging();
					this._Amt12 = value;
					this.SendPropertyChanged("Amt12");
					this.OnAmt12Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt13", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt13
		{
			get
			{
				return this._Amt13;
			}
			set
			{
				if ((this._Amt13 != value))
				{
					this.OnAmt13Changing(value);
					this.SendPropertyChanging();
					this._Amt13 = value;
					this.SendPropertyChanged("Amt13");
					this.OnAmt13Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt14", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt14
		{
			get
			{
				return this._Amt14;
			}
			set
			{
				if ((this._Amt14 != value))
				{
					this.OnAmt14Changing(value);
					this.SendPropertyChanging();
					this._Amt14 = value;
					this.SendPropertyChanged("Amt14");
					this.OnAmt14Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt15", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt15
		{
			get
			{
				return this._Amt15;
			}
			set
			{
				if ((this._Amt15 != value))
				{
					this.OnAmt15Changing(value);
					this.SendPropertyChanging();
					this._Amt15 = value;
					this.SendPropertyChanged("Amt15");
					this.OnAmt15Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt16", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt16
		{
			get
			{
				return this._Amt16;
			}
			set
			{
				if ((this._Amt16 != value))
				{
					this.OnAmt16Changing(value);
					this.SendPropertyChanging();
					this._Amt16 = value;
					this.SendPropertyChanged("Amt16");
					this.OnAmt16Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt17", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt17
		{
			get
			{
				return this._Amt17;
			}
			set
			{
				if ((this._Amt17 != value))
				{
					this.OnAmt17Changing(value);
					this.SendPropertyChanging();
					this._Amt17 = value;
					this.SendPropertyChanged("Amt17");
					this.OnAmt17Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt18", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt18
		{
			get
			{
				return this._Amt18;
			}
			set
			{
				if ((this._Amt18 != value))
				{
					this.OnAmt18Changing(value);
					this.SendPropertyChanging();
					this._Amt18 = value;
					this.SendPropertyChanged("Amt18");
					this.OnAmt18Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt19", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt19
		{
			get
			{
				return this._Amt19;
			}
			set
			{
				if ((this._Amt19 != value))
				{
					this.OnAmt19Changing(value);
					this.SendPropertyChanging();
					this._Amt19 = value;
					this.SendPropertyChanged("Amt19");
					this.OnAmt19Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt20", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt20
		{
			get
			{
				return this._Amt20;
			}
			set
			{
				if ((this._Amt20 != value))
				{
					this.OnAmt20Changing(value);
					this.SendPropertyChanging();
					this._Amt20 = value;
					this.SendPropertyChanged("Amt20");
					this.OnAmt20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt21", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt21
		{
			get
			{
				return this._Amt21;
			}
			set
			{
				if ((this._Amt21 != value))
				{
					this.OnAmt21Changing(value);
					this.SendPropertyChanging();
					this._Amt21 = value;
					this.SendPropertyChanged("Amt21");
					this.OnAmt21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt22", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt22
		{
			get
			{
				return this._Amt22;
			}
			set
			{
				if ((this._Amt22 != value))
				{
					this.OnAmt22Changing(value);
					this.SendPropertyChanging();
					this._Amt22 = value;
					this.SendPropertyChanged("Amt22");
					this.OnAmt22Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt23", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt23
		{
			get
			{
				return this._Amt23;
			}
			set
			{
				if ((this._Amt23 != value))
				{
					this.OnAmt23Changing(value);
					this.SendPropertyChanging();
					this._Amt23 = value;
					this.SendPropertyChanged("Amt23");
					this.OnAmt23Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt24", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> Amt24
		{
			get
			{
				return this._Amt24;
			}
			set
			{
				if ((this._Amt24 != value))
				{
					this.OnAmt24Changing(value);
					this.SendPropertyChanging();
					this._Amt24 = value;
					this.SendPropertyChanged("Amt24");
					this.OnAmt24Changed();
				}
			}
		}
		
		/// <summary>
		/// The total is mapped like any other amount. Assigning Amt01 through Amt24 leaves it
		/// untouched, and assigning it does not alter them, so any agreement between the total and
		/// the parts depends on what the database or the caller supplies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotal", DbType="Decimal(24,7)")]
		public System.Nullable<decimal> AmtTotal
		{
			get
			{
				return this._AmtTotal;
			}
			set
			{
				if ((this._AmtTotal != value))
				{
					this.OnAmtTotalChanging(value);
					this.SendPropertyChanging();
					this._AmtTotal = value;
					this.SendPropertyChanged("AmtTotal");
					this.OnAmtTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-named arguments before each effective assignment; a
		/// DataContext tracking this object can use it to note that the object is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual so a subclass can intercept or extend the notification. Every property
		/// setter routes through it, and with no subscribers the call returns without raising
		/// anything.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds a fresh PropertyChangedEventArgs on each call so
		/// the property name travels with it. No arguments object is created when there are no
		/// subscribers.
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
