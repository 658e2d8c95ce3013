/*
 * Maps dbo.RepSetupData rows for LINQ to SQL with change notification. Each row has an identity
 * RowId, a setup id, a spec number, five slots each of integer, text, decimal and date values, and
 * three update-tracking columns. Every column setter compares the new value with the field and,
 * only when they differ, runs the partial Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property name and runs the partial Changed hook. ValNum1
 * and ValNum2 are matched to FinAccount.AccId by the FromAccounts and ToAccounts associations,
 * whose setters work in step with FinAccount's RepSetupData and RepSetupData1 setters.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepSetupData")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(RepSetupData.RepSetupDataMetadata))]
	public partial class RepSetupData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// MetadataTypeAttribute attaches this class to the entity. Attributes placed on its
		/// properties apply to the entity properties with the same names, so the mapped class does
		/// not change. The private constructor keeps it from being instantiated.
		/// </summary>
		internal sealed class RepSetupDataMetadata
		{
			private RepSetupDataMetadata()
			{
			}

			public int RepSetupId
			{
				get;
				set;
			}

			public int RowId
			{
				get;
				set;
			}

			public int SpecNum
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> UpdateDate
			{
				get;
				set;
			}

			public System.Nullable<int> UpdateResId
			{
				get;
				set;
			}

			public System.Nullable<int> UpdateType
			{
				get;
				set;
			}

			public string ValCd1
			{
				get;
				set;
			}

			public string ValCd2
			{
				get;
				set;
			}

			public string ValCd3
			{
				get;
				set;
			}

			public string ValCd4
			{
				get;
				set;
			}

			public string ValCd5
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ValDate1
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ValDate2
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ValDate3
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ValDate4
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ValDate5
			{
				get;
				set;
			}

			public System.Nullable<decimal> ValDec1
			{
				get;
				set;
			}

			public System.Nullable<decimal> ValDec2
			{
				get;
				set;
			}

			public System.Nullable<decimal> ValDec3
			{
				get;
				set;
			}

			public System.Nullable<decimal> ValDec4
			{
				get;
				set;
			}

			public System.Nullable<decimal> ValDec5
			{
				get;
				set;
			}

			public System.Nullable<int> ValNum1
			{
				get;
				set;
			}

			public System.Nullable<int> ValNum2
			{
				get;
				set;
			}

			public System.Nullable<int> ValNum3
			{
				get;
				set;
			}

			public System.Nullable<int> ValNum4
			{
				get;
				set;
			}

			public System.Nullable<int> ValNum5
			{
				get;
				set;
			}

			/// <summary>
			/// IncludeAttribute asks the domain service to serialize the associated FinAccount
			/// together with the row, so clients get the account and not just the ValNum1 number.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public FinAccount FromAccounts
			{
				get;
				set;
			}

			/// <summary>
			/// Does the same for the account matched through ValNum2.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public FinAccount ToAccounts
			{
				get;
				set;
			}
		}

		/// <summary>
		/// A single cached argument with an empty property name is passed on every PropertyChanging
		/// raise instead of a new one per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Primary key generated by the database; AutoSync.OnInsert copies the new value back into
		/// this field after an insert.
		/// </summary>
		private int _RowId;
		
		/// <summary>
		/// RepSetupId and SpecNum are NOT NULL integers and hold 0 on a new object until they are
		/// set.
		/// </summary>
		private int _RepSetupId;

		private int _SpecNum;

		/// <summary>
		/// FromAccounts matches this value against FinAccount.AccId.
		/// </summary>
		private System.Nullable<int> _ValNum1;

		/// <summary>
		/// ToAccounts matches this value against FinAccount.AccId.
		/// </summary>
		private System.Nullable<int> _ValNum2;

		/// <summary>
		/// ValNum3 through ValNum5 have no association and are plain stored numbers.
		/// </summary>
		private System.Nullable<int> _ValNum3;
		
		private System.Nullable<int> _ValNum4;
		
		private System.Nullable<int> _ValNum5;
		
		/// <summary>
		/// The five text slots map to NVarChar(200) columns.
		/// </summary>
		private string _ValCd1;
		
		private string _ValCd2;
		
		private string _ValCd3;
		
		private string _ValCd4;
		
		private string _ValCd5;
		
		/// <summary>
		/// The five decimal slots map to Decimal(18,2) columns, so the stored value carries two
		/// decimal places.
		/// </summary>
		private System.Nullable<decimal> _ValDec1;
		
		private System.Nullable<decimal> _ValDec2;

		private System.Nullable<decimal> _ValDec3;

		private System.Nullable<decimal> _ValDec4;

		private System.Nullable<decimal> _ValDec5;

		private System.Nullable<System.DateTime> _ValDate1;

		private System.Nullable<System.DateTime> _ValDate2;
		
		private System.Nullable<System.DateTime> _ValDate3;
		
		private System.Nullable<System.DateTime> _ValDate4;
		
		private System.Nullable<System.DateTime> _ValDate5;
		
		/// <summary>
		/// Nothing in this class fills the update-tracking fields; callers set them like any other
		/// column.
		/// </summary>
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		/// <summary>
		/// Single-entity references for the two one-to-one links to FinAccount; each starts with
		/// nothing loaded or assigned.
		/// </summary>
		private EntityRef<FinAccount> _FromAccounts;
		
		private EntityRef<FinAccount> _ToAccounts;

		#region Extensibility Method Definitions
		/// <summary>
		/// If no other part of the class implements these hooks, calls to them have no effect, and
		/// the setters still raise their events.
		/// </summary>
		partial void OnCreated();
		partial void OnRowIdChanging(int value);
		partial void OnRowIdChanged();
		partial void OnRepSetupIdChanging(int value);
		partial void OnRepSetupIdChanged();
		partial void OnSpecNumChanging(int value);
		partial void OnSpecNumChanged();
		partial void OnValNum1Changing(System.Nullable<int> value);
		partial void OnValNum1Changed();
		partial void OnValNum2Changing(System.Nullable<int> value);
		partial void OnValNum2Changed();
		partial void OnValNum3Changing(System.Nullable<int> value);
		partial void OnValNum3Changed();
		partial void OnValNum4Changing(System.Nullable<int> value);
		partial void OnValNum4Changed();
		partial void OnValNum5Changing(System.Nullable<int> value);
		partial void OnValNum5Changed();
		partial void OnValCd1Changing(string value);
		partial void OnValCd1Changed();
		partial void OnValCd2Changing(string value);
		partial void OnValCd2Changed();
		partial void OnValCd3Changing(string value);
		partial void OnValCd3Changed();
		partial void OnValCd4Changing(string value);
		partial void OnValCd4Changed();
		partial void OnValCd5Changing(string value);
		partial void OnValCd5Changed();
		partial void OnValDec1Changing(System.Nullable<decimal> value);
		partial void OnValDec1Changed();
		partial void OnValDec2Changing(System.Nullable<decimal> value);
		partial void OnValDec2Changed();
		partial void OnValDec3Changing(System.Nullable<decimal> value);
		partial void OnValDec3Changed();
		partial void OnValDec4Changing(System.Nullable<decimal> value);
		partial void OnValDec4Changed();
		partial void OnValDec5Changing(System.Nullable<decimal> value);
		partial void OnValDec5Changed();
		partial void OnValDate1Changing(System.Nullable<System.DateTime> value);
		partial void OnValDate1Changed();
		partial void OnValDate2Changing(System.Nullable<System.DateTime> value);
		partial void OnValDate2Changed();
		partial void OnValDate3Changing(System.Nullable<System.DateTime> value);
		partial void OnValDate3Changed();
		partial void OnValDate4Changing(System.Nullable<System.DateTime> value);
		partial void OnValDate4Changed();
		partial void OnValDate5Changing(System.Nullable<System.DateTime> value);
		partial void OnValDate5Changed();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		#endregion

		public RepSetupData()
		{
			// Both references begin empty, so the first assignment to FromAccounts or ToAccounts
			// passes the HasLoadedOrAssignedValue check in its setter.
			this._FromAccounts = default(EntityRef<FinAccount>);
			this._ToAccounts = default(EntityRef<FinAccount>);
			OnCreated();
		}

		/// <summary>
		/// Unlike FinAccount.AccId, this key's setter has no association check, because neither
		/// association uses RowId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.OnRowIdChanging(value);
					// PropertyChanging is raised before the field is written, so listeners such as
					// a change tracker still see the old value.
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
					this.OnRowIdChanged();
				}
			}
		}

		/// <summary>
		/// The setup number this row belongs to; a new row keeps 0 here unless the caller sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSetupId", DbType="Int NOT NULL")]
		public int RepSetupId
		{
			get
			{
				return this._RepSetupId;
			}
			set
			{
				if ((this._RepSetupId != value))
				{
					this.OnRepSetupIdChanging(value);
					this.SendPropertyChanging();
					this._RepSetupId = value;
					this.SendPropertyChanged("RepSetupId");
					this.OnRepSetupIdChanged();
				}
			}
		}

		/// <summary>
		/// A non-null integer that the setter stores as given, with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecNum", DbType="Int NOT NULL")]
		public int SpecNum
		{
			get
			{
				return this._SpecNum;
			}
			set
			{
				if ((this._SpecNum != value))
				{
					this.OnSpecNumChanging(value);
					this.SendPropertyChanging();
					this._SpecNum = value;
					this.SendPropertyChanged("SpecNum");
					this.OnSpecNumChanged();
				}
			}
		}

		/// <summary>
		/// This setter only stores the number. FromAccounts keeps whatever account it held, and an
		/// account's AccId is copied from ValNum1 only when the association is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValNum1", DbType="Int")]
		public System.Nullable<int> ValNum1
		{
			get
			{
				return this._ValNum1;
			}
			set
			{
				// The lifted comparison treats null and null as equal, so no events fire. Changing
				// null to 0 is a change and fires them.
				if ((this._ValNum1 != value))
				{
					this.OnValNum1Changing(value);
					this.SendPropertyChanging();
					this._ValNum1 = value;
					this.SendPropertyChanged("ValNum1");
					this.OnValNum1Changed();
				}
			}
		}
		
		/// <summary>
		/// Keys the ToAccounts association, and behaves like ValNum1 with respect to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValNum2", DbType="Int")]
		public System.Nullable<int> ValNum2
		{
			get
			{
				return this._ValNum2;
			}
			set
			{
				if ((this._ValNum2 != value))
				{
					this.OnValNum2Changing(value);
					this.SendPropertyChanging();
					this._ValNum2 = value;
					this.SendPropertyChanged("ValNum2");
					this.OnValNum2Changed();
				}
			}
		}

		/// <summary>
		/// No association reads ValNum3, so changing it touches no linked account.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValNum3", DbType="Int")]
		public System.Nullable<int> ValNum3
		{
			get
			{
				return this._ValNum3;
			}
			set
			{
				if ((this._ValNum3 != value))
				{
					this.OnValNum3Changing(value);
					this.SendPropertyChanging();
					this._ValNum3 = value;
					this.SendPropertyChanged("ValNum3");
					this.OnValNum3Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValNum4", DbType="Int")]
		public System.Nullable<int> ValNum4
		{
			get
			{
				return this._ValNum4;
			}
			set
			{
				if ((this._ValNum4 != value))
				{
					this.OnValNum4Changing(value);
					this.SendPropertyChanging();
					this._ValNum4 = value;
					this.SendPropertyChanged("ValNum4");
					this.OnValNum4Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValNum5", DbType="Int")]
		public System.Nullable<int> ValNum5
		{
			get
			{
				return this._ValNum5;
			}
			set
			{
				if ((this._ValNum5 != value))
				{
					this.OnValNum5Changing(value);
					this.SendPropertyChanging();
					this._ValNum5 = value;
					this.SendPropertyChanged("ValNum5");
					this.OnValNum5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValCd1", DbType="NVarChar(200)")]
		public string ValCd1
		{
			get
			{
				return this._ValCd1;
			}
			set
			{
				// String != compares content ordinally: "A" to "a" is a change, and so is null to
				// "". The setter does not enforce the 200-character column length.
				if ((this._ValCd1 != value))
				{
					this.OnValCd1Changing(value);
					this.SendPropertyChanging();
					this._ValCd1 = value;
					this.SendPropertyChanged("ValCd1");
					this.OnValCd1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValCd2", DbType="NVarChar(200)")]
		public string ValCd2
		{
			get
			{
				return this._ValCd2;
			}
			set
			{
				if ((this._ValCd2 != value))
				{
					this.OnValCd2Changing(value);
					this.SendPropertyChanging();
					this._ValCd2 = value;
					this.SendPropertyChanged("ValCd2");
					this.OnValCd2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValCd3", DbType="NVarChar(200)")]
		public string ValCd3
		{
			get
			{
				return this._ValCd3;
			}
			set
			{
				if ((this._ValCd3 != value))
				{
					this.OnValCd3Changing(value);
					this.SendPropertyChanging();
					this._ValCd3 = value;
					this.SendPropertyChanged("ValCd3");
					this.OnValCd3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValCd4", DbType="NVarChar(200)")]
		public string ValCd4
		{
			get
			{
				return this._ValCd4;
			}
			set
			{
				if ((this._ValCd4 != value))
				{
					this.OnValCd4Changing(value);
					this.SendPropertyChanging();
					this._ValCd4 = value;
					this.SendPropertyChanged("ValCd4");
					this.OnValCd4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValCd5", DbType="NVarChar(200)")]
		public string ValCd5
		{
			get
			{
				return this._ValCd5;
			}
			set
			{
				if ((this._ValCd5 != value))
				{
					this.OnValCd5Changing(value);
					this.SendPropertyChanging();
					this._ValCd5 = value;
					this.SendPropertyChanged("ValCd5");
					this.OnValCd5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDec1", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ValDec1
		{
			get
			{
				return this._ValDec1;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so setting 1.50m over 1.5m raises no
				// events and keeps the old representation.
				if ((this._ValDec1 != value))
				{
					this.OnValDec1Changing(value);
					this.SendPropertyChanging();
					this._ValDec1 = value;
					this.SendPropertyChanged("ValDec1");
					this.OnValDec1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDec2", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ValDec2
		{
			get
			{
				return this._ValDec2;
			}
			set
			{
				if ((this._ValDec2 != value))
				{
					this.OnValDec2Changing(value);
					this.SendPropertyChanging();
					this._ValDec2 = value;
					this.SendPropertyChanged("ValDec2");
					this.OnValDec2Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDec3", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ValDec3
		{
			get
			{
				return this._ValDec3;
			}
			set
			{
				if ((this._ValDec3 != value))
				{
					this.OnValDec3Changing(value);
					this.SendPropertyChanging();
					this._ValDec3 = value;
					this.SendPropertyChanged("ValDec3");
					this.OnValDec3Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDec4", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ValDec4
		{
			get
			{
				return this._ValDec4;
			}
			set
			{
				if ((this._ValDec4 != value))
				{
					this.OnValDec4Changing(value);
					this.SendPropertyChanging();
					this._ValDec4 = value;
					this.SendPropertyChanged("ValDec4");
					this.OnValDec4Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDec5", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ValDec5
		{
			get
			{
				return this._ValDec5;
			}
			set
			{
				if ((this._ValDec5 != value))
				{
					this.OnValDec5Changing(value);
					this.SendPropertyChanging();
					this._ValDec5 = value;
					this.SendPropertyChanged("ValDec5");
					this.OnValDec5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDate1", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValDate1
		{
			get
			{
				return this._ValDate1;
			}
			set
			{
				// DateTime equality compares ticks only, so the same clock time with a different
				// Kind counts as unchanged and is not stored.
				if ((this._ValDate1 != value))
				{
					this.OnValDate1Changing(value);
					this.SendPropertyChanging();
					this._ValDate1 = value;
					this.SendPropertyChanged("ValDate1");
					this.OnValDate1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDate2", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValDate2
		{
			get
			{
				return this._ValDate2;
			}
			set
			{
				if ((this._ValDate2 != value))
				{
					this.OnValDate2Changing(value);
					this.SendPropertyChanging();
					this._ValDate2 = value;
					this.SendPropertyChanged("ValDate2");
					this.OnValDate2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDate3", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValDate3
		{
			get
			{
				return this._ValDate3;
			}
			set
			{
				if ((this._ValDate3 != value))
				{
					this.OnValDate3Changing(value);
					this.SendPropertyChanging();
					this._ValDate3 = value;
					this.SendPropertyChanged("ValDate3");
					this.OnValDate3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDate4", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValDate4
		{
			get
			{
				return this._ValDate4;
			}
			set
			{
				if ((this._ValDate4 != value))
				{
					this.OnValDate4Changing(value);
					this.SendPropertyChanging();
					this._ValDate4 = value;
					this.SendPropertyChanged("ValDate4");
					this.OnValDate4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValDate5", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValDate5
		{
			get
			{
				return this._ValDate5;
			}
			set
			{
				if ((this._ValDate5 != value))
				{
					this.OnValDate5Changing(value);
					this.SendPropertyChanging();
					this._ValDate5 = value;
					this.SendPropertyChanged("ValDate5");
					this.OnValDate5Changed();
				}
			}
		}
		
		/// <summary>
		/// UpdateResId, UpdateDate and UpdateType follow the same compare-then-notify pattern as
		/// the value slots.
		/// </summary>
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
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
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
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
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
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// The key is held on this side: ValNum1 is matched to FinAccount.AccId. IsUnique allows at
		/// most one account, and IsForeignKey=false makes FinAccount.RepSetupData the owning side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RepSetupData_FinAccount", Storage="_FromAccounts", ThisKey="ValNum1", OtherKey="AccId", IsUnique=true, IsForeignKey=false)]
		public FinAccount FromAccounts
		{
			get
			{
				return this._FromAccounts.Entity;
			}
			set
			{
				FinAccount previousValue = this._FromAccounts.Entity;
				// As in FinAccount, the second clause lets a first null assignment mark the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._FromAccounts.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before previousValue.RepSetupData = null runs, so
						// that setter's call back here sees null equal to null and stops.
						this._FromAccounts.Entity = null;
						previousValue.RepSetupData = null;
					}
					this._FromAccounts.Entity = value;
					if ((value != null))
					{
						// That setter sets the account's AccId from this row's ValNum1 (for
						// example, ValNum1 = 42 gives AccId 42), while ValNum1 itself is never
						// written here.
						value.RepSetupData = this;
					}
					this.SendPropertyChanged("FromAccounts");
				}
			}
		}
		
		/// <summary>
		/// Mirrors FromAccounts for the second link: ValNum2 is matched against AccId, and the
		/// paired setter is FinAccount.RepSetupData1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RepSetupData_FinAccount1", Storage="_ToAccounts", ThisKey="ValNum2", OtherKey="AccId", IsUnique=true, IsForeignKey=false)]
		public FinAccount ToAccounts
		{
			get
			{
				return this._ToAccounts.Entity;
			}
			set
			{
				FinAccount previousValue = this._ToAccounts.Entity;
				if (((previousValue != value) 
							|| (this._ToAccounts.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ToAccounts.Entity = null;
						// Cleared before the call so the round trip through RepSetupData1 ends
						// after one step.
						previousValue.RepSetupData1 = null;
					}
					this._ToAccounts.Entity = value;
					if ((value != null))
					{
						// The account copies ValNum2 into its AccId, overwriting any key set
						// earlier through RepSetupData.
						value.RepSetupData1 = this;
					}
					this.SendPropertyChanged("ToAccounts");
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
		
		/// <summary>
		/// A new argument object carrying the property name is created on each raise, unlike the
		/// shared empty argument used for PropertyChanging.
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
