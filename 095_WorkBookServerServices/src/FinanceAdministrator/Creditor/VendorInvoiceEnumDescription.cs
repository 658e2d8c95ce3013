/*
 * Maps rows of the dbo.EnumDescr table through LINQ to SQL, pairing a header id and an integer
 * value with a description. Each setter acts only when the value actually changes, calling a
 * Changing hook with the new value before storing it and a Changed hook after.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnumDescr")]
	public partial class VendorInvoiceEnumDescription
	{
		
		private int _EnumHdrId;
		
		private int _EnumVal;
		
		private string _EnumDescr1;

		#region Extensibility Method Definitions
		/// <summary>
		/// The constructor calls this, so an implementation can set defaults before any property is
		/// assigned.
		/// </summary>
		partial void OnCreated();
		partial void OnEnumHdrIdChanging(int value);
		partial void OnEnumHdrIdChanged();
		partial void OnEnumValChanging(int value);
		partial void OnEnumValChanged();
		partial void OnEnumDescr1Changing(string value);
		partial void OnEnumDescr1Changed();
		#endregion

		public VendorInvoiceEnumDescription()
		{
			this.OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL")]
		public int EnumHdrId
		{
			get
			{
				return this._EnumHdrId;
			}
			set
			{
				if ((this._EnumHdrId != value))
				{
					this.OnEnumHdrIdChanging(value);
					this._EnumHdrId = value;
					this.OnEnumHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL")]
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
					this._EnumVal = value;
					this.OnEnumValChanged();
				}
			}
		}
		
		/// <summary>
		/// The database column is EnumDescr while the property is EnumDescr1; CanBeNull=false
		/// matches the NOT NULL column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EnumDescr", Storage="_EnumDescr1", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string EnumDescr1
		{
			get
			{
				return this._EnumDescr1;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string fires neither
				// hook.
				if ((this._EnumDescr1 != value))
				{
					this.OnEnumDescr1Changing(value);
					this._EnumDescr1 = value;
					this.OnEnumDescr1Changed();
				}
			}
		}
	}
}
#pragma warning restore 1591
