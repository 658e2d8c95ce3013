using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	/// <summary>
	/// The DomainContext corresponding to the 'JobExpenditureDomainService' DomainService.
	/// </summary>
	public sealed partial class JobExpenditureDomainContext : DomainContext
	{
		#region Client Method Invocations

		/// <summary>
		/// Invokes the JobValuationCreate operation asynchronously using a callback.  Unlike synchronous Load operations, the Entities or Exception will not be populated in the current context when this call returns.  Instead the Entities or Exception will be populated in the current context at some point after the asynchronous Load request has completed.
		/// </summary>
		/// <param name="callback">Callback method that will be invoked when the asynchronous request has completed.</param>
		/// <param name="userState">An optional user-defined state object that will be passed along to the callback method parameter.</param>
		/// <returns>An operation representing the invocation of the JobValuationCreate operation.</returns>
		public InvokeOperation<System.Int32> JobValuationCreate(int currentJob, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> endDate, int recordScope, int typeId, Action<InvokeOperation<System.Int32>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("currentJob", currentJob);
			// Both dates are nullable and are passed through as they are, so a null date is sent
			// to the server as null.
			parameters.Add("fromDate", fromDate);
			parameters.Add("endDate", endDate);
			parameters.Add("recordScope", recordScope);
			parameters.Add("typeId", typeId);
			// The dictionary keys must match the server operation's parameter names exactly.
			// ValidateMethod checks the values against the operation's declared parameters before
			// anything is sent, so a renamed or missing key fails here, on the client.
			base.ValidateMethod("JobValuationCreate", parameters);
			// The true argument marks the operation as having side effects. The result or error
			// only arrives later through the callback or the returned operation, not when this
			// method returns.
			return this.InvokeOperation<System.Int32>("JobValuationCreate", typeof(System.Int32), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the JobValuationCreate operation.
		/// </summary>
		/// <returns>An operation representing the invocation of the JobValuationCreate operation.</returns>
		public InvokeOperation<System.Int32> JobValuationCreate(int currentJob, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> endDate, int recordScope, int typeId)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("currentJob", currentJob);
			parameters.Add("fromDate", fromDate);
			parameters.Add("endDate", endDate);
			parameters.Add("recordScope", recordScope);
			parameters.Add("typeId", typeId);
			base.ValidateMethod("JobValuationCreate", parameters);
			// This overload has no callback, so callers must watch the returned operation for
			// completion. The cast throws if the base method does not return the typed Int32
			// operation.
			return ((InvokeOperation<System.Int32>)(this.InvokeOperation("JobValuationCreate", typeof(System.Int32), parameters, true, null, null)));
		}

		/// <summary>
		/// Invokes the JobValuationDelete operation asynchronously using a callback.  Unlike synchronous Load operations, the Entities or Exception will not be populated in the current context when this call returns.  Instead the Entities or Exception will be populated in the current context at some point after the asynchronous Load request has completed.
		/// </summary>
		/// <param name="callback">Callback method that will be invoked when the asynchronous request has completed.</param>
		/// <param name="userState">An optional user-defined state object that will be passed along to the callback method parameter.</param>
		/// <returns>An operation representing the invocation of the JobValuationDelete operation.</returns>
		public InvokeOperation JobValuationDelete(int valuationId, Action<InvokeOperation> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// The valuation is deleted on the server. A cached JobValuation entity with this id is
			// not removed from the client set by this call.
			parameters.Add("valuationId", valuationId);
			base.ValidateMethod("JobValuationDelete", parameters);
			return this.InvokeOperation("JobValuationDelete", typeof(void), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the JobValuationDelete operation.
		/// </summary>
		/// <returns>An operation representing the invocation of the JobValuationDelete operation.</returns>
		public InvokeOperation JobValuationDelete(int valuationId)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("valuationId", valuationId);
			base.ValidateMethod("JobValuationDelete", parameters);
			return this.InvokeOperation("JobValuationDelete", typeof(void), parameters, true, null, null);
		}

		/// <summary>
		/// Invokes the JobVouchMoveExecute operation asynchronously using a callback.  Unlike synchronous Load operations, the Entities or Exception will not be populated in the current context when this call returns.  Instead the Entities or Exception will be populated in the current context at some point after the asynchronous Load request has completed.
		/// </summary>
		/// <param name="callback">Callback method that will be invoked when the asynchronous request has completed.</param>
		/// <param name="userState">An optional user-defined state object that will be passed along to the callback method parameter.</param>
		/// <returns>An operation representing the invocation of the JobVouchMoveExecute operation.</returns>
		public InvokeOperation JobVouchMoveExecute(Nullable<int> sessionNum, Nullable<int> jobIdNew, System.DateTime postDate, string comment, Nullable<int> reqId, Action<InvokeOperation> callback, object userState)
		{
			// This executes the move of vouchers to another job. JobVouchMovePrepare is the
			// separate operation that takes a job id and returns an Int32 array.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// The session number, the new job and the requisition id are all nullable and are sent
			// as given. Only postDate and comment are required to have a value in the signature,
			// and comment may still be null.
			parameters.Add("sessionNum", sessionNum);
			parameters.Add("jobIdNew", jobIdNew);
			parameters.Add("postDate", postDate);
			parameters.Add("comment", comment);
			parameters.Add("reqId", reqId);
			base.ValidateMethod("JobVouchMoveExecute", parameters);
			return this.InvokeOperation("JobVouchMoveExecute", typeof(void), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the JobVouchMoveExecute operation.
		/// </summary>
		/// <returns>An operation representing the invocation of the JobVouchMoveExecute operation.</returns>
		public InvokeOperation JobVouchMoveExecute(Nullable<int> sessionNum, Nullable<int> jobIdNew, System.DateTime postDate, string comment, Nullable<int> reqId)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("sessionNum", sessionNum);
			parameters.Add("jobIdNew", jobIdNew);
			parameters.Add("postDate", postDate);
			parameters.Add("comment", comment);
			parameters.Add("reqId", reqId);
			base.ValidateMethod("JobVouchMoveExecute", parameters);
			return this.InvokeOperation("JobVouchMoveExecute", typeof(void), parameters, true, null, null);
		}

		/// <summary>
		/// Invokes the JobVouchMovePrepare operation asynchronously using a callback.  Unlike synchronous Load operations, the Entities or Exception will not be populated in the current context when this call returns.  Instead the Entities or Exception will be populated in the current context at some point after the asynchronous Load request has completed.
		/// </summary>
		/// <param name="callback">Callback method that will be invoked when the asynchronous request has completed.</param>
		/// <param name="userState">An optional user-defined state object that will be passed along to the callback method parameter.</param>
		/// <returns>An operation representing the invocation of the JobVouchMovePrepare operation.</returns>
		public InvokeOperation<System.Int32[]> JobVouchMovePrepare(Nullable<int> jobId, Action<InvokeOperation<System.Int32[]>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("jobId", jobId);
			base.ValidateMethod("JobVouchMovePrepare", parameters);
			// The Int32 array result is available through the operation's Value only after it
			// completes. It is not there when this method returns.
			return this.InvokeOperation<System.Int32[]>("JobVouchMovePrepare", typeof(System.Int32[]), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the JobVouchMovePrepare operation.
		/// </summary>
		/// <returns>An operation representing the invocation of the JobVouchMovePrepare operation.</returns>
		public InvokeOperation<System.Int32[]> JobVouchMovePrepare(Nullable<int> jobId)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("jobId", jobId);
			base.ValidateMethod("JobVouchMovePrepare", parameters);
			// As with JobValuationCreate, the untyped base result is cast to the typed operation,
			// and the cast throws if the types do not line up.
			return ((InvokeOperation<System.Int32[]>)(this.InvokeOperation("JobVouchMovePrepare", typeof(System.Int32[]), parameters, true, null, null)));
		}

		/// <summary>
		/// Invokes the SetJobReqStatus operation asynchronously using a callback.  Unlike synchronous Load operations, the Entities or Exception will not be populated in the current context when this call returns.  Instead the Entities or Exception will be populated in the current context at some point after the asynchronous Load request has completed.
		/// </summary>
		/// <param name="callback">Callback method that will be invoked when the asynchronous request has completed.</param>
		/// <param name="userState">An optional user-defined state object that will be passed along to the callback method parameter.</param>
		/// <returns>An operation representing the invocation of the SetJobReqStatus operation.</returns>
		public InvokeOperation SetJobReqStatus(int userId, IEnumerable<int> reqIds, int newStatusId, Action<InvokeOperation> callback, object userState)
		{
			// A single status change covers every id in reqIds, together with the acting userId.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("userId", userId);
			// reqIds is added to the parameters without being copied or checked here. A null or
			// empty sequence goes to ValidateMethod and the server unchanged.
			parameters.Add("reqIds", reqIds);
			parameters.Add("newStatusId", newStatusId);
			base.ValidateMethod("SetJobReqStatus", parameters);
			return this.InvokeOperation("SetJobReqStatus", typeof(void), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the SetJobReqStatus operation.
		/// </summary>
		/// <returns>An operation representing the invocation of the SetJobReqStatus operation.</returns>
		public InvokeOperation SetJobReqStatus(int userId, IEnumerable<int> reqIds, int newStatusId)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("userId", userId);
			parameters.Add("reqIds", reqIds);
			parameters.Add("newStatusId", newStatusId);
			base.ValidateMethod("SetJobReqStatus", parameters);
			return this.InvokeOperation("SetJobReqStatus", typeof(void), parameters, true, null, null);
		}

		/// <summary>
		/// Invokes the UpdateDirtyJobs operation asynchronously using a callback.  Unlike synchronous Load operations, the Entities or Exception will not be populated in the current context when this call returns.  Instead the Entities or Exception will be populated in the current context at some point after the asynchronous Load request has completed.
		/// </summary>
		/// <param name="callback">Callback method that will be invoked when the asynchronous request has completed.</param>
		/// <param name="userState">An optional user-defined state object that will be passed along to the callback method parameter.</param>
		/// <returns>An operation representing the invocation of the UpdateDirtyJobs operation.</returns>
		public InvokeOperation UpdateDirtyJobs(Nullable<int> jobId, Action<InvokeOperation> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// jobId is nullable and is forwarded as it is. This overload accepts a null value
			// without complaint.
			parameters.Add("jobId", jobId);
			base.ValidateMethod("UpdateDirtyJobs", parameters);
			return this.InvokeOperation("UpdateDirtyJobs", typeof(void), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the UpdateDirtyJobs operation.
		/// </summary>
		/// <returns>An operation representing the invocation of the UpdateDirtyJobs operation.</returns>
		public InvokeOperation UpdateDirtyJobs(Nullable<int> jobId)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("jobId", jobId);
			base.ValidateMethod("UpdateDirtyJobs", parameters);
			return this.InvokeOperation("UpdateDirtyJobs", typeof(void), parameters, true, null, null);
		}
		#endregion
		
		/// <summary>
		/// Creates a new instance of the <see cref="JobExpenditureDomainContext.JobExpenditureDomainContextEntityContainer"/> class.
		/// </summary>
		protected override EntityContainer CreateEntityContainer()
		{
			// This is called by the base DomainContext to build its cache. The returned container
			// decides which entity types are held and which changes are allowed on them.
			return new JobExpenditureDomainContextEntityContainer();
		}
		
		/// <summary>
		/// Client entity container for the JobExpenditureDomainService Domain Service.
		/// </summary>
		internal sealed class JobExpenditureDomainContextEntityContainer : EntityContainer
		{
			
			/// <summary>
			/// Only sets registered here can hold loaded entities. Loading a type that is not
			/// listed fails because it has no set in this container.
			/// </summary>
			public JobExpenditureDomainContextEntityContainer()
			{
				// Each type may be registered only once in this container, and a duplicate
				// CreateEntitySet call throws. None makes a set read-only on the client, so these
				// sets can be loaded and queried, but adding, editing or removing their entities
				// throws.
				this.CreateEntitySet<Act>(EntitySetOperations.None);
				this.CreateEntitySet<Currency>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseAdvancedResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseFinPostings01AllResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseFinPostings02AccountSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseMaterial00SumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseMaterial01AllResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseMaterial02DateSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseMaterial03ActivitySumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseMaterial04EmployeeSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseMaterial05MaterialTypeSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpensePurchaseOrder01AllResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseSummary01Result>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseSummaryPlanPriceCostFocusResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseSummaryResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry00SumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry01AllResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry02ActivitySumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry03EmployeeSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry05EmployeeShareResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry06MonthSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry07EmployeeMonthSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry08TaskSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry09CompanySumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult>(EntitySetOperations.None);
				// Of the time-entry results, only this set allows edits. Its entities can be
				// modified and submitted, but not added or removed.
				this.CreateEntitySet<GetJobExpenseTimeEntry12EditViewSettingsResult>(EntitySetOperations.Edit);
				this.CreateEntitySet<GetJobExpenseTimeEntry13TaskListResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpenseTimeEntry14DepartmentSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpExternalPurchase00SumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpExternalPurchase01AllResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpExternalPurchase02CreditorSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpExternalPurchase03ActivitySumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetJobExpExternalPurchase04MonthSumResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetNonPostedJobExpendituresResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetTimeRegApproverListResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetVoucherMoveCustomerListResult>(EntitySetOperations.None);
				this.CreateEntitySet<GetVoucherMoveJobListResult>(EntitySetOperations.None);
				this.CreateEntitySet<ICCalcJobResult>(EntitySetOperations.None);
				this.CreateEntitySet<Job>(EntitySetOperations.None);
				this.CreateEntitySet<JobExpExtAllEnumTable>(EntitySetOperations.None);
				this.CreateEntitySet<JobGetOpenEntriesResult>(EntitySetOperations.None);
				this.CreateEntitySet<JobICView>(EntitySetOperations.None);
				this.CreateEntitySet<JobInvoiceHeaderList>(EntitySetOperations.None);
				// This set allows edits only. No set in this container includes Add, so new
				// entities of any of these types cannot be attached as additions.
				this.CreateEntitySet<JobMatExpMoveMatTmp>(EntitySetOperations.Edit);
				this.CreateEntitySet<JobReqList>(EntitySetOperations.None);
				this.CreateEntitySet<JobReqListSum>(EntitySetOperations.None);
				// Valuation rows allow both edit and remove. This lets a valuation be changed or
				// deleted through the change-set path as well as through the JobValuationDelete
				// operation.
				this.CreateEntitySet<JobValuation>((EntitySetOperations.Edit | EntitySetOperations.Remove));
				this.CreateEntitySet<JobValuationHeader>(EntitySetOperations.None);
				this.CreateEntitySet<JobValuationHistory>(EntitySetOperations.None);
				// Overview rows allow removal only. Changing a property on an entity from this set
				// throws, because Edit is not included.
				this.CreateEntitySet<JobValuationOverview>(EntitySetOperations.Remove);
				// Edit and Remove are combined as flags. Dropping either flag makes that kind of
				// change throw on the client.
				this.CreateEntitySet<JobValuationSummaryDataSetResult>((EntitySetOperations.Edit | EntitySetOperations.Remove));
				this.CreateEntitySet<Pricelist>(EntitySetOperations.None);
				this.CreateEntitySet<Ress>(EntitySetOperations.None);
				this.CreateEntitySet<SumByCategoryValue>(EntitySetOperations.None);
				this.CreateEntitySet<SumBySupplierValue>(EntitySetOperations.None);
				this.CreateEntitySet<TimeRegLog>(EntitySetOperations.None);
				this.CreateEntitySet<TimeRegMoveLogView>(EntitySetOperations.None);
				// Voucher-move detail rows can be edited or removed, but not added.
				this.CreateEntitySet<VendInvDtlMoveDtl>((EntitySetOperations.Edit | EntitySetOperations.Remove));
				this.CreateEntitySet<wbMat>(EntitySetOperations.None);
			}
		}
	}
}
