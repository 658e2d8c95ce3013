/*
 * Holds one pending financial-creation approval row for the client. Each public property reads and
 * writes its private field and does nothing else. The Storage setting on every [Column] makes LINQ
 * to SQL write those fields directly when a row is read, so any logic added to a setter would not
 * run on load.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.GetFinCreationApproval as the client's WorkBook.Server.Services.Todo.Approval.FinCreationApprovalDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.Approval.GetFinCreationApproval).
	/// </summary>
	public class GetFinCreationApproval
	{
		private string _AccountName;

		private string _ApprovalTypeDescr;

		private int? _ApproveType;

		private DateTime? _CreatedByDate;

		private string _CreatedByResourceName;

		private int _RecordId;

		private string _RoleDescr;

		[Column(Storage="_AccountName", DbType="NVarChar(MAX)")]
		public string AccountName
		{
			get { return this._AccountName; }
			set { this._AccountName = value; }
		}

		[Column(Storage="_ApprovalTypeDescr", DbType="NVarChar(MAX)")]
		public string ApprovalTypeDescr
		{
			get { return this._ApprovalTypeDescr; }
			set { this._ApprovalTypeDescr = value; }
		}

		[Column(Storage="_ApproveType", DbType="Int")]
		public int? ApproveType
		{
			get { return this._ApproveType; }
			set { this._ApproveType = value; }
		}

		[Column(Storage="_CreatedByDate", DbType="DateTime")]
		public DateTime? CreatedByDate
		{
			get { return this._CreatedByDate; }
			set { this._CreatedByDate = value; }
		}

		[Column(Storage="_CreatedByResourceName", DbType="NVarChar(MAX)")]
		public string CreatedByResourceName
		{
			get { return this._CreatedByResourceName; }
			set { this._CreatedByResourceName = value; }
		}

		/// <summary>
		/// RecordId carries two attributes: [Key] sets the entity identity that RIA Services uses
		/// on the client, and IsPrimaryKey sets the identity that LINQ to SQL uses. Keeping both on
		/// one member keeps the two identities the same. The NOT NULL DbType matches the
		/// non-nullable int.
		/// </summary>
		[Key]
		[Column(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get { return this._RecordId; }
			set { this._RecordId = value; }
		}

		[Column(Storage="_RoleDescr", DbType="NVarChar(MAX)")]
		public string RoleDescr
		{
			get { return this._RoleDescr; }
			set { this._RoleDescr = value; }
		}
	}
}
