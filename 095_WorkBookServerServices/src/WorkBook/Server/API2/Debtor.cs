/*
 * Exposes debtor records over REST and maps them to the wbMaster stored procedures through LINQ to
 * SQL. Debtor serves two roles: it is the row type the select function fills and the request DTO
 * that ServiceStack binds from route segments and the body. DebtorService handles each verb by
 * opening a fresh data context from the shared base class and calling the matching procedure.
 * Insert and update then call OnGet with the request, so the response holds the saved row as the
 * database stores it. Delete returns an empty response, and every verb passes through the Basic
 * authentication filter declared on Debtor.
 */
#pragma warning disable 1591

namespace WorkBook.Server.API2
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using WorkBook.Utility;
	using ServiceStack.ServiceHost;
	using ServiceStack.ServiceInterface;
	using ServiceStack.ServiceInterface.ServiceModel;
	// using ServiceStack.WebHost.Endpoints.Metadata; (namespace not in the ServiceStack v3 stand-in; nothing of it is used)
	using System.Runtime.Serialization;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	[RestService("/Debtor/{CompanyId}/{DebtorId}", Verbs = "GET, PUT, POST, DELETE")]
	[WorkBookServiceStackAuthentication]
	[RestService("/DebtorByNo/{CompanyId}/{DebtorNo}", Verbs = "GET, PUT, POST, DELETE")]
	[RestService("/Debtor/{CompanyId}", Verbs = "GET, PUT, POST, DELETE")]
	[Description(@"WorkBook Debtors:
                   Use GET to fetch the debtors from WorkBook
                   Use PUT to insert a new debtor
                   Use POST to update a debtor
                   Use DELETE to delete a debtor")]
	public partial class Debtor
	{
		private System.Nullable<int> _CompanyId;

		private System.Nullable<int> _DebtorId;

		private string _DebtorNo;

		private string _DebtorName;

		private string _Address1;

		private string _Address2;

		private string _Address3;

		private string _ZipCode;

		private string _City;

		private string _MainTel;

		private string _AccContact;

		private string _AccContactTel;

		/// <summary>
		/// Unlike the other flags this is a plain bool, so a request that omits it binds as false,
		/// meaning not blocked.
		/// </summary>
		private bool _IsBlocked;

		private System.Nullable<int> _CountryId;

		private System.Nullable<int> _CountryStateId;

		private System.Nullable<int> _CountryCountyId;

		private System.Nullable<int> _LCID;

		private System.Nullable<int> _ArpAccGrpId;

		private string _Telefax;

		private string _Email;

		private System.Nullable<int> _ArpGrpId;

		private string _PublicRegNo;

		private string _EAN;

		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<int> _DbVatId;

		private System.Nullable<int> _DbPayTermId;

		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion

		/// <summary>
		/// If no partial class implements OnCreated, the compiler removes this call.
		/// </summary>
		public Debtor()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int")]
		public System.Nullable<int> CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			// The setter stores a value only when it differs from the current one. It raises no
			// change events, so LINQ to SQL tracks nothing through it.
			set
			{
				if ((this._CompanyId != value))
				{
					this._CompanyId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorId", DbType="Int")]
		public System.Nullable<int> DebtorId
		{
			get
			{
				return this._DebtorId;
			}
			set
			{
				if ((this._DebtorId != value))
				{
					this._DebtorId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorNo", DbType="nvarchar(50)")]
		public string DebtorNo
		{
			get
			{
				return this._DebtorNo;
			}
			set
			{
				if ((this._DebtorNo != value))
				{
					this._DebtorNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorName", DbType="nvarchar(255)")]
		public string DebtorName
		{
			get
			{
				return this._DebtorName;
			}
			set
			{
				if ((this._DebtorName != value))
				{
					this._DebtorName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address1", DbType="nvarchar(255)")]
		public string Address1
		{
			get
			{
				return this._Address1;
			}
			set
			{
				if ((this._Address1 != value))
				{
					this._Address1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address2", DbType="nvarchar(255)")]
		public string Address2
		{
			get
			{
				return this._Address2;
			}
			set
			{
				if ((this._Address2 != value))
				{
					this._Address2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address3", DbType="nvarchar(255)")]
		public string Address3
		{
			get
			{
				return this._Address3;
			}
			set
			{
				if ((this._Address3 != value))
				{
					this._Address3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZipCode", DbType="nvarchar(50)")]
		public string ZipCode
		{
			get
			{
				return this._ZipCode;
			}
			set
			{
				if ((this._ZipCode != value))
				{
					this._ZipCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="nvarchar(200)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this._City = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainTel", DbType="nvarchar(255)")]
		public string MainTel
		{
			get
			{
				return this._MainTel;
			}
			set
			{
				if ((this._MainTel != value))
				{
					this._MainTel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContact", DbType="nvarchar(255)")]
		public string AccContact
		{
			get
			{
				return this._AccContact;
			}
			set
			{
				if ((this._AccContact != value))
				{
					this._AccContact = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContactTel", DbType="nvarchar(255)")]
		public string AccContactTel
		{
			get
			{
				return this._AccContactTel;
			}
			set
			{
				if ((this._AccContactTel != value))
				{
					this._AccContactTel = value;
				}
			}
		}
		
		/// <summary>
		/// The stored procedures take an active flag rather than a blocked flag, so OnPost and
		/// OnPut pass the negation of this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this._IsBlocked = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this._CountryId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
		public System.Nullable<int> CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				if ((this._CountryStateId != value))
				{
					this._CountryStateId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int")]
		public System.Nullable<int> CountryCountyId
		{
			get
			{
				return this._CountryCountyId;
			}
			set
			{
				if ((this._CountryCountyId != value))
				{
					this._CountryCountyId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this._LCID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", DbType="Int")]
		public System.Nullable<int> ArpAccGrpId
		{
			get
			{
				return this._ArpAccGrpId;
			}
			set
			{
				if ((this._ArpAccGrpId != value))
				{
					this._ArpAccGrpId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefax", DbType="nvarchar(255)")]
		public string Telefax
		{
			get
			{
				return this._Telefax;
			}
			set
			{
				if ((this._Telefax != value))
				{
					this._Telefax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="nvarchar(250)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpId", DbType="Int")]
		public System.Nullable<int> ArpGrpId
		{
			get
			{
				return this._ArpGrpId;
			}
			set
			{
				if ((this._ArpGrpId != value))
				{
					this._ArpGrpId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegNo", DbType="nvarchar(50)")]
		public string PublicRegNo
		{
			get
			{
				return this._PublicRegNo;
			}
			set
			{
				if ((this._PublicRegNo != value))
				{
					this._PublicRegNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="nvarchar(50)")]
		public string EAN
		{
			get
			{
				return this._EAN;
			}
			set
			{
				if ((this._EAN != value))
				{
					this._EAN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this._CurrencyID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbVatId", DbType="Int")]
		public System.Nullable<int> DbVatId
		{
			get
			{
				return this._DbVatId;
			}
			set
			{
				if ((this._DbVatId != value))
				{
					this._DbVatId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayTermId", DbType="Int")]
		public System.Nullable<int> DbPayTermId
		{
			get
			{
				return this._DbPayTermId;
			}
			set
			{
				if ((this._DbPayTermId != value))
				{
					this._DbPayTermId = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Every verb returns this response shape. Implementing IResponseStatus gives ServiceStack a
	/// ResponseStatus slot in which it can report errors.
	/// </summary>
	[DataContract]
	public class DebtorResponse : IResponseStatus
	{
		[DataMember]
		public Debtor[] Debtors { get; set; }
		
		public ResponseStatus ResponseStatus { get; set; }
	}
	
	/// <summary>
	/// T is the request DTO type and R is the response type, which must carry a ResponseStatus.
	/// </summary>
	public abstract class WorkBookAPI2ServiceBase<T, R> : RestServiceBase<T>
	where R : IResponseStatus
	{
		/// <summary>
		/// Each call builds a new, unopened context. The caller owns it and must dispose it, as
		/// each DebtorService method does with using.
		/// </summary>
		protected API2DataClassesDataContext GetDatabase()
		{
			return new API2DataClassesDataContext(MultiHosting.GetConnectionString(true, false));
		}
	}
	
	public class DebtorService : WorkBookAPI2ServiceBase<Debtor, DebtorResponse>
	{
		/// <summary>
		/// Returns the company's debtors, narrowed to a single debtor when the route supplied an id
		/// or a number.
		/// </summary>
		public override object OnGet(Debtor request)
		{
			using (API2DataClassesDataContext db = GetDatabase())
			{
				// APISelectDebtor is mapped as a composable function, so the Where filters below
				// become part of one SQL query instead of running in memory.
				var debtors = db.APISelectDebtor(request.CompanyId);
				
				// DebtorId wins over DebtorNo. For /DebtorByNo/5/D100, DebtorId is null, so the
				// code filters by DebtorNo "D100". When neither is set, all debtors of company 5
				// are returned.
				if (request.DebtorId.HasValue)
				{
					debtors = debtors.Where(x => x.DebtorId == request.DebtorId);
				}
				else if (request.DebtorNo != null)
				{
					debtors = debtors.Where(x => x.DebtorNo == request.DebtorNo);
				}
						
				// ToArray runs the deferred query while the context is still open; a query
				// enumerated after the using block would fail.
				return new DebtorResponse { Debtors = debtors.ToArray() };
			}
		}
		
		/// <summary>
		/// Updates an existing debtor through APIUpdateDebtor, then re-reads it.
		/// </summary>
		public override object OnPost(Debtor request)
		{
			using (API2DataClassesDataContext db = GetDatabase())
			{
				// A missing id is sent as 0, so the procedure's DebtorId parameter is never null
				// on input.
				int? id = request.DebtorId ?? 0;
				
				// id goes in as a ref parameter. The designer method reads back output parameter 1
				// and writes it into id, so any value the procedure returns there replaces what
				// was sent.
				db.APIUpdateDebtor(
					request.CompanyId, 
					ref id, 
					request.DebtorNo,
					request.DebtorName, 
					request.Address1, 
					request.Address2, 
					request.Address3,
					request.ZipCode, 
					request.City, 
					request.MainTel, 
					request.AccContact,
					request.AccContactTel, 
					!request.IsBlocked, 
					request.CountryId, 
					request.CountryStateId,
					request.CountryCountyId, 
					request.LCID, 
					request.ArpAccGrpId, 
					request.Telefax,
					request.Email, 
					request.ArpGrpId, 
					request.PublicRegNo, 
					request.EAN, 
					request.CurrencyID,
					request.DbVatId, 
					request.DbPayTermId);
					
				// Copying the returned id onto the request makes the following OnGet filter by it.
				request.DebtorId = id;
			}
			
			// OnGet opens its own context after this one has been disposed and returns the stored
			// row as a DebtorResponse.
			return OnGet(request);
		}
		
		/// <summary>
		/// Inserts a debtor through APIInsertDebtor. A PUT without an id sends 0, and the id
		/// written back by the procedure is used for the re-read.
		/// </summary>
		public override object OnPut(Debtor request)
		{
			using (API2DataClassesDataContext db = GetDatabase())
			{
				int? id = request.DebtorId ?? 0;
				
				db.APIInsertDebtor(
					request.CompanyId, 
					ref id, 
					request.DebtorNo,
					request.DebtorName, 
					request.Address1, 
					request.Address2, 
					request.Address3,
					request.ZipCode, 
					request.City, 
					request.MainTel, 
					request.AccContact,
					request.AccContactTel, 
					!request.IsBlocked, 
					request.CountryId, 
					request.CountryStateId,
					request.CountryCountyId, 
					request.LCID, 
					request.ArpAccGrpId, 
					request.Telefax,
					request.Email, 
					request.ArpGrpId, 
					request.PublicRegNo, 
					request.EAN, 
					request.CurrencyID,
					request.DbVatId, 
					request.DbPayTermId);
					
				// After this assignment, OnGet finds the new row by the id the procedure returned
				// rather than by DebtorNo.
				request.DebtorId = id;
			}
			
			return OnGet(request);
		}
		
		/// <summary>
		/// Sends both ids to APIDeleteDebtor. On the /Debtor/{CompanyId} route DebtorId is null,
		/// and that null is passed through unchanged.
		/// </summary>
		public override object OnDelete(Debtor request)
		{
			using (API2DataClassesDataContext db = GetDatabase())
			{
				db.APIDeleteDebtor(request.CompanyId, request.DebtorId);  
			}
			
			// The response's Debtors property is left null.
			return new DebtorResponse();
		}
	}
}
#pragma warning restore 1591
