/*
 * Works out which finance posting configuration applies to a job, and serves administrator reads
 * and patches of post specification accounts and posting configuration dimensions. Job-id requests
 * are turned into company, customer, billable and retainer values plus the job's dimension values.
 * These reach getPostingConfigurationForJob, which looks up each customer's type, fetches
 * candidate dimension configurations in one batch and picks the best match for each request. If
 * nothing matches, it falls back to the company's specification for that customer type. Each read
 * or patch of an account or dimension first checks the caller's finance access to the owning
 * company.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.QueryFilter.Filters; (namespace held by no part)
// using WorkBook.RestEngine.QueryFilter.Like; (namespace held by no part)
// using WorkBook.Settings.Module.Extensions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.FieldAdministration.Field; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FieldAdministration.Field.Text; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Project.Process; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Project.Process; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using System.Linq;
using Role = WorkBook.Shared.Constants.Roles;

namespace WorkBook.FinanceAdministration.Module.Services.PostConfiguration
{
    public partial class PostSpecificationService : WorkBookService
    {
        /// <summary>
        /// The generic item rides along untouched beside each request, so callers can map results
        /// back to their own keys. The result has one entry per input, in input order, or the whole
        /// call throws.
        /// </summary>
        private async Task<List<(T item, FinancePostingConfigurationDimensionResponse postConfig)>> getPostingConfigurationForJob<T>((T item, GetPostSpecificationForJobRequest request)[] requests)
        {
            var qry = Db.From<Customer>();
            qry.WBIn(x => x.Id, requests.Select(x => x.request.CustomerId));
            qry.Select(x => new { Id = x.Id, TypeId = x.TypeId });
            // Only Id and TypeId are selected, which is all the later lookups need.
            var customers = await Db.WBSelectAsync(qry);

            var custtypelookup = customers.ToDictionary(x => x.Id, x => x.TypeId);
            var custtypes = new System.Collections.Generic.HashSet<short> { (short)CompanyCustomerTypeEnum.ClientCustomer, (short)CompanyCustomerTypeEnum.ProspectCustomer };

            // A request whose CustomerId was not found throws KeyNotFoundException from this
            // indexer when the sequence is enumerated. Only client and prospect customers get a
            // dimension query; other customers go straight to the company fallback below.
            var knb = requests.Where(x => custtypes.Contains(custtypelookup[x.request.CustomerId]));

            List<FinancePostingConfigurationDimensionsRequest> requestconfigs = new List<FinancePostingConfigurationDimensionsRequest>();

            foreach (var (item, request) in knb)
            {
                // One query is built per request, so requests sharing a company and billable flag
                // produce overlapping queries whose results are merged by the grouping below.
                var confq = new FinancePostingConfigurationDimensionsRequest
                {
                    CompanyId = request.CompanyId,
                    Billable = request.Billable,
                };
                // The filter above lets only the two listed types reach this switch.
                switch (custtypelookup[request.CustomerId])
                {
                    case (short)CompanyCustomerTypeEnum.ClientCustomer:
                        confq.EnabledForClientJobs = true;
                        break;
                    case (short)CompanyCustomerTypeEnum.ProspectCustomer:
                        confq.EnabledForProspectJobs = true;
                        break;
                    default:
                        throw new System.NotImplementedException("Unhandled client type");
                }
                // For retainer delivery jobs the flag is left unset, so the query does not exclude
                // configurations on that basis.
                if (!request.ProjectRetainerDeliveryJob)
                {
                    //Filter out stages marked as retainer delivery jobs
                    confq.OnlyProjectRetainerDeliveryJobs = false;
                }
                requestconfigs.Add(confq);
            }

            // Stays empty when no request qualified, so every TryGetValue below misses and all
            // requests use the company fallback.
            var groupedconfigs = new Dictionary<(int CompanyId, bool Billable), List<FinancePostingConfigurationDimension>>();
            if (requestconfigs.Count > 0)
            {
                var configs = await Get(requestconfigs.ToArray());
                // Results from all queries are pooled per (CompanyId, Billable). That is why the
                // customer type and retainer conditions are checked again for each request below.
                groupedconfigs = configs.GroupBy(x => (x.CompanyId, x.Billable)).ToDictionary(x => x.Key, y => y.ToList());
            }

            var output = new List<(T, FinancePostingConfigurationDimensionResponse)>();

            var qrycompspec = Db.From<CompanyCustomerType>();
            qrycompspec.WBIn(x => x.CompanyId, requests.Select(x => x.request.CompanyId));
            // The anonymous-type key compares by value, so a lookup with the same CompanyId and
            // CustomerTypeId finds the entry. Two rows with the same pair would make ToDictionary
            // throw.
            var compspeclookup = (await Db.WBSelectAsync(qrycompspec)).ToDictionary(x => new { CompanyId = x.CompanyId, CustomerTypeId = x.CustomerTypeId }, y => new { Billable = y.BillableSpecificationId, NonBillable = y.NonBillableSpecificationId });


            // Loops over all requests, not just the filtered ones, so the output keeps input order
            // and non-client customers still get the fallback.
            foreach (var (item, request) in requests)
            {
                int? pcid = null;
                int? pcdid = null;
                if (groupedconfigs.TryGetValue((request.CompanyId, request.Billable), out var groupedconfig))
                {
                    // A configuration qualifies only if it is enabled for this customer's type,
                    // passes the retainer rule, and matches one of the job's dimension values on
                    // (number, detail id). With no dimension values, the join is empty and nothing
                    // matches. The lowest Priority wins: with matches at priority 2 and 5, the one
                    // at 2 is chosen.
                    var pcd = groupedconfig.Where(x => ((x.EnableForClientJobs && custtypelookup[request.CustomerId] == (short)CompanyCustomerTypeEnum.ClientCustomer) || (x.EnableForProspectJobs && custtypelookup[request.CustomerId] == (short)CompanyCustomerTypeEnum.ProspectCustomer)) && (request.ProjectRetainerDeliveryJob || x.OnlyProjectRetainerDeliveryJobs == false)).
                        Join(request.DimensionValues?.Data ?? new List<DimensionValueData>(), x => (x.DimensionNumber, (int?)x.DimensionDetailId), x => (x.Number, x.Value), (x, y) => x).OrderBy(x => x.Priority).FirstOrDefault();
                    if (pcd != null)
                    {
                        pcid = pcd.FinancePostingConfigurationId;
                        pcdid = pcd.Id;
                    }
                }

                // The fallback runs only when no dimension configuration matched, so pcdid stays
                // null in that case.
                if (!pcid.HasValue && compspeclookup.TryGetValue(new { CompanyId = request.CompanyId, CustomerTypeId = (int)custtypelookup[request.CustomerId] }, out var compspec))
                {
                    // The billable flag picks which of the two company specification ids applies.
                    pcid = request.Billable ? compspec.Billable : compspec.NonBillable;
                }

                // A specification id of 0 counts as none. One unresolved request makes the whole
                // batch throw, so no partial results are returned.
                if (!pcid.HasValue || pcid == 0)
                {
                    throw MessageException(MessageEnum.MSG_POSTCONFIG_NOT_FOUND);
                }

                output.Add((item, new FinancePostingConfigurationDimensionResponse
                {
                    FinancePostingConfigurationId = pcid.Value,
                    FinancePostingConfigurationDimensionId = pcdid
                }));
            }
            return output;
        }



        /// <summary>
        /// Returns null both when the account is missing and when its post specification is gone.
        /// The finance access check runs only when the specification exists.
        /// </summary>
        [RequiredRole(Role.Administrator)]
        public async Task<PostSpecificationAccount> Get(PostSpecificationAccountRequest request)
        {
            var data = await Db.SingleByIdAsync<PostSpecificationAccount>(request.Id);
            if (data == null)
            {
                return data;
            }
            var ps = await Db.SingleByIdAsync<PostSpecification>(data.PostSpecificationId);
            if (ps != null)
            {
                await CheckAccessToFinance(ps.CompanyId, true);
            }
            else
            {
                // Return null instead of exception, as this may not be an error, just an extra request for a deleted entity
                return null;
            }
            return data;
        }
        [RequiredRole(Role.Administrator)]
        public async Task<List<PostSpecificationAccount>> Get(PostSpecificationAccountsRequest request)
        {
            // Rows are limited to companies where the current user has AllowFinance, so accounts
            // the user cannot reach are left out silently rather than raising an error.
            var qry = Db.From<PostSpecificationAccount>();
            qry.Join<PostSpecification>((x, y) => x.PostSpecificationId == y.Id);
            qry.Join<PostSpecification, EmployeeCompany>((postSpec, access) => postSpec.CompanyId == access.CompanyId && access.EmployeeId == UserSession.UserId && access.AllowFinance == true);
            qry.Where(x => x.PostSpecificationId == request.PostSpecificationId);


            return await Db.SelectAsync(qry);
        }

        [RequiredRole(Role.Administrator)]
        public async Task<PostSpecificationAccount> Patch(PostSpecificationAccountPatchRequest request)
        {
            // The patch result holds both Original and Current values. Access and change checks
            // below use Original for the owning specification.
            var moddedRecord = await this.PatchObject<PostSpecificationAccount>(_userSessionProvider, request.Patch);

            // PostSpecificationId and JobAccountNumber are given as the fields a patch must not
            // change.
            moddedRecord.CheckForDisallowedChanges(x => new { x.PostSpecificationId, x.JobAccountNumber, });

            // As for reading the account, finance access to the company of its post specification is needed.
            await CheckAccessToFinance((await Db.SingleByIdAsync<PostSpecification>(moddedRecord.Original.PostSpecificationId))?.CompanyId, true);

            // Account validation runs only when AccountId changes. Clearing it to null skips every
            // check below.
            if (moddedRecord.Changed(x => x.AccountId))
            {
                if (moddedRecord.Current.AccountId.HasValue)
                {
                    var account = await Db.SingleByIdAsync<FinanceAccount>(moddedRecord.Current.AccountId);

                    if (account != null)
                    {
                        //company needs access to finance
                        await CheckAccess(account.CompanyId, CompanyEmployeeAccess.AllowFinance | CompanyEmployeeAccess.AllowEditAccounts);
                        if (account.Blocked)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.MSG_ACCOUNT_IS_BLOCKED), MessageEnum.MSG_ACCOUNT_IS_BLOCKED);
                        }

                        //These are the allowed ones
                        if (account.AccountType != (int)AccountTypeEnum.Expenses && account.AccountType != (int)AccountTypeEnum.PurchaseVatAccount)
                        {
                            // Only expense and purchase VAT accounts get past this point.
                            throw new WorkBookMessageException(GetMessage(MessageEnum.MSG_CANNOT_USE_PROVIDED_ACCOUNT_TYPE_POST_SPEC_ACCOUNT), MessageEnum.MSG_CANNOT_USE_PROVIDED_ACCOUNT_TYPE_POST_SPEC_ACCOUNT);
                        }
                    }
                    else
                    {
                        // A changed AccountId that points to no stored account is rejected.
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSG_ACCOUNT_DOES_NOT_EXIST), MessageEnum.MSG_ACCOUNT_DOES_NOT_EXIST);
                    }
                }
            }


            // Nothing is written until all access and account checks have passed.
            var retRecord = await moddedRecord.Execute(true);

            return retRecord;
        }

        /// <summary>
        /// A missing row is returned as null without any access check.
        /// </summary>
        public async Task<FinancePostingConfigurationDimension> Get(FinancePostingConfigurationDimensionRequest request)
        {
            var data = await Db.SingleByIdAsync<FinancePostingConfigurationDimension>(request.Id);
            if (data != null)
            {
                await CheckAccessToFinance(data.CompanyId, true);
            }
            return data;
        }

        /// <summary>
        /// Wraps the array overload so single and batch queries share one path.
        /// </summary>
        public async Task<List<FinancePostingConfigurationDimension>> Get(FinancePostingConfigurationDimensionsRequest request)
        {
            return (await Get(new[] { request }));
        }

        public async Task<FinancePostingConfigurationDimensionResponse> Get(GetPostSpecificationForJobByJobIdRequest request)
        {
            // Returns null when the job is not found, since the inner joins drop it and the
            // dictionary is empty.
            return (await Get([request])).Values.SingleOrDefault()!;
        }

        public async Task<Dictionary<int, FinancePostingConfigurationDimensionResponse>> Get(GetPostSpecificationForJobByJobIdRequest[] requests)
        {
            // Distinct keeps each job id once, so ToDictionary at the end gets no duplicate keys.
            IEnumerable<int> jobids = requests.Select(x => x.JobId).Distinct();

            SqlExpression<Job> jobsqry = Db.From<Job>();
            // Inner joins drop jobs whose project or customer row is missing, so those ids are
            // absent from the result.
            jobsqry.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            jobsqry.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);
            jobsqry.WBIn(x => x.Id, jobids);
            jobsqry.Select<Job, Customer>((j, c) => new { j.Id, j.CompanyId, CustomerId = c.Id, j.Billable, j.ProjectRetainerDeliveryJob });
            // The tuple positions follow the select: job id, company id, customer id, billable,
            // retainer flag.
            List<(int, int, int, bool, bool)> jobs = await Db.WBSelectAsync<Job, (int, int, int, bool, bool)>(jobsqry);
            var q = await ResolveAsync<List<DimensionValue>>(jobids.Select(x => new JobDimensionValuesRequest { Id = x }).ToArray());
            // Keyed by job id; the indexer below needs an entry for every job returned by the
            // query.
            var jobdims = q.ToDictionary(x => x.Id);

            // call getPostingConfigurationForJob which only accepts requests instead of entity IDs and construct a dictionary with job ID as the key 
            return (await getPostingConfigurationForJob([.. jobs.Select(job => (job.Item1, new GetPostSpecificationForJobRequest { CompanyId = job.Item2, CustomerId = job.Item3, Billable = job.Item4, ProjectRetainerDeliveryJob = job.Item5, DimensionValues = jobdims[job.Item1] }))])).ToDictionary(x => x.item, y => y.postConfig);
        }

        public async Task<FinancePostingConfigurationDimensionResponse> Get(GetPostSpecificationForJobRequest request)
        {
            // getPostingConfigurationForJob returns exactly one entry per input or throws, so this
            // returns that entry's response.
            return (await Get([request])).SingleOrDefault().Item2;
        }

        public async Task<List<(GetPostSpecificationForJobRequest, FinancePostingConfigurationDimensionResponse)>> Get(GetPostSpecificationForJobRequest[] requests)
        {
            // Each request serves as its own correlation item, so callers get back the request
            // paired with its result.
            return await getPostingConfigurationForJob<GetPostSpecificationForJobRequest>([.. requests.Select(x => (x, x))]);
        }
    }
}
