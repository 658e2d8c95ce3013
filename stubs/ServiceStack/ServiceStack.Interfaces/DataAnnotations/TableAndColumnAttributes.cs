// Stand-in for ServiceStack's data annotations that map a class or property to the database:
// Alias, Schema, PrimaryKey, AutoIncrement, AutoId, Ignore, Required, Default, StringLength,
// DecimalLength, Description (no registry serves ServiceStack).
using System;

namespace ServiceStack.DataAnnotations {
	/// <summary>The table (on a class) or column (on a property) name to use instead of the CLR name.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Interface)]
	public class AliasAttribute : Attribute {
		public AliasAttribute(string name) { Name = name; }
		public string Name { get; set; }
	}

	/// <summary>The database schema that holds the table.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class SchemaAttribute : Attribute {
		public SchemaAttribute(string name) { Name = name; }
		public string Name { get; set; }
	}

	/// <summary>Marks the primary key column.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class PrimaryKeyAttribute : Attribute { }

	/// <summary>Marks a column whose value the database generates (IDENTITY).</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class AutoIncrementAttribute : Attribute { }

	/// <summary>Marks a Guid key that is filled in with a new value on insert.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class AutoIdAttribute : Attribute { }

	/// <summary>Marks a property that has no column in the table.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class IgnoreAttribute : Attribute { }

	/// <summary>Marks a column that is read but never written on insert.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class IgnoreOnInsertAttribute : Attribute { }

	/// <summary>Marks a column that is read but never written on update.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class IgnoreOnUpdateAttribute : Attribute { }

	/// <summary>Marks a column that is NOT NULL.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class RequiredAttribute : Attribute { }

	/// <summary>The column's default value (a literal, or raw SQL).</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class DefaultAttribute : Attribute {
		public DefaultAttribute(int intValue) { IntValue = intValue; DefaultType = typeof(int); DefaultValue = intValue.ToString(); }
		public DefaultAttribute(double doubleValue) { DoubleValue = doubleValue; DefaultType = typeof(double); DefaultValue = doubleValue.ToString(System.Globalization.CultureInfo.InvariantCulture); }
		public DefaultAttribute(string defaultValue) { DefaultType = typeof(string); DefaultValue = defaultValue; }
		public DefaultAttribute(Type defaultType, string defaultValue) { DefaultType = defaultType; DefaultValue = defaultValue; }

		public int IntValue { get; set; }
		public double DoubleValue { get; set; }
		public Type DefaultType { get; set; }
		public string DefaultValue { get; set; }
		public bool OnUpdate { get; set; }
	}

	/// <summary>The length of a string column.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class StringLengthAttribute : Attribute {
		public const int MaxText = int.MaxValue;

		public StringLengthAttribute(int maximumLength) { MaximumLength = maximumLength; }
		public StringLengthAttribute(int minimumLength, int maximumLength) { MinimumLength = minimumLength; MaximumLength = maximumLength; }

		public int MinimumLength { get; set; }
		public int MaximumLength { get; set; }
	}

	/// <summary>The precision and scale of a decimal column.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class DecimalLengthAttribute : Attribute {
		public DecimalLengthAttribute(int precision, int scale) { Precision = precision; Scale = scale; }
		public DecimalLengthAttribute(int precision) : this(precision, 0) { }
		public DecimalLengthAttribute() : this(18, 12) { }

		public int Precision { get; set; }
		public int Scale { get; set; }
	}

	/// <summary>A description of a type, property or enum member.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class DescriptionAttribute : Attribute {
		public DescriptionAttribute(string description) { Description = description; }
		public string Description { get; set; }
	}
}
