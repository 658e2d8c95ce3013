/*
 * Maps database rows to objects through LINQ to SQL attributes. SysVariabler maps dbo.SysVariabler
 * as name/value pairs keyed by VariableNavn. EnumTableResult maps a result shape keyed by EnumVal.
 * ActDtlResult is a plain row shape with column mappings but no change notification. The two
 * notifying classes raise PropertyChanging before and PropertyChanged after each real value
 * change, so a tracking DataContext can keep the old value; the partial On...Changing and
 * On...Changed hooks compile to nothing unless another part of the class implements them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DevExpress.XtraReports.UI;
using System.Data.Linq.Mapping;
using System.ComponentModel;
// using WorkBook.Server.Services.Common; (namespace held by no part)


namespace WorkBook.Server.Services.JobBook.JobPrice {
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysVariabler")]
	public partial class SysVariabler : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification on
		/// every SysVariabler, so a listener to PropertyChanging cannot tell which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _VariableNavn;
		
		private string _Vaerdi;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnVariableNavnChanging(string value);
		partial void OnVariableNavnChanged();
		partial void OnVaerdiChanging(string value);
		partial void OnVaerdiChanged();
		#endregion
		
		public SysVariabler()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Primary key, mapped as NOT NULL with CanBeNull=false, so a row needs a non-null name of
		/// at most 100 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariableNavn", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VariableNavn
		{
			get
			{
				return this._VariableNavn;
			}
			set
			{
				// String != compares values, so assigning equal text, or null over null, raises no
				// events and runs no hooks, and the entity is not marked as changed.
				if ((this._VariableNavn != value))
				{
					this.OnVariableNavnChanging(value);
					// Changing fires before the field is written so a listener still sees the old
					// value; moving it after the assignment would record the new value as the
					// original.
					this.SendPropertyChanging();
					this._VariableNavn = value;
					this.SendPropertyChanged("VariableNavn");
					this.OnVariableNavnChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column of up to 500 characters; a null value is written as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vaerdi", DbType="VarChar(500)")]
		public string Vaerdi
		{
			get
			{
				return this._Vaerdi;
			}
			set
			{
				if ((this._Vaerdi != value))
				{
					this.OnVaerdiChanging(value);
					this.SendPropertyChanging();
					this._Vaerdi = value;
					this.SendPropertyChanged("Vaerdi");
					this.OnVaerdiChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers; the args never carry a property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one names the property that changed, e.g. "Vaerdi".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class EnumTableResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EnumVal;
		
		private string _EnumDescr;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnEnumValChanging(int value);
		partial void OnEnumValChanged();
		partial void OnEnumDescrChanging(string value);
		partial void OnEnumDescrChanged();
		#endregion
		
		public EnumTableResult()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Key column of a non-nullable int, so an unset instance has EnumVal 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this.OnEnumValChanging(value);
					this.SendPropertyChanging();
					this._EnumVal = value;
					this.SendPropertyChanged("EnumVal");
					this.OnEnumValChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable description of up to 1000 characters.
		/// </summary>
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
					this.OnEnumDescrChanging(value);
					this.SendPropertyChanging();
					this._EnumDescr = value;
					this.SendPropertyChanged("EnumDescr");
					this.OnEnumDescrChanged();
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
	}
    
    public partial class ActDtlResult
	{
		
		private System.Nullable<int> _AID;
		
		private bool _VAT;
		
		private System.Nullable<decimal> _TCost;
		
		private System.Nullable<decimal> _TSale;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _ExtProfit;
		
		private string _ActGrpCd;
		
		private System.Nullable<int> _Lno;
		
		private System.Nullable<int> _CustId;
		
		/// <summary>
		/// No events or hooks: setters only guard and assign, so changes to these objects are never
		/// reported to a context or a UI binding.
		/// </summary>
		public ActDtlResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				// Nullable != treats two nulls as equal and null versus 5 as different, so setting
				// null over 5 stores null, while setting null over null leaves the field
				// unchanged.
				if ((this._AID != value))
				{
					this._AID = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped as NOT NULL bit, so it is always true or false and starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="Bit NOT NULL")]
		public bool VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this._VAT = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped with scale 19, where the sale columns below use scale 10, so a cost keeps more
		/// decimal places than a sale, e.g. 1.5 is stored as 1.5000000000000000000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCost", DbType="Decimal(38,19)")]
		public System.Nullable<decimal> TCost
		{
			get
			{
				return this._TCost;
			}
			set
			{
				if ((this._TCost != value))
				{
					this._TCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TSale", DbType="Decimal(38,10)")]
		public System.Nullable<decimal> TSale
		{
			get
			{
				return this._TSale;
			}
			set
			{
				if ((this._TSale != value))
				{
					this._TSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Decimal(38,10)")]
		public System.Nullable<decimal> MatSale
		{
			get
			{
				return this._MatSale;
			}
			set
			{
				if ((this._MatSale != value))
				{
					this._MatSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtProfit", DbType="Decimal(38,10)")]
		public System.Nullable<decimal> ExtProfit
		{
			get
			{
				return this._ExtProfit;
			}
			set
			{
				if ((this._ExtProfit != value))
				{
					this._ExtProfit = value;
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 8 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActGrpCd", DbType="NVarChar(8)")]
		public string ActGrpCd
		{
			get
			{
				return this._ActGrpCd;
			}
			set
			{
				if ((this._ActGrpCd != value))
				{
					this._ActGrpCd = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lno", DbType="Int")]
		public System.Nullable<int> Lno
		{
			get
			{
				return this._Lno;
			}
			set
			{
				if ((this._Lno != value))
				{
					this._Lno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this._CustId = value;
				}
			}
		}
	}
}
