/*
 * Stamps or clears the electronic transfer date and responsible user on debtor invoices through an
 * authenticated endpoint. The constructor builds repositories and logic objects from the base
 * service's shared connector, resolver, session and settings objects, and combines them into the
 * Pagero invoice management logic. A request's invoice ids are filtered first. When the flag is
 * being cleared, they are checked against Pagero. They are then written in one transaction and
 * read back as management records.
 */
using ServiceStack;
using WorkBook.FinanceAdministration.BusinessModel.Constants;
// using WorkBook.FinanceAdministration.DataAccess.Query.Modules.Debtors; (namespace held by no part)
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

		/// <summary>
		/// Construction order matters: the repository and authentication logic must exist before
		/// the outbound response logic and the Pagero management logic that receive them.
		/// </summary>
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

		/// <summary>
		/// Sets or clears the electronic transfer status for selected invoice ids.
		/// </summary>
		public async Task<List<DebtorInvoiceManagement>> Post(AccountInvoiceElectronicStatusRequest request)
		{
			// A null or empty id list returns an empty result before any filtering, Pagero lookup
			// or database write.
			if(request.InvoiceIds == null || request.InvoiceIds.Count == 0)
			{
				return new List<DebtorInvoiceManagement>();
			}

			// The filtered ids replace the request's own, so the Pagero check, the update and the
			// returned records all use the filtered set.
			request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, true, true);

			// Only clearing is guarded. If any selected invoice is a Pagero invoice, the whole
			// request fails before the transaction, so no invoice is changed.
			if (!request.ElectronicFileFlag)
			{
				if (await _pageroInvoiceManagementLogic.IncludesPageroInvoice(request.InvoiceIds.ToWBHashSet()))
				{
					throw new ArgumentException(GetMessage(MessageEnum.FinanceAdministration_E_Invoice_Pagero_Sent));
				}
			}

			await CreateTransactionAsync(async () =>
			{
				// Only the two transfer columns are written. For example, setting the flag on ids
				// 5 and 7 gives both the current UTC time and the session user's id, while
				// clearing sets both columns to null.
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

			// The records are re-read after the transaction, so they carry the values just
			// written.
			return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
		}

	}
}
