using ServiceStack;
using WorkBook.FinanceAdministration.BusinessModel.Constants;
using WorkBook.FinanceAdministration.DataAccess.Query.Modules.Debtors;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Debtors;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.FinanceAdministration.Logic.External.ConversationService;
using WorkBook.FinanceAdministration.Logic.External.PageroAgents;
using WorkBook.Integration.Pagero.Logic.Client;
using WorkBook.Integration.Pagero.Logic.Client.PageroClient;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Utility.Oauth2Connection.Impl;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
	[Authenticate]
	public partial class DebtorInvoiceManagementService : WorkBookService
	{
		private readonly IPageroInvoiceManagementLogic _pageroInvoiceManagementLogic;
		private readonly IPageroAuthenticationLogic _pageroAuthenticationLogic;
		private readonly IDebtorInvoiceManagementRepository _debtorInvoiceManagementRepository;
		private readonly IOutboundInvoiceResponseLogic _outboundInvoiceResponseLogic;

		public DebtorInvoiceManagementService()
		{
			_debtorInvoiceManagementRepository = new DebtorInvoiceManagementRepository(_dbConnector, _workbookResolver, _settingsAccessChecker, _userSessionProvider, _messageProvider);
			_pageroAuthenticationLogic = new PageroAuthenticationLogic(_workbookResolver, _runInProcessExecutor, _dbConnector, new PageroOauth2ClientAdapter());
			_outboundInvoiceResponseLogic = new OutboundInvoiceResponseLogic(_dbConnector,_userSessionProvider, _pageroAuthenticationLogic);

			var pageroOutboundInvoiceStatusRepository = new PageroOutboundInvoiceStatusRepository(_dbConnector);
			var pageroClientFactory = new PageroClientFactory();
			var companyRepository = new CompanyRepository(this);
			var userRepository = new UserRepository(this);
			var financeDocumentsService = new FinanceDocumentsService(this, this,this);
			var financeConversationService = new FinanceConversationService(this, this, this, this, userRepository, financeDocumentsService);
			
			_pageroInvoiceManagementLogic = new PageroInvoiceManagementLogic(_debtorInvoiceManagementRepository, _settingsAccessChecker,
				_outboundInvoiceResponseLogic, _pageroAuthenticationLogic, pageroOutboundInvoiceStatusRepository, pageroClientFactory,
				financeConversationService, companyRepository, userRepository, _messageProvider,_notifier,
				new PageroAgentsService(_runInProcessExecutor, _workbookResolver), _configurationFromDb, _applicationSettings);
		}

		public async Task<DebtorInvoiceManagement> Get(DebtorInvoiceManagementRequest request)
		{
			// Wraps the single request in an array, so an id that is not found gives null instead
			// of an exception.
			var output = await Get(new[] {request});
			return output.FirstOrDefault();
		}

		public async Task<List<DebtorInvoiceManagement>> Get(DebtorInvoiceManagementRequest[] requests)
		{
			if (requests.Count() == 0)
			{
				return new List<DebtorInvoiceManagement>();
			}

			// Starts from the job expression so that only invoices on jobs this expression admits
			// are returned, and requested ids outside it are dropped silently.
			var jsqlExpr = await ResolveAsync(new JobSqlExpressionRequest());
			jsqlExpr.Join<Invoice>((j, i) => j.Id == i.JobId)
				.WBIn(i => i.Id, requests.Select(x => x.Id));
			
			jsqlExpr.Select<Invoice>(x => x.Id);

			List<int> invoiceIds = await Db.WBSelectAsync<int>(jsqlExpr);

			var dimSqlExpr = Db.From<DebtorInvoiceManagement>()
				.WBIn(x => x.Id, invoiceIds);

			return await Db.WBSelectAsync(dimSqlExpr);
		}

		[RequiredRole("2")]
		public async Task<List<int>> Post(DebtorInvoiceManagementFilterRequest request)
		{
			List<int> ids = await (await ResolveAsync(new DebtorInvoiceManagementIdsSqlExpressionRequest())).OrderByDescending(x => x.Id).WBSelectAsync<DebtorInvoiceManagementIdsSqlExpressionRequest, int>(this);
			return ids.ToList();
		}

		public async Task<List<DebtorInvoiceManagement>> Post(AccountInvoiceDateRequest request)
		{
			var output = new List<DebtorInvoiceManagement>();
			if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
			{
				return output;
			}
			
			// Invoice dates more than ten years before the server's local time are ignored, and an
			// empty list is returned without an error.
			var calendarInfo = DateTime.Now;
			var minDateTime = calendarInfo.AddYears(-10);
			if (request.Invoicedate < minDateTime)
			{
				return output;
			}
			request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, false);

			var invoicesExprRequest = Db.From<Invoice>()
				.WBIn(x => x.Id, request.InvoiceIds);
			
			// Null should not exist here due to filter
			if (await Db.WBExistsAsync(invoicesExprRequest.Clone().Where(x => x.Number != null)))
			{
				throw MessageException(MessageEnum._63144);
			}

			List<Invoice> invoices = await Db.WBSelectAsync(invoicesExprRequest);
			
			// A due date cannot be derived without a payment term, so one invoice without a term
			// rejects the whole batch before anything is written.
			if (invoices.Any(x => !x.PayTermId.HasValue))
			{
				throw MessageException(MessageEnum._11000017);
			}
			
			// Payment terms can map the same invoice date to the same due date, so invoices are
			// grouped by due date and each distinct due date costs one update instead of one per
			// term.
			var dueDateDictionary = new Dictionary<DateTime, List<int>>();
			foreach (var x in invoices.GroupBy(x => x.PayTermId.Value))
			{
				// The due date is worked out once per payment term with the requested invoice date
				// as the voucher date, for example three invoices sharing one term need one
				// calculation.
				DateTime dueDate = await RunInProcessAsync(async () =>
				{
					return await ResolveAsync(new PaymentTermCalculateDateRequest
					{
						PaymentTermId = x.Key,
						VoucherDate = request.Invoicedate
					});
				});

				if (dueDateDictionary.ContainsKey(dueDate))
				{
					dueDateDictionary[dueDate].AddRange(x.Select(y => y.Id));
				}
				else
				{
					dueDateDictionary.Add(dueDate, new List<int>(x.Select(y => y.Id)));
				}
			}
			
			foreach (var x in dueDateDictionary)
			{

				await Db.WBUpdateOnlyAsync(new Invoice
				{
					DueDate = x.Key,
					Date = request.Invoicedate
				}, x => new { x.DueDate, x.Date },
					Db.From<Invoice>()
					.WBIn(x => x.Id, x.Value)
					.Where(x => x.Number == null));
			}

			SendToChannel("InvoiceManagementUpdated", new { InvoiceIds = request.InvoiceIds, Action = "Update" });
			
			return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
		}

		public async Task<Dictionary<int, string>> Post(AccountInvoiceNumberRequest request)
		{
			Dictionary<int, string> output = new Dictionary<int, string>();
			request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, false);
			
			var outputDTO = await Post(new DebtorInvoiceManagementAddInvoiceNumberRequest()
			{
				InvoiceIds = request.InvoiceIds
			});
			
			if (outputDTO != null)
			{
				// The single entry maps the completed count to a comma-separated list of open job
				// ids, for example 3 to "12,15", or to an empty string when every job closed.
				output.Add(outputDTO.Completed, string.Join(",", (outputDTO.NotClosedJobIds ?? new List<int>()).Select(x => x.ToString())));
			}

			return output;
		}
		
		public async Task<DebtorInvoiceManagementAddInvoiceNumberResponse> Post(DebtorInvoiceManagementAddInvoiceNumberRequest request)
		{
			if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
			{
				throw new WorkBookServerException("No InvoiceIds");
			}
			
			// The ids are filtered again with the users-accounts scope here, even when a caller
			// already filtered them with its own scope.
			var invoiceIds = await filterInvoiceIds(request.InvoiceIds, (int)InvoiceManagementScopeEnum.UsersAccounts, false);
			
			if (request.InvoiceNumbersDictionary == null)
			{
				request.InvoiceNumbersDictionary = new Dictionary<int, string>();
			}

			var jobNotClosedInvoiceIds = new List<int>();
			var notClosedJobIds = new List<int>();
			// No change of status majority using cloud messages for synchronisation
			await CreateTransactionAsync(async () =>
			{
				// Keeps the nested in-process calls on the transaction's connection, so their
				// writes belong to the same transaction.
				ReuseConnection();
				foreach (var invoiceId in invoiceIds)
				{
					InvoiceFinalizeResponse? response = null;
					// An explicit number from the dictionary is used where one is given; other
					// invoices get their number from the finalize request.
					if (request.InvoiceNumbersDictionary.ContainsKey(invoiceId))
					{
						// Set InvoiceNumbre
						await RunInProcessAsync(async () =>
						{
							response = await ResolveAsync(new InvoiceFinalizeApproveInternalRequest
							{
								Id = invoiceId,
								InvoiceNumber = request.InvoiceNumbersDictionary[invoiceId],
								IgnoreSystemVariable12 = true
							});
						});
					}
					else
					{
						await RunInProcessAsync(async () =>
						{
							response = await ResolveAsync(new InvoiceFinalizeApproveInternalRequest()
							{
								Id = invoiceId,
								IgnoreSystemVariable12 = true
							});
						});
					}

					// A job that could not be closed does not stop the batch; the invoice is still
					// counted and its job id is reported back.
					if (!response.JobClosedSuccess)
					{
						jobNotClosedInvoiceIds.Add(invoiceId);
					}
				}

				if (jobNotClosedInvoiceIds.Count > 0)
				{
					var selectExpr = Db.From<Invoice>()
						.WBIn(x => x.Id, jobNotClosedInvoiceIds);

					selectExpr.Select(x => x.JobId);

					// Several invoices can belong to one job, so job ids are deduplicated, for
					// example invoices 5 and 6 on job 12 report job 12 once.
					notClosedJobIds.AddRange((await Db.WBSelectAsync<int>(selectExpr)).Distinct());
				}
				
				
			});

			SendToChannel("InvoiceManagementUpdated", new { InvoiceIds = invoiceIds, Action = "Update" });

			
			return new DebtorInvoiceManagementAddInvoiceNumberResponse
			{
				Completed = invoiceIds.Count(),
				NotClosedJobIds = notClosedJobIds
			};
		}

		public async Task<List<DebtorInvoiceManagement>> Post(AccountInvoicePrintStatusRequest request)
		{
			if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
			{
				return new List<DebtorInvoiceManagement>();
			}
			
			// The extra flag is passed only on the print-status path, so the filter here can
			// differ from the one used for dates and numbering.
			request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, false, true);
			
			// No change of status majority using cloud messages for synchronisation
			await Db.WBUpdateOnlyAsync(new Invoice
			{
				PrintDate = request.PrintFlag ? DateTime.UtcNow : null,
				PrintResourceId = request.PrintFlag ? UserSession.UserId : null
			}, x => new { x.PrintDate, x.PrintResourceId }, 
				Db.From<Invoice>()
					.WBIn(x => x.Id, request.InvoiceIds));

			return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
		}

		/// <summary>
		/// Changes watermark for selected invoice ids.
		/// </summary>
		public async Task<List<DebtorInvoiceManagement>> Post(DebtorInvoiceManagementChangeWatermarkRequest request)
		{
			if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
			{
				return new List<DebtorInvoiceManagement>();
			}

			int? watermarkId = request.NewWatermarkId != 0 ? request.NewWatermarkId : null;

			if(watermarkId != null && !await ServiceStackHacks.ExistsAsync(Db, Db.From<ReportWatermark>().Where(x => x.Id == request.NewWatermarkId)))
			{
				throw MessageException(MessageEnum.FinanceAdministration_NoCompanyForUser);
			}

			request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, false, false);

			await Db.WBUpdateOnlyAsync(
				new Invoice
				{
					ReportWatermarkId = watermarkId
				},
				x => new
				{
					x.ReportWatermarkId
				},
				Db.From<Invoice>().WBIn(x => x.Id, request.InvoiceIds),
				true);

			SendToChannel("InvoiceManagementUpdated", new { Data = request.InvoiceIds, Action = "Update"});

			return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
		}

		/// <summary>
		/// Sets or clears the electronic transfer status for selected invoice ids.
		/// </summary>
		public async Task<List<DebtorInvoiceManagement>> Post(AccountInvoiceElectronicStatusRequest request)
		{
			if(request.InvoiceIds == null || request.InvoiceIds.Count == 0)
			{
				return new List<DebtorInvoiceManagement>();
			}

			request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, true, true);

			if (!request.ElectronicFileFlag)
			{
				if (await _pageroInvoiceManagementLogic.IncludesPageroInvoice(request.InvoiceIds.ToWBHashSet()))
				{
					throw new ArgumentException(GetMessage(MessageEnum.FinanceAdministration_E_Invoice_Pagero_Sent));
				}
			}

			await CreateTransactionAsync(async () =>
			{
				await Db.WBUpdateOnlyAsync(
				new Invoice
				{
					eTransferDate = (!request.ElectronicFileFlag ? null : DateTime.UtcNow),
					eTransferResId = (!request.ElectronicFileFlag ? null : UserSession.UserId)
				},
				x => new
				{
					x.eTransferDate,
					x.eTransferResId
				},
				Db.From<Invoice>().WBIn(x => x.Id, request.InvoiceIds),
				false);
			});

			return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
		}

		/// <summary>
		/// Create electronic files
		/// </summary>
		public async Task<List<ElectronicInvoice>> Post(AccountInvoiceElectronicFilesRequest request)
		{
			var result = new List<ElectronicInvoice>();

			if(request == null || request.Ids == null || request.Ids.Count == 0)
			{
				return null;
			}

			var ids = await filterInvoiceIds(request.Ids, null, true, false);

			var qry = Db.From<DebtorInvoiceManagement>().WBIn(x => x.Id, ids)
				.GroupBy(x => x.CompanyId).Select(x => x.CompanyId);

			if ((await Db.WBSelectAsync(qry)).Count() != 1)
			{
				throw new WorkBookServerException("Company does not match all provided Ids");
			}

			foreach(var InvoiceId in ids)
			{
				using (var sp = Db.SqlProc("xml_invoice", new { Auth = UserSession.UserId, request.CompanyId, InvoiceId }))
				{
					var tmpFileName = sp.AddParam("XML_File", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.String);
					var tmpFileNo = sp.AddParam("XML_File_No", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Int32);

					await sp.ExecuteNonQueryAsync();

					var item = new ElectronicInvoice
					{
						Id = InvoiceId,
						FileName = Convert.ToString(tmpFileName.Value),
						XMLId = Convert.ToInt32(tmpFileNo.Value)
					};

					result.Add(item);
				}
			}

			return result;
		}
	}
}
