using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	/// <summary>
	/// A company (dbo.Comp) with only its id, name and active flag, as the client's DisbursementDomainContext lists the
	/// companies an employee may enter expenses in.
	/// </summary>
	[Table(Name="dbo.Comp")]
	public class SimpleComp
	{
		private int _CompID;

		private string _CompName;

		private bool _IsActive;

		[Key]
		[Column(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get { return this._CompID; }
			set { this._CompID = value; }
		}

		[Column(Storage="_CompName", DbType="NVarChar(255)")]
		public string CompName
		{
			get { return this._CompName; }
			set { this._CompName = value; }
		}

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get { return this._IsActive; }
			set { this._IsActive = value; }
		}
	}
}
