/*
 * Handles creditor payment work: remittance advice patterns, payment-mode and creditor-company
 * settings, payment proposal status views, saving whole payment proposals, approvals and deletes.
 * Each public Get or Post overload takes one request object, loads the rows it touches, and
 * usually calls CheckAccessToFinance for the owning company before writing through the shared Db
 * connection. It then sets BumpCounter or pushes a message through SendToChannel. The largest path
 * is Post(CreditorPayablePatchRequest): it fills in missing form types, validates them against
 * accounts, and replaces the proposal's child rows in one transaction through InsertLinesAsync.
 * After that it can sync country codes with an external account service and run a finance summary
 * procedure. Private helpers share the service's Db, UserSession, SettingManagement and Logger.
 */
namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

[Authenticate]
public partial class CreditorService : WorkBookService
{
    /// <summary>
    /// Reads one pattern row by Id and throws a not-found HTTP exception when no row matches; no
    /// finance access check is made on this read.
    /// </summary>
    public async Task<CreditorPaymentPattern> Get(CreditorPaymentPatternRequest request)
    {
        return
            await Db.SingleByIdAsync<CreditorPaymentPattern>(request.Id)
            ?? throw await HttpException.ResourceNotFoundAsync().DisposeAsync();
    }

    /// <summary>
    /// Makes sure a standard remittance advice template exists for a payment mode. The result is an
    /// anonymous object with Success plus either NextId or Message. A missing payment mode or
    /// company throws, but a missing folder returns Success = false, so callers must inspect the
    /// flag rather than rely on an exception.
    /// </summary>
    public async Task<object> Post(CreditorPaymentPostPatternRetrieveRequest request)
    {
        // Both lookups throw a message exception when nothing is found, so everything below can
        // rely on mode and company being non-null.
        var mode = await Db.SingleByIdAsync<PaymentMode>(request.PaymentModeId) ?? throw new WorkBookMessageException(GetMessage(MessageEnum.PaymentModeNotFound));
        var company = companyLogic.GetCompanyById(mode.CompanyId) ?? throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyNotFound));

        // The value of this access check is handed to LoadJasperTemplate in both branches below,
        // so the template content depends on it.
        var checkAccess = await CheckAccessToFinance(false);

        long nextId;
        // Two paths: if the mode has no pattern folder yet, a folder is looked up by Guid and a
        // pattern row is inserted; otherwise a stored procedure supplies folder ids and a workbook
        // object is created in the folder found.
        if (mode.PatternWorkbenchFolderId == null)
        {
            Guid guid;
            using (var dbCommand = Db.CreateCommand())
            {
                // The command is disposed right after the lookup; a Guid.Empty result means no
                // folder was found for this user, company and folder type, and the conversion to a
                // numeric id is then skipped.
                guid = await dbCommand.RetrieveNextFolderTypeObjectLinkFolderGuid(UserSession.UserId, company.Id, WorkBookFolderType.RemittanceAdviceTemplates);
            }
            if (Guid.Empty != guid)
            {
                // Turns the folder Guid into its numeric Id and stores it on the loaded mode
                // object, so the null check that follows sees the folder just found.
                mode.PatternWorkbenchFolderId = await Db.SingleAsync<long>(new FolderViewModel().From<WorkbenchFolder>().Where(x => x.Guid == guid).Select(x => x.Id));
            }

            if (mode.PatternWorkbenchFolderId != null)
            {
                // Inserts the first pattern for the mode with Id and NextId both 1, flagged
                // Standard, with the template text as Object and PaymentFormat 1; the NextId
                // returned to the caller below matches this Id.
                await Db.InsertAsync(new CreditorPaymentPattern
                {
                    PaymentModeCompanyId = request.PaymentModeId,
                    NextId = 1,
                    Id = 1,
                    Name = "Standard",
                    Standard = true,
                    FileType = "JP",
                    FileName = "RemittanceAdviceTemplate.jrxml",
                    Modified = DateTime.UtcNow,
                    ModifiedBy = UserSession.UserEmail,
                    Object = ReportLogic.AdviceReportLogic.LoadJasperTemplate(company, checkAccess),
                    PaymentFormat = 1
                });

                // The counter is bumped only on this successful insert path, not when the folder
                // lookup fails.
                BumpCounter = true;
                nextId = 1;
            }
            else
            {
                // Reached when the mode had no folder and none could be found; the method logs and
                // returns a failure object instead of throwing.
                Logger.LogWarning("No workbench folder found for creditor payment patterns");
                return new { Success = false, Message = "No workbench folder found for creditor payment patterns" };
            }
        }
        else
        {
            Dictionary<int, long> guids;
            // The procedure receives the user, the mode's company, the folder type and the mode's
            // current folder id; each result row carries an Index and a FolderGuid column that
            // feed the guids map.
            using (var sqlCommand = Db.SqlProc(
                       "FinAdmPaymentPatternTypeObjectLinkGet", new
                       {
                           Initials = UserSession.UserId,
                           CompanyLegalId = mode.CompanyId,
                           FolderType = WorkBookFolderType.RemittanceAdviceTemplates,
                           Guids = mode.PatternWorkbenchFolderId as long?
                       }))
            {
                var reader = await sqlCommand.CommandText.ExecuteReleasingReaderAsync();
                guids = await reader.SelectAsync(async (dataReader, cancellationToken) => new { Index = await dataReader.GetByNameAsync<int>("Index", cancellationToken), FolderGuid = await dataReader.GetByNameAsync<long>("FolderGuid", cancellationToken) });
            }
            // Takes the entry whose key is 0; when no such entry exists FirstOrDefault yields a
            // default pair whose Value is 0, which the next check treats as "no folder".
            var folderId = guids.FirstOrDefault(entry => entry.Key == 0).Value;
            if (folderId != 0)
            {
                using var dbCommand = Db.CreateCommand();
                // Creates a workbook object of the pattern procedure type in that folder, passing
                // Standard, the fixed file name and the template text converted to UTF-8 bytes as
                // named values.
                await dbCommand.CreateWorkBookObject(
                    UserSession.UserId,
                    company.Id,
                    ProcessResourceProcedureType.CreditorPaymentPattern,
                    folderId,
                    ("Standard", true),
                    ("FileName", "RemittanceAdviceTemplate.jrxml"),
                    ("Object", Encoding.UTF8.GetBytes(ReportLogic.AdviceReportLogic.LoadJasperTemplate(company, checkAccess))));

                // On this path NextId is the folder id taken from the procedure result, not a
                // pattern Id as in the insert path.
                nextId = folderId;
            }
            else
            {
                Logger.LogWarning("No folder to store journal document found");
                return new { Success = false, Message = "No folder to store journal document found" };
            }
        }
        return new { Success = true, NextId = nextId };
    }

    /// <summary>
    /// Clears the Standard flag on every pattern of the given payment mode, so afterwards none of
    /// them is standard. Write access (the true argument) to the mode's company is required.
    /// Returns true unless the lookup or the access check throws.
    /// </summary>
    public async Task<bool> Post(CreditorPaymentPatternRemoveStandardRequest request)
    {
        var mode = await Db.SingleByIdAsync<PaymentMode>(request.PaymentModeId) ?? throw new WorkBookMessageException(GetMessage(MessageEnum.PaymentModeNotFound));
        await CheckAccessToFinance(mode.CompanyId, true);

        await UpdateUsingQEx<CreditorPaymentPattern>(x => x.Standard = false, x => x.PaymentModeCompanyId == request.PaymentModeId);
        BumpCounter = true;
        return true;
    }

    /// <summary>
    /// Administrators only. ScalarAsync returns 0 when no payment mode row has the requested Id,
    /// and 0 is treated as missing.
    /// </summary>
    [RequiredRole(RoleConstant.Administrator)]
    public async Task<int> Post(PaymentModeCreditorCompanyDeleteRequest request)
    {
        var paymentModeId = await Db.ScalarAsync<int>(Db.From<PaymentMode>().Where(x => x.Id == request.PaymentModeId).Select(x => x.Id));
        if (paymentModeId == 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.PaymentModeMissing, nameof(paymentModeId), nameof(PaymentMode)));
        }

        await CheckAccessToFinance(paymentModeId);

        // Clears the payment mode's bank account link before deleting the creditor-company row
        // identified by request.Id; the method returns 1 whatever number of rows was affected.
        await UpdateUsingQEx<PaymentMode>(x => x.PaymentBankAccountId = null, x => x.Id == request.PaymentModeId);

        await DeleteByIdAsync<PaymentModeCreditorCompany>(request.Id);

        return 1;
    }

    /// <summary>
    /// Patches a payment-mode creditor-company row and, when the request carries patterns, also
    /// patches the first of them. Every path that does not throw returns an empty
    /// CreditorPaymentPattern, so the caller gets no updated data back.
    /// </summary>
    public async Task<CreditorPaymentPattern> Post(CreditorPaymentProposalPatchRequest request)
    {
        // CreatePatchAsync gives Current (patched values), Previous or PreviousOrCurrent, and
        // Patching (which fields the request touched); later checks use all three.
        var po = await CreatePatchAsync<PaymentModeCreditorCompany>(request.PaymentModeCreditorCompany);

        var paymentCompany = await Db.SingleAsync<PaymentModeCreditorCompanyVisualization>(x => x.Id == po.Current.Id) ?? throw await HttpException.ResourceNotFoundAsync();

        await CheckAccessToFinance(paymentCompany.CompanyId, true);

        // The layout is validated only when the patch touches ChequeBookLayoutId and the new value
        // is neither null nor default; the count must be exactly 1, so a missing layout fails the
        // check.
        if (po.Patching.Include(x => x.ChequeBookLayoutId) && !po.Current.ChequeBookLayoutId.IsNullOrDefault())
        {
            if (await Db.CountAsync<ReportLayout>(x => x.Id == po.Current.ChequeBookLayoutId) != 1)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReportLayoutMissing, po.PreviousOrCurrent.ChequeBookLayoutId.ToString(), nameof(PaymentModeCreditorCompany)));
            }
        }

        // The settings row is saved before the pattern checks below, so an exception thrown later
        // in this method does not skip this update.
        await Db.UpdateAsync(po.Current, ApplyAuditTrail);

        BumpCounter = true;

        // request.CreditorPayment must be a List<CreditorPaymentPattern> at runtime because of the
        // explicit cast; a null or empty list ends the method after the settings update.
        if (request.CreditorPayment == null || ((List<CreditorPaymentPattern>)request.CreditorPayment).Count == 0)
        {
            return new CreditorPaymentPattern();
        }

        // Pattern updates require the company view to carry an own bank identification number; the
        // error names the field and the company.
        if (paymentCompany.OwnBankIdentificationNumber.IsNullOrEmpty())
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MissingBankIdentificationNumber, nameof(paymentCompany.OwnBankIdentificationNumber), paymentCompany.Name));
        }

        // Only the first pattern in the list is patched; any further entries are ignored.
        var creditorPaymentPo = await CreatePatchAsync<CreditorPaymentPattern>(((List<CreditorPaymentPattern>)request.CreditorPayment).First());

        var creditorPayment = await Db
            .SingleByIdAsync<CreditorPaymentPattern>(creditorPaymentPo.Current.Id) ?? throw await HttpException.ResourceNotFoundAsync();

        // A second write-access check runs against the pattern's own company, which can differ
        // from the settings row's company checked earlier.
        await CheckAccessToFinance(creditorPayment.CompanyId, true);

        await Db.UpdateAsync(creditorPaymentPo.Current, ApplyAuditTrail);

        return new CreditorPaymentPattern();
    }

    #region Pagero payment visualization

    /// <summary>
    /// Builds the payment proposal setup list and sets each row's PaymentStatus from whether the
    /// proposal has outstanding outbound payments.
    /// </summary>
    public async Task<List<CreditorPaymentProposalSetupVisualization>> Get(CreditorPaymentProposalSetupVisualizationRequest request)
    {
        var query = new CreditorPaymentProposalSetupVisualizationQuery(request).CreateQuery();

        List<CreditorPaymentProposalSetupVisualization> paymentProposalSetupFromView;
        using (var dbCommand = Db.CreateCommand())
        {
            // Collects distinct proposal ids from the payment view for the company where the
            // payment is outbound (InboundPayment false) and not settled; these ids mean "ready
            // for payment".
            paymentProposalSetupFromView = await dbCommand
                .Sql(Db.From<CreditorPaymentProposalPaymentView>()
                    .Where(x => x.CompanyId == request.CompanyId && x.InboundPayment == false && x.Settled == false)
                    .SelectDistinct(x => x.CreditorPaymentProposalId))
                .ColumnDistinct<int>();
        }

        // A null column result yields an empty list before the main query runs.
        if (paymentProposalSetupFromView == null)
        {
            return [];
        }

        var visualizations = await Db.SelectNonDefaultsAsync(query).ToListAsync();

        // Rows lacking either of the two flags tested here get ReadyForPayment when their Id is in
        // the collected set, otherwise MissingData, whatever status the query returned.
        foreach (var visualization in visualizations.Where(x => x.IsPageroPayment == false || x.HasPageroInvoiceType == false))
        {
            var paymentSetup = paymentProposalSetupFromView.Contains(visualization.Id) ? PaymentStatusState.ReadyForPayment : PaymentStatusState.MissingData;
            visualization.PaymentStatus = (int)paymentSetup;
        }

        // Rows with both flags are recomputed only when their current status is one of the two
        // listed. Example: such a row with ReadyForPayment whose Id is absent from the set becomes
        // MissingData, while a row with any other status keeps the value from the query.
        foreach (var visualization in visualizations.Where(x => x.IsPageroPayment && x.HasPageroInvoiceType && (x.PaymentStatus == (int)PaymentStatusState.ReadyForPayment || x.PaymentStatus == (int)PaymentStatusState.SendToPagero)))
        {
            var paymentSetup = paymentProposalSetupFromView.Contains(visualization.Id) ? PaymentStatusState.ReadyForPayment : PaymentStatusState.MissingData;
            visualization.PaymentStatus = (int)paymentSetup;
        }

        return visualizations;
    }

    #endregion Pagero payment visualization

    #region Cheque setup visualization

    /// <summary>
    /// Adds a company filter to the query built from the request, runs it through Cache() with
    /// aggregates, and returns only the mapped Results.
    /// </summary>
    public async Task<List<PaymentModeCreditorCompanyVisualization>> Get(CreditorPaymentSetupEntryVisualizationCompanyRequest request)
    {
        var query = new PaymentModeCreditorCompanyVisualizationQuery(request).CreateQuery();

        query.Where(x => x.CompanyId == request.CompanyId);

        var multi = await query.Cache().ExecWithAggregatesAsync();
        return multi.Map(x => x.Results);
    }

    #endregion Cheque setup visualization

    #region Payable Cheque Visualization


    #endregion Payable Cheque Visualization

    /// <summary>
    /// Lists payment modes that are not deleted and match the requested payment type. The base
    /// query is built first and then handed to the request-specific query builder, which adds its
    /// own filters.
    /// </summary>
    public async Task<List<CreditorPaymentMode>> Get(CreditorPaymentModeRequest request)
    {
        var paymentModes = new QCreditorPaymentMode();
        paymentModes.From<PaymentMode>();
        paymentModes.Where(x => x.Deleted == false);

        var query = new CreditorPaymentModeQuery(request).CreateQuery(paymentModes);
        query.Where(x => x.PaymentType == request.PaymentType);

        return await Db.SelectNonDefaultsAsync(query);
    }

    /// <summary>
    /// Inside one transaction this either marks every listed proposal as administratively approved
    /// or adds the given approvers to each proposal that lacks them. It then reloads the proposal
    /// headers and sends one approval notification per header after the transaction.
    /// </summary>
    private async Task<bool> ApprovePaymentProposalsAsync(List<int> paymentproposalIds, bool administrativeApproval, bool checkIfYouAreApprover, List<FinancialPartnerPayableApprover> approversToAdd)
    {
        List<FinancialPartnerPaymentHeaderVisualization> paymentproposals = null;

        ReuseConnection();

        await CreateTransactionAsync(async () =>
        {
            if (administrativeApproval)
            {
                // Administrative approval takes precedence: when it is true, approversToAdd is
                // ignored entirely.
                await Db.PatchUsingQExAsync<CreditorPaymentProposal>(paymentproposalIds, x => x.HasAdministrativeApproval == true, x => x.Id.IsIn(paymentproposalIds));
            }
            else if (approversToAdd != null)
            {
                // Existing approvers for all proposals are loaded in one query, then used below to
                // skip any proposal and user-login pair that already exists.
                var alreadyExistedProposalApprovers = await Db.SelectAsync(
                    Db.From<CreditorPaymentProposalApprover>()
                        .Where(x => x.CreditorPaymentProposalId.In(paymentproposalIds)));

                var proposalApproversToAdd = new List<CreditorPaymentProposalApprover>();

                foreach (var approverToAdd in approversToAdd)
                {
                    foreach (var paymentproposalId in paymentproposalIds)
                    {
                        // A fresh approver is built for every approver and proposal pair, with Id
                        // 0 so the insert assigns a new key.
                        var proposalApproverToAdd = new CreditorPaymentProposalApprover
                        {
                            DownLimit = approverToAdd.DownLimit,
                            Id = 0,
                            UserLogin = approverToAdd.UserLogin
                        };

                        var proposalApprover = alreadyExistedProposalApprovers.FirstOrDefault(x => x.CreditorPaymentProposalId == paymentproposalId && x.UserLogin == approverToAdd.UserLogin);
                        // add if approver isn't already existing on said payment proposal
                        if (proposalApprover == null)
                        {
                            proposalApproverToAdd.CreditorPaymentProposalId = paymentproposalId;
                            // Each added approver's display name is "FirstName LastName" from a
                            // user lookup made once per inserted row.
                            var user = await new ApproveApproverWorkflowLogic(this).GetUserAsync(proposalApproverToAdd.UserLogin);
                            proposalApproverToAdd.Name = $"{user.FirstName} {user.LastName}";
                            ApplyAuditTrail(proposalApproverToAdd);
                            proposalApproversToAdd.Add(proposalApproverToAdd);
                        }
                    }
                }

                if (proposalApproversToAdd.Count > 0)
                {
                    // The batch insert runs only when at least one new approver row was collected.
                    await Db.InsertAllAsync(proposalApproversToAdd);
                }
            }

            // The reload runs in every case, including when neither approval branch applied, so a
            // notification is still sent with the current statuses.
            paymentproposals = await Db.SelectAsync<FinancialPartnerPaymentHeaderVisualization>(x => paymentproposalIds.Contains(x.Id));
        });

        // paymentproposals stays null only if the transaction body never reached the reload, in
        // which case no notification is sent.
        if (paymentproposals != null)
        {
            SendToChannel(
                NotificationChannel.CreditorPaymentProposalApproval,
                paymentproposals.Select(paymentproposal => new CreditorPaymentProposalApprovalNotification
                {
                    Id = paymentproposal.Id,
                    CompanyId = paymentproposal.CompanyId,
                    StatusId = paymentproposal.ApprovalStatus
                }));
        }

        return true;
    }

    /// <summary>
    /// Returns true when the account's remaining total is exactly 0; because ScalarAsync yields 0
    /// when no balance row exists, a missing row also counts as no remaining amount.
    /// </summary>
    private async Task<bool> HasNoRemainingAmountAsync(FinancialPartner creditor)
    {
        var remainingAmount = await Db.ScalarAsync<decimal>(
            Db.From<AccountReceivablePayableBalanceVisualization>()
                .Where(x => x.Id == creditor.Id)
                .Select(x => x.RemainingAmountTotal));

        return remainingAmount == 0;
    }

    /// <summary>
    /// Deletes an account through a stored procedure and announces it. An unknown Id returns true
    /// without doing anything, and accounts linked to a bank are refused with a specific message.
    /// </summary>
    public async Task<bool> Post(AccountDeleteRequest request)
    {
        var creditor = await Db.SingleByIdAsync<FinancialPartner>(request.Id);
        if (creditor != null)
        {
            if (creditor.BankId.HasValue)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountLinkedToBankCannotBeDeleted), MessageEnum.AccountLinkedToBankCannotBeDeleted);
            }

            await CheckAccessToFinance(creditor.CompanyId, true);

            using (var command = Db.SqlProc("ArpAccountDelete", new { UserInitial = UserSession.UserId, CompanyId = creditor.CompanyId, Id = request.Id }))
            {
                await command.ExecuteNonQueryAsync();

                // AccountType 0 sends the debtor-updated notification and any other type sends the
                // creditor one; the generic "AccountUpdated" message goes out in both cases.
                if (creditor.AccountType == 0)
                {
                    SendToChannel(new FinanceDebtorUpdatedNotification(creditor, NotificationType.Deleted));
                }
                else
                {
                    SendToChannel(new CreditorUpdatedNotification(creditor, NotificationType.Deleted));
                }

                SendToChannel("AccountUpdated", new { Id = request.Id, CompanyId = creditor.CompanyId, AccountType = creditor.AccountType, Action = "Delete" });
            }
        }

        return true;
    }

    /// <summary>
    /// Returns two id sets used to block or exclude creditors. daysBefore is added to the current
    /// UTC time, so callers pass a negative number; for example -120 puts the invoice cutoff 120
    /// days before now.
    /// </summary>
    private async Task<(HashSet<int> creditorsWithActiveEmployees, HashSet<int> creditorsWithNoTransactionsLessThan6MonthsOld)> GetCreditorIdsWithActiveEmployeesAndNoTransactionsLessThan6MonthsOld(int daysBefore)
    {
        var sixMonths = DateTime.UtcNow.AddDays(daysBefore);

        // The first set holds the distinct creditor ids that appear on non-deleted employee links.
        var creditorsWithActiveEmployees = await Db.ColumnDistinctAsync<int>(GenerateSelectFinMatchQuery(), Db.From<FincoEmployeeFincoCreditor>().Where(x => x.Deleted == false).Select(x => x.FincoCreditorId));

        // The second set selects Ids of non-deleted accounts with AccountType 1, left-joined to
        // invoices dated on or after the cutoff on either the partner or the invoice account
        // column.
        var creditorsWithNoTransactionsLessThan6MonthsOld = await Db.ColumnDistinctAsync<int>(
            GenerateSelectFinMatchQuery(),
            Db.From<Account>()
                .Where(x => x.AccountType == 1 &&
                           x.Deleted == false)
                .LeftJoin<Account, Invoice>((Left, Right) => Left.Id == Right.FinancialPartnerId, (Left, Right) => Left.Id == Right.InvoiceAccountId &&
                           Right.InvoiceDate >= sixMonths)
                .Select(x => x.Id));

        return (creditorsWithActiveEmployees, creditorsWithNoTransactionsLessThan6MonthsOld);
    }

    /// <summary>
    /// Saves a full payment proposal. It checks access, fills blank form types from company
    /// parameters, and validates form types against accounts unless skipped. It then replaces all
    /// child rows in one transaction and optionally runs the post-save syncs. The proposal Id is
    /// returned.
    /// </summary>
    public async Task<int> Post(CreditorPayablePatchRequest request)
    {
        var paymentProposals = await Db.SelectAsync<CreditorPaymentProposal>(x => x.Id.In(request.PaymentproposalLines.Select(y => y.CreditorPaymentProposalId).Distinct()));
        var companyIds = paymentProposals.Select(x => x.CompanyId).Distinct();

        var transfers = await Db.SelectAsync<Transfer>(x => x.CompanyId.In(companyIds));
        // Collects companies that have a transfer whose BusinessType is set and not 1; these
        // companies are excluded from the check below.
        var mixedBusinessTransfers = transfers.Where(x => x.BusinessType != null && x.BusinessType != 1).Select(x => x.CompanyId);

        // True when any remaining company has a transfer with CreditorCode above 0. Example: for
        // companies {1, 2} where company 2 has a BusinessType 3 transfer, only company 1 is
        // checked, and a CreditorCode 5 transfer there makes this true, which suppresses the
        // post-save syncs.
        var isDebtorReplaceTransfer = await Db.ExistsAsync<Transfer>(x => x.CompanyId.In(companyIds.Except(mixedBusinessTransfers)) && x.CreditorCode > 0);

        // Read access is required for every company of the proposals named on the lines; write
        // access is additionally required for the company of an already stored proposal.
        await CheckAccessToFinance(companyIds);

        var existingProposal = await Db.SingleByIdAsync<CreditorPaymentProposal>(request.CreditorPayment.Id);
        if (existingProposal != null)
        {
            await CheckAccessToFinance(existingProposal.CompanyId, true);
        }

        // Uses a cutoff of 120 days before now for the blocking sets applied in InsertLinesAsync
        // and in the error message filter.
        var (creditorsWithActiveEmployees, creditorsWithNoTransactionsLessThan6MonthsOld) = await GetCreditorIdsWithActiveEmployeesAndNoTransactionsLessThan6MonthsOld(-120);

        // Form values: the OCR formatter of type 2 lines followed by the bank formatter of type 3
        // lines; the order matters because index i must match formIdentificationNumbers.
        var forms =
            request.PaymentproposalLines.FindAll(x => x.PaymentType == 2)
                .Select(x => x.OcrNumberFormater)
                .Concat(
                    request.PaymentproposalLines.FindAll(x => x.PaymentType == 3)
                    .Select(x => x.BankNumberFormater))
                .ToList();

        // Identification numbers for type 0 and type 1 lines, passed with the forms to the
        // validator below.
        var identificationNumbers =
            request.PaymentproposalLines.FindAll(x => x.PaymentType == 0)
                .Select(x => x.InternationalBankAccountNumber)
                .Concat(
                    request.PaymentproposalLines.Where(x => x.PaymentType == 1)
                        .Select(x => x.InternationalBankAccountNumber))
                .ToList();

        // Built in the same type 2 then type 3 order as forms, so formIdentificationNumbers[i]
        // belongs to the same line as forms[i].
        var formIdentificationNumbers =
            request.PaymentproposalLines.FindAll(x => x.PaymentType == 2)
                .Concat(request.PaymentproposalLines.FindAll(x => x.PaymentType == 3))
                .Select(x => x.InternationalBankAccountNumber)
                .ToList();

        // Set default form type if needed
        var useDefaultFormType = forms.Any(string.IsNullOrWhiteSpace);
        // Defaults are filled only when some form is blank and the company parameter enabling
        // defaults is exactly the string "True".
        if (useDefaultFormType)
        {
            // The payment mode and its company's parameters are read once and used for every blank
            // form.
            var paymentMode = await Db.SingleByIdAsync<PaymentMode>(request.CreditorPayment.PaymentModeId);
            var companyParameter = await Db.SelectAsync(new CompanyParameterViewModel().From<CompanyParameter>().Where(x => x.CompanyId == paymentMode.CompanyId));
            if (companyParameter.FirstOrDefault(x => x.Code == WorkBookCustomParameter.CreditorPaymentLineFingerNumberFormatDefault)?.Value == "True")
            {
                // Falls back to the PaymentMode default finger format and to "15" as the default
                // form type when the parameters are absent.
                var fingerNumberFormat = companyParameter.FirstOrDefault(x => x.Code == WorkBookCustomParameter.CreditorPaymentLineFingerNumberFormat)?.Value ?? PaymentMode.BankNumberFormaterDefault;
                var defaultFormType = companyParameter.FirstOrDefault(x => x.Code == WorkBookCustomParameter.CreditorPaymentLineDefaultFormType)?.Value ?? "15";

                // for the forms that's missing, take the default form type from company parameters
                forms = forms
                    .Select((x, i) =>
                    {
                        // Forms that already have a value are kept unchanged; only blank ones get
                        // a computed default.
                        if (!string.IsNullOrWhiteSpace(x))
                        {
                            return x;
                        }

                        // A line counts as the special kind when its identification number is
                        // exactly 14 characters and starts with the shown four-digit prefix; that
                        // kind gets the finger format, all others the default form type.
                        var creditorIsFingerBank = formIdentificationNumbers[i].Length == 14 && formIdentificationNumbers[i].StartsWith("8657");

                        var formType = formIdentificationNumbers[i].Length == 14 && formIdentificationNumbers[i].StartsWith("8657") ? fingerNumberFormat : defaultFormType;

                        // The override parameter prepends the own bank identification number no
                        // matter what was detected; bool.Parse throws on any value other than true
                        // or false, ignoring case. Example: own number "123" and form type "15"
                        // give "12315".
                        if (bool.Parse(companyParameter.FirstOrDefault(x => x.Code == WorkBookCustomParameter.CreditorPaymentLineFingerNumberFormatOverrideAutoDetection)?.Value ?? "False"))
                        {
                            formType = $"{paymentMode.OwnBankIdentificationNumber}{formType}";
                        }
                        else if (!creditorIsFingerBank && !string.IsNullOrEmpty(paymentMode.OwnBankIdentificationNumber))
                        {
                            // default form type can be multiple characters or one with a prefix of 0 depending on if fill number
                            if (bool.Parse(companyParameter.FirstOrDefault(x => x.Code == WorkBookCustomParameter.CreditorPaymentLineFillNumberWithPrefix)?.Value ?? "False"))
                            {
                                // Special case for Den Danske Bank to try to exclude this from this process
                                if (paymentMode.OwnBankIdentificationNumber == "117000" || paymentMode.OwnBankIdentificationNumber == "118000")
                                {
                                    // Sanity check - if number already starts with this formType - don't append it to it
                                    if (!formIdentificationNumbers[i].StartsWith(formType))
                                    {
                                        // Double sanity check - only add this if there's margin in the length
                                        if (formIdentificationNumbers[i].Length <= 10)
                                        {
                                            // Only for the two own bank numbers listed, when the
                                            // identification number doesn't already start with the
                                            // form type and is at most 10 characters. "05", "71"
                                            // and "04" map to fixed strings ending with the form
                                            // type's last character, for example "05" gives
                                            // "40000077675". Other form types follow the prefix
                                            // rule: own "117000" with "15" gives "01170005", or
                                            // "011700015" when the replace parameter is False.
                                            formType = formType switch
                                            {
                                                "05" => $"4000007767{formType[^1]}",
                                                "71" => $"4000007715{formType[^1]}",
                                                "04" => $"4000007768{formType[^1]}",
                                                _ => bool.Parse(companyParameter.FirstOrDefault(x => x.Code == WorkBookCustomParameter.CreditorPaymentLineFillNumberWithPrefixReplace)?.Value ?? "True")
                                                    ? $"0{paymentMode.OwnBankIdentificationNumber}{formType[1..]}"
                                                    : $"0{paymentMode.OwnBankIdentificationNumber}{formType}"
                                            };
                                        }
                                    }
                                }
                                else
                                {
                                    // Other banks: with the replace parameter True (the default)
                                    // the form type's first character is dropped, so own "123" and
                                    // "15" give "01235"; with False they give "012315".
                                    formType = bool.Parse(companyParameter.FirstOrDefault(x => x.Code == WorkBookCustomParameter.CreditorPaymentLineFillNumberWithPrefixReplace)?.Value ?? "True")
                                        ? $"0{paymentMode.OwnBankIdentificationNumber}{formType[1..]}"
                                        : $"0{paymentMode.OwnBankIdentificationNumber}{formType}";
                                }
                            }
                            else
                            {
                                // Without the fill-with-prefix parameter the own bank number is
                                // appended after the form type: "15" and "123" give "15123".
                                formType = $"{formType}{paymentMode.OwnBankIdentificationNumber}";
                            }
                        }

                        // When the creditor is the special kind and no override applies, or the
                        // payment mode has no own bank number, the form type chosen earlier is
                        // returned unchanged.
                        return formType;
                    })
                    .ToList();
            }
        }

        // Validation is skipped only for ready-to-pay requests when the setting turns bank-account
        // availability checking off.
        var skipInitialCheck = request.ReadyToPay && BookingLogic.SettingManagement.ReadyForPaymentEntitySetup.ValidateBankAccountAvailability == false;
        if (!skipInitialCheck)
        {
            var errors = await forms.ValidateFormTypesAsync<Account>(identificationNumbers, Db);
            if (errors.Count > 0)
            {
                // The accounts behind the errors are loaded so each error can be judged by its
                // account's country.
                var entities = await Db.SelectAsync<Account>(x => x.Id.In(errors.Select(e => e.ArpNo)));
                var goodArp = new List<int>();

                foreach (var arp in entities)
                {
                    var error = errors.First(e => e.ArpNo == arp.Id);
                    // Accounts without a country are treated as the default country.
                    var currentCountry = arp.CountryLegalId ?? WorkBookCountry.Default;
                    // if there is ArpFormType it's a warning and we can accept it
                    if (error.IsValidArpFormType == 1)
                    {
                        // An error whose account already has a valid registered form type is only
                        // a warning and is accepted.
                        goodArp.Add(arp.Id);
                    }
                    // if it's a Danish arp with no FormType registered we register the default from the company
                    else if (currentCountry == WorkBookCountry.Denmark)
                    {
                        // For Danish accounts the detected form type is registered on the account
                        // and the error is then accepted.
                        await RegisterArpFormType(arp.Id, error.ByFormType, error.PaymentType);
                        goodArp.Add(arp.Id);
                    }
                    else if (currentCountry == WorkBookCountry.Sweden)
                    {
                        // paymentType holds the parsed value, or the enum default when the text
                        // doesn't parse.
                        Enum.TryParse<PaymentType>(error.PaymentType, true, out var paymentType);

                        // Swedish accounts are accepted when their IntBan is a valid
                        // identification number for the detected form type, country and payment
                        // type.
                        var financialFormTypeParsed = FormTypeConverter.IsValidIdentificationNumber(arp.IntBan, error.ByFormType, currentCountry, paymentType, out var detectedPaymentType);
                        if (financialFormTypeParsed)
                        {
                            goodArp.Add(arp.Id);
                        }
                    }
                }

                // if all good the errors are removed
                errors = errors.Where(x => goodArp.Contains(x.ArpNo) == false).ToList();

                // if there are errors they are reported here
                if (errors.Count > 0)
                {
                    // Of the errors still left, only mandatory or required ones and those with the
                    // four listed error codes block the save.
                    errors = errors
                        .Where(x => x.IsMandatory || x.IsRequired || x.ErrorCode is WorkBookError.Required or WorkBookError.SpecificLogic or WorkBookError.NotSupported or WorkBookError.NoValidPaymentMethodDetected)
                        .ToList();

                    if (errors.Count > 0)
                    {
                        // The message lists only blocking errors whose accounts are of Debtor
                        // type, shown as "AccountNumber - Name"; the exception is thrown even if
                        // that list is empty.
                        var debtorsWithErrors = await Db.SelectAsync(Db.From<Account>().Where(x => x.FinancialAccountType == FinancialPartnerAccountType.Debtor && x.Id.In(errors.Select(s => s.ArpNo))).Select(x => new { x.Id, x.AccountNumber, x.Name }));
                        // When the PassToFinance setting has a value, accounts in the second
                        // blocking set are removed from the message text.
                        if (SettingManagement.PaymentEntitySetup.PassToFinance.HasValue)
                        {
                            debtorsWithErrors = debtorsWithErrors.Where(x => creditorsWithNoTransactionsLessThan6MonthsOld.Contains(x.Id) == false).ToList();
                        }

                        throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorPaymentLineFormRequirementFailure, string.Join(", ", debtorsWithErrors.Select(x => $"{x.AccountNumber} - {x.Name}"))));
                    }
                }
            }
        }

        await CreateTransactionAsync(async () =>
        {
            // status not new
            await Db.PatchUsingQExAsync<CreditorPaymentProposal>([new CreditorPaymentProposal { ApprovalStatus = 20 }], x => x.Id == request.CreditorPayment.Id);
            // All child rows of the proposal are deleted and InsertLinesAsync re-inserts them from
            // the request, so the request must carry the complete set of lines, matches, OCR rows
            // and summaries.
            await Db.DeleteQExAsync<CreditorPaymentProposalLine>(x => x.CreditorPaymentProposalId == request.CreditorPayment.Id);
            await Db.DeleteQExAsync<CreditorPaymentProposalMatch>(x => x.CreditorPaymentProposalId == request.CreditorPayment.Id);
            await Db.DeleteQExAsync<CreditorPaymentOcr>(x => x.CreditorPaymentProposalId == request.CreditorPayment.Id);
            await Db.DeleteQExAsync<CreditorPaymentAccount>(x => x.CreditorPaymentProposalId == request.CreditorPayment.Id);

            await InsertLinesAsync(request, creditorsWithActiveEmployees, creditorsWithNoTransactionsLessThan6MonthsOld);
        });

        // These three steps run after the transaction and only when PassToFinance is true and no
        // debtor-replace transfer was found; they run in order: country code, finance summary,
        // account sync.
        if (request.PassToFinance == true && isDebtorReplaceTransfer == false)
        {
            await SyncCreditorBankAccountCountryCodeAsync(request);

            await CreateCreditorPaymentFinanceSummaryAsync(request);

            await SyncPaymentProposalAccountsToFintechAsync(request);
        }

        // The returned Id can differ from the incoming one, because InsertLinesAsync replaces it
        // with a new key when the currencies differ.
        return request.CreditorPayment.Id;
    }

    /// <summary>
    /// Copies the supplier's bank account country code from the external account service onto the
    /// proposal. Any exception is logged and swallowed, so the save still succeeds.
    /// </summary>
    private async Task SyncCreditorBankAccountCountryCodeAsync(CreditorPaymentProposalRequest request)
    {
        try
        {
            Logger.LogInformation("SyncCreditorBankAccountCountryCodeAsync created");
            // A missing SupplierAccountId is sent as 0.
            var fintechAccountRequest = new AccountsByIdsFromFintechRequest([request.CreditorPayment.SupplierAccountId.GetValueOrDefault()]);
            var financialPartnerResponse = (await fintechAccountRequest.GetFromFintechAsync(async (f, x) => await f.GetAllAsync(x)))?.Ok?.FirstOrDefault();

            // The proposal is updated only when the service returned a non-empty code that differs
            // from the one in the request.
            if (financialPartnerResponse?.BankAccountCountryCode is { Length: > 0 } debtorBankAccountCountryCode && debtorBankAccountCountryCode != request.CreditorPayment.CreditorBankAccountCountryCode)
            {
                await Db.UpdateOnlyAsync(() => new CreditorPaymentProposal { CreditorBankAccountCountryCode = financialPartnerResponse.BankAccountCountryCode }, x => x.Where(x => x.Id == request.CreditorPayment.Id));
            }
        }
        catch (Exception exception)
        {
            Logger.LogError(exception, "SyncCreditorBankAccountCountryCodeAsync failed");
        }
    }

    /// <summary>
    /// Collects the distinct payment type names for the financial partner linked to a proposal.
    /// Each selected row of partner fields is decoded by PaymentDetailEncoder, and every resulting
    /// payment type is added to a set. No matching proposal yields an empty set.
    /// </summary>
    private async Task<System.Collections.Generic.HashSet<string>> GetInvoiceAccountOutboundPaymentTypesAsync(int creditorPaymentProposalId)
    {
        var invoiceAccountOutboundPaymentTypes = await Db.SelectAsync(
            Db.From<CreditorPaymentProposal>()
                .Where(x => x.Id == creditorPaymentProposalId)
                .LeftJoin<CreditorPaymentProposal, FinancialPartner>((paymentProposal, financialPartner) => paymentProposal.FinancialPartnerId == financialPartner.Id)
                .Select<FinancialPartner>( // explicitly cast to avoid "Ambiguous column name"
                    financialPartner => new
                    {
                        financialPartner.SambaPaymentType,
                        financialPartner.SwishPaymentType,
                        financialPartner.PageroType,
                        financialPartner.SettlementPatternMandatory,
                        financialPartner.OcrNumberRequired,
                        financialPartner.ShelInvoice,
                        financialPartner.ShelNationality,
                        financialPartner.ShelInvoiceObtaining,
                        financialPartner.ShelPayee,
                        financialPartner.ShelInvoiceType
                    }));

        var paymentTypesSet = new System.Collections.Generic.HashSet<string>();

        foreach (var invoiceAccountOutboundPaymentType in invoiceAccountOutboundPaymentTypes)
        {
            var financialPartnerPayments = PaymentDetailEncoder.GetFinancialPartnerPayments(invoiceAccountOutboundPaymentType);
            foreach (var financialPartnerPayment in financialPartnerPayments)
            {
                paymentTypesSet.Add(financialPartnerPayment.PaymentType);
            }
        }
        return paymentTypesSet;
    }

    /// <summary>
    /// Copies each line's bank account country code from the external account service onto the
    /// request lines, then writes it to the stored lines. Unlike the country-code sync, exceptions
    /// here are not caught and reach the caller after the main transaction has finished.
    /// </summary>
    private async Task SyncPaymentProposalAccountsToFintechAsync(CreditorPaymentProposalRequest request)
    {
        Logger.LogInformation("SyncCreditorBankAccountCountryCodeAsync created");

        // Lines without an ArpNo are sent as -1; ToDictionary below needs the returned Ids to be
        // distinct.
        var fintechRequestForSync = new AccountsByIdsFromFintechRequest(request.CreditorPayment.CreateCreditorPaymentProposalLineRequest.Select(x => x.ArpNo ?? -1));

        var financialPartnersFromFintech = (await fintechRequestForSync.GetFromFintechAsync(async (f, x) => await f.GetAllAsync(x)))?.Ok.ToDictionary(x => x.Id, x => x);

        if (financialPartnersFromFintech == null)
        {
            return;
        }

        var creditorPaymentProposalLines = request.CreditorPayment.CreateCreditorPaymentProposalLineRequest;

        // Lines without an ArpNo, or whose account the service didn't return, keep their current
        // country code.
        foreach (var creditorPaymentProposalLine in creditorPaymentProposalLines)
        {
            if (creditorPaymentProposalLine.ArpNo == null)
            {
                continue;
            }

            if (!financialPartnersFromFintech.TryGetValue(creditorPaymentProposalLine.ArpNo.Value, out var partnerFromFintech))
            {
                continue;
            }

            creditorPaymentProposalLine.FinancialPartnerBankAccountCountryCode = partnerFromFintech.BankAccountCountryCode;
        }

        // One update per distinct country code, limited to this proposal and the ArpNos in that
        // group. Example: lines for accounts 5 and 7 with one code and 9 with another give two
        // updates.
        foreach (var lineToUpdateGrouped in creditorPaymentProposalLines.GroupBy(x => x.FinancialPartnerBankAccountCountryCode))
        {
            Logger.LogInformation("SyncCreditorBankAccountCountryCodeAsync updating for country {country}", lineToUpdateGrouped.Key);

            var accountIds = lineToUpdateGrouped.Where(x => x.ArpNo != null).Select(x => x.ArpNo!.Value);

            await Db.UpdateOnlyAsync(() => new CreditorPaymentProposalLine { FinancialPartnerBankAccountCountryCode = lineToUpdateGrouped.Key },
                                     x => x.Where(x => x.CreditorPaymentProposalId == request.CreditorPayment.Id && accountIds.Contains(x.ArpNo.Value)));
        }
    }

    /// <summary>
    /// Runs the finance summary stored procedure for the proposal with the current user; failures
    /// are logged and not rethrown, and the affected row count is logged on success.
    /// </summary>
    private async Task CreateCreditorPaymentFinanceSummaryAsync(CreditorPaymentProposalRequest request)
    {
        Logger.LogInformation("CreateCreditorPaymentFinanceSummaryAsync started");

        try
        {
            using var command = Db.CreateCommand();

            command.CreateParameterAddAutoPrefix("@userInitial", UserSession.UserId);
            command.CreateParameterAddAutoPrefix("@creditorPaymentProposalId", request.CreditorPayment.Id);

            var rowsAffected = await command.Sql("WorkBook.CreatePaymentProposalFinanceSummary")
                                            .AddCommandType(CommandType.StoredProcedure)
                                            .ExecuteNonQueryAsync();

            Logger.LogInformation("CreateCreditorPaymentFinanceSummaryAsync succeded and created {rowsAffected} rows.", rowsAffected);
        }
        catch (Exception exception)
        {
            Logger.LogError(exception, "CreateCreditorPaymentFinanceSummaryAsync failed");
        }
    }

    /// <summary>
    /// Registers a detected form type on an account. Enum.Parse throws on an unknown payment type
    /// name, and the method returns early when no identification country is detected. Only the
    /// three payment type strings below do anything.
    /// </summary>
    private async Task RegisterArpFormType(int arpNo, string ByFormType, string paymentType)
    {
        var paymentTypeEnum = Enum.Parse<PaymentType>(paymentType, true);

        var (identificationCountry, _, _) = FormTypeConverter.DetectIdentificationCountry(ByFormType, paymentTypeEnum);
        if (identificationCountry == null)
        {
            return;
        }

        var modelFinancialPartnerFormType = new ModelFinancialPartnerFormType(Db);

        ModelFinancialPartnerFormTypeVisualization model = null;
        if (paymentType == "nordea_creditorpayment")
        {
            // For this payment type the form-type model is looked up with payment type 2 and
            // created when missing. When it exists, it is kept and patched below for both payment
            // types 2 and 3.
            model = await modelFinancialPartnerFormType.GetFinancialPartnerFormTypeModelAsync(arpNo, 2, ByFormType);
            if (model == null)
            {
                await modelFinancialPartnerFormType.CreateFinancialPartnerFormTypeCompanyAsync(arpNo, 2, ByFormType);
            }
        }
        else if (paymentType == "sepa_creditorpayment")
        {
            var modelFinancialPartnerBank = new ModelFinancialPartnerBank(Db);
            // For this payment type the bank record is created with the full form type and country
            // when missing, or patched with the form type when present.
            var financialPartnerBank = await modelFinancialPartnerBank.GetFinancialPartnerBankFormTypeModelAsync(arpNo, ByFormType);
            if (financialPartnerBank == null)
            {
                await modelFinancialPartnerBank.CreateFinancialPartnerBankAsync(arpNo, ByFormType, identificationCountry);
            }
            else
            {
                await modelFinancialPartnerBank.PatchFinancialPartnerBankAsync(financialPartnerBank, new FinancialPartnerBankPatch(ByFormType));
            }
        }
        else if (paymentType == "fik_creditorpayment")
        {
            var modelFinancialPartnerBank = new ModelFinancialPartnerBank(Db);
            // Same as the previous branch except the form type's first character is dropped in
            // both create and patch, so "X12345" is stored as "12345".
            var financialPartnerBank = await modelFinancialPartnerBank.GetFinancialPartnerBankFormTypeModelAsync(arpNo, ByFormType);
            if (financialPartnerBank == null)
            {
                await modelFinancialPartnerBank.CreateFinancialPartnerBankAsync(arpNo, ByFormType.Substring(1), identificationCountry);
            }
            else
            {
                await modelFinancialPartnerBank.PatchFinancialPartnerBankAsync(financialPartnerBank, new FinancialPartnerBankPatch(ByFormType[1..]));
            }
        }

        // The two patches run only when the first branch found an existing model; newly created
        // models are not patched here.
        if (model != null)
        {
            _ = await modelFinancialPartnerFormType.PatchFinancialPartnerFormTypeModelAsync(model, new CreateFinancialPartnerFormTypePatchRequest { Id = arpNo, FinancialPartnerFormTypeCompany = new FinancialPartnerFormTypeCompany(FormType: ByFormType, PaymentType: 2) });
            _ = await modelFinancialPartnerFormType.PatchFinancialPartnerFormTypeModelAsync(model, new CreateFinancialPartnerFormTypePatchRequest { Id = arpNo, FinancialPartnerFormTypeCompany = new FinancialPartnerFormTypeCompany(FormType: ByFormType, PaymentType: 3) });
        }
    }

    /// <summary>
    /// Inserts the proposal header and all its child rows from the request. It checks bank numbers,
    /// blocked creditors and debit accounts per line, then normalises line currencies. Matches, OCR
    /// rows and account summaries follow. It runs inside the caller's transaction after the old
    /// rows were deleted.
    /// </summary>
    private async Task InsertLinesAsync(CreditorPaymentProposalRequest request, HashSet<int> creditorsWithActiveEmployees, HashSet<int> creditorsWithNoTransactionsLessThan6MonthsOld)
    {
        var multiCreditorPaymentProposalLineCurrency = new List<CreditorPaymentProposalLineCurrency>();

        var sepaPaymentMode = SettingManagement.GetSettingByCompany((int)SettingInstance.PaymentMode_IsSepa, request.CompanyId);
        // isSepaPaymentMode is whether the setting parsed, and isSepa its value; IBAN checks are
        // skipped only when the setting parses and is false, so a missing or unparsable setting
        // keeps them.
        var isSepaPaymentMode = bool.TryParse(sepaPaymentMode?.SettingValue, out var isSepa);
        // just to error on the side of sepa validation
        var skipIban = isSepaPaymentMode && !isSepa;

        // The special accounts with the two listed names are loaded once and searched per line by
        // GetSpecialActOrNull.
        var specials = await Db.SelectAsync<Specials>(x => x.Name == nameof(JournalSkatPaymentCreditorAccountSpecial.PaymentAccount) || x.Name == nameof(JournalSkatPaymentCreditorAccountSpecial.GuaranteeAccount));

        var payerAccounts = await Db.SelectAsync<Account>(x => x.FinancialAccountType == FinancialPartnerAccountType.Creditor);

        var companyPaymentModeCurrencyCode = await Db.ScalarAsync<string>(Db.From<PaymentMode>().Where(x => x.Id == request.CreditorPayment.PaymentModeId).Select(x => x.CurrencyCode));

        // The supplier account, which must be of Debtor type, supplies the country, IBAN and
        // SWIFT/BIC used by the nested bank number check.
        var supplierAccount = await Db.SingleAsync<Account>(a => a.Id == request.CreditorPayment.SupplierAccountId && a.FinancialAccountType == FinancialPartnerAccountType.Debtor);

        Logger.LogInformation("Found supplierAccount {}. Do not rollback.", supplierAccount.Id);

        // With matching currencies (ordinal comparison) the header is inserted with Modified
        // fields and the request keeps its Id. Otherwise the key returned by the insert replaces
        // request.CreditorPayment.Id, and every line below uses that new Id.
        if (companyPaymentModeCurrencyCode.Equals(request.CreditorPayment.CreditorTransactionCurrencyCode, StringComparison.Ordinal))
        {
            var creditorPaymentProposal = MapFrom(request.CreditorPayment);
            creditorPaymentProposal.Modified = DateTime.UtcNow;
            creditorPaymentProposal.ModifiedBy = UserSession.UserEmail;

            _ = await Db.InsertAsync(creditorPaymentProposal, SetCreatedDateTime(), SetCreatedByEmailWithCurrentUser());
        }
        else
        {
            Logger.LogInformation("Id {} is being replaced for {}", request.CreditorPayment.Id, request.CreditorPayment.CreditorTransactionCurrencyCode);

            request.CreditorPayment.Id = await Db.InsertAsync(MapFrom(request.CreditorPayment), SetCreatedDateTime(), SetCreatedByEmailWithCurrentUser());

            Logger.LogInformation("Id is now back to {} for {}", request.CreditorPayment.Id, request.CreditorPayment.CreditorTransactionCurrencyCode);
        }

        var createPaymentProposalLineCurrencies = new List<CreditorPaymentProposalLineCurrency>();
        var paymentProposalLinesToInsert = new List<CreditorPaymentProposalLine>();

        foreach (var request_createCreditorPaymentProposalLineRequest in request.CreditorPayment.CreateCreditorPaymentProposalLineRequest)
        {
            // Each line is tied to the header Id before mapping, so it picks up a replaced Id.
            request_createCreditorPaymentProposalLineRequest.CreditorPaymentProposalId = request.CreditorPayment.Id;

            var ban = payerAccounts.Find(x => x.Id == request_createCreditorPaymentProposalLineRequest.ArpNo)?.IntBan;

            // The debit special account depends on the line's account type, the company and the
            // payment date without its time part.
            var debetAccount =
                GetSpecialActOrNull(
                    specials,
                    JournalSkatPaymentCreditorAccountTypeTranslate(request_createCreditorPaymentProposalLineRequest.AccountType),
                    request.CreditorPayment.CompanyId,
                    request.CreditorPayment.PaymentDate.Date);

            // The bank number check applies only to type 0 lines, and only when IBAN checks are
            // not skipped; a failure aborts the whole save with a message naming the account and
            // formatter.
            if (request_createCreditorPaymentProposalLineRequest.PaymentType == 0
                && skipIban is false
                && !await CheckIfBankAccountNumberIsOKFrom(request_createCreditorPaymentProposalLineRequest))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ThePaymentAccountForTheSpecifiedBankAccountNumber, $"'{request_createCreditorPaymentProposalLineRequest.AccountNumber} - {request_createCreditorPaymentProposalLineRequest.Name}'.", $"'{request_createCreditorPaymentProposalLineRequest.BankNumberFormater}'."));
            }

            // A line is blocked when its account is in both sets; a missing ArpNo is checked as 0.
            if (creditorsWithActiveEmployees.Contains(request_createCreditorPaymentProposalLineRequest.ArpNo.GetValueOrDefault()) && creditorsWithNoTransactionsLessThan6MonthsOld.Contains(request_createCreditorPaymentProposalLineRequest.ArpNo.GetValueOrDefault()))
            {
                throw new WorkBookMessageException(
                    BookingLogic.Message.GetMessage(
                        MessageEnum.PaymentIsBlocked,
                        nameof(request_createCreditorPaymentProposalLineRequest.AccountNumber),
                        new[] { request_createCreditorPaymentProposalLineRequest.AccountNumber, request_createCreditorPaymentProposalLineRequest.Name },
                        EntryTableNameConstants.CreditorPaymentProposalLineUi));
            }

            // if there is no debitor for this line anyway, it cannot be given one
            if (request_createCreditorPaymentProposalLineRequest.DebitAccountNumber == null)
            {
                // A blank debit account is filled with the special account number, or else with
                // the line's own account number.
                request_createCreditorPaymentProposalLineRequest.DebitAccountNumber = debetAccount?.AccountNumber ?? request_createCreditorPaymentProposalLineRequest.AccountNumber;
            }

            var createCreditorPaymentProposalLineRequest = request_createCreditorPaymentProposalLineRequest.MapTo<CreditorPaymentProposalLine>();
            paymentProposalLinesToInsert.Add(createCreditorPaymentProposalLineRequest);

            // A line's currency row takes the line request's Id as it stands at this point and is
            // collected for the currency fixes below.
            if (request_createCreditorPaymentProposalLineRequest.CreateCreditorPaymentProposalLineCurrency is not null)
            {
                request_createCreditorPaymentProposalLineRequest.CreateCreditorPaymentProposalLineCurrency.CreditorPaymentProposalLineId = request_createCreditorPaymentProposalLineRequest.Id;
                createPaymentProposalLineCurrencies.Add(request_createCreditorPaymentProposalLineRequest.CreateCreditorPaymentProposalLineCurrency.MapTo<CreditorPaymentProposalLineCurrency>());
            }
        }

        // All lines are inserted in one batch with created date and creator set.
        _ = await Db.InsertAllAsync(paymentProposalLinesToInsert, SetCreatedDateTime(), SetCreatedByEmailWithCurrentUser());

        multiCreditorPaymentProposalLineCurrency.AddRange(createPaymentProposalLineCurrencies);

        var paymentProposalLinesToChangeCurrency = new List<CreditorPaymentProposalLine>();
        foreach (var createCreditorPaymentProposalLineRequest in paymentProposalLinesToInsert)
        {
            // Lines whose transaction and Antl currency already match only get the header
            // CurrencyCode in memory; they are not added to the update list.
            if (createCreditorPaymentProposalLineRequest.TransactionCurrencyCode == createCreditorPaymentProposalLineRequest.AntlCurrencyCode)
            {
                createCreditorPaymentProposalLineRequest.CurrencyCode = request.CreditorPayment.CurrencyCode;
                continue;
            }

            // Header currencies whose code equals the line's transaction currency.
            var matchingCurrencies = request.CreditorPayment.Currencies.FindAll(x => x.CurrencyCode.Equals(createCreditorPaymentProposalLineRequest.TransactionCurrencyCode));

            // A foreign-currency line with at least one matching header currency takes the
            // header's creditor transaction currency and CurrencyCode and is queued for update.
            if (createCreditorPaymentProposalLineRequest.TransactionCurrencyCode != companyPaymentModeCurrencyCode
                && createCreditorPaymentProposalLineRequest.TransactionCurrencyCode != createCreditorPaymentProposalLineRequest.AntlCurrencyCode
                && request.CreditorPayment != null
                && matchingCurrencies.Count > 0)
            {
                createCreditorPaymentProposalLineRequest.TransactionCurrencyCode = request.CreditorPayment.CreditorTransactionCurrencyCode;

                // With more than one matching header currency, the line's collected non-base
                // currency rows take the header's creditor transaction currency.
                if (matchingCurrencies.Count > 1)
                {
                    foreach (var paymentProposalLineCurrency in multiCreditorPaymentProposalLineCurrency.Where(x => x.CreditorPaymentProposalLineId == createCreditorPaymentProposalLineRequest.Id && x.Base == false))
                    {
                        paymentProposalLineCurrency.Base = false;
                        paymentProposalLineCurrency.CurrencyCode = request.CreditorPayment.CreditorTransactionCurrencyCode;
                    }
                }

                createCreditorPaymentProposalLineRequest.CurrencyCode = request.CreditorPayment.CurrencyCode;

                paymentProposalLinesToChangeCurrency.Add(createCreditorPaymentProposalLineRequest);
            }
            else
            {
                // Every other line is reset to the payment mode currency: Antl values copy
                // FieldValue and OriginalAmount, with rate 100 and factor 1. Example: a line in a
                // foreign currency with no matching header currency ends up fully in the mode
                // currency.
                createCreditorPaymentProposalLineRequest.AntlCurrencyCode = companyPaymentModeCurrencyCode;
                createCreditorPaymentProposalLineRequest.TransactionCurrencyCode = companyPaymentModeCurrencyCode;
                createCreditorPaymentProposalLineRequest.AntlFieldValue = createCreditorPaymentProposalLineRequest.FieldValue;
                createCreditorPaymentProposalLineRequest.AntlOriginalAmount = createCreditorPaymentProposalLineRequest.OriginalAmount;
                createCreditorPaymentProposalLineRequest.CurrencyCode = companyPaymentModeCurrencyCode;
                createCreditorPaymentProposalLineRequest.TransactionTransferRate = 100;
                createCreditorPaymentProposalLineRequest.TransactionMultiplyFactor = 1;

                paymentProposalLinesToChangeCurrency.Add(createCreditorPaymentProposalLineRequest);
            }
        }

        if (paymentProposalLinesToChangeCurrency.Count > 0)
        {
            // Changed lines are written back in one update only when any exist.
            await Db.UpdateAllAsync(paymentProposalLinesToChangeCurrency);
        }

        // Match numbers run across all lines, starting at 1: a line with two matches gets 1 and 2,
        // and the next line's single match gets 3.
        var matchCount = 1;

        foreach (var createCreditorPaymentProposalLineRequest in paymentProposalLinesToInsert)
        {
            if (createCreditorPaymentProposalLineRequest.CreditorPaymentProposalMatchs == null)
            {
                continue;
            }

            foreach (var createCreditorPaymentProposalMatchRequest in createCreditorPaymentProposalLineRequest.CreditorPaymentProposalMatchs)
            {
                _ = await Db.InsertAsync(MapFrom(createCreditorPaymentProposalMatchRequest, request.CreditorPayment.Id, matchCount, createCreditorPaymentProposalLineRequest.Id), SetCreatedDateTime(), SetCreatedByEmailWithCurrentUser());
                matchCount++;
            }
        }

        // OCR rows and account summaries are optional; a null summary list ends the method right
        // after the OCR insert.
        if (request.CreditorPayment.CreateCreditorPaymentOcrs != null)
        {
            _ = await Db.InsertAllAsync(request.CreditorPayment.CreateCreditorPaymentOcrs.ConvertAll(MapFrom), SetCreatedDateTime(), SetCreatedByEmailWithCurrentUser());
        }

        if (request.CreditorPayment.CreateCreditorPaymentAccountSummarys == null)
        {
            return;
        }

        _ = await Db.InsertAllAsync(request.CreditorPayment.CreateCreditorPaymentAccountSummarys.ConvertAll(MapFrom), SetCreatedDateTime(), SetCreatedByEmailWithCurrentUser()); // Transactional is default true.

        // Checks a line's bank number formatter against the supplier's country and IBAN. It fails
        // when the detected type differs from the line's type, except when an invalid format is
        // detected on a bank-transfer line. Bank-transfer lines with an IBAN are then upper-cased
        // in place and validated.
        async Task<bool> CheckIfBankAccountNumberIsOKFrom(CreateCreditorPaymentProposalLineRequest c)
        {
            var validatePaymentMethodResult = await BaseBookingLogic.ValidatePaymentMethodAsync(DiService, c.BankNumberFormater, supplierAccount.CountryLegalId ?? WorkBookCountry.Default, supplierAccount.IntBan);
            if (!validatePaymentMethodResult.Success)
            {
                Logger.LogInformation("{methodname} didnt validate correctly from {BankNumberFormater} and {CountryId}", nameof(ComputationBooking.GetPaymentProposalLineMatchAction), c.BankNumberFormater, 0);
            }

            if (c.PaymentType != validatePaymentMethodResult.PaymentType.ParseToCreditorPaymentType() && !(validatePaymentMethodResult.PaymentType == PaymentType.InvalidBankNumberFormat && c.PaymentType == (int)CreditorPaymentType.BankTransfer))
            {
                return false;
            }

            if (c.PaymentType == (int)CreditorPaymentType.BankTransfer && string.IsNullOrEmpty(c.InternationalBankAccountNumber) == false)
            {
                c.InternationalBankAccountNumber = c.InternationalBankAccountNumber.ToUpper();

                var errorMessage = IBANUtil_Validator.ValidateIBAN(c.InternationalBankAccountNumber, c.FinancialPartnerBankAccountCountryCode);

                // Any IBAN error other than country-not-supported fails the line; the
                // unsupported-country case passes and skips the SWIFT/BIC check.
                if (errorMessage.Length > 0 && errorMessage != SettingManagement.IBanValidationError.IdCountryNotSupported.ToString())
                {
                    return false;
                }

                // Validate against the SWIFT/BIC if the Financial Partner has one - otherwise it's valid.
                return string.IsNullOrEmpty(supplierAccount.SwiftBic) ||
                       errorMessage.Length > 0 ||
                       IBANUtil_Validator.ValidateAgainstSwiftBic(c.InternationalBankAccountNumber, supplierAccount.SwiftBic);
            }

            return true;
        }

        // Resolves the debit special account. The company parameter defaults to "PER_BOOKKEEPING"
        // when missing. A preloaded special with the translated ident returns a copy carrying only
        // its account number, or null when that is blank. Without one, the account is looked up by
        // ident and date, and a new Specials is returned whatever that lookup found.
        Specials GetSpecialActOrNull(IEnumerable<Specials> specials, JournalSkatPaymentCreditorAccountType journalSkatPaymentCreditorAccountType, int companyId, DateTime date)
        {
            var dateString = BookingLogic.GetParameterValueForCompanyByParameterType<PBK_GL>(companyId, (int)BusinessType.FINANCEADMINISTRATION, PBK_GLDefaultsAccount.CreditorSpecialAccountToUse)?.ToUpperInvariant() ?? "PER_BOOKKEEPING";

            var ident = GetTranslatedCreditorAccount();

            var spec = specials.FirstOrDefault(x => x.Ident == ident);

            if (spec != null)
            {
                if (!spec.AccountNumber.IsNullOrEmpty())
                {
                    return new Specials { AccountNumber = spec.AccountNumber };
                }

                return null;
            }

            BookingLogic.TryGetAccountNumberBySpecialsKey(companyId, ident, date, out var accountNo, out var accountName);

            spec = new Specials { AccountName = accountName, AccountNumber = accountNo, Ident = ident };

            return spec;

            string GetTranslatedCreditorAccount()
            {
                const string translatePaymentAccount = nameof(CreditorSpecialAccountToUse.PRIMARY_ENTITY_SUPPLIERSPECIAL_PAYMENTACCOUNT);
                const string translateGuaranteeAccount = nameof(CreditorSpecialAccountToUse.PRIMARY_ENTITY_SUPPLIERSPECIAL_GUARANTEEACCOUNT);
                const string translateBankTaxAccount = nameof(CreditorSpecialAccountToUse.PRIMARY_ENTITY_SUPPLIERSPECIAL_BANKTAXACCOUNT);
                const string translateBankCommisionAccount = nameof(CreditorSpecialAccountToUse.PRIMARY_ENTITY_SUPPLIERSPECIAL_BANKCOMMISSIONACCOUNT);
                const string translateInterestAccount = nameof(CreditorSpecialAccountToUse.PRIMARY_ENTITY_SUPPLIERSPECIAL_INTERESTACCOUNT);

                // "N/A" selects the journal special names; any other value, including the default,
                // selects the primary-entity names; an unlisted account type gives a null ident.
                return dateString switch
                {
                    "N/A" => journalSkatPaymentCreditorAccountType switch
                    {
                        JournalSkatPaymentCreditorAccountType.Payment => nameof(JournalSkatPaymentCreditorAccountSpecial.PaymentAccount),
                        JournalSkatPaymentCreditorAccountType.Guarantee => nameof(JournalSkatPaymentCreditorAccountSpecial.GuaranteeAccount),
                        JournalSkatPaymentCreditorAccountType.BankTax => nameof(JournalSkatPaymentCreditorAccountSpecial.BankTaxAccount),
                        JournalSkatPaymentCreditorAccountType.BankCommission => nameof(JournalSkatPaymentCreditorAccountSpecial.BankCommissionAccount),
                        JournalSkatPaymentCreditorAccountType.Interest => nameof(JournalSkatPaymentCreditorAccountSpecial.InterestAccount),
                        _ => null
                    },
                    _ => journalSkatPaymentCreditorAccountType switch
                    {
                        JournalSkatPaymentCreditorAccountType.Payment => translatePaymentAccount,
                        JournalSkatPaymentCreditorAccountType.Guarantee => translateGuaranteeAccount,
                        JournalSkatPaymentCreditorAccountType.BankTax => translateBankTaxAccount,
                        JournalSkatPaymentCreditorAccountType.BankCommission => translateBankCommisionAccount,
                        JournalSkatPaymentCreditorAccountType.Interest => translateInterestAccount,
                        _ => null
                    }
                };
            }
        }
    }

    /// <summary>
    /// Returns the company's creditors that have the due-days option LargeThan and the exclusion
    /// parameter set to exactly "True", minus any creditor in either blocking set, using a 180-day
    /// cutoff. Example: with qualifying creditors {1, 2, 3}, 2 in the first set and 3 in the
    /// second, the result is {1}.
    /// </summary>
    public async Task<HashSet<int>> Post(CreditorsWithoutRtdsHoldback request)
    {
        _ = await ReuseSetup();

        var (creditorsWithActiveEmployees, creditorsWithNoTransactionsLessThan6MonthsOld) = await GetCreditorIdsWithActiveEmployeesAndNoTransactionsLessThan6MonthsOld(-180);

        var allCreditorIdsWithParameter =
            (await Db.SelectAsync<Account, FinancialPartnerExtension>((creditor, param) => creditor.Id == param.AccountId,
                                                                      (creditor, param) =>
                                                                          creditor.CompanyId == request.CompanyId &&
                                                                          creditor.DaysDueMathOption.Value == MathOption.LargeThan &&
                                                                          param.Code == WorkBookCustomParameter.ComputationBookingCreditorsExcludeRtdsHoldback &&
                                                                          param.Value == "True")
            )
            .Select(x => x.Id).ToHashSet();

        var result = allCreditorIdsWithParameter.Where(x => creditorsWithActiveEmployees.Contains(x) == false && creditorsWithNoTransactionsLessThan6MonthsOld.Contains(x) == false).ToHashSet();

        return result;
    }

    #region Payment patch

    public async Task<CreditorPaymentPattern> Post(CreditorPaymentPatternPatchRequest request)
    {
        // The stored pattern is read before patching; its folder id and file type decide the
        // outcome below.
        var creditorPayment = await Db.SingleByIdAsync<CreditorPaymentPattern>(request.Id);

        var po = await CreatePatchAsync<CreditorPaymentPattern>(request.CreditorPaymentPattern);

        var finCompany = await Db.SelectAsync(new FinancialPartnerModelWithManyToManyIdsVisualization().From<FinancialPartner>().Where(x => x.CompanyId == po.Current.CompanyId && x.Type == "COMPANY"));
        // The company must have a partner of AccountType 2 linked to the user's primary company
        // resource; otherwise a data-not-found message is thrown.
        var finModel = finCompany.FirstOrDefault(x => x.AccountType == 2 && x.ManyToManyRequestIds.Contains(request.UserSession.PrimaryCompany.ResourceId)) ?? throw new WorkBookMessageException(GetMessage(MessageEnum.DataNotFound));

        var paymentCompany = await Db.LoadSingleByIdAsync<PaymentMode>(po.Current.PaymentModeCompanyId) ?? throw new WorkBookMessageException(GetMessage(MessageEnum.DataNotFound));

        ReportLayout patchDefaultLayout = null;
        // The model's default layout is loaded only when it differs from the patched pattern's
        // layout; its file id is the fallback in the result.
        if (finModel.DefaultReportLayoutId != po.Current.PatternReportLayoutId)
        {
            patchDefaultLayout = await Db.SingleByIdAsync<ReportLayout>(finModel.DefaultReportLayoutId);
        }

        await CheckAccessToFinance(paymentCompany.CompanyId, true);

        var reportLayouts = await Db.ColumnAsync(
                                        Db.From<FinancialPartnerModelFinancialReportLayout>()
                                            .GroupBy(x => new { x.FinancialPartnerModelId, x.ReportLayoutId })
                                            .Where(x => x.FinancialPartnerModelId == finModel.Id)
                                            .Select(x => x.ReportLayoutId));

        var useAllReportLayout = finModel.UseAllReportLayout;

        // Unless the model allows all layouts, the requested layout must be among the model's
        // linked layouts.
        if (!useAllReportLayout && !reportLayouts.Contains(request.CreditorPaymentPattern.PatternReportLayoutId))
        {
            throw await HttpException.ResourceNotFoundAsync("Creditor payment pattern layout").DisposeAsync();
        }

        ReportLayout patchLayout = null;
        // The new layout's existence is checked and it is loaded only when the patch changes it.
        if (po.Current.PatternReportLayoutId != po.Previous.PatternReportLayoutId)
        {
            if (await Db.ExistsAsync<ReportLayout>(x => x.Id == po.Current.PatternReportLayoutId) == false)
            {
                throw await HttpException.ResourceNotFoundAsync("Layout not found").DisposeAsync();
            }

            patchLayout = await Db.SingleByIdAsync<ReportLayout>(po.Current.PatternReportLayoutId);
        }

        // The pattern must already have a folder id, otherwise a not-found exception is thrown.
        if (creditorPayment.PatternWorkbenchFolderId == null)
        {
            Logger.LogWarning("No file was found");

            throw await HttpException.ResourceNotFoundAsync().DisposeAsync();
        }

        var fileType = creditorPayment.FileType.ToUpper();
        // The folder id is used as a WorkbenchFile key; when no file exists the result is returned
        // without saving the patch.
        var workbenchFileId = await Db.SingleByIdAsync<WorkbenchFile>((long)creditorPayment.PatternWorkbenchFolderId!);
        if (workbenchFileId == null)
        {
            return new CreditorPaymentPattern { PatternWorkbenchFolderId = patchLayout?.FileId ?? patchDefaultLayout?.FileId, FileType = fileType, FileName = "RemittanceAdviceTemplate.jrxml", NextId = 0 };
        }

        await CheckAccessToFinance(workbenchFileId.CompanyId, true);

        await Db.UpdateAsync(po.Current, ApplyAuditTrail);

        // PatternWorkbenchFolderId in the result is the changed layout's file id, else the default
        // layout's, and null when neither was loaded.
        return new CreditorPaymentPattern { PatternWorkbenchFolderId = patchLayout?.FileId ?? patchDefaultLayout?.FileId, FileType = fileType, FileName = "RemittanceAdviceTemplate.jrxml", NextId = 0 };
    }

    /// <summary>
    /// Returns false when the proposal has no approvers; otherwise the nullify process clears
    /// approvals and true is returned.
    /// </summary>
    public async Task<bool> Post(FinancialPartnerPayableHeaderStatusNullifyRequest request)
    {
        var approvers = await Db.SelectAsync<FinancialPartnerPayableApprover>(x => x.CreditorPaymentProposalId == request.CreditorPaymentPropopsalId);

        if (approvers.Count == 0)
        {
            return false;
        }

        var financialPartnerPayableHeaderProcess = new CreditorPaymentProposalNullifyApproveProcess(DiService, Db);

        await financialPartnerPayableHeaderProcess.NullApproverAsync(request);

        return true;
    }

    /// <summary>
    /// Deletes a pattern after a finance access check against its company.
    /// </summary>
    public async Task<bool> Post(CreditorPaymentPatternDeleteRequest request)
    {
        var pattern = await Db.SingleByIdAsync<CreditorPaymentPattern>(request.Id);
        await CheckAccessToFinance(pattern.CompanyId);

        await DeleteByIdAsync<CreditorPaymentPattern>(request.Id);
        return true;
    }

    /// <summary>
    /// Rewrites the listed proposals unchanged apart from the modified timestamp, after checking
    /// access to each of their companies.
    /// </summary>
    public async Task<bool> Post(CreditorPaymentProposalPutRequest request)
    {
        var proposals = await Db.SelectAsync<CreditorPaymentProposal>(x => x.Id.In(request.ProposalIds));
        await CheckAccessToFinance(proposals.Select(x => x.CompanyId).Distinct());

        await Db.UpdateAllAsync(proposals, SetModifiedDateTime());
        return true;
    }

    /// <summary>
    /// Both header patch overloads configure the same process, differing only in which request
    /// property supplies the proposal ids.
    /// </summary>
    public async Task<bool> Post(CreditorPaymentHeaderPatchRequest request)
    {
        var financialCreditorPayableHeaderProcess = new CreditorPaymentProposalProcess(DiService, Db);

        financialCreditorPayableHeaderProcess.PaymentProposalIds = request.ListIds;
        financialCreditorPayableHeaderProcess.FinancialCreditorPayableHeaderPatchRequest = request;

        return await financialCreditorPayableHeaderProcess.FinancialCreditorPayableHeaderPatchRequestAsync(this);
    }

    public async Task<bool> Post(CreditorPayablePaymentProposalPatchRequest request)
    {
        var financialCreditorPayableHeaderProcess = new CreditorPaymentProposalProcess(DiService, Db);

        financialCreditorPayableHeaderProcess.PaymentProposalIds = request.Ids;
        financialCreditorPayableHeaderProcess.FinancialCreditorPayableHeaderPatchRequest = request;

        return await financialCreditorPayableHeaderProcess.FinancialCreditorPayableHeaderPatchRequestAsync(this);
    }

    #endregion Payment patch

    #region Payment delete

    /// <summary>
    /// Deletes a payment header through the proposal process. An unknown Id returns true without
    /// changes. A false result from the process is turned into an exception inside the transaction
    /// body, and the deleted notification is sent only after the transaction.
    /// </summary>
    public async Task<bool> Post(FinancialPartnerPayableHeaderDeleteRequest request)
    {
        var paymentHeader = await Db.SingleAsync(Db.From<FinancialPartnerPaymentHeaderVisualization>().Where(x => x.Id == request.FinancialPartnerPayId));
        if (paymentHeader != null)
        {
            await CheckAccessToFinance(paymentHeader.CompanyId, true);

            var financialPartnerPayableApproverIds = await Db.ColumnDistinctAsync<int>(
                Db.From<FinancialPartnerPayableApprover>()
                    .Where(x => x.ArpPayId == request.FinancialPartnerPayId)
                    .Select(x => x.Id));

            await CreateTransactionAsync(async () =>
            {
                var financialCreditorPayableHeaderProcess = new CreditorPaymentProposalProcess(DiService, Db);

                financialCreditorPayableHeaderProcess.PaymentProposalIds = new List<int> { request.FinancialPartnerPayId };

                var result = await financialCreditorPayableHeaderProcess.DeleteCreditorHeaderPayableAsync();

                if (result == false)
                {
                    throw new WorkBookMessageException(GetMessage(WorkBookMessage.PgLogicTransactionFailure));
                }

                PopulateMetadata(financialCreditorPayableHeaderProcess.PaymentProposalIds, "Delete financial partner payable header");
            });

            SendToChannel(new CreditorPaymentNotification
            {
                Id = request.FinancialPartnerPayId,
                CompanyId = paymentHeader.CompanyId,
                ResourceId = UserSession.UserId,
                Type = NotificationType.Deleted
            });
        }

        return true;
    }

    /// <summary>
    /// Deletes one proposal line through a stored procedure. A missing line, header or creditor
    /// each throws DataIntegrityMissingData before anything is deleted.
    /// </summary>
    public async Task<bool> Post(FinancialPartnerPayableLineDeleteRequest request)
    {
        var paymentProposalLine = await Db.SelectAsync(Db.From<CreditorPaymentProposalLine>().Where(x => (long)x.Id == request.CreditorPaymentProposalLineId));

        if (paymentProposalLine.Count == 0)
        {
            throw new WorkBookMessageException(GetMessage(WorkBookMessage.DataIntegrityMissingData));
        }

        var paymentProposalHeader = await Db.SelectAsync(Db.From<CreditorPaymentProposal>().Where(x => (long)x.Id == paymentProposalLine[0].CreditorPaymentProposalId));

        if (paymentProposalHeader.Count == 0)
        {
            throw new WorkBookMessageException(GetMessage(WorkBookMessage.DataIntegrityMissingData));
        }

        await CheckAccessToFinance(paymentProposalHeader[0].CompanyId, true);

        var creditor = await Db.SelectAsync(Db.From<FinancialPartner>().Where(x => (long)x.Id == paymentProposalLine[0].FinancialPartnerId));

        if (creditor.Count == 0)
        {
            throw new WorkBookMessageException(GetMessage(WorkBookMessage.DataIntegrityMissingData));
        }

        // Level is the header's current line count including the line being deleted; a header with
        // one line passes 1.
        var paymentproposalHeaderDelete = await Db.RowCountAsync(Db.From<CreditorPaymentProposalLine>().Where(x => x.CreditorPaymentProposalId == (long)paymentProposalHeader[0].Id));

        using (var paymentproposalDeleteCommand = Db.CreateCommand())
        {
            _ = await paymentproposalDeleteCommand.Executor.ProcedureWithMultiResultSetAsync(
                "FinAdmFinancialPartnerPayableLineDelete",
                new { UserInitial = UserSession.UserId, Level = paymentproposalHeaderDelete, CreditorPaymentProposalLineId = request.CreditorPaymentProposalLineId });
        }

        ReuseConnection();

        return await CreateTransactionAsync(async () =>
        {
            return true;
        });
    }

    #endregion Payment delete
}
