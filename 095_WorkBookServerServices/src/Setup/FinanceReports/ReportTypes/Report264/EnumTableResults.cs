/*
 * Holds one row of a query result that pairs a nullable integer value with its text description.
 * The ColumnAttribute entries name the result columns that fill the two backing fields. The class
 * raises no change events, only the optional partial hooks.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report264
{
	using System;
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Data;

	#region POCO results classes
	
	public partial class EnumTableResult
	{
		private System.Nullable<int> _EnumVal;

		private string _EnumDescr;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnEnumValChanging(System.Nullable<int> value);
		partial void OnEnumValChanged();
		partial void OnEnumDescrChanging(string value);
		partial void OnEnumDescrChanged();
		#endregion

		public EnumTableResult()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				// The lifted Nullable<int> comparison treats null to null as no change, so the
				// hooks are skipped, while null to 0 counts as a change and runs them.
				if ((this._EnumVal != value))
				{
					this.OnEnumValChanging(value);
					this._EnumVal = value;
					this.OnEnumValChanged();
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
					this.OnEnumDescrChanging(value);
					this._EnumDescr = value;
					this.OnEnumDescrChanged();
				}
			}
		}
	}
	#endregion
}
