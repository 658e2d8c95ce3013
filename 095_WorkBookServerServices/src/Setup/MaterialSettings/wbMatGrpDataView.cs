/*
 * Maps each row of the dbo.wbMatGrpDataView database view to an object that LINQ to SQL can read
 * and track. Every column is a private field behind a property. Each setter returns early when the
 * value is unchanged; otherwise it raises PropertyChanging, stores the value and raises
 * PropertyChanged with the property's name. A tracking data context uses the first event to copy
 * the object before its first edit, so the two events must stay on either side of the assignment.
 * Within one data context, an object's identity rests on the pair MatGrpID and MatID.
 */
namespace WorkBook.Server.Services.Setup.MaterialSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// wbMatGrpDataView (dbo.wbMatGrpDataView) of the MaterialSettingDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMatGrpDataView")]
	public partial class wbMatGrpDataView : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Every PropertyChanging raise reuses this one argument object, which carries an empty
		/// property name, so a setter allocates nothing for it; handlers therefore cannot tell from
		/// it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Each nullable field holds null when the view returns NULL for that column; the
		/// non-nullable ints MatGrpID, MatID and RecId stay 0 until a row is loaded into them.
		/// </summary>
		private System.Nullable<decimal> _Cost;

		private System.Nullable<decimal> _HrsPerUnit;

		private System.Nullable<int> _IndexNo;

		private string _MatDescription;

		private int _MatGrpID;

		private int _MatID;

		private System.Nullable<int> _QuoteTransType;

		private int _RecId;

		private System.Nullable<decimal> _Sale;

		private System.Nullable<decimal> _StdCost;

		private System.Nullable<decimal> _StdHrsPerUnit;

		private System.Nullable<decimal> _StdSale;

		private System.Nullable<DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<int> _UpdateType;

		/// <summary>
		/// No associations are mapped, so there is nothing to set up; when LINQ to SQL loads a row
		/// it writes straight into the fields named by each Storage value, so no change events fire
		/// while loading.
		/// </summary>
		public wbMatGrpDataView()
		{
		}

		/// <summary>
		/// Money keeps four decimal places in SQL Server, so Cost and Sale carry at most four,
		/// against eight for HrsPerUnit and two for the Std columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				// The lifted != treats two nulls as equal and treats null against a number as
				// different; decimal comparison ignores scale, so setting 5.00 over a stored 5.0
				// raises no events and keeps 5.0.
				if ((this._Cost != value))
				{
					// Raised before the field changes so that a tracking data context can copy the
					// original values first; raising it after the assignment would make the new
					// value look original, and the edit would not be detected.
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsPerUnit", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> HrsPerUnit
		{
			get
			{
				return this._HrsPerUnit;
			}
			set
			{
				if ((this._HrsPerUnit != value))
				{
					this.SendPropertyChanging();
					this._HrsPerUnit = value;
					this.SendPropertyChanged("HrsPerUnit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="Int")]
		public System.Nullable<int> IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
				if ((this._IndexNo != value))
				{
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="nvarchar(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				// String != compares text, not references, so assigning equal text from another
				// instance raises nothing, while going from null to an empty string counts as a
				// change.
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}

		/// <summary>
		/// MatGrpID and MatID together form the identity key: within one data context, view rows
		/// that share both values resolve to the same tracked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatGrpID
		{
			get
			{
				return this._MatGrpID;
			}
			set
			{
				if ((this._MatGrpID != value))
				{
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				if ((this._MatID != value))
				{
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTransType", DbType="Int")]
		public System.Nullable<int> QuoteTransType
		{
			get
			{
				return this._QuoteTransType;
			}
			set
			{
				if ((this._QuoteTransType != value))
				{
					this.SendPropertyChanging();
					this._QuoteTransType = value;
					this.SendPropertyChanged("QuoteTransType");
				}
			}
		}

		/// <summary>
		/// RecId is NOT NULL but takes no part in the identity key here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL")]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StdCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> StdCost
		{
			get
			{
				return this._StdCost;
			}
			set
			{
				if ((this._StdCost != value))
				{
					this.SendPropertyChanging();
					this._StdCost = value;
					this.SendPropertyChanged("StdCost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StdHrsPerUnit", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> StdHrsPerUnit
		{
			get
			{
				return this._StdHrsPerUnit;
			}
			set
			{
				if ((this._StdHrsPerUnit != value))
				{
					this.SendPropertyChanging();
					this._StdHrsPerUnit = value;
					this.SendPropertyChanged("StdHrsPerUnit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StdSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> StdSale
		{
			get
			{
				return this._StdSale;
			}
			set
			{
				if ((this._StdSale != value))
				{
					this.SendPropertyChanging();
					this._StdSale = value;
					this.SendPropertyChanged("StdSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}

		/// <summary>
		/// A tracking data context subscribes here; with no subscriber, SendPropertyChanging raises
		/// nothing and the setters only store values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can act before each change; the null check skips the raise
		/// when nobody listens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this builds a new argument object on each call, because the
		/// property name differs from call to call.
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
