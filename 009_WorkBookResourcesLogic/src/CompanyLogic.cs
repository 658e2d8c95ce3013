/*
 * Applies a partial update, given as property names mapped to string values, to a company record,
 * and rejects it if the new values conflict with other data. Patch builds a patch object and
 * validates it first. It checks voucher archive and hot folder paths against other companies on
 * the same storage provider. If any finance setting changed, it checks finance access and then
 * each changed finance sequence and journal type reference. It then collects affected employee ids
 * and, in one transaction, creates a price quote display setting if needed and writes the patch.
 * Only after that does it queue capacity recalculation and send a company-updated notification.
 */
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.ServiceTools;
using static WorkBook.RestEngine.WorkBookService;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.Resources.Logic
{
    public class CompanyLogic : ICompanyLogic
    {
        private readonly ICompanyDbContext _dbContext;

        private readonly IObjectPatcher _objectPatcher;
        private readonly IMessageProvider _messageProvider;
        private readonly IConnectionReuser _connectionReuser;
        private readonly IDbConnector _dbConnector;
        private readonly IBackgroundWorkerCreator _backgroundWorker;
        private readonly INotifier _notifier;
        private readonly PelreTiaResolver _resolver;
        private readonly ISettingsAccessChecker _accessChecker;
        /// <summary>
        /// Finance sequence references on Company that are each validated on their own; the member
        /// name from each expression is passed into error messages so the user sees which setting
        /// failed.
        /// </summary>
        private static readonly Expression<Func<Company, object>>[] _financeSequenceProps =
        [
            x => x.FinanceSequenceIDMoveJobVouchers,
            x => x.FinanceSequenceIDDisbursementVouchers,
            x => x.FinanceSequenceIDMileageVouchers,
            x => x.FinanceSequenceIDVouchers,
            x => x.FinanceSequenceIDInterCompanyVouchers,
            x => x.FinanceSequenceIDInterCompanyExpenseEntryVouchers,
            x => x.FinanceSequenceIDInterCompanyCreditorInvoices,
            x => x.FinanceSequenceIDJobClosures,
            x => x.FinanceSequenceIDCurrencyRevaluations,
            x => x.FinanceSequenceIDInterestNotes,
            x => x.FinanceSequenceIDSubsistenceAllowanceVouchers,
        ];
        /// <summary>
        /// Journal type references on Company, validated one by one like the sequence list but with
        /// an extra automatic-flag rule.
        /// </summary>
        private static readonly Expression<Func<Company, object>>[] _journalTypeProps =
        [
            x => x.ArpJournalTypeID,
            x => x.CreditorPaymentJournalTypeID,
            x => x.JournalTypeIDVouchers,
            x => x.JournalTypeIDTime,
            x => x.JournalTypeIDMaterials,
            x => x.JournalTypeIDAdjustments,
            x => x.JournalTypeIDInvoices,
            x => x.JournalTypeIDInterCompany,
            x => x.JournalTypeIDJobClosures,
            x => x.JournalTypeIDPeriodClosures,
            x => x.JournalTypeIDBankReconciliation,
            x => x.JournalTypeIDInterestNotes,
            x => x.JournalTypeIDCrossCompanyVouchers,
            x => x.JournalTypeIDFixedAssets,
            x => x.JournalTypeIDCurrencyRevaluations,
        ];
        /// <summary>
        /// Union of both lists, so a change to any finance reference triggers the finance access
        /// check only once.
        /// </summary>
        private static readonly Expression<Func<Company, object>>[] _allFinanceProps = [.. _financeSequenceProps, .. _journalTypeProps];

        public CompanyLogic(
            ICompanyDbContext dbContext,
            IObjectPatcher objectPatcher,
            IMessageProvider messageProvider,
            IConnectionReuser connectionReuser,
            IDbConnector dbConnector,
            IBackgroundWorkerCreator backgroundWorker,
            INotifier notifier,
            PelreTiaResolver resolver,
            ISettingsAccessChecker accessChecker)
        {
            _dbContext = dbContext;
            _objectPatcher = objectPatcher;
            _messageProvider = messageProvider;
            _connectionReuser = connectionReuser;
            _dbConnector = dbConnector;
            _backgroundWorker = backgroundWorker;
            _notifier = notifier;
            _resolver = resolver;
            _accessChecker = accessChecker;
        }
        /// <summary>
        /// All validation runs before the transaction, so any thrown message exception leaves the
        /// company unchanged and queues no background work or notification.
        /// </summary>
        public async Task<Company> Patch(Dictionary<string, string> patch)
        {
            _connectionReuser.ReuseConnection();
            IPatchDataObject<Company> po = await _objectPatcher.PatchObjectAsync<Company>(patch);

            await CheckVoucherArchivePaths(po);

            await CheckFinanceSettings(po);

            var employeeIdsForCapacityRecalculation = await GetEmployeeIdsAffectedByHolidayAndWeekendChanges(po);

            // The price setting creation and the patch execution share this transaction, so either
            // both are committed or neither is.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                await CreatePriceQuoteDisplaySettingsIfMissing(po);

                po.DisableTriggers = true;
                await po.Execute();
            });

            // Runs only after the transaction has finished; an empty id list queues nothing.
            CreateEmployeeCapacityRecalculationBackgroundWork(employeeIdsForCapacityRecalculation);

            _notifier.SendToChannel(new CompanyUpdatedNotification()
            {
                Id = po.Current.Id,
                Type = NotificationType.CompanyUpdate
            });

            // Returns the patched state held by the patch object, not a fresh read.
            return po.Current;
        }

        /// <summary>
        /// Runs only when a path or the storage provider changed and a provider id is set. Paths
        /// are compared only with companies returned for that provider, so the same path under a
        /// different provider is accepted.
        /// </summary>
        private async Task CheckVoucherArchivePaths(IPatchDataObject<Company> po)
        {
            if (po.AnyChanged(x => new { x.VoucherFileArchivePath, x.VoucherHotFolderFilePath, x.VoucherFileArchivePathStorageProviderId }))
            {
                if (po.Current.VoucherFileArchivePathStorageProviderId.HasValue)
                {
                    var companies = await _dbContext.GetCompaniesByVoucherArchiveStorageProviderId(po.Current.VoucherFileArchivePathStorageProviderId.Value);
                    // Changing only the provider rechecks both paths against the companies of the
                    // new provider; an empty or null path is never checked.
                    if ((po.Changed(x => x.VoucherFileArchivePath) || po.Changed(x => x.VoucherFileArchivePathStorageProviderId)) && !string.IsNullOrEmpty(po.Current.VoucherFileArchivePath))
                    {
                        var sameArchivePaths = companies.Where(x => PathIsEqual(po.Current.VoucherFileArchivePath, x.VoucherFileArchivePath));
                        if (sameArchivePaths.Any())
                        {
                            var companiesWithSameArchivePaths = string.Join(", ", sameArchivePaths.Select(x => x.Name));
                            // The error names every clashing company, joined with ", ", for
                            // example "Alpha, Beta".
                            throw _messageProvider.MessageException(MessageEnum.ArchivePathAlreadyUsedByCompanies, companiesWithSameArchivePaths);
                        }
                    }
                    if ((po.Changed(x => x.VoucherHotFolderFilePath) || po.Changed(x => x.VoucherFileArchivePathStorageProviderId)) && !string.IsNullOrEmpty(po.Current.VoucherHotFolderFilePath))
                    {
                        var sameHotFolders = companies.Where(x => PathIsEqual(po.Current.VoucherHotFolderFilePath, x.VoucherHotFolderFilePath));
                        if (sameHotFolders.Any())
                        {
                            var companiesWithSameHotFolders = string.Join(", ", sameHotFolders.Select(x => x.Name));
                            throw _messageProvider.MessageException(MessageEnum.HotFolderPathAlreadyUsedByCompanies, companiesWithSameHotFolders);
                        }
                    }
                }
            }
        }
        private async Task CheckFinanceSettings(IPatchDataObject<Company> po)
        {
            if (po.AnyChanged(_allFinanceProps))
            {
                // Access is checked against the original company id before any reference lookups,
                // so a user without finance update access fails before any existence errors.
                await _accessChecker.CheckAccess(po.Original.Id, CompanyEmployeeAccess.FinanceUpdate);

                await CheckFinanceSequenceIds(po);

                await CheckJournalTypeIds(po);
            }
        }
        private async Task CheckFinanceSequenceIds(IPatchDataObject<Company> po)
        {
            foreach (var selector in _financeSequenceProps)
            {
                var name = selector.GetMemberNameFromExpression();
                await CheckFinanceSequenceId(po, selector, name);
            }
        }
        private async Task CheckJournalTypeIds(IPatchDataObject<Company> po)
        {
            foreach (var selector in _journalTypeProps)
            {
                var name = selector.GetMemberNameFromExpression();
                await CheckJournalTypeId(po, selector, name);
            }
        }
        /// <summary>
        /// Employee ids are gathered for each changed setting separately and appended without
        /// removing duplicates. If both the holiday calendar and the weekend type changed, an id
        /// returned by both queries appears twice in the list.
        /// </summary>
        private async Task<List<int>> GetEmployeeIdsAffectedByHolidayAndWeekendChanges(IPatchDataObject<Company> po)
        {
            var employeeList = new List<int>();
            if (po.AnyChanged(x => new { x.HolidayCalendarId, x.WeekendType }))
            {
                if (po.Changed(x => x.HolidayCalendarId))
                {
                    employeeList.AddRange(await _dbContext.GetEmployeesWithoutHolidayCalendar(po.Current.Id));
                }

                if (po.Changed(x => x.WeekendType))
                {
                    employeeList.AddRange(await _dbContext.GetEmployeesWithoutWeekendType(po.Current.Id));
                }
            }

            return employeeList;
        }
        /// <summary>
        /// Queues a POST of a capacity recalculation request for the given employees. A failure is
        /// reported under the company patch error type and messaged only to the current user.
        /// </summary>
        private void CreateEmployeeCapacityRecalculationBackgroundWork(List<int> employeeIds)
        {
            if (employeeIds.Count > 0)
            {
                _backgroundWorker.CreateBackgroundWork(new CreateMessageQueueRequest()
                {
                    ErrorType = CreateTaskErrorType.CompanyPatchError,
                    OnlyMessageToCurrentUser = true,
                    Request = new ResourcesCapacityRecalculationInternalRequest() { ResourceIds = employeeIds },
                    Verb = HttpMethods.Post
                });
            }
        }
        /// <summary>
        /// Creates a setting only when CopyPrintSettingsNewPrice changed to true and none exists
        /// yet for the company. For example, false to true with no stored setting resolves a new
        /// one; true to false, or a setting that already exists, does nothing.
        /// </summary>
        private async Task CreatePriceQuoteDisplaySettingsIfMissing(IPatchDataObject<Company> po)
        {
            var correctNewPriceSetting = po.Changed(x => x.CopyPrintSettingsNewPrice) && po.Current.CopyPrintSettingsNewPrice;
            if (correctNewPriceSetting)
            {
                var reqSetting = await _dbContext.PriceQuoteDisplaySettingExistsForCompanyId(po.Original.Id);

                // The first flag is reused so the second condition means "turned on and still
                // missing".
                correctNewPriceSetting = reqSetting == false;
            }

            if (correctNewPriceSetting)
            {
                // The setting is created by resolving a display settings request that references
                // the company through its original id.
                await _resolver.ResolveAsync<PriceQuoteDisplaySetting>(new JobPriceDisplaySettingsRequest() { ReferenceId = po.Original.Id, ReferenceType = (short)ReferenceType.Company });
            }
        }
        /// <summary>
        /// Two paths count as equal when they differ only in letter case or in trailing slashes or
        /// backslashes after normalization.
        /// </summary>
        private static bool PathIsEqual(string path1, string path2)
        {
            return string.Equals(NormalizeArchivePath(path1), NormalizeArchivePath(path2), StringComparison.OrdinalIgnoreCase);
        }

        private static string NormalizeArchivePath(string path)
        {
            return DocumentStaticMethods.PathCombine(path).TrimEnd('/', '\\');
        }

        /// <summary>
        /// Only changed values that are ints are checked. A reference cleared to null fails the
        /// pattern and is accepted without a database lookup.
        /// </summary>
        private async Task CheckFinanceSequenceId(IPatchDataObject<Company> po, Expression<Func<Company, object>> selector, string name)
        {
            if (po.Changed(selector))
            {
                var value = po.Current.GetPropertyValueFromExpression(selector);
                if (value is int id)
                {
                    await CheckFinanceSequenceIdFromDb(po.Current.Id, id, name);
                }
            }
        }
        private async Task CheckFinanceSequenceIdFromDb(int companyId, int sequenceId, string name)
        {
            // A missing sequence raises the not-found message with the property name. A sequence
            // that belongs to another company raises a separate message.
            var finSeq = await _dbContext.GetFinanceSequenceById(sequenceId) ?? throw _messageProvider.MessageException(MessageEnum.Company_FinanceSequenceNotFound, name);

            if (finSeq.CompanyId != companyId)
            {
                throw _messageProvider.MessageException(MessageEnum.FinanceSequenceNotInCompany, name);
            }
        }
        private async Task CheckJournalTypeId(IPatchDataObject<Company> po, Expression<Func<Company, object>> selector, string name)
        {
            if (po.Changed(selector))
            {
                var value = po.Current.GetPropertyValueFromExpression(selector);
                if (value is int id)
                {
                    await CheckJournalTypeIdFromDb(po.Current.Id, id, name);
                }
            }
        }
        /// <summary>
        /// The checks run in a fixed order: the journal type exists, it belongs to the company, and
        /// it is marked automatic. The first failing check decides the error.
        /// </summary>
        private async Task CheckJournalTypeIdFromDb(int companyId, int journalTypeId, string name)
        {
            var journalType = await _dbContext.GetJournalTypeById(journalTypeId);
            if (journalType is null)
            {
                throw _messageProvider.MessageException(MessageEnum.Company_JournalTypeNotFound, name);
            }

            if (journalType.CompanyId != companyId)
            {
                // Unlike the other checks, ownership failure throws a server exception with fixed
                // English text plus the property name rather than a provider message.
                throw new WorkBookServerException("Journal type does not belong to the company: " + name);
            }

            if (!journalType.Automatic)
            {
                throw _messageProvider.MessageException(MessageEnum.Company_JournalTypeNotAutomatic, name);
            }
        }
    }
}
