/*
 * Maps one resource row of dbo.Ress for LINQ to SQL reads. Each property is a plain get and set
 * over the backing field named in its Column Storage, with no change events. RessID is the only
 * key column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking
{
	/// <summary>
	/// A row of dbo.Ress as the client's WorkBook.Server.Services.SchedulingBook.ResourceBooking.ResourceBookingDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.ResourceBooking.Ress).
	/// </summary>
	[Table(Name="dbo.Ress")]
	public class Ress
	{
		private string _ResInitials;

		private bool _RessAktiv;

		private int _RessID;

		private string _RessNavn;

		private short _RessTypeID;

		[Column(Storage="_ResInitials", DbType="NVarChar(MAX)")]
		public string ResInitials
		{
			get { return this._ResInitials; }
			set { this._ResInitials = value; }
		}

		[Column(Storage="_RessAktiv", DbType="Bit NOT NULL")]
		public bool RessAktiv
		{
			get { return this._RessAktiv; }
			set { this._RessAktiv = value; }
		}

		/// <summary>
		/// RessID carries both keys. [Key] is the identity WCF RIA Services tracks and merges
		/// entities by, and IsPrimaryKey is LINQ to SQL's identity, so rows with equal RessID count
		/// as one resource.
		/// </summary>
		[Key]
		[Column(Storage="_RessID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RessID
		{
			get { return this._RessID; }
			set { this._RessID = value; }
		}

		[Column(Storage="_RessNavn", DbType="NVarChar(MAX)")]
		public string RessNavn
		{
			get { return this._RessNavn; }
			set { this._RessNavn = value; }
		}

		[Column(Storage="_RessTypeID", DbType="SmallInt NOT NULL")]
		public short RessTypeID
		{
			get { return this._RessTypeID; }
			set { this._RessTypeID = value; }
		}
	}
}
