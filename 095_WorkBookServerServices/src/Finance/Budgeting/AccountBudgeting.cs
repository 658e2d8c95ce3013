/*
 * Maps a LINQ to SQL entity row with an identity key, account fields, a total, twenty-four amount
 * columns (Amt01 to Amt24) and approval and update stamps. Each column is bound to a private field
 * named as its Storage, so LINQ to SQL fills those fields directly when it loads a row and reads
 * them when it saves. Every public setter follows one sequence: return early if the value is
 * unchanged, call the partial Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged with the property name, and call the partial Changed hook. The two events let a
 * DataContext and any binding learn about edits as they happen.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Finance.Budgeting {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class AccountBudgeting : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by every instance and passed on each PropertyChanging event. Its property name is
		/// empty, so a listener learns that this object is about to change but not which property.
		/// Because it is created once, setters do not allocate a new args object for this event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. The mapping names it as Storage, so values loaded
		/// from the database land here without going through the setter, and no hooks or events run
		/// during loading.
		/// </summary>
		private int _FbAccDtlId;
		
		private int _FbId;
		
		private int _AccId;
		
		/// <summary>
		/// Nullable, so a row with no type stored reads back as null rather than zero.
		/// </summary>
		private System.Nullable<int> _AccType;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		/// <summary>
		/// Nullable like the amount fields. Nothing in this class computes it from Amt01 to Amt24,
		/// so it holds only what was loaded or assigned.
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
		/// A plain bool, so a new instance starts at false.
		/// </summary>
		private bool _HasDetails;
		
		/// <summary>
		/// An int rather than a bool, so a new instance starts at 0 and any integer can be stored.
		/// </summary>
		private int _BudIsLocked;
		
		private string _ResponsibleName;
		
		private string _ApprByName;
		
		private System.Nullable<System.DateTime> _ApprDate;
		
		/// <summary>
		/// Backs the UpdateByName property further down, not a property that shares its own name.
		/// </summary>
		private string _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		/// <summary>
		/// Amt13 to Amt24 continue the run of amount fields, giving twenty-four in all alongside
		/// the total.
		/// </summary>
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
		
		private System.Nullable<int> _UpdateId;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks that another part of this partial class may implement, to react to
    /// construction or to a property change. A hook with no implementation does nothing, and the
    /// call to it, including evaluation of its argument, is skipped.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the incoming value while the field still holds the old one. An
    /// implementation can compare the two values, or throw to stop the assignment before any event
    /// is raised.
    /// </summary>
    partial void OnFbAccDtlIdChanging(int value);
    /// <summary>
    /// Each Changed hook runs after PropertyChanged has been raised, so it sees the new value
    /// already stored.
    /// </summary>
    partial void OnFbAccDtlIdChanged();
    partial void OnFbIdChanging(int value);
    partial void OnFbIdChanged();
    partial void OnAccIdChanging(int value);
    partial void OnAccIdChanged();
    partial void OnAccTypeChanging(System.Nullable<int> value);
    partial void OnAccTypeChanged();
    partial void OnAccNoChanging(string value);
    partial void OnAccNoChanged();
    partial void OnAccDescChanging(string value);
    partial void OnAccDescChanged();
    partial void OnAmtTotalChanging(System.Nullable<decimal> value);
    partial void OnAmtTotalChanged();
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
    partial void OnHasDetailsChanging(bool value);
    partial void OnHasDetailsChanged();
    partial void OnBudIsLockedChanging(int value);
    partial void OnBudIsLockedChanged();
    partial void OnResponsibleNameChanging(string value);
    partial void OnResponsibleNameChanged();
    partial void OnApprByNameChanging(string value);
    partial void OnApprByNameChanged();
    partial void OnApprDateChanging(System.Nullable<System.DateTime> value);
    partial void OnApprDateChanged();
    /// <summary>
    /// These hooks use the UpdateByName name, although the field they guard is _UpdateResId.
    /// </summary>
    partial void OnUpdateByNameChanging(string value);
    partial void OnUpdateByNameChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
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
    partial void OnUpdateIdChanging(System.Nullable<int> value);
    partial void OnUpdateIdChanged();
    #endregion

		/// <summary>
		/// OnCreated is the only construction step, so any defaults must come from that hook.
		/// Without one, int fields start at zero, nullable fields and strings at null, and
		/// HasDetails at false.
		/// </summary>
		public AccountBudgeting()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this key on insert. AutoSync.OnInsert tells LINQ to SQL to copy
		/// the generated value back into the property once the insert completes, so a new object
		/// holds its default of zero until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbAccDtlId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FbAccDtlId
		{
			get
			{
				return this._FbAccDtlId;
			}
			set
			{
				// Equality guard: assigning the value already held returns without calling the
				// hooks or raising either event.
				if ((this._FbAccDtlId != value))
				{
					// The Changing hook runs before anything is announced, so it can still reject
					// the value.
					this.OnFbAccDtlIdChanging(value);
					// PropertyChanging must be raised before the field is written. LINQ to SQL's
					// change tracker uses this event to keep a copy of the original values, and
					// raising it after the write would make the new value look like the original.
					this.SendPropertyChanging();
					this._FbAccDtlId = value;
					// The literal passed here is the public property name, which is what binding
					// listeners match against.
					this.SendPropertyChanged("FbAccDtlId");
					this.OnFbAccDtlIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and not generated, so a new object holds zero here until a caller assigns it,
		/// and that zero is what gets written if it is left unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbId", DbType="Int NOT NULL")]
		public int FbId
		{
			get
			{
				return this._FbId;
			}
			set
			{
				if ((this._FbId != value))
				{
					this.OnFbIdChanging(value);
					this.SendPropertyChanging();
					this._FbId = value;
					this.SendPropertyChanged("FbId");
					this.OnFbIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType", DbType="Int")]
		public System.Nullable<int> AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null counts as equal and skips
				// the update, while null against any number, zero included, counts as a change.
				// For example, going from null to 0 raises both events.
				if ((this._AccType != value))
				{
					this.OnAccTypeChanging(value);
					this.SendPropertyChanging();
					this._AccType = value;
					this.SendPropertyChanged("AccType");
					this.OnAccTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// The length and NOT NULL rules are only declared in the mapping; the setter accepts null
		/// or any string length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL")]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				// String != compares characters, so assigning a different string object with the
				// same text counts as no change.
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL")]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.OnAccDescChanging(value);
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
					this.OnAccDescChanged();
				}
			}
		}
		
		/// <summary>
		/// Scale 9 here, against scale 2 on Amt01 to Amt24, so this column keeps up to nine decimal
		/// places. For example, 10.123456789 fits here, while an amount column holds only two
		/// decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotal", DbType="Decimal(18,9)")]
		public System.Nullable<decimal> AmtTotal
		{
			get
			{
				return this._AmtTotal;
			}
			set
			{
				// Decimal comparison is by numeric value, so 1.0 and 1.00 are equal, and assigning
				// one over the other raises nothing.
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
		/// First of the twenty-four amount columns. All of them are nullable Decimal(18,2) and use
		/// the same setter sequence; only the field, hook and notification names differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt01", DbType="Decimal(18,2)")]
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
					this.OnAmt01Changing(value);
					this.SendPropertyChanging();
					this._Amt01 = value;
					this.SendPropertyChanged("Amt01");
					this.OnAmt01Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt02", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt03", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt04", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt05", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt06", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt07", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt08", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt09", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt10", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt11", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt12", DbType="Decimal(18,2)")]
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
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so this value is never null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasDetails", DbType="Bit NOT NULL")]
		public bool HasDetails
		{
			get
			{
				return this._HasDetails;
			}
			set
			{
				if ((this._HasDetails != value))
				{
					this.OnHasDetailsChanging(value);
					this.SendPropertyChanging();
					this._HasDetails = value;
					this.SendPropertyChanged("HasDetails");
					this.OnHasDetailsChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the mapping relies on the property's int type. The setter accepts
		/// any integer, not just 0 and 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudIsLocked")]
		public int BudIsLocked
		{
			get
			{
				return this._BudIsLocked;
			}
			set
			{
				if ((this._BudIsLocked != value))
				{
					this.OnBudIsLockedChanging(value);
					this.SendPropertyChanging();
					this._BudIsLocked = value;
					this.SendPropertyChanged("BudIsLocked");
					this.OnBudIsLockedChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given. Being a string, it can hold null, and the setter places no limit on
		/// its length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleName")]
		public string ResponsibleName
		{
			get
			{
				return this._ResponsibleName;
			}
			set
			{
				if ((this._ResponsibleName != value))
				{
					this.OnResponsibleNameChanging(value);
					this.SendPropertyChanging();
					this._ResponsibleName = value;
					this.SendPropertyChanged("ResponsibleName");
					this.OnResponsibleNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprByName")]
		public string ApprByName
		{
			get
			{
				return this._ApprByName;
			}
			set
			{
				if ((this._ApprByName != value))
				{
					this.OnApprByNameChanging(value);
					this.SendPropertyChanging();
					this._ApprByName = value;
					this.SendPropertyChanged("ApprByName");
					this.OnApprByNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row with no approval date stored reads back as null. Null against null
		/// skips the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprDate
		{
			get
			{
				return this._ApprDate;
			}
			set
			{
				if ((this._ApprDate != value))
				{
					this.OnApprDateChanging(value);
					this.SendPropertyChanging();
					this._ApprDate = value;
					this.SendPropertyChanged("ApprDate");
					this.OnApprDateChanged();
				}
			}
		}
		
		/// <summary>
		/// The property is named UpdateByName, but its storage is _UpdateResId. With no Name in the
		/// attribute, LINQ to SQL takes the column name from the property, UpdateByName, and loads
		/// that column into _UpdateResId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId")]
		public string UpdateByName
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateByNameChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					// Hooks and notifications use UpdateByName, so listeners never see the field's
					// name.
					this.SendPropertyChanged("UpdateByName");
					this.OnUpdateByNameChanged();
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
		
		/// <summary>
		/// Declared after the update stamps, but each property is mapped through its own attribute,
		/// so its position in the class does not affect loading or saving.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt13", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt14", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt15", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt16", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt17", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt18", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt19", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt20", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt21", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt22", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt23", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amt24", DbType="Decimal(18,2)")]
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
		/// Nullable int with no DbType. It is separate from UpdateByName and its _UpdateResId
		/// field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateId")]
		public System.Nullable<int> UpdateId
		{
			get
			{
				return this._UpdateId;
			}
			set
			{
				if ((this._UpdateId != value))
				{
					this.OnUpdateIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateId = value;
					this.SendPropertyChanged("UpdateId");
					this.OnUpdateIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before each actual change, always with the shared args from
		/// emptyChangingEventArgs.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each actual change, with the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can alter how the notice goes out. Every setter calls it between
		/// its Changing hook and the field write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null and nothing is raised, so an object used
			// outside a DataContext or binding does no event work.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built on every call, carrying the literal name the setter
				// passed. A renamed property needs that literal changed as well, or listeners will
				// match the old name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
