/*
 * Declares attributes that attach grid display settings to classes and properties: number format
 * strings, default and per-column visibility, frozen column count, column display order and
 * searchability. Each attribute only stores the value it is given, for code that reads the
 * attributes through reflection.
 */
using System;

namespace WorkBook.Server.CustomAttributes
{
	/// <summary>
	/// There is no constructor, so StringFormat is set as a named argument and stays null when
	/// omitted.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class DecimalColumnAttribute : Attribute
	{
		public string StringFormat { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class GridDefaultVisibilityAttribute : Attribute
	{
		public bool Visible { get; set; }

		public GridDefaultVisibilityAttribute(bool visible)
		{
			this.Visible = visible;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class GridFrozenColumnCountAttribute : Attribute
	{
		public int Count { get; set; }

		/// <summary>
		/// The count is stored as given, with no check, so zero or negative values are accepted.
		/// </summary>
		public GridFrozenColumnCountAttribute(int count)
		{
			this.Count = count;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ColumnDisplayIndexAttribute : Attribute
	{
		public int Index { get; set; }

		public ColumnDisplayIndexAttribute(int index)
		{
			this.Index = index;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ColumnCellStringFormatAttribute : Attribute
	{
		public string StringFormat { get; set; }

		public ColumnCellStringFormatAttribute(string stringFormat)
		{
			this.StringFormat = stringFormat;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ColumnVisibleAttribute : Attribute
	{
		public bool Visible { get; set; }

		/// <summary>
		/// The default of true means a bare [ColumnVisible] marks the column visible.
		/// </summary>
		public ColumnVisibleAttribute(bool visible = true)
		{
			this.Visible = visible;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class SearchableColumnAttribute : Attribute
	{
		public bool Searchable { get; set; }

		public SearchableColumnAttribute(bool searchable)
		{
			this.Searchable = searchable;
		}
	}
}
