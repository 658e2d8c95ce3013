using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A row of dbo.GetCustJobListForTimeEntry as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.GetCustJobListForTimeEntryResult).
	/// </summary>
	public class GetCustJobListForTimeEntryResult
	{
		private int _JobId;

		private string _JobText;

		[Key]
		[Column(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get { return this._JobId; }
			set { this._JobId = value; }
		}

		[Column(Storage="_JobText", DbType="NVarChar(MAX)")]
		public string JobText
		{
			get { return this._JobText; }
			set { this._JobText = value; }
		}
	}
}
