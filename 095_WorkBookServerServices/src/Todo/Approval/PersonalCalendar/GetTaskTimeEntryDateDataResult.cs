/*
 * Holds one row of dbo.GetTaskTimeentryDateData, mapped through LINQ to SQL Column attributes onto
 * its backing fields and returned by PersonalCalendarDomainService.GetTaskTimeentryDateData.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval.PersonalCalendar
{
	/// <summary>
	/// A row of dbo.GetTaskTimeentryDateData as the client's WorkBook.Server.Services.Todo.Approval.PersonalCalendar.PersonalCalendarDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.Approval.PersonalCalendar.GetTaskTimeEntryDateDataResult).
	/// </summary>
	public class GetTaskTimeEntryDateDataResult
	{
		private int _RecordId;

		private string _RegDescr;

		private string _RegDescrInternal;

		private decimal? _RegHours;

		/// <summary>
		/// The only key, so RecordId must be unique among the rows the function returns for one
		/// call; a repeated value would clash as one entity identity.
		/// </summary>
		[Key]
		[Column(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get { return this._RecordId; }
			set { this._RecordId = value; }
		}

		[Column(Storage="_RegDescr", DbType="NVarChar(MAX)")]
		public string RegDescr
		{
			get { return this._RegDescr; }
			set { this._RegDescr = value; }
		}

		[Column(Storage="_RegDescrInternal", DbType="NVarChar(MAX)")]
		public string RegDescrInternal
		{
			get { return this._RegDescrInternal; }
			set { this._RegDescrInternal = value; }
		}

		[Column(Storage="_RegHours", DbType="Decimal(18,2)")]
		public decimal? RegHours
		{
			get { return this._RegHours; }
			set { this._RegHours = value; }
		}
	}
}
