/*
 * Holds one row of a stored procedure's result as a plain LINQ to SQL result type. The Column
 * attributes name the result column that fills each backing field through Storage. The setters
 * assign only when the value differs, and they raise no change events.
 */
namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Row of a stored procedure (RessourceCreationDataContext.?); the members the client proxy in 083 shows.
	/// </summary>
	public partial class GetCreateNewCustomerDefaultValuesResult
	{

		private System.Nullable<System.Int32> _DefaultValue;

		private string _FieldName;

		private int _FieldNumber;

		public GetCreateNewCustomerDefaultValuesResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue", DbType="NVarChar(MAX)")]
		public System.Nullable<System.Int32> DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
			set
			{
				if ((this._DefaultValue != value))
				{
					this._DefaultValue = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="NVarChar(250)")]
		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
				if ((this._FieldName != value))
				{
					this._FieldName = value;
				}
			}
		}

		/// <summary>
		/// FieldNumber is NOT NULL in the result and is typed int, so a row with a null FieldNumber
		/// cannot be loaded into this type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldNumber", DbType="Int NOT NULL")]
		public int FieldNumber
		{
			get
			{
				return this._FieldNumber;
			}
			set
			{
				if ((this._FieldNumber != value))
				{
					this._FieldNumber = value;
				}
			}
		}

	}
}
