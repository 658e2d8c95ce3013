using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using ServiceStack.Web;

using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.ServiceModel.DTO.Audit; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.System; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
// using WorkBook.Shared.ServiceModel.Responses.Job.PriceQuote; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.PriceQuote
{
    [Authenticate]
    internal class JobPriceQuoteService : WorkBookService
    {
        public async Task<PriceQuoteInformationVisualization> Get(JobPriceQuoteInformationRequest request)
        {
            SqlExpression<Job> query;
            List<PriceQuoteInformationVisualization> data;

            // The base Job expression comes from the job query service and is then narrowed to the
            // single job that owns this price quote. An id that is out of reach or unknown gives
            // null, not an error.
            query = await this.ResolveAsync<SqlExpression<Job>>(
                new JobSqlExpressionRequest(),
                HttpMethods.Get);
            query.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId)
                .Where<JobPrice>(jp => jp.Id == request.Id);

            data = await Db.WBSelectAsync<Job, PriceQuoteInformationVisualization>(query);

            return data.FirstOrDefault();
        }

        [RequiredRole("2")]
        public async Task<JobPrice> Put(JobPriceQuoteRevisionCreateRequest request)
        {
            return await createPriceQuoteRevision(request.PriceQuoteId);
        }

        /// <summary>
        /// Can only be used for in-process requests
        /// </summary>
        /// <returns></returns>
        public async Task<JobPrice> Put(JobPriceQuoteRevisionCreateInternalRequest request)
        {
            // After v. 9.4.32.0: Method is only for internal use
            if (!this.Request.IsInProcessRequest())
                throw new WorkBookServerException("This request is made for internal use only");

            // A missing media flag is treated as false, which matches the public Put overload.
            return await createPriceQuoteRevision(request.PriceQuoteId, request.IsCallaNoPriceQuoteRevision.GetValueOrDefault(false));
        }

        private async Task<JobPrice> createPriceQuoteRevision(int priceQuoteId, bool isCallaNoPriceQuoteRevision = false)
        {
            JobPrice priceQuoteSource;
            Job parentJob;
            string priceQuoteTitle;

            priceQuoteSource = await ResolveAsync<JobPrice>(new JobPriceRequest() { Id = priceQuoteId }, HttpMethods.Get);
            if (priceQuoteSource == null)
                throw MessageException(MessageEnum.FailMessage_CantAccessJob);

            parentJob = await Db.SingleByIdAsync<Job>(priceQuoteSource.JobId);
            if (parentJob == null)
                throw new WorkBookServerException(
                    "The job could not be located (ID: ¤T1¤).".ReplaceAll("¤T1¤", priceQuoteSource.JobId.ToString()));

            // Job level check (the using service will check the price quote is allowed for the job display type)
            if (!GetCompanyVariable<bool>(parentJob.CompanyId, CompanyVariableEnum.EnableJobPriceQuoteRevisions))
                throw MessageException(MessageEnum.FailMessage_FeatureIsDisabledOnAllLevels, ((int)CompanyVariableEnum.EnableJobPriceQuoteRevisions).ToString());

            // Make sure the price quote is not already a revision, if not(!) then the relation table will explode
            if (await Db.ExistsAsync<JobPriceRevision>(jpr => jpr.JobPriceId == priceQuoteSource.Id))
                throw new WorkBookServerException(
                    "The price quote (ID: ¤T1¤) is already used as a source for a price quote revision.".ReplaceAll("¤T1¤", priceQuoteSource.Id.ToString()));

            if (parentJob.ProjectRetainerDeliveryJob || parentJob.ProjectRetainerMasterJob)
                throw MessageException(MessageEnum.FailMessage_CantRevisionPriceQuoteRetainerJobs);

            // Only specific statuses can be revisioned
            if (!new HashSet<int>() { 40, 50 }.Contains(priceQuoteSource.Status))
                throw MessageException(MessageEnum.FailMessage_CantRevisionPriceQuoteIllegalStatus);

            priceQuoteTitle = GetMessage(MessageEnum.DefaultValue_PriceQuoteRevision_PriceTitle, priceQuoteSource.PriceTitle);

            // Transaction:
            return await CreateTransactionAsync(async () =>
            {
                // Duplicate the price
                JobPrice priceQuoteRevisionCreate = await RunInProcessAsync<JobPrice>(async () =>
                {
                    // UpdatePrice is false so the duplicate keeps the source's prices, and
                    // CancelOriginal cancels the source quote as part of creating the revision.
                    return await this.ResolveAsync<JobPrice>(new JobPriceDuplicateInternalRequest
                    {
                        Id = priceQuoteSource.Id,
                        UpdatePrice = false,
                        Title = priceQuoteTitle,
                        CancelOriginal = true,
                        IsPriceQuoteRevision = true,
                        IsCallaNoPriceQuoteRevision = isCallaNoPriceQuoteRevision,
                    }, HttpMethods.Put);
                });
                // Records the source to revision pair. This row is what the check above reads to
                // block a second revision of the same source.
                await Db.InsertAsync<JobPriceRevision>(new JobPriceRevision
                {
                    JobPriceId = priceQuoteSource.Id,
                    RevisionJobPriceId = priceQuoteRevisionCreate.Id,
                });

                return priceQuoteRevisionCreate;
            });
        }

        public async Task<decimal?> Get(JobPriceQuoteDefaultVATOrTaxRateInternalRequest request)
        {
            if (!this.Request.IsInProcessRequest())
                throw new WorkBookServerException("Access denied!");

            // Access checks run only when asked for. In-process callers that have already checked
            // access can skip the extra query.
            if (request.ForceAccessChecks.GetValueOrDefault())
            {
                SqlExpression<Job> query = await this.ResolveAsync<SqlExpression<Job>>(
                    new JobSqlExpressionRequest(),
                    HttpMethods.Get);
                query.Join<Job, JobPrice>((j, p) => j.Id == p.JobId)
                    .Where<JobPrice>(jp => jp.Id == request.Id);
                if (!await ServiceStackHacks.ExistsAsync<Job>(this.Db, query))
                    throw MessageException(MessageEnum.FailMessage_CantAccessJob);
            }

            int companyId;
            int? companySalesVATOrTaxMethodId, priceQuoteRecieverDebtorId;
            DateTime priceDate;
            int clientId;
            int? priceQuoteDebtorId;

            (companyId, companySalesVATOrTaxMethodId, priceQuoteRecieverDebtorId, priceDate, clientId, priceQuoteDebtorId) =
                (await this.Db.WBSelectAsync<Company, (int, int?, int?, DateTime, int, int?)>(
                    OrmLiteReadExpressionsApi.From<Company>(this.Db)
                        .Join<Company, Job>((c, j) => c.Id == j.CompanyId)
                        .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                        .Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId)
                        .Where<JobPrice>(jp => jp.Id == request.Id)
                        .Select<Company, JobPrice, CustomerProject, Job>((c, jp, cp, j) => new {
                            c.Id,
                            c.SalesTaxMethodID,
                            jp.RecieverDebtorId,
                            jp.PriceDate,
                            cp.ResourceId,
                            j.DebtorId
                        })
                )).FirstOrDefault();

            decimal? vatOrTaxRate = null;
            // Sales method ids from rule: ‹checkRule_Company_SalesTax_MethodId_Enum› 
            switch (companySalesVATOrTaxMethodId)
            {
                // VAT and Tax has some similarities
                case 1: // No calculation
                case 2: // User rate
                case 3: // Customer / sales tax
                    // When the company variable equals 1, the rate comes from the database
                    // function for the debtor and price date. Any other value takes the rate from
                    // the customer of the job's project.
                    bool calculateVatOnRecieverDebtor = GetCompanyVariable<int>(
                        companyId, 
                        CompanyVariableEnum.CalculateVatOnRecieverDebtor) == 1;
                    decimal systemVariableDefaultValue_VatRate = (GetSystemVariable<decimal>(SystemVariableEnum.VatDefaultValue)
                            / 100);
                    if (calculateVatOnRecieverDebtor)
                    {
                        vatOrTaxRate = (await this.Db.ScalarAsync<decimal?>(
                                "SELECT dbo.ArpGetVatRate(@selID, @debId, @priceDate)",
                                new
                                {
                                    selID = companyId,
                                    debId = priceQuoteRecieverDebtorId.HasValue ? priceQuoteRecieverDebtorId : priceQuoteDebtorId,
                                    priceDate = priceDate
                                }))
                            .GetValueOrDefault(systemVariableDefaultValue_VatRate);
                    }
                    else
                    {
                        // Reads the customer's price quote VAT value for the project's resource,
                        // falling back to the system default when it is null or no row matches.
                        vatOrTaxRate = (await this.Db.ScalarAsync<decimal?>(
                                OrmLiteReadExpressionsApi.From<Customer>(this.Db)
                                    .Where<Customer>(c => c.Id == clientId)
                                    .Select<Customer>(c => new
                                    {
                                        PriceQuoteVatValue = c.PriceQuoteVatValue
                                    })))
                            .GetValueOrDefault(systemVariableDefaultValue_VatRate);
                    }
                    break;

                default:
                    // A null or unknown sales method on the company rejects the request rather
                    // than returning no rate.
                    throw new WorkBookServerException("Unhandled company sales VAT/Tax method in JobPriceQuoteChangeVATOrTaxMethodInternalRequest");
            }

            return vatOrTaxRate;
        }

        public async Task Post(JobPriceQuoteChangeVATOrTaxMethodInternalRequest request)
        {
            decimal? defaultRate;

            if (!this.Request.IsInProcessRequest())
                throw new WorkBookServerException("Access denied!");

            // Uses the same optional access check as the default rate lookup.
            if (request.ForceAccessChecks.GetValueOrDefault())
            {
                SqlExpression<Job> query = await this.ResolveAsync<SqlExpression<Job>>(
                    new JobSqlExpressionRequest(),
                    HttpMethods.Get);
                query.Join<Job, JobPrice>((j, p) => j.Id == p.JobId)
                    .Where<JobPrice>(jp => jp.Id == request.Id);
                if (!await ServiceStackHacks.ExistsAsync<Job>(this.Db, query))
                    throw MessageException(MessageEnum.FailMessage_CantAccessJob);
            }

            // Rejects a method id that is not a valid value of the JobPrice VAT enum before
            // anything is read or written.
            if (!this.EnumValueCheck(WBEnumsEnum.EnumName_JobPrice_VatTempIndex, request.MethodId))
                throw MessageException(MessageEnum.FailMessage_InvalidParameterValueForVAT);

            // Only price quotes with status 10 have their VAT method changed. For any other status
            // this returns quietly without error, and a price quote id that does not exist is not
            // stopped here.
            if (await this.Db.ExistsAsync<JobPrice>(jp => jp.Id == request.Id && jp.Status != 10))
                return;

            // A forced rate skips the lookup entirely, so it applies even when the company's sales
            // method would make the lookup throw.
            defaultRate = request.ForcedRate.HasValue
                ? request.ForcedRate.Value
                : await this.RunInProcessAsync(async () =>
            {
                return await this.Get(new JobPriceQuoteDefaultVATOrTaxRateInternalRequest()
                {
                    Id = request.Id,
                });
            });

            // Reuses the connection so that both updates below and the reads above run on the same
            // database connection inside the transaction.
            this.ReuseConnection();
            await this.CreateTransactionAsync(async () =>
            {
                switch (request.MethodId)
                {
                    // The two methods are mutually exclusive. The rate is kept either on the quote
                    // footer (VATRate) or on every activity line (Rate), and the other field is
                    // always cleared, so both never hold a value at once.
                    case 0: // In footer as VAT

                        // *) Clear rate
                        await this.Db.UpdateOnlyFieldsAsync<JobPriceActivity>(new JobPriceActivity
                        {
                            Rate = null
                        },
                            jpa => new { Rate = jpa.Rate },
                            where: jpa => jpa.PriceId == request.Id);

                        // *) Set VAT
                        await Db.UpdateOnlyFieldsAsync<JobPrice>(new JobPrice
                        {
                            VATRate = defaultRate
                        },
                            jp => new { VATRate = jp.VATRate },
                            where: jp => jp.Id == request.Id);
                        break;
                    // The default rate may be null here, for example from a forced null path. In
                    // that case the lines end up with no rate and the footer VAT stays cleared.
                    case 1: // In rate line (Rate becomes the default rate, VAT is reset)

                        // *) Clear VAT
                        await this.Db.UpdateOnlyFieldsAsync<JobPrice>(new JobPrice
                        {
                            VATRate = null
                        },
                            jp => new { VATRate = jp.VATRate },
                            where: jp => jp.Id == request.Id);

                        // *) Set rate to the default rate
                        await this.Db.UpdateOnlyFieldsAsync<JobPriceActivity>(new JobPriceActivity
                        {
                            Rate = defaultRate
                        },
                            jpa => new { Rate = jpa.Rate },
                            where: jpa => jpa.PriceId == request.Id);
                        break;
                    default:
                        throw new WorkBookServerException("Unhandled VAT/Tax method in JobPriceQuoteChangeVATOrTaxMethodInternalRequest");
                }
            });
        }
    }
}
