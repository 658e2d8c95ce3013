/*
 * Carries one label and value line of the time entry details, as LINQ to SQL reads it from a
 * result set. KeyId is the only required column. EnumVal and IsHeadLine are nullable, so a row may
 * lack them. Like the other result rows, it has plain storage fields and setters that assign only
 * on change, with no notifications.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Row of a stored procedure (RecordAbsenceDataClassesDataContext.?); the members the client proxy in 083 shows.
	/// </summary>
	public partial class GetTimeEntryDetailsResult
	{

		private System.Nullable<int> _EnumVal;

		/// <summary>
		/// Bit without NOT NULL: a null here is neither true nor false, so IsHeadLine == true
		/// evaluates to false for such a row.
		/// </summary>
		private System.Nullable<bool> _IsHeadLine;

		private int _KeyId;

		/// <summary>
		/// Label and Value are both plain strings, capped at 128 and 255 characters by their column
		/// types.
		/// </summary>
		private string _Label;

		private string _Value;

		public GetTimeEntryDetailsResult()
		{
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
				if ((this._EnumVal != value))
				{
					this._EnumVal = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHeadLine", DbType="Bit")]
		public System.Nullable<bool> IsHeadLine
		{
			get
			{
				return this._IsHeadLine;
			}
			set
			{
				if ((this._IsHeadLine != value))
				{
					this._IsHeadLine = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyId", DbType="Int NOT NULL")]
		public int KeyId
		{
			get
			{
				return this._KeyId;
			}
			set
			{
				if ((this._KeyId != value))
				{
					this._KeyId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="NVarChar(128)")]
		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				if ((this._Label != value))
				{
					this._Label = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(255)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this._Value = value;
				}
			}
		}

	}
}
