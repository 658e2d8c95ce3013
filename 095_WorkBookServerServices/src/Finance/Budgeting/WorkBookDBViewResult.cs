/*
 * Maps account rows and value/description rows for LINQ to SQL. RealAcc carries an account's
 * identifiers, number, description, type, a total and twenty-four nullable amounts. Every public
 * setter in RealAcc follows one pattern: compare with the stored value, raise PropertyChanging,
 * store, then raise PropertyChanged with the property's own name. The two protected Send methods
 * are the only place events are raised, so a subscriber sees one pair of events per effective
 * change. EnumTableResult uses the same column attributes but raises no notifications.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Finance.Budgeting
{
	[Table(Name="")]
	public class RealAcc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every property, so changing notifications carry an empty
		/// property name: a listener learns only that some member is about to change, not which
		/// one. Reusing one instance avoids an allocation on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FbId;
		
		private int _AccId;
		
		private string _AccNo;
		
		private string _AccDesc;

		/// <summary>
		/// The total is mapped at scale 9, while each AmtNN is mapped at scale 2. For example,
		/// 12.345 fits the total's declared column, but it has more decimal places than the
		/// per-slot amounts declare.
		/// </summary>
		private System.Nullable<decimal> _AmtTotal;
		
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
		
		/// <summary>
		/// Backing store for AccType. The field name differs from the property, and only the
		/// Storage attribute ties them together.
		/// </summary>
		private System.Nullable<int> _AccTypeDescr;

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
    /// Leaves every field at its default: ints 0, amounts and AccType null. AccNo and AccountText
    /// also start null even though their columns are declared NOT NULL, so both need values before
    /// the object is written back.
    /// </summary>
    public RealAcc()
		{
		}
		
		/// <summary>
		/// Mapped NOT NULL but not part of the key, so changing it is an ordinary column change.
		/// </summary>
		[Column(Storage="_FbId", DbType="Int NOT NULL")]
		public int FbId
		{
			get
			{
				return this._FbId;
			}
			set
			{
				// The equality guard means assigning the current value raises no events at all.
				if ((this._FbId != value))
				{
					// PropertyChanging has to come before the assignment. LINQ to SQL change
					// tracking copies original values when this event fires, so raising it after
					// the store would record the new value as the original.
					this.SendPropertyChanging();
					this._FbId = value;
					this.SendPropertyChanged("FbId");
				}
			}
		}
		
		/// <summary>
		/// AccId alone is the primary key, so within a DataContext LINQ to SQL identifies instances
		/// by this value, and rows sharing an AccId resolve to one object.
		/// </summary>
		[Column(Storage="_AccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		[Column(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal but distinct string
				// raises no events. Changing null to an empty string does count as a change.
				if ((this._AccNo != value))
				{
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		/// <summary>
		/// Name maps this property to the AccDesc column, while notifications use the property name
		/// AccountText. Listeners must match on AccountText, not AccDesc.
		/// </summary>
		[Column(Name="AccDesc",Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccountText
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccountText");
				}
			}
		}
		
		[Column(Storage="_AmtTotal", DbType="Decimal(18,9)")]
		public System.Nullable<decimal> AmtTotal
		{
			get
			{
				return this._AmtTotal;
			}
			set
			{
				// Nullable comparison treats null and null as equal, and null versus any number as
				// different, so both clearing an amount and filling an empty one raise events.
				// Decimal equality ignores trailing zeros: assigning 1.00 over a stored 1.0 raises
				// nothing.
				if ((this._AmtTotal != value))
				{
					this.SendPropertyChanging();
					this._AmtTotal = value;
					this.SendPropertyChanged("AmtTotal");
				}
			}
		}
		
		/// <summary>
		/// This is the first of twenty-four amount properties, Amt01 to Amt24, which differ only in
		/// their number. A change to the shared pattern must be repeated in each one.
		/// </summary>
		[Column(Storage="_Amt01", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amt01
		{
			get
			{
				return this._Amt01;
			}
			set
			{
				if ((this._Amt01 != value))
				{
					this.SendPropertyChanging();
					this._Amt01 = value;
					this.SendPropertyChanged("Amt01");
				}
			}
		}
		
		[Column(Storage="_Amt02", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt02 = value;
					this.SendPropertyChanged("Amt02");
				}
			}
		}
		
		[Column(Storage="_Amt03", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt03 = value;
					this.SendPropertyChanged("Amt03");
				}
			}
		}
		
		[Column(Storage="_Amt04", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt04 = value;
					this.SendPropertyChanged("Amt04");
				}
			}
		}
		
		[Column(Storage="_Amt05", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt05 = value;
					this.SendPropertyChanged("Amt05");
				}
			}
		}
		
		[Column(Storage="_Amt06", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt06 = value;
					this.SendPropertyChanged("Amt06");
				}
			}
		}
		
		[Column(Storage="_Amt07", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt07 = value;
					this.SendPropertyChanged("Amt07");
				}
			}
		}
		
		[Column(Storage="_Amt08", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt08 = value;
					this.SendPropertyChanged("Amt08");
				}
			}
		}
		
		[Column(Storage="_Amt09", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt09 = value;
					this.SendPropertyChanged("Amt09");
				}
			}
		}
		
		[Column(Storage="_Amt10", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt10 = value;
					this.SendPropertyChanged("Amt10");
				}
			}
		}
		
		[Column(Storage="_Amt11", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt11 = value;
					this.SendPropertyChanged("Amt11");
				}
			}
		}
		
		[Column(Storage="_Amt12", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt12 = value;
					this.SendPropertyChanged("Amt12");
				}
			}
		}
		
		/// <summary>
		/// Mapped with no Name or DbType, so the column name is taken from the property, AccType,
		/// and the database type is inferred from int?. The notification name is also AccType, not
		/// the field name.
		/// </summary>
		[Column(Storage="_AccTypeDescr")]
		public System.Nullable<int> AccType
		{
			get
			{
				return this._AccTypeDescr;
			}
			set
			{
				if ((this._AccTypeDescr != value))
				{
					this.SendPropertyChanging();
					this._AccTypeDescr = value;
					this.SendPropertyChanged("AccType");
				}
			}
		}

		/// <summary>
		/// Amt13 to Amt24 are declared after AccType, but columns map by name, so their position in
		/// the class has no effect on the mapping.
		/// </summary>
		[Column(Storage="_Amt13", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt13 = value;
					this.SendPropertyChanged("Amt13");
				}
			}
		}
		
		[Column(Storage="_Amt14", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt14 = value;
					this.SendPropertyChanged("Amt14");
				}
			}
		}
		
		[Column(Storage="_Amt15", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt15 = value;
					this.SendPropertyChanged("Amt15");
				}
			}
		}
		
		[Column(Storage="_Amt16", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt16 = value;
					this.SendPropertyChanged("Amt16");
				}
			}
		}
		
		[Column(Storage="_Amt17", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt17 = value;
					this.SendPropertyChanged("Amt17");
				}
			}
		}
		
		[Column(Storage="_Amt18", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt18 = value;
					this.SendPropertyChanged("Amt18");
				}
			}
		}
		
		[Column(Storage="_Amt19", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt19 = value;
					this.SendPropertyChanged("Amt19");
				}
			}
		}
		
		[Column(Storage="_Amt20", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt20 = value;
					this.SendPropertyChanged("Amt20");
				}
			}
		}
		
		[Column(Storage="_Amt21", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt21 = value;
					this.SendPropertyChanged("Amt21");
				}
			}
		}
		
		[Column(Storage="_Amt22", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt22 = value;
					this.SendPropertyChanged("Amt22");
				}
			}
		}
		
		[Column(Storage="_Amt23", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt23 = value;
					this.SendPropertyChanged("Amt23");
				}
			}
		}

		/// <summary>
		/// Last of the amount slots. Nothing in this class sums Amt01 to Amt24 into AmtTotal, so
		/// the total holds only what was loaded or assigned.
		/// </summary>
		[Column(Storage="_Amt24", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging();
					this._Amt24 = value;
					this.SendPropertyChanged("Amt24");
				}
			}
		}

		/// <summary>
		/// Raised before a field changes; handlers always receive the shared args with an empty
		/// property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can intercept or extend notification. The null check skips raising
		/// the event when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh args for each call, carrying the name the setter passes, which is the
		/// public property name rather than the field or column name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Holds one value with its description. It has no Table attribute and implements no change
	/// notifications, so assignments notify no one.
	/// </summary>
	public class EnumTableResult
	{
		
		private System.Nullable<int> _EnumVal;
		
		private string _EnumDescr;
		
    public EnumTableResult()
		{
		}
		
		/// <summary>
		/// Nullable, so a row whose value column is NULL reads as null rather than 0.
		/// </summary>
		[Column(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				// The guard only skips a redundant store; with no events in this class, it has no
				// other effect.
				if ((this._EnumVal != value))
				{
					this._EnumVal = value;
				}
			}
		}
		
		/// <summary>
		/// Declared for up to 1000 characters, and null when the column is NULL.
		/// </summary>
		[Column(Storage="_EnumDescr", DbType="NVarChar(1000)")]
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
					this._EnumDescr = value;
				}
			}
		}
	}

}
#pragma warning restore 1591
