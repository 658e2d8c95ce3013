// Stand-in for ServiceStack's data annotations for relations and indexes: References, Reference,
// ForeignKey, BelongTo, Index, CompositeIndex, UniqueConstraint (no registry serves ServiceStack).
using System;

namespace ServiceStack.DataAnnotations {
	/// <summary>Marks a column that refers to the row of another table (by type).</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class | AttributeTargets.Struct)]
	public class ReferencesAttribute : Attribute {
		public ReferencesAttribute(Type type) { Type = type; }
		public Type Type { get; set; }
	}

	/// <summary>A foreign key column, with its constraint name and ON DELETE/ON UPDATE actions.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ForeignKeyAttribute : ReferencesAttribute {
		public ForeignKeyAttribute(Type type) : base(type) { }

		public string OnDelete { get; set; }
		public string OnUpdate { get; set; }
		public string ForeignKeyName { get; set; }
	}

	/// <summary>Marks a property that holds the row(s) of a related table, loaded by reference, not a column.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ReferenceAttribute : Attribute {
		public ReferenceAttribute() { }
		public string SelfId { get; set; }
		public string RefId { get; set; }
		public string RefLabel { get; set; }
	}

	/// <summary>Marks a column of a projection that is read from the joined table of the given type.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class BelongToAttribute : Attribute {
		public BelongToAttribute(Type belongToTableType) { BelongToTableType = belongToTableType; }
		public Type BelongToTableType { get; set; }
	}

	/// <summary>An index on a column.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class | AttributeTargets.Struct)]
	public class IndexAttribute : Attribute {
		public IndexAttribute() { }
		public IndexAttribute(bool unique) { Unique = unique; }

		public string Name { get; set; }
		public bool Unique { get; set; }
		public bool Clustered { get; set; }
		public bool NonClustered { get; set; }
	}

	/// <summary>An index over several columns of the table.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true)]
	public class CompositeIndexAttribute : Attribute {
		public CompositeIndexAttribute() { FieldNames = new List<string>(); }
		public CompositeIndexAttribute(params string[] fieldNames) { FieldNames = new List<string>(fieldNames); }
		public CompositeIndexAttribute(bool unique, params string[] fieldNames) : this(fieldNames) { Unique = unique; }

		public List<string> FieldNames { get; set; }
		public bool Unique { get; set; }
		public string Name { get; set; }
	}

	/// <summary>A unique constraint over several columns of the table.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true)]
	public class UniqueConstraintAttribute : Attribute {
		public UniqueConstraintAttribute() { FieldNames = new List<string>(); }
		public UniqueConstraintAttribute(params string[] fieldNames) { FieldNames = new List<string>(fieldNames); }

		public List<string> FieldNames { get; set; }
		public string Name { get; set; }
	}
}
