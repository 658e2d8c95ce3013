/*
 * Manages a company's Danish VAT returns through the Skat integration service: it pulls the tax
 * calendar into stored return records, submits a return's box figures, fetches and archives the
 * receipt PDF, and lets users set period dates by hand. Most public methods first check finance
 * access and the per-company Skat switch, and those that call Skat also validate the company as
 * active, Danish and holding an eight-digit CVR. A record starts as ReadyForSubmission, becomes
 * SubmissionDelivered on submit, and becomes SubmissionConfirmed once its receipt is stored.
 * Period dates are derived from the deadline start for three frequency codes; otherwise they must
 * be entered by hand, and submitting requires them.
 */
namespace WorkBook.FinanceAdministration.Logic.Skat
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;

    using ServiceStack.FluentValidation;

    using WorkBook.FinanceAdministration.DataAccess;
    using WorkBook.FinanceAdministration.DataAccess.Models;
    using WorkBook.FinanceAdministration.DataAccess.Models.SKAT;
    using WorkBook.FinanceAdministration.DataAccess.Repositories;
    using WorkBook.FinanceAdministration.DataAccess.Repositories.SKAT;
    using WorkBook.FinanceAdministration.Logic.External;
    using WorkBook.Integration.Skat.Logic;
    // using WorkBook.Integration.Skat.Logic.GetVatReceipt.Request; (namespace held by no part)
    using WorkBook.Integration.Skat.Logic.SubmitVatReturns;
    using WorkBook.Integration.Skat.Logic.Types.GetCalendar.Response;
    using WorkBook.Integration.Skat.Logic.Types.GetVatReceipt.Response;
    using WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Response;
    using WorkBook.RestEngine.ServiceTools;
    using WorkBook.RestEngine.Shared.Authentication;
    using WorkBook.RestEngine.Shared.Configuration;
    using WorkBook.RestEngine.Shared.ServiceTools;
    // using WorkBook.RestEngine.Shared.Workflow; (namespace held by no part)
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.DataAccess;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat;
    using WorkBook.Shared.ServiceModel.Exceptions;
    // using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat;

    // SkatLogicPeriodHelper stands under the FennoRel name of this namespace.
    using FennoRel.FinanceAdministration.Logic.Skat;
    using ResourceModel = WorkBook.FinanceAdministration.DataAccess.Models.ResourceModel;

    public class SkatLogic : ISkatLogic
    {
        /// <summary>
        /// Compared with the company's CountryId in ValidateCompany; a company with any other or a
        /// missing country id is rejected.
        /// </summary>
        private const int CountryCodeDenmark = 57;
        /// <summary>
        /// Prefix stripped case-insensitively from PublicRegNo by ExtractCvrNumber before the
        /// number is sent to Skat.
        /// </summary>
        private const string DenmarkCountryCode = "DK";
        /// <summary>
        /// Subfolder under the company's voucher archive path where receipt PDFs are uploaded.
        /// </summary>
        private const string SkatVatReturnReceiptFolder = "SkatVatReturnReceipts";

        /// <summary>
        /// Default window for the calendar fetch when the caller gives no bounds: 181 days back and
        /// 366 days ahead of today's UTC date.
        /// </summary>
        private const int SixMonthsDays = 181;
        private const int OneYearDays = 366;
        
        /// <summary>
        /// The three frequency codes for which GetPeriodDates computes period dates automatically;
        /// UpdatePeriodDates rejects manual edits for records with these codes so the derived dates
        /// stay in place.
        /// </summary>
        private readonly HashSet<SkatVatReturnFrequencyCode> notAllowedForUpdateDatesCodes = new HashSet<SkatVatReturnFrequencyCode>
        {
            SkatVatReturnFrequencyCode.HalfYearlyReporting,
            SkatVatReturnFrequencyCode.YearlyReporting,
            SkatVatReturnFrequencyCode.HalfYearlyLowerVatAssessment 
        };
        
        /// <summary>
        /// Stores the injected services only; no call is made here and no argument is checked.
        /// </summary>
        public SkatLogic(
            ISkatVatReturnRepository skatVatReturnRepository,
            ISkatIntegrationService skatIntegrationService,
            ICompanyRepository companyRepository,
            IMessageProvider messageProvider,
            IDbConnector dbConnector,
            ISettingsAccessChecker settingsAccessChecker,
            IUserSessionProvider userSessionProvider,
            IFinanceDocumentsService financeDocumentsService,
            IConfigurationFromDbGetter configurationFromDbGetter)
        {
            _skatVatReturnRepository = skatVatReturnRepository;
            _skatIntegrationService = skatIntegrationService;
            _companyRepository = companyRepository;
            _messageProvider = messageProvider;
            _dbConnector = dbConnector;
            _settingsAccessChecker = settingsAccessChecker;
            _userSessionProvider = userSessionProvider;
            _financeDocumentsService = financeDocumentsService;
            _configurationFromDbGetter = configurationFromDbGetter;
        }

        /// <summary>
        /// Returns every stored return for the company after the access and Skat-enabled checks,
        /// mapped to DTOs; it does not contact Skat or validate the company itself.
        /// </summary>
        public async Task<List<SkatVatReturnDto>> GetSkatVatReturns(int companyId)
        {
            await _settingsAccessChecker.CheckAccessToFinance(companyId, true);
            CheckIsSkatEnabled(companyId);

            var vatReturns = await _skatVatReturnRepository.GetByCompanyId(companyId);

            return vatReturns.Select(MapModelToDTO).ToList();
        }

        /// <summary>
        /// Refreshes the stored calendar from Skat for a date window and then returns all of the
        /// company's records, including those outside the window.
        /// </summary>
        public async Task<List<SkatVatReturnDto>> GetSkatVatReturnCalendar(int companyId, DateTime? from, DateTime? to)
        {
            await _settingsAccessChecker.CheckAccessToFinance(companyId, true);
            CheckIsSkatEnabled(companyId);

            // With no bounds given, from is 181 days before and to is 366 days after today's UTC
            // date, so the default window spans 547 days.
            from ??= DateTime.UtcNow.Date.AddDays(-SixMonthsDays);
            to ??= DateTime.UtcNow.Date.AddDays(OneYearDays);

            var company = await GetAndValidateCompany(companyId);

            var vatReturnPeridosToBeAdded = new List<SkatVatReturnModel>();

            // Snapshot of what is already stored, keyed the same way AddVatReturnPeriods builds
            // its keys, so that periods already in progress are not recreated.
            var existingRecords = await GetExistingRecordsLookup(companyId);
            
            // The CVR passed here is the PublicRegNo with any leading DK removed; the current
            // user's id goes along with the call.
            var response = await _skatIntegrationService.GetCalendar(ExtractCvrNumber(company), from.Value, to.Value, _userSessionProvider.UserSession.UserId);

            foreach (var x in response.Response.CompanyCalendarFrequencyIndication)
            {
                AddVatReturnPeriods(vatReturnPeridosToBeAdded, company, existingRecords, response, x);
            }

            // When nothing new or still editable came back, the stored data is returned unchanged
            // and no delete runs.
            if (vatReturnPeridosToBeAdded.Count == 0)
            {
                return await GetSkatVatReturns(companyId);
            }

            // Delete and insert share one transaction, so a failed insert does not leave the
            // window emptied of its deadlines.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                // Clears stored deadlines inside the window before the rebuilt records are
                // inserted; the rebuilt list holds only keys that were missing or still
                // ReadyForSubmission.
                await _skatVatReturnRepository.RemoveForDeadlinesInGivenPeriod(companyId, from.Value, to.Value);
                await _skatVatReturnRepository.Add(vatReturnPeridosToBeAdded);
            });

            return await GetSkatVatReturns(companyId);
        }

        /// <summary>
        /// Sends the figures in the request to Skat for an existing return, then saves those
        /// figures and Skat's transaction data on the record.
        /// </summary>
        public async Task<SkatVatReturnDto> SubmitVatReturn(SkatCompanyVatReturnSubmitRequest request)
        {
            var vatReturnModel = await _skatVatReturnRepository.GetById(request.SkatVatReturnId);

            // Runs before the access check because the company id comes from the record; a missing
            // record or absent or reversed period dates stop the submit here.
            ValidateVatReturnModel(vatReturnModel);

            await _settingsAccessChecker.CheckAccessToFinance(vatReturnModel.CompanyId, true);
            CheckIsSkatEnabled(vatReturnModel.CompanyId);

            var company = await GetAndValidateCompany(vatReturnModel.CompanyId);

            // Only a confirmed return is blocked; a return already at SubmissionDelivered can be
            // submitted again and its stored figures are overwritten.
            if (vatReturnModel.Status == (int) SkatVatReturnStatus.SubmissionConfirmed)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.VatReturnAlreadySubmitted), MessageEnum.VatReturnAlreadySubmitted);
            }

            // Skat is called before anything is saved, so if the call throws, the record keeps its
            // previous state.
            var response = await SubmitVatReturnToSkat(request, vatReturnModel, ExtractCvrNumber(company));

            await UpdateVatReturnModelAfterSubmit(request, vatReturnModel, response);

            return MapModelToDTO(vatReturnModel);
        }

        /// <summary>
        /// Fetches Skat's receipt for a submitted return, stores the PDF in the company's archive
        /// and marks the return confirmed.
        /// </summary>
        public async Task<SkatVatReturnDto> GetVatReceipt(int skatVatReturnId)
        {
            var vatReturnModel = await _skatVatReturnRepository.GetById(skatVatReturnId);

            ValidateVatReturnModel(vatReturnModel);

            await _settingsAccessChecker.CheckAccessToFinance(vatReturnModel.CompanyId, true);
            CheckIsSkatEnabled(vatReturnModel.CompanyId);

            var company = await GetAndValidateCompany(vatReturnModel.CompanyId);

            // A receipt file name means the receipt was already stored, so the saved record is
            // returned without calling Skat again.
            if (!string.IsNullOrEmpty(vatReturnModel.ReceiptFileName))
            {
                return MapModelToDTO(vatReturnModel);
            }

            // A return still ReadyForSubmission has no Skat transaction id to ask about yet.
            if (vatReturnModel.Status == (int) SkatVatReturnStatus.ReadyForSubmission)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.VatReturnNotYetSubmitted), MessageEnum.VatReturnNotYetSubmitted);
            }

            // Both a storage provider id and a non-blank archive path are needed before anything
            // is downloaded, because the upload below uses both.
            if (!company.VoucherFileArchivePathStorageProviderId.HasValue ||
                string.IsNullOrWhiteSpace(company.VoucherFileArchivePath))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.InvoiceStoreSettingsNotFound), MessageEnum.InvoiceStoreSettingsNotFound);
            }

            var folder = Path.Combine(company.VoucherFileArchivePath, SkatVatReturnReceiptFolder);
            
            // Looks the receipt up by the transaction id Skat returned on submit, which
            // UpdateVatReturnModelAfterSubmit stored.
            var response = await _skatIntegrationService.GetVatReceipt(vatReturnModel.SubmitVatResponseTransactionId, ExtractCvrNumber(company), _userSessionProvider.UserSession.UserId);

            CheckPdfFileBytes(response);

            // The file is named after the receipt call's transaction id, which is also stored as
            // GetReceiptTransactionId.
            var fileName = $"{response.TransactionId}.pdf";
            using Stream stream = new MemoryStream(response.Response.PdfBytes.FileBytes);

            // Upload and record update run inside one database transaction, and the record is
            // saved only after the upload call returns.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                await _financeDocumentsService.DocumentsSimpleFileUpload(
                    company.VoucherFileArchivePathStorageProviderId.Value,
                    fileName,
                    folder,
                    stream);

                await UpdateVatReturnModelAfterGettingReceipt(vatReturnModel, response, fileName);
            });

            return MapModelToDTO(vatReturnModel);
        }
        
        /// <summary>
        /// Lets a user set or clear the period dates of a return whose frequency code has no
        /// automatic rule; times of day are dropped.
        /// </summary>
        public async Task<SkatVatReturnDto> UpdatePeriodDates(SkatVatReturnUpdatePeriodDatesRequest request)
        {
            var vatReturnModel = await _skatVatReturnRepository.GetById(request.SkatVatReturnId);
            
            if (vatReturnModel == null)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.VatReturnNotFound), MessageEnum.VatReturnNotFound);
            }
            
            // Either bound may be null; a null on either side makes the comparison below false, so
            // one-sided or fully cleared periods pass.
            var from = request.PeriodFrom?.Date;
            var to = request.PeriodTo?.Date;

            if (from > to)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.VatReturnPeriodFromGreaterThanTo), MessageEnum.VatReturnPeriodFromGreaterThanTo);
            }
            
            await _settingsAccessChecker.CheckAccessToFinance(vatReturnModel.CompanyId, true);
            CheckIsSkatEnabled(vatReturnModel.CompanyId);

            // The stored integer is cast to the enum; for example a record with YearlyReporting is
            // refused here because GetPeriodDates derives its dates.
            if (notAllowedForUpdateDatesCodes.Contains((SkatVatReturnFrequencyCode) vatReturnModel.FrequencyCode))
            {
                throw new ValidationException($"Period dates cannot be updated manually if the frequency code is: {(SkatVatReturnFrequencyCode)vatReturnModel.FrequencyCode}");
            }

            vatReturnModel.PeriodStartDate = request.PeriodFrom?.Date;
            vatReturnModel.PeriodEndDate = request.PeriodTo?.Date;
            vatReturnModel.UpdateResourceId = _userSessionProvider.UserSession.UserId; 
            vatReturnModel.UpdateDate = DateTime.UtcNow;

            // Writes only the two period dates and the update stamp columns for this record's id,
            // leaving Skat data and figures untouched.
            await _skatVatReturnRepository.UpdateOnly(() => new SkatVatReturnModel
            {
                PeriodStartDate = vatReturnModel.PeriodStartDate,
                PeriodEndDate = vatReturnModel.PeriodEndDate,
                UpdateResourceId = vatReturnModel.UpdateResourceId,
                UpdateDate = vatReturnModel.UpdateDate
            }, x => x.Id == vatReturnModel.Id);

            return MapModelToDTO(vatReturnModel);
        }

        /// <summary>
        /// Throws when Skat returned no PDF content: null wrapper, null bytes or zero length all
        /// count as empty. Skat's advice text goes into the message when present.
        /// </summary>
        private void CheckPdfFileBytes(SkatResponse<SkatVatReceiptResponse> response)
        {
            if (response.Response.PdfBytes == null ||
                response.Response.PdfBytes.FileBytes == null ||
                response.Response.PdfBytes.FileBytes.Length == 0)
            {
                if (string.IsNullOrEmpty(response.Advice))
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.SkatEmptyPdfResponseError), MessageEnum.SkatEmptyPdfResponseError);
                }

                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.SkatResponseFailed, response.Advice), MessageEnum.SkatResponseFailed);
            }
        }

        /// <summary>
        /// Passes the query straight to the repository; no access or Skat-enabled check runs here.
        /// </summary>
        public async Task<bool> VatReturnExistsByCompanyIdAndFileName(int companyId, string fileName)
        {
            return await _skatVatReturnRepository.ExistsByCompanyIdAndFileName(companyId, fileName);
        }

        /// <summary>
        /// Shared guard for submit and receipt; the order matters because the date checks read
        /// fields of a record that must not be null.
        /// </summary>
        private void ValidateVatReturnModel(SkatVatReturnModel vatReturnModel)
        {
            if (vatReturnModel == null)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.VatReturnNotFound), MessageEnum.VatReturnNotFound);
            }

            // Records built from calendar deadlines without a start date, or for codes with no
            // period rule, reach this state until UpdatePeriodDates fills them.
            if (vatReturnModel.PeriodStartDate == null || vatReturnModel.PeriodEndDate == null)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.SkatPeriodDatesNotSet), MessageEnum.SkatPeriodDatesNotSet);
            }

            // Compared by date only, so equal start and end dates, a one-day period, are allowed.
            if (vatReturnModel.PeriodStartDate.Value.Date > vatReturnModel.PeriodEndDate.Value.Date)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.VatReturnPeriodFromGreaterThanTo), MessageEnum.VatReturnPeriodFromGreaterThanTo);
            }
        }

        /// <summary>
        /// Copies every submitted figure from the request onto the record together with Skat's ids,
        /// time, deep link and advice, sets SubmissionDelivered, then saves the full record.
        /// </summary>
        private async Task UpdateVatReturnModelAfterSubmit(SkatCompanyVatReturnSubmitRequest request, SkatVatReturnModel vatReturnModel, SkatResponse<SkatVatReturnResponse> skatResponse)
        {
            vatReturnModel.SubmittedByResourceId = _userSessionProvider.UserSession.UserId;
            // The id inside the response body is the one GetVatReceipt later sends to Skat; the
            // outer transaction id and time record this submit call.
            vatReturnModel.SubmitVatResponseTransactionId = skatResponse.Response.TransactionId;
            vatReturnModel.SubmitVatTransactionId = skatResponse.TransactionId;
            vatReturnModel.SubmitVatTransactionTime = skatResponse.TransactionTime;
            vatReturnModel.Total = request.Total;
            vatReturnModel.OutputVat = request.OutputVat;
            vatReturnModel.InputVat = request.InputVat;
            vatReturnModel.BoxAGoods = request.BoxAGoods;
            vatReturnModel.BoxAServices = request.BoxAServices;
            vatReturnModel.BoxBGoodsEUNotReportedToEuExVat = request.BoxBGoodsEUNotReportedToEuExVat;
            vatReturnModel.BoxBGoodsEUReportedToEuExVat = request.BoxBGoodsEUReportedToEuExVat;
            vatReturnModel.BoxBServices = request.BoxBServices;
            vatReturnModel.BoxC = request.BoxC;
            vatReturnModel.VatOnGoodsPurchase = request.VatOnGoodsPurchase;
            vatReturnModel.VatOnServicesPurchase = request.VatOnServicesPurchase;
            vatReturnModel.OilAndBottledGasTax = request.OilAndBottledGasTax;
            vatReturnModel.ElectricityTax = request.ElectricityTax;
            vatReturnModel.NaturalAndTownGasTax = request.NaturalAndTownGasTax;
            vatReturnModel.CoalTax = request.CoalTax;
            vatReturnModel.CO2Tax = request.CO2Tax;
            vatReturnModel.WaterTax = request.WaterTax;
            vatReturnModel.Status = (int) SkatVatReturnStatus.SubmissionDelivered;
            vatReturnModel.UpdateDate = DateTime.UtcNow;
            vatReturnModel.UpdateResourceId = _userSessionProvider.UserSession.UserId;
            vatReturnModel.DeepLink = skatResponse.Response.DeepLink;
            vatReturnModel.Advice = skatResponse.Advice;

            await _skatVatReturnRepository.Update(vatReturnModel);
        }

        /// <summary>
        /// Saves the receipt outcome: the file name, OCR payment line, paid flag and receipt
        /// transaction data, with status set to SubmissionConfirmed.
        /// </summary>
        private async Task UpdateVatReturnModelAfterGettingReceipt(SkatVatReturnModel vatReturnModel, SkatResponse<SkatVatReceiptResponse> response, string fileName)
        {
            vatReturnModel.ReceiptFileName = fileName;
            vatReturnModel.Status = (int) SkatVatReturnStatus.SubmissionConfirmed;
            // Reads PaymentInformation and its OcrLine without null checks, so the receipt
            // response must carry both.
            vatReturnModel.OCRAccountNumber = response.Response.PaymentInformation.OcrLine.AccountNumber;
            vatReturnModel.OCRCardTypeCode = response.Response.PaymentInformation.OcrLine.CardTypeCode;
            vatReturnModel.OCRNumberIdentifier = response.Response.PaymentInformation.OcrLine.NumberIdentifier;
            vatReturnModel.PaymentNotPaid = response.Response.PaymentInformation.PaymentNotPaid;
            vatReturnModel.GetReceiptTransactionId = response.TransactionId;
            vatReturnModel.GetReceiptTransactionTime = response.TransactionTime;
            vatReturnModel.UpdateDate = DateTime.UtcNow;
            vatReturnModel.UpdateResourceId = _userSessionProvider.UserSession.UserId;
            // Keeps the advice from the submit step when the receipt response carries none.
            vatReturnModel.Advice = response.Advice ?? vatReturnModel.Advice;

            await _skatVatReturnRepository.Update(vatReturnModel);
        }

        /// <summary>
        /// Builds the integration DTO from the request's figures and the record's period, which
        /// ValidateVatReturnModel has already ensured is set.
        /// </summary>
        private async Task<SkatResponse<SkatVatReturnResponse>> SubmitVatReturnToSkat(SkatCompanyVatReturnSubmitRequest request, SkatVatReturnModel vatReturnModel, string cvr)
        {
            return await _skatIntegrationService.SubmitVat(new SkatVatReturnDTO
            {
                UserId = _userSessionProvider.UserSession.UserId,
                CompanySENumber = cvr,
                PeriodFrom = vatReturnModel.PeriodStartDate.Value,
                PeriodTo = vatReturnModel.PeriodEndDate.Value,
                Total = request.Total,
                OutputVat = request.OutputVat,
                InputVat = request.InputVat,
                BoxAGoods = request.BoxAGoods,
                BoxAServices = request.BoxAServices,
                BoxBGoodsEUReportedToEuExVat = request.BoxBGoodsEUReportedToEuExVat,
                BoxBGoodsEUNotReportedToEuExVat = request.BoxBGoodsEUNotReportedToEuExVat,
                BoxBServices = request.BoxBServices,
                BoxC = request.BoxC,
                VatOnGoodsPurchase = request.VatOnGoodsPurchase,
                VatOnServicesPurchase = request.VatOnServicesPurchase,
                OilAndBottledGasTax = request.OilAndBottledGasTax,
                ElectricityTax = request.ElectricityTax,
                NaturalAndTownGasTax = request.NaturalAndTownGasTax,
                CoalTax = request.CoalTax,
                CO2Tax = request.CO2Tax,
                WaterTax = request.WaterTax
            });
        }

        /// <summary>
        /// For one frequency indication, queues a new record for each payment deadline that is not
        /// stored yet or whose stored record is still ReadyForSubmission.
        /// </summary>
        private void AddVatReturnPeriods(List<SkatVatReturnModel> recordsToBeAdded, CompanyModel company, Dictionary<string, SkatVatReturnModel> existingRecords,
            SkatResponse<SkatGetCompanyCalendarResponse> response, FrequencyIndication frequencyIndication)
        {
            foreach (var deadline in frequencyIndication.PaymentDeadlines)
            {
                // The key is the frequency code's integer value, an underscore, then the deadline
                // start date's string form. It must match the format in GetExistingRecordsLookup,
                // and a null code throws here.
                var key = $"{(int)frequencyIndication.FrequencyCode!.Value}_{deadline.VatStatementDeadlineCalendarStartDate?.Date}";

                // Stored records past ReadyForSubmission are left as they are, so submitted or
                // confirmed data is not replaced from the calendar.
                if (!existingRecords.TryGetValue(key, out var record) || record.Status == (int) SkatVatReturnStatus.ReadyForSubmission)
                {
                    recordsToBeAdded.Add(CreateNewVatReturnModel(company, response, frequencyIndication, deadline));
                }
            }
        }

        /// <summary>
        /// Builds a fresh ReadyForSubmission record from the calendar response and one deadline,
        /// then fills period dates where a rule exists.
        /// </summary>
        private SkatVatReturnModel CreateNewVatReturnModel(CompanyModel company, SkatResponse<SkatGetCompanyCalendarResponse> response, 
            FrequencyIndication frequencyIndication, PaymentDeadLine deadline)
        {
            var newRecord = new SkatVatReturnModel
            {
                CompanyId = company.Id,
                CompanySeNumber = ExtractCvrNumber(company),
                GetCalendarTransactionId = response.TransactionId,
                GetCalendarTransactionTime = response.TransactionTime,
                FrequencyCode = (int) frequencyIndication.FrequencyCode!.Value,
                DutyCode = response.Response.DutyCode,
                Status = (int) SkatVatReturnStatus.ReadyForSubmission,
                FrequencyRatioValidFrom = frequencyIndication.FrequencyRatioValidFrom,
                FrequencyRatioValidTo = frequencyIndication.FrequencyRatioValidTo,
                DeadlineStartDate = deadline.VatStatementDeadlineCalendarStartDate,
                DeadlineDueDate = deadline.VatStatementDeadlineCalendarDueDate,
                PaymentDueDate = deadline.VatStatementPaymentDueDate,
                Advice = response.Advice
            };

            SetPeriodDates(newRecord);

            return newRecord;
        }

        /// <summary>
        /// Indexes the company's stored returns by the same frequency-code and date key that
        /// AddVatReturnPeriods uses.
        /// </summary>
        private async Task<Dictionary<string, SkatVatReturnModel>> GetExistingRecordsLookup(int companyId)
        {
            var existingSkatVatReturns = await _skatVatReturnRepository.GetByCompanyId(companyId);

            // A record with no deadline start gets a random key, so it never matches a calendar
            // deadline and two such records do not collide; ToDictionary still throws on two
            // records sharing a real key.
            var existingRecordsLookup = existingSkatVatReturns.ToDictionary(
                x => $"{x.FrequencyCode}_{(x.DeadlineStartDate?.Date.ToString() ?? Guid.NewGuid().ToString())}");
            
            return existingRecordsLookup;
        }

        /// <summary>
        /// Leaves both period dates unset when there is no deadline start to derive them from.
        /// </summary>
        private void SetPeriodDates(SkatVatReturnModel record)
        {
            if (!record.DeadlineStartDate.HasValue)
                return;

            (record.PeriodStartDate, record.PeriodEndDate) = GetPeriodDates(record);
        }
        
        /// <summary>
        /// Maps the frequency code to a helper that derives the period from the deadline start; any
        /// other code yields null dates, which must then be set through UpdatePeriodDates before
        /// submitting.
        /// </summary>
        private (DateTime? startDate, DateTime? endDate) GetPeriodDates(SkatVatReturnModel record)
        {
            return (SkatVatReturnFrequencyCode) record.FrequencyCode switch
            {
                SkatVatReturnFrequencyCode.YearlyReporting => SkatLogicPeriodHelper.GetPreviousMonth(record.DeadlineStartDate!.Value),
                SkatVatReturnFrequencyCode.HalfYearlyReporting => SkatLogicPeriodHelper.GetPreviousQuarter(record.DeadlineStartDate!.Value),
                SkatVatReturnFrequencyCode.HalfYearlyLowerVatAssessment => SkatLogicPeriodHelper.GetPreviousHalfYear(record.DeadlineStartDate!.Value),
                _ => (null, null)
            };
        }

        /// <summary>
        /// Loads the company and throws on the first failed rule, so callers receive a company
        /// ready for CVR extraction.
        /// </summary>
        private async Task<CompanyModel> GetAndValidateCompany(int companyId)
        {
            var company = await _companyRepository.GetById(companyId);

            ValidateCompany(company);

            return company;
        }

        private void ValidateCompany(CompanyModel company)
        {
            // An inactive company is reported the same way as a missing one.
            if (company == null || !company.Active)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.CompanyNotFound), MessageEnum.CompanyNotFound);
            }

            if (company.CountryId.GetValueOrDefault() != CountryCodeDenmark)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.CountryNotDenmark), MessageEnum.CountryNotDenmark);
            }

            if (string.IsNullOrEmpty(company.PublicRegNo))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.CompanyPublicRegNoNotSet), MessageEnum.CompanyPublicRegNoNotSet);
            }

            var cvrNumber = ExtractCvrNumber(company);

            // After any DK prefix is removed, exactly eight characters that parse as an int are
            // required; for example DK12345678 becomes 12345678 and passes.
            if (cvrNumber.Length != 8 || !int.TryParse(cvrNumber, out _))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.CompanyPublicRegNoNotValid), MessageEnum.CompanyPublicRegNoNotValid);
            }
        }

        /// <summary>
        /// Returns PublicRegNo unchanged unless it starts with DK in any letter case, in which case
        /// the first two characters are dropped, so dk12345678 gives 12345678.
        /// </summary>
        private static string ExtractCvrNumber(CompanyModel company)
        {
            return !company.PublicRegNo.StartsWith(DenmarkCountryCode, StringComparison.InvariantCultureIgnoreCase) ? company.PublicRegNo : company.PublicRegNo[2..];
        }

        /// <summary>
        /// Copies the record field by field into the DTO, so a new model column appears in API
        /// results only once it is added here.
        /// </summary>
        private static SkatVatReturnDto MapModelToDTO(SkatVatReturnModel model)
        {
            return new SkatVatReturnDto
            {
                Id = model.Id,
                CompanyId = model.CompanyId,
                BoxAGoods = model.BoxAGoods,
                BoxAServices = model.BoxAServices,
                BoxBServices = model.BoxBServices,
                BoxBGoodsEUNotReportedToEuExVat = model.BoxBGoodsEUNotReportedToEuExVat,
                BoxBGoodsEUReportedToEuExVat = model.BoxBGoodsEUReportedToEuExVat,
                BoxC = model.BoxC,
                CO2Tax = model.CO2Tax,
                CoalTax = model.CoalTax,
                DeadlineDueDate = model.DeadlineDueDate,
                DeadlineStartDate = model.DeadlineStartDate,
                DeepLink = model.DeepLink,
                DutyCode = model.DutyCode,
                ElectricityTax = model.ElectricityTax,
                FrequencyCode = model.FrequencyCode,
                FrequencyRatioValidFrom = model.FrequencyRatioValidFrom,
                FrequencyRatioValidTo = model.FrequencyRatioValidTo,
                GetCalendarTransactionId = model.GetCalendarTransactionId,
                GetCalendarTransactionTime = model.GetCalendarTransactionTime,
                GetReceiptTransactionId = model.GetReceiptTransactionId,
                GetReceiptTransactionTime = model.GetReceiptTransactionTime,
                InputVat = model.InputVat,
                NaturalAndTownGasTax = model.NaturalAndTownGasTax,
                OCRAccountNumber = model.OCRAccountNumber,
                OCRCardTypeCode = model.OCRCardTypeCode,
                OCRNumberIdentifier = model.OCRNumberIdentifier,
                OilAndBottledGasTax = model.OilAndBottledGasTax,
                OutputVat = model.OutputVat,
                PeriodStartDate = model.PeriodStartDate,
                PeriodEndDate = model.PeriodEndDate,
                PaymentDueDate = model.PaymentDueDate,
                PaymentNotPaid = model.PaymentNotPaid,
                ReceiptFileName = model.ReceiptFileName,
                Status = model.Status,
                SubmittedByResourceId = model.SubmittedByResourceId,
                SubmitVatResponseTransactionId = model.SubmitVatResponseTransactionId,
                SubmitVatTransactionId = model.SubmitVatTransactionId,
                SubmitVatTransactionTime = model.SubmitVatTransactionTime,
                Total = model.Total,
                UpdateDate = model.UpdateDate,
                UpdateResourceId = model.UpdateResourceId,
                VatOnGoodsPurchase = model.VatOnGoodsPurchase,
                VatOnServicesPurchase = model.VatOnServicesPurchase,
                WaterTax = model.WaterTax,
                Advice = model.Advice
            };
        }

        /// <summary>
        /// Reads the per-company CompanyUsesSkat variable as a boolean and throws
        /// CompanyNotUsingSkat when it is false.
        /// </summary>
        private void CheckIsSkatEnabled(int companyId)
        {
            var isSkatEnabled = _configurationFromDbGetter.GetCompanyVariable<bool>(companyId, CompanyVariableEnum.CompanyUsesSkat);
            
            if (!isSkatEnabled)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.CompanyNotUsingSkat), MessageEnum.CompanyNotUsingSkat);
            }
        }
        
        /// <summary>
        /// Set once by the constructor and used by CheckIsSkatEnabled; the fields below are also
        /// set there and are read-only afterwards.
        /// </summary>
        private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
        private readonly ISkatVatReturnRepository _skatVatReturnRepository;
        private readonly ISkatIntegrationService _skatIntegrationService;
        private readonly ICompanyRepository _companyRepository;
        private readonly IMessageProvider _messageProvider;
        private readonly IDbConnector _dbConnector;
        private readonly ISettingsAccessChecker _settingsAccessChecker;
        private readonly IUserSessionProvider _userSessionProvider;
        private readonly IFinanceDocumentsService _financeDocumentsService;
    }
}
