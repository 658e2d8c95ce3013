// Stand-in for ServiceStack's data annotations that change how a column is read or written:
// Compute, Computed, CustomField, CustomSelect, Persisted, RowVersion, ReturnOnInsert
// (no registry serves ServiceStack).
using System;

namespace ServiceStack.DataAnnotations {
	/// <summary>A computed column: the SQL expression the database computes it from.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ComputeAttribute : Attribute {
		public ComputeAttribute() { }
		public ComputeAttribute(string expression) { Expression = expression; }
		public string Expression { get; set; }
	}

	/// <summary>A column the database computes; it is read but never written.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ComputedAttribute : Attribute { }

	/// <summary>A computed column that is stored (PERSISTED) rather than computed on read.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class PersistedAttribute : Attribute { }

	/// <summary>The column definition (SQL type and options) to use instead of the one derived from the CLR type.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class CustomFieldAttribute : Attribute {
		public CustomFieldAttribute() { }
		public CustomFieldAttribute(string sql) { Sql = sql; }
		public string Sql { get; set; }
		public int Order { get; set; }
	}

	/// <summary>A property filled from the given SQL expression in SELECTs; it has no column of its own.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class CustomSelectAttribute : Attribute {
		public CustomSelectAttribute(string sql) { Sql = sql; }
		public string Sql { get; set; }
	}

	/// <summary>The row version column (SQL Server rowversion) used for optimistic concurrency.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class RowVersionAttribute : Attribute { }

	/// <summary>A column whose value the database sets on insert and returns to the caller.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ReturnOnInsertAttribute : Attribute { }
}
