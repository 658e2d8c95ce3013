/*
 * Holds one result row with a nullable integer value and a description up to 1000 characters.
 * There is no Table mapping, so the class only receives query results. Setters run the partial
 * hooks around the store but raise no change events.
 */
namespace WorkBook.Server.BusinessLogic
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System;
    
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
		
		[Column(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._EnumVal;
			}
			set
			{
				// Nullable != treats null and null as equal, so setting null over null skips the
				// hooks.
				if ((this._EnumVal != value))
				{
					this.OnEnumValChanging(value);
					this._EnumVal = value;
					this.OnEnumValChanged();
				}
			}
		}
		
		[Column(Storage="_EnumDescr", DbType="NVarChar(1000)")]
		public string EnumDescr
		{
			[DebuggerNonUserCode()]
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
}
#pragma warning restore 1591
