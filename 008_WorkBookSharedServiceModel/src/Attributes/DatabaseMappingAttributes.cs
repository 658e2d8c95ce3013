using System;

namespace WorkBook.Shared.ServiceModel
{
	/// <summary>
	/// Says how a DTO class relates to the database. DatabaseTable(false) marks a result shape or
	/// payload that has no table behind it; without an argument the class maps to its table.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class DatabaseTableAttribute : Attribute
	{
		public DatabaseTableAttribute(bool isExisting = true, bool isCached = true, bool isDataContract = true, bool useValidationByDefault = true, bool isTempTable = false,
			bool IsPhysical = true, bool disableDictionaryTableCreation = false)
		{
			IsExisting = isExisting;
			IsCached = isCached;
			IsDataContract = isDataContract;
			UseValidationByDefault = useValidationByDefault;
			IsTempTable = isTempTable;
			this.IsPhysical = IsPhysical;
			DisableDictionaryTableCreation = disableDictionaryTableCreation;
		}

		/// <summary> False when no table stands behind the class (a result shape or payload) </summary>
		public bool IsExisting { get; }
		/// <summary> False when rows of the table are not to be cached </summary>
		public bool IsCached { get; }
		/// <summary> False when the class is not part of the data contract sent to clients </summary>
		public bool IsDataContract { get; }
		/// <summary> False when the default validation is not applied to the class </summary>
		public bool UseValidationByDefault { get; }
		/// <summary> True when the rows live in a temporary table </summary>
		public bool IsTempTable { get; }
		/// <summary> False when the class is a view or result shape rather than a physical table </summary>
		public bool IsPhysical { get; }
		/// <summary> True when no data dictionary entry is to be created for the table </summary>
		public bool DisableDictionaryTableCreation { get; }
	}

	/// <summary>
	/// Marks a DTO whose rows are the result set of the named stored procedure; the aliases of its
	/// properties match the procedure's output column names.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class DatabaseStoredProcedureOutputAttribute : Attribute
	{
		public DatabaseStoredProcedureOutputAttribute(string storedProcedureName = null)
		{
			StoredProcedureName = storedProcedureName;
		}

		public string StoredProcedureName { get; }
	}

	/// <summary>
	/// Marks a DTO whose rows are the result of the named table-valued database function.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class DatabaseFunctionOutputAttribute : Attribute
	{
		public DatabaseFunctionOutputAttribute(string functionName)
		{
			FunctionName = functionName;
		}

		public string FunctionName { get; }
	}

	/// <summary>
	/// Marks a DTO that is exported in the OpenAPI description of the service.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum, AllowMultiple = false)]
	public class OpenApiExportAttribute : Attribute
	{
	}

	/// <summary>
	/// The name under which a class is exported in the OpenAPI description when its own name
	/// would clash with another.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum, AllowMultiple = false)]
	public class OpenApiAliasAttribute : Attribute
	{
		public OpenApiAliasAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	/// <summary>
	/// Marks a request DTO for which the CSRF token filter skips its token check (the filter
	/// looks for this attribute on the request type).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class DisableTokenCheckAttribute : Attribute
	{
	}
}
