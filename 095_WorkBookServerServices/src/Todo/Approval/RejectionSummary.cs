/*
 * Maps one row of the dbo.RejectionSummary view to an object that LINQ to SQL fills and tracks,
 * and that RejectedApprovalDomainService filters by RejectResourceId or CompId. Each property
 * keeps its value in the private field named in its Column attribute. Each setter raises
 * PropertyChanging before the write and PropertyChanged after it, and does so only when the new
 * value differs from the stored one. The row's identity is the three-column key EntryRefId,
 * EntryType and RejectResourceId; the other columns are nullable data such as author, amounts,
 * dates and the reject comment.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Rejected entry (view dbo.RejectionSummary, as 008's RejectionSummaryVisualization names it) of the RejectedApprovalDataClassesDataContext; members, lengths and key as the client proxy in 083 shows them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RejectionSummary")]
	public partial class RejectionSummary : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance is passed with every PropertyChanging event, so no arguments object
		/// is allocated per setter call. Its property name is String.Empty, so handlers are not
		/// told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Each Column attribute names one of these fields as its Storage, so LINQ to SQL writes
		/// the field directly when it loads a row. Loading therefore raises no change events; only
		/// assignments through the properties do.
		/// </summary>
		private int _EntryRefId;

		private int _EntryType;

		private System.Nullable<int> _RejectResourceId;

		private string _EntryIcon;

		private System.Nullable<int> _AuthorResourceId;

		private string _AuthorResourceName;

		private System.Nullable<int> _CompId;

		private System.Nullable<decimal> _CostValue;

		private string _CurrencyCode;

		private System.Nullable<System.DateTime> _EntryDate;

		private string _EntryDescription;

		private string _EntryIconMouseOverText;

		private string _EnumDescr;

		private System.Nullable<int> _JobId;

		private System.Nullable<decimal> _NumberOfUnits;

		private string _RejectComment;

		private System.Nullable<System.DateTime> _RejectDate;

		private string _RejectedByResourceName;

		private System.Nullable<decimal> _SalesValue;

		private System.Nullable<int> _TaskId;

		public RejectionSummary()
		{
		}

		/// <summary>
		/// First part of the composite key. EntryType and RejectResourceId are also marked
		/// IsPrimaryKey, so two rows with the same EntryRefId but a different EntryType or
		/// RejectResourceId are separate objects to the change tracker.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryRefId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EntryRefId
		{
			get
			{
				return this._EntryRefId;
			}
			set
			{
				// Every setter in this class follows this pattern: assigning the value already
				// stored leaves the field untouched and raises nothing.
				if ((this._EntryRefId != value))
				{
					// PropertyChanging fires while the old value is still stored, so a tracking
					// listener can capture the original before the write. Reversing these steps
					// would hand it the new value instead.
					this.SendPropertyChanging();
					this._EntryRefId = value;
					this.SendPropertyChanged("EntryRefId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EntryType
		{
			get
			{
				return this._EntryType;
			}
			set
			{
				if ((this._EntryType != value))
				{
					this.SendPropertyChanging();
					this._EntryType = value;
					this.SendPropertyChanged("EntryType");
				}
			}
		}

		/// <summary>
		/// This column is nullable even though it is part of the key. GetRejectionSummary compares
		/// it with the signed-in user's id, so a row with null here never matches that filter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectResourceId", DbType="Int", IsPrimaryKey=true)]
		public System.Nullable<int> RejectResourceId
		{
			get
			{
				return this._RejectResourceId;
			}
			set
			{
				// This comparison is lifted to int?. Null against null counts as equal and raises
				// nothing; null against 5, or 5 against null, counts as a change.
				if ((this._RejectResourceId != value))
				{
					this.SendPropertyChanging();
					this._RejectResourceId = value;
					this.SendPropertyChanged("RejectResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryIcon", DbType="NVarChar(MAX)")]
		public string EntryIcon
		{
			get
			{
				return this._EntryIcon;
			}
			set
			{
				if ((this._EntryIcon != value))
				{
					this.SendPropertyChanging();
					this._EntryIcon = value;
					this.SendPropertyChanged("EntryIcon");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorResourceId", DbType="Int")]
		public System.Nullable<int> AuthorResourceId
		{
			get
			{
				return this._AuthorResourceId;
			}
			set
			{
				if ((this._AuthorResourceId != value))
				{
					this.SendPropertyChanging();
					this._AuthorResourceId = value;
					this.SendPropertyChanged("AuthorResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorResourceName", DbType="NVarChar(255)")]
		public string AuthorResourceName
		{
			get
			{
				return this._AuthorResourceName;
			}
			set
			{
				if ((this._AuthorResourceName != value))
				{
					this.SendPropertyChanging();
					this._AuthorResourceName = value;
					this.SendPropertyChanged("AuthorResourceName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostValue", DbType="Money")]
		public System.Nullable<decimal> CostValue
		{
			get
			{
				return this._CostValue;
			}
			set
			{
				// Decimal != compares numeric value, not scale. With 12.5 stored, assigning 12.50
				// is no change, so the field keeps the one-place value and no events fire.
				if ((this._CostValue != value))
				{
					this.SendPropertyChanging();
					this._CostValue = value;
					this.SendPropertyChanged("CostValue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				// String != compares the characters ordinally. A different instance with the same
				// text is no change, but text that differs only in case is a change.
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EntryDate
		{
			get
			{
				return this._EntryDate;
			}
			set
			{
				// DateTime equality compares ticks only. Assigning the same moment with a
				// different DateTimeKind is no change, and the stored Kind stays as it was.
				if ((this._EntryDate != value))
				{
					this.SendPropertyChanging();
					this._EntryDate = value;
					this.SendPropertyChanged("EntryDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryDescription", DbType="NVarChar(MAX)")]
		public string EntryDescription
		{
			get
			{
				return this._EntryDescription;
			}
			set
			{
				if ((this._EntryDescription != value))
				{
					this.SendPropertyChanging();
					this._EntryDescription = value;
					this.SendPropertyChanged("EntryDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryIconMouseOverText", DbType="NVarChar(1000)")]
		public string EntryIconMouseOverText
		{
			get
			{
				return this._EntryIconMouseOverText;
			}
			set
			{
				if ((this._EntryIconMouseOverText != value))
				{
					this.SendPropertyChanging();
					this._EntryIconMouseOverText = value;
					this.SendPropertyChanged("EntryIconMouseOverText");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfUnits", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> NumberOfUnits
		{
			get
			{
				return this._NumberOfUnits;
			}
			set
			{
				if ((this._NumberOfUnits != value))
				{
					this.SendPropertyChanging();
					this._NumberOfUnits = value;
					this.SendPropertyChanged("NumberOfUnits");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectComment", DbType="NVarChar(MAX)")]
		public string RejectComment
		{
			get
			{
				return this._RejectComment;
			}
			set
			{
				if ((this._RejectComment != value))
				{
					this.SendPropertyChanging();
					this._RejectComment = value;
					this.SendPropertyChanged("RejectComment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RejectDate
		{
			get
			{
				return this._RejectDate;
			}
			set
			{
				if ((this._RejectDate != value))
				{
					this.SendPropertyChanging();
					this._RejectDate = value;
					this.SendPropertyChanged("RejectDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectedByResourceName", DbType="NVarChar(255)")]
		public string RejectedByResourceName
		{
			get
			{
				return this._RejectedByResourceName;
			}
			set
			{
				if ((this._RejectedByResourceName != value))
				{
					this.SendPropertyChanging();
					this._RejectedByResourceName = value;
					this.SendPropertyChanged("RejectedByResourceName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesValue", DbType="Money")]
		public System.Nullable<decimal> SalesValue
		{
			get
			{
				return this._SalesValue;
			}
			set
			{
				if ((this._SalesValue != value))
				{
					this.SendPropertyChanging();
					this._SalesValue = value;
					this.SendPropertyChanged("SalesValue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Because it is virtual, a subclass can add work before each write. The null check makes a
		/// change with no subscribers a no-op.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this allocates new arguments on each call, because the
		/// property name differs from setter to setter.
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
