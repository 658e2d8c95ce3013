/*
 * Defines two LINQ to SQL entity classes: DimensionBudgeting, one row of amounts, approval and
 * update data, and Dimension, a row of the dbo.Dimension table. Each mapped column is held in a
 * private field that LINQ to SQL fills directly through the Storage setting, so loading rows
 * raises no events. Code that assigns a property goes through a setter that ignores equal values.
 * Otherwise it runs a Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name and runs a Changed hook. A change tracker listening to
 * these events therefore sees the old state before it is overwritten and the new state after.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

#region WorkBook.Server.Services.Finance.Budgeting

namespace WorkBook.Server.Services.Finance.Budgeting {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DimensionBudgeting : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// Created once per class and reused for every PropertyChanging notification on every
		/// DimensionBudgeting instance, so setters allocate nothing for the "changing" side; the
		/// "changed" side builds fresh arguments each time.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; a new instance holds 0 here until the database
		/// assigns a value on insert.
		/// </summary>
		private int _FbAccDtlId;
		
		/// <summary>
		/// Total amount, held at a finer scale than the numbered amounts (nine decimal places
		/// against two in the mapping).
		/// </summary>
		private System.Nullable<decimal> _AmtTotal;
		
		/// <summary>
		/// First of twenty-four nullable amount fields, Amt01 through Amt24; null means no value
		/// was stored, which is distinct from 0.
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
		
		/// <summary>
		/// Nullable timestamps and resource ids; each stays null on a new instance until assigned
		/// or loaded.
		/// </summary>
		private System.Nullable<System.DateTime> _ApprDate;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _RespResId;
		
		private System.Nullable<int> _ApprResId;
		
		private System.Nullable<int> _DimDtlId;
		
		/// <summary>
		/// Text columns; these are reference types, so a new instance holds null in them, not an
		/// empty string.
		/// </summary>
		private string _DimDtlName;
		
		private string _AccountText;
		
		private System.Nullable<int> _DimNum;
		
		private string _ResponsibleName;
		
		private System.Nullable<int> _AccType;
		
		/// <summary>
		/// Amt13 through Amt24 are declared after the descriptive fields; LINQ to SQL maps by
		/// attribute and member name, so declaration order does not affect which column a field
		/// binds to.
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
		
		private string _UpdateByName;
		
		/// <summary>
		/// Leaves every field at its language default: 0 for the key, null for every nullable and
		/// string field, and no hook is run.
		/// </summary>
		public DimensionBudgeting()
		{
		}
		
		/// <summary>
		/// Primary key filled by a database identity; because IsDbGenerated is set, LINQ to SQL
		/// omits it from INSERT, and AutoSync.OnInsert makes it read the generated value back into
		/// _FbAccDtlId after the insert, without passing through this setter.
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
				// Plain int comparison; assigning the value already held (for example 5 over 5)
				// returns with no hook and no events.
				if ((this._FbAccDtlId != value))
				{
					// Runs the partial hook with the incoming value while the field still holds
					// the old one; if no part of the class implements the hook, the call and its
					// argument evaluation are dropped.
					this.OnFbAccDtlIdChanging(value);
					// Must precede the assignment: a listener that copies original values on
					// PropertyChanging would record the new value as the original if the field
					// were already overwritten.
					this.SendPropertyChanging();
					this._FbAccDtlId = value;
					// The name string must match the property exactly, since PropertyChanged
					// listeners use it to decide what to refresh.
					this.SendPropertyChanged("FbAccDtlId");
					this.OnFbAccDtlIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,9) allows up to nine digits after the point and nine before it; this differs
		/// from the scale-2 type of every numbered amount column.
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
				// Lifted nullable comparison: null to null counts as equal and skips the events,
				// while null to 0 or 0 to null counts as a change and raises both.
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
		/// Decimal(18,2): up to sixteen digits before the point and two after.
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
				// Decimal equality ignores trailing zeros, so storing 1.00 over a held 1.0 is
				// treated as no change and keeps the old representation.
				if ((this._Amt01 != value))
				{
					this.OnAmt01Changing(value);
					// Same ordering rule as every setter here: the changing notice goes out while
					// the field still shows the previous amount.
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
		/// Mapped to SQL DateTime; null means no approval date recorded.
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
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind is treated as unchanged and raises no events.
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
		/// Nullable int id of the resource recorded in the update columns; null and 0 are different
		/// values to the setter and to the database.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespResId", DbType="Int")]
		public System.Nullable<int> RespResId
		{
			get
			{
				return this._RespResId;
			}
			set
			{
				if ((this._RespResId != value))
				{
					this.OnRespResIdChanging(value);
					this.SendPropertyChanging();
					this._RespResId = value;
					this.SendPropertyChanged("RespResId");
					this.OnRespResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprResId", DbType="Int")]
		public System.Nullable<int> ApprResId
		{
			get
			{
				return this._ApprResId;
			}
			set
			{
				if ((this._ApprResId != value))
				{
					this.OnApprResIdChanging(value);
					this.SendPropertyChanging();
					this._ApprResId = value;
					this.SendPropertyChanged("ApprResId");
					this.OnApprResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int id alongside DimDtlName; no association is mapped in this class, so nothing
		/// here loads a related row from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int")]
		public System.Nullable<int> DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				if ((this._DimDtlId != value))
				{
					this.OnDimDtlIdChanging(value);
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
					this.OnDimDtlIdChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(255) caps the stored text at 255 characters on the database side; the setter
		/// itself performs no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(255)")]
		public string DimDtlName
		{
			get
			{
				return this._DimDtlName;
			}
			set
			{
				// C# string inequality is an ordinal, case-sensitive value comparison: changing
				// "abc" to "Abc" raises events, and so does null to an empty string.
				if ((this._DimDtlName != value))
				{
					this.OnDimDtlNameChanging(value);
					this.SendPropertyChanging();
					this._DimDtlName = value;
					this.SendPropertyChanged("DimDtlName");
					this.OnDimDtlNameChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so LINQ to SQL infers the column type from the string property, and
		/// with no Name the column name is the member name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountText")]
		public string AccountText
		{
			get
			{
				return this._AccountText;
			}
			set
			{
				if ((this._AccountText != value))
				{
					this.OnAccountTextChanging(value);
					this.SendPropertyChanging();
					this._AccountText = value;
					this.SendPropertyChanged("AccountText");
					this.OnAccountTextChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable here, while Dimension.DimNum is a non-null int key; a null in this column
		/// matches no dimension number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum")]
		public System.Nullable<int> DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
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
		
		/// <summary>
		/// Nullable int with an inferred column type; the setter passes any int value through
		/// unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccType")]
		public System.Nullable<int> AccType
		{
			get
			{
				return this._AccType;
			}
			set
			{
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
		/// Second run of numbered amounts, same Decimal(18,2) mapping and same setter pattern as
		/// Amt01.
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
				// Example: Amt13 holding 250.00 and assigned 250.00 returns early, while assigning
				// null instead raises both events and both hooks.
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
		/// Text column with inferred type, set independently of UpdateResId; the setter keeps no
		/// link between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateByName")]
		public string UpdateByName
		{
			get
			{
				return this._UpdateByName;
			}
			set
			{
				if ((this._UpdateByName != value))
				{
					this.OnUpdateByNameChanging(value);
					this.SendPropertyChanging();
					this._UpdateByName = value;
					this.SendPropertyChanged("UpdateByName");
					this.OnUpdateByNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before a mapped field changes; a DataContext subscribes here to learn when to
		/// capture an entity's original values.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a mapped field changes, with the property name.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#region Extensibility Method Definitions

	    /// <summary>
	    /// Per-property hooks called from the setters; a partial method with no implementing
	    /// declaration has no body, and calls to it vanish along with their argument expressions.
	    /// </summary>
	    partial void OnFbAccDtlIdChanging(int value);
		partial void OnFbAccDtlIdChanged();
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
		partial void OnApprDateChanging(System.Nullable<System.DateTime> value);
		partial void OnApprDateChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnRespResIdChanging(System.Nullable<int> value);
		partial void OnRespResIdChanged();
		partial void OnApprResIdChanging(System.Nullable<int> value);
		partial void OnApprResIdChanged();
		partial void OnDimDtlIdChanging(System.Nullable<int> value);
		partial void OnDimDtlIdChanged();
		partial void OnDimDtlNameChanging(string value);
		partial void OnDimDtlNameChanged();
		partial void OnAccountTextChanging(string value);
		partial void OnAccountTextChanged();
		partial void OnDimNumChanging(System.Nullable<int> value);
		partial void OnDimNumChanged();
		partial void OnResponsibleNameChanging(string value);
		partial void OnResponsibleNameChanged();
		partial void OnAccTypeChanging(System.Nullable<int> value);
		partial void OnAccTypeChanged();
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
		partial void OnUpdateByNameChanging(string value);
		partial void OnUpdateByNameChanged();
		#endregion
		
		/// <summary>
		/// Virtual, so a derived class can add work around the notice; the shared static arguments
		/// are passed rather than new ones.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event is null, and this check prevents a
			// NullReferenceException on every setter call.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is stored, so a handler reading the property sees the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created per call to carry the specific
				// property name.
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dimension")]
	public partial class Dimension : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
		
		/// <summary>
		/// Static field of Dimension itself, separate from the one in DimensionBudgeting, reused
		/// for all its changing notices.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key field; unlike FbAccDtlId it is not database-generated, so a new Dimension keeps 0
		/// here until the caller sets it.
		/// </summary>
		private int _DimNum;
		
		private string _DimName;
		
		/// <summary>
		/// Non-nullable bool, so a new instance starts as false, and that is what an insert stores
		/// unless code changes it.
		/// </summary>
		private bool _IsActive;
		
		/// <summary>
		/// Null means no display order was set.
		/// </summary>
		private System.Nullable<int> _DisplayOrder;
		
    #region Extensibility Method Definitions
	    /// <summary>
	    /// Entity-level hooks alongside the per-property ones; only OnCreated is called in this
	    /// class, from the constructor.
	    /// </summary>
	    partial void OnLoaded();
	    partial void OnValidate(System.Data.Linq.ChangeAction action);
	    partial void OnCreated();
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        partial void OnDimNameChanging(string value);
        partial void OnDimNameChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnDisplayOrderChanging(System.Nullable<int> value);
        partial void OnDisplayOrderChanged();
    #endregion
		
		/// <summary>
		/// Runs OnCreated so an implementing part can set defaults on a new instance, for example
		/// IsActive or DimNum, before any property is used.
		/// </summary>
		public Dimension() {
			OnCreated();
		}
		
		/// <summary>
		/// Primary key supplied by the caller: it is sent in the INSERT as set, so two new
		/// dimensions left at the default 0 would collide on the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column rejects null; the setter still accepts
		/// null, and a new instance starts with null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				// Ordinal string comparison as elsewhere; renaming only by letter case still
				// counts as a change and raises both events.
				if ((this._DimName != value))
				{
					this.OnDimNameChanging(value);
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
					this.OnDimNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps directly to the non-nullable bool, so no null state exists for this
		/// flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; assigning null over a number, or a number over null, raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder", DbType="Int")]
		public System.Nullable<int> DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				if ((this._DisplayOrder != value))
				{
					this.OnDisplayOrderChanging(value);
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
					this.OnDisplayOrderChanged();
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same null-checked raise as in DimensionBudgeting, using this class's shared static
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Fires after the assignment with a fresh arguments object carrying the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#endregion
