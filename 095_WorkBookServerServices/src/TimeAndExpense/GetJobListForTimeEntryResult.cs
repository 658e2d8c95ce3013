/*
 * Holds one row of the job list for time entry, which LINQ to SQL fills column by column into the
 * fields named by each Storage setting; the class only carries JobId and JobText.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Row of a stored procedure (RecordAbsenceDataClassesDataContext.?); the members the client proxy in 083 shows.
	/// </summary>
	public partial class GetJobListForTimeEntryResult
	{

		private int _JobId;

		private string _JobText;

		public GetJobListForTimeEntryResult()
		{
		}

		/// <summary>
		/// NOT NULL maps to a plain int, so a NULL in that column cannot be represented here;
		/// JobText, by contrast, may come back null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this._JobId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(500)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this._JobText = value;
				}
			}
		}

	}
}
