/*
 * Adds two report tables, a contact procedure and two change procedures to the purchase order data
 * context through LINQ to SQL attributes. The Table properties are query roots. The procedure
 * wrappers pack their arguments into ExecuteMethodCall, which reads each method's own attributes.
 * Each wrapper returns either an integer code or a one-pass result set mapped onto
 * JobReqContactResourceList. Warning 1591 on missing XML comments is off for the span.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	// The purchase order's report layouts and watermarks, the contacts of the order's customer, the VAT and
	// recipient change that the JobPurchaseOrderDomainService's second piece reads and runs.
	public partial class JobPurchaseOrderDataClassesDataContext
	{
		public System.Data.Linq.Table<RepLayout> RepLayouts
		{
			get
			{
				return this.GetTable<RepLayout>();
			}
		}

		public System.Data.Linq.Table<RepWatermark> RepWatermarks
		{
			get
			{
				return this.GetTable<RepWatermark>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCustomerContactListFromJobReq")]
		public ISingleResult<JobReqContactResourceList> GetCustomerContactListFromJobReq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId);
			// ISingleResult is the procedure's single result set, with each row's columns matched
			// by name onto JobReqContactResourceList; it can be enumerated only once.
			return ((ISingleResult<JobReqContactResourceList>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ChangeJobReqVat")]
		public int ChangeJobReqVat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpVatId", DbType="Int")] System.Nullable<int> arpVatId)
		{
			// All four values go through in declared parameter order; the integer result is the
			// procedure's return code.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, compId, arpVatId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobReqChangeRecipient")]
		public int JobReqChangeRecipient([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] System.Nullable<int> reqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecipientId", DbType="Int")] System.Nullable<int> recipientId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, reqId, recipientId);
			return ((int)(result.ReturnValue));
		}
	}

	[Table(Name = "dbo.RepLayout")]
	public class RepLayout
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int LayoutId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int RepId { get; set; }

		[Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
		public string LayoutName { get; set; }

		/// <summary>
		/// Nullable in the database, so a filter on IsActive == true leaves out rows where it is
		/// NULL as well as false.
		/// </summary>
		[Column(DbType = "Bit")]
		public bool? IsActive { get; set; }

		[Column(DbType = "Int")]
		public int? CompId { get; set; }
	}

	[Table(Name = "dbo.RepWatermark")]
	public class RepWatermark
	{
		/// <summary>
		/// Identity key filled by the database; LINQ to SQL reads the generated value back after an
		/// insert.
		/// </summary>
		[Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
		public int RecId { get; set; }

		[Column(DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
		public string WatermarkName { get; set; }
	}

	/// <summary>
	/// Has no Table attribute: it only shapes the rows of GetCustomerContactListFromJobReq and
	/// marks ReqId together with ResourceId as the row's key.
	/// </summary>
	public class JobReqContactResourceList
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int ReqId { get; set; }

		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int ResourceId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ResourceName { get; set; }

		[Column(DbType = "Int")]
		public int? CompId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int SortIndex { get; set; }
	}
}
#pragma warning restore 1591
