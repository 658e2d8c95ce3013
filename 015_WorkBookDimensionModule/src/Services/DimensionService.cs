/*
 * Serves authenticated requests to read and configure dimensions, job default values, dimension
 * roles, dimension detail roles and employee reporting dimension values, all through OrmLite
 * queries on Db. Read paths build a SqlExpression from the request's optional filters. Dimensions
 * with an Id above 10 then get their Name replaced by the description from the
 * VisualizationDimensionDetail enum, fetched with ResolveAsync. Patch paths load a patch object
 * and reject any change the matching DimensionStructure row does not allow before calling Execute.
 * Job default lookups run from the public Get overloads into getDimensionsDefaultValuesInternal,
 * and the new-job overload also passes manager dimensions through validateDefaultDimensionValues
 * before picking one value per dimension.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Attributes;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Dimension.Module.Services
{
    /// <summary>
    /// Authenticate on the class applies to every endpoint below. Each method that writes data also
    /// carries RequiredRole("2"), as does the employee reporting read.
    /// </summary>
    [Authenticate]
    public class DimensionService : WorkBookService
    {
        /// <summary>
        /// Returns a single dimension by Id. SingleAsync yields null when no row matches, and that
        /// null is returned as is, because the rename step below only matches a non-null dimension.
        /// </summary>
        public async Task<DTO.Dimension.Dimension> Get(DimensionRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Zero and negative ids are rejected before any query runs.
            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), "Id must be larger then 0");
            }

            var dimension = await Db.SingleAsync(OrmLiteReadExpressionsApi.From<DTO.Dimension.Dimension>(Db).Where(x => x.Id == request.Id));

            // The property pattern matches only a non-null dimension whose Id is greater than 10.
            // For example, Id 12 gets the Description of the enum entry whose Value is 12, while
            // Id 5 keeps the Name stored in its row.
            if (dimension is { Id: > 10 })
            {
                // Resolves a single enum entry in process. The Value field selects the entry by
                // dimension id.
                var name = await ResolveAsync(new WBEnumSingleRequest
                {
                    Id = WBEnumsEnum.VisualizationDimensionDetail,
                    Value = dimension.Id
                });

                dimension.Name = name.Description;
            }

            return dimension;
        }

        /// <summary>
        /// Returns every dimension ordered by DisplayOrder, leaving out the ids listed in
        /// ExcludedDimensionNumbers.
        /// </summary>
        public async Task<List<DTO.Dimension.Dimension>> Get(DimensionAllRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var dimExp = OrmLiteReadExpressionsApi.From<DTO.Dimension.Dimension>(Db).OrderBy(x => x.DisplayOrder);

            // A null or empty exclusion list adds no filter at all, so WBNotIn is only called with
            // at least one id.
            if (request.ExcludedDimensionNumbers != null
                && request.ExcludedDimensionNumbers.Any())
            {
                dimExp.WBNotIn(x => x.Id, request.ExcludedDimensionNumbers);
            }

            var dimensions = await Db.WBSelectAsync(dimExp);

            // The whole enum is fetched once and turned into a dictionary keyed by Value, so
            // naming costs one resolve no matter how many dimensions there are. ToDictionary
            // throws if two entries share a Value.
            var dimNames = await ResolveAsync(new WBEnumRequest { Id = WBEnumsEnum.VisualizationDimensionDetail });

            var dimNameDic = dimNames.ToDictionary(x => x.Value, x => x.Description);

            foreach (var wbEnum in dimensions.Where(x => x.Id > 10))
            {
                // The indexer throws KeyNotFoundException when a dimension with Id above 10 has no
                // entry in the enum. Every such dimension therefore needs a matching
                // VisualizationDimensionDetail value for this call to succeed.
                wbEnum.Name = dimNameDic[wbEnum.Id];
            }


            return dimensions;
        }

        /// <summary>
        /// Returns dimensions for visualization. Each nullable flag on the request adds an equality
        /// filter only when it has a value, and OrmLite joins the successive Where calls with AND.
        /// </summary>
        public async Task<List<DTO.Dimension.Dimension>> Get(DimensionAllVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // A null DimensionNumber passes this check, because a lifted comparison with null is
            // false. In that case no self-exclusion is added further down.
            if (request.DimensionNumber <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.DimensionNumber), "DimensionNumber must be larger then 0");
            }

            var dimExp = OrmLiteReadExpressionsApi.From<DTO.Dimension.Dimension>(Db);
            // Column names are qualified with their table name because DimensionStructure may be
            // joined below, and both tables share columns such as Id.
            dimExp.PrefixFieldWithTableName = true;
            dimExp.OrderBy(x => x.DisplayOrder);

            // The DimensionStructure join is added only when a filter reads its columns, which are
            // JobIsOptional and EnableOnSubscription. Queries without those filters stay on the
            // dimension table alone.
            var hasDimStruct = false;

            if (request.JobIsOptional.HasValue
                || request.EnableOnSubscription.HasValue)
            {
                hasDimStruct = true;
            }

            if (hasDimStruct)
            {
                dimExp.Join<DimensionStructure>((dim, dimStructure) => dim.Id == dimStructure.Id);
            }

            // When both job flags are given, their values are ignored. Rows match when the
            // dimension has JobEnable true or its structure has JobIsOptional false. For example,
            // JobEnable=false with JobIsOptional=true still produces this OR filter. The join
            // exists here because JobIsOptional set hasDimStruct.
            if (request.JobEnable != null && request.JobIsOptional != null)
            {
                dimExp.Where<DTO.Dimension.Dimension, DimensionStructure>((dim, dimStructure) => dim.JobEnable || dimStructure.JobIsOptional == false);
            }
            else if (request.JobEnable != null)
            {
                // With only JobEnable set, the filter is a plain equality on the dimension row.
                dimExp.Where(x => x.JobEnable == request.JobEnable.Value);
            }
            else if (request.JobIsOptional != null)
            {
                // With only JobIsOptional set, the filter compares the joined structure row. The
                // join is present because this flag set hasDimStruct above.
                dimExp.Where<DimensionStructure>(dimStructure => dimStructure.JobIsOptional == request.JobIsOptional);
            }

            if (request.SubscriptionDefaultEnable != null)
            {
                dimExp.Where(x => x.SubscriptionDefaultEnable == request.SubscriptionDefaultEnable.Value);
            }

            // hasDimStruct is already true whenever EnableOnSubscription has a value, so the first
            // condition does not change which rows match.
            if (hasDimStruct && request.EnableOnSubscription != null)
            {
                dimExp.Where<DTO.Dimension.Dimension, DimensionStructure>((x, dimStructure) => dimStructure.EnableOnSubscription == request.EnableOnSubscription.Value);
            }

            if (request.PipelineEnable != null)
            {
                dimExp.Where(x => x.PipelineEnable == request.PipelineEnable.Value);
            }

            if (request.ConsolidatedInvoiceEnable != null)
            {
                dimExp.Where(x => x.ConsolidatedInvoiceEnable == request.ConsolidatedInvoiceEnable.Value);
            }
            
            if (request.Active != null)
            {
                dimExp.Where(x => x.Active == request.Active.Value);
            }

            if (request.TaskListEnable != null)
            {
                dimExp.Where(x => x.TaskListEnable == request.TaskListEnable.Value);
            }
            
            if (request.SchedulingEnable != null)
            {
                dimExp.Where(x => x.SchedulingEnable == request.SchedulingEnable.Value);
            }

            if (request.EmployeeReportingEnable != null)
            {
                dimExp.Where(x => x.EmployeeReportingEnable == request.EmployeeReportingEnable.Value);
            }

            // Leaves the requested dimension itself out of its own list.
            if (request.DimensionNumber != null)
            {
                dimExp.Where(x => x.Id != request.DimensionNumber.Value);
            }
            
            if (request.LedgerEnable != null)
            {
                dimExp.Where(x => x.LedgerEnable == request.LedgerEnable.Value);
            }

            // All collected filters are sent as a single query.
            var items = await Db.SelectAsync(dimExp);

            // Names are applied the same way as in the DimensionAllRequest overload, with the same
            // requirement that every Id above 10 has an enum entry.
            var dimNames = await ResolveAsync(new WBEnumRequest { Id = WBEnumsEnum.VisualizationDimensionDetail });

            var dimNameDic = dimNames.ToDictionary(x => x.Value, x => x.Description);

            foreach (var wbEnum in items.Where(x => x.Id > 10))
            {
                wbEnum.Name = dimNameDic[wbEnum.Id];
            }

            return items;
        }

        [RequiredRole("2")]
        public async Task<DTO.Dimension.Dimension> Patch(DimensionPatchRequest request)
        {
            // po.Original and po.Current are used below as the dimension's values before and after
            // the patch, and Changed compares a single field between them.
            var po = await this.PatchObject<DTO.Dimension.Dimension>(_userSessionProvider, request.Patch);

            // The structure row with the same Id supplies every allow flag checked below.
            var dimstructure = await Db.SingleByIdAsync<DimensionStructure>(po.Original.Id);

            // A new name is rejected when any dimension already has it, or when it is null or
            // empty. The existence query runs before the empty check.
            if (po.Changed(x => x.Name))
            {
                if (await Db.ExistsAsync(OrmLiteReadExpressionsApi.From<DTO.Dimension.Dimension>(Db).Where(x => x.Name == po.Current.Name))
                    || po.Current.Name.IsNullOrEmpty())
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NameIsNotValid), MessageEnum.NameIsNotValid);
                }
            }

            // Each rule below throws FieldNotAllowedToChange as soon as it fails. Because Execute
            // is only reached after all of them, a single disallowed field stops the whole patch.
            if (po.Changed(x => x.PriceAndInvoiceLineEnable) && dimstructure.EnablePriceAndInvoiceLines == false)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            // SourceRecordSource may change only when Id is at most 10 and SourceType is 2. For
            // example, Id 4 with SourceType 2 passes, Id 4 with SourceType 1 fails, and Id 12
            // always fails.
            if (po.Changed(x => x.SourceRecordSource) && (po.Current.Id > 10 || po.Current.SourceType != 2))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            
            if (po.Changed(x => x.ConsolidatedInvoiceEnable) && !dimstructure.ConsolidatedInvoiceAllowed)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);

            }

            if (po.Changed(x => x.TaskListEnable) && !dimstructure.TaskListAllowed)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);

            }

            // The SchedulingEnable change is gated on the structure's TaskListAllowed flag.
            if (po.Changed(x => x.SchedulingEnable) && !dimstructure.TaskListAllowed)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);

            }

            if (po.Changed(x => x.CrossCompanyValuesEnable) && !dimstructure.AllowCrossCompanyValues)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            // DisplayOrder is locked for ids below 10. Id 9 is rejected, while Id 10 and above may
            // be reordered.
            if (po.Changed(x => x.DisplayOrder) && po.Current.Id < 10)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            if (po.Changed(x => x.SubscriptionDefaultEnable) && !dimstructure.SubscriptionDefaultAvailable)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            // A change to either CustomerDefaultEnable or ContactUserEnable needs
            // CustomerDefaultAvailable on the structure.
            if (po.Changed(x => x.CustomerDefaultEnable) || po.Changed(x => x.ContactUserEnable))
            {
                if (!dimstructure.CustomerDefaultAvailable)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
                }
            }

            if (po.Changed(x => x.CompanyDefaultEnable) && !dimstructure.CompanyDefaultAvailable)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            if (po.Changed(x => x.EmployeeReportingEnable) && !dimstructure.EnableEmployeeReporting)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            // PipelineEnable and PipelineMandatory share one gate, the structure's Pipeline flag.
            if (po.Changed(x => x.PipelineEnable) || po.Changed(x => x.PipelineMandatory))
            {
                if (!dimstructure.Pipeline)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
                }
            }
            // JobEnable and JobMandatory can only change when the structure marks job as optional.
            if (po.Changed(x => x.JobEnable) || po.Changed(x => x.JobMandatory))
            {
                if (!dimstructure.JobIsOptional)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
                }
            }

            if (po.Changed(x => x.CreditorInvoiceProjectEntry)
                && !dimstructure.CreditorInvoiceProjectEntryOptional)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            if (po.Changed(x => x.CreditorInvoiceOperatingEntry)
                && !dimstructure.CreditorInvoiceOperatingEntryOptional)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            // LedgerEnable and LedgerMandatory share the LedgerEnableIsOptional gate.
            if (po.Changed(x => x.LedgerEnable) || po.Changed(x => x.LedgerMandatory))
            {
                if (!dimstructure.LedgerEnableIsOptional)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
                }
            }

            // Active can only be toggled when the structure's TypeIsOptional is true.
            if (po.Changed(x => x.Active) && !dimstructure.TypeIsOptional)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldNotAllowedToChange), MessageEnum.FieldNotAllowedToChange);
            }

            // This line is reached only after every rule above has passed, and the result of
            // Execute is returned unchanged.
            return await po.Execute();
        }

        //Settings
        public async Task<List<DimensionStructure>> Get(SettingsDimensionsAvailableRequest request)
        {
            // Lists the structures that can still be added as dimensions: those with Id above 11
            // that no existing dimension uses. For example, if dimensions 1 to 13 exist,
            // structures 12 and 13 are excluded and 14 onward are returned.
            var dimensions = await Db.SelectAsync<DTO.Dimension.Dimension>();

            var dimensionNums = dimensions.Select(x => x.Id);

            var request2 = OrmLiteReadExpressionsApi.From<DimensionStructure>(Db);

            // The ids of existing dimensions are passed into the query through Contains and
            // negated, so the filter keeps only unused structure ids.
            var exp = request2.Where(x => x.Id > 11 && !dimensionNums.Contains(x.Id)).OrderBy(x => x.DisplayOrder);

            return await Db.SelectAsync(exp);
        }

        public async Task<List<DimensionValueVisualization>> Get(DimensionValueVisualizationRequest request)
        {
            var exp = OrmLiteReadExpressionsApi.From<DimensionValueVisualization>(Db);

            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            //allow users to see values from their own comp and the ho, as per normal sp
            exp.Where(dvv => dvv.CompanyId == request.CompanyId.GetValueOrDefault(UserSession.CompanyId) || dvv.CompanyId == null);

            // The company filter above uses the session company when request.CompanyId is null,
            // and rows with a null CompanyId always pass it. A null or empty DimensionNumbers adds
            // no filter, so values of every dimension come back.
            if (request.DimensionNumbers != null && request.DimensionNumbers.Count() > 0) exp.Where(dvv => request.DimensionNumbers.Contains(dvv.DimensionNumber));
            // Results are sorted by detail name.
            exp.OrderBy(dvv => dvv.DimensionDetailName);

            //select
            return await Db.SelectAsync(exp);
        }

        //DefaultValues
        private SqlExpression<DTO.Dimension.Dimension> GetDimensionJobDefaultExpression(int reftype)
        {
            // Builds the base query for job defaults: active dimensions that are job enabled, or
            // whose structure has JobIsOptional false, and whose structure has a
            // ReferenceColumnJob. The reference type then adds one more flag filter.
            // getDimensionsDefaultValuesInternal calls this twice per reference type, first to
            // list dimensions and then as the base of the joined read.
            var exp = OrmLiteReadExpressionsApi.From<DTO.Dimension.Dimension>(Db);
            exp.Join<DimensionStructure>((d, ds) => d.Id == ds.Id);
            exp.Where<DTO.Dimension.Dimension, DimensionStructure>((d, ds) => d.Active == true && (d.JobEnable == true || ds.JobIsOptional == false) && ds.ReferenceColumnJob != null);
            // Client filters on CustomerDefaultEnable, ClientContact on ContactUserEnable, and
            // Subscription and SubscriptionGroup share SubscriptionDefaultEnable. A reftype
            // matching none of the cases keeps only the base filter.
            switch (reftype)
            {
                case (int)DefaultValueReferenceType.Company:
                    {
                        exp.Where(x => x.CompanyDefaultEnable == true);
                        break;
                    }
                case (int)DefaultValueReferenceType.Client:
                    {
                        exp.Where(x => x.CustomerDefaultEnable == true);
                        break;
                    }
                case (int)DefaultValueReferenceType.ClientContact:
                    {
                        exp.Where(x => x.ContactUserEnable == true);
                        break;
                    }
                case (int)DefaultValueReferenceType.Subscription:
                case (int)DefaultValueReferenceType.SubscriptionGroup:
                    {
                        exp.Where(x => x.SubscriptionDefaultEnable == true);
                        break;
                    }

            }
            return exp;
        }

        public async Task<List<DimensionJobDefault>> Get(DimensionsDefaultValuesRequest request)
        {
            // The same checks run again in getDimensionsDefaultValuesInternal. They are repeated
            // here so a bad single request fails before it is wrapped into an array.
            if (request.ReferenceId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.ReferenceId), "ReferenceId must be larger then 0");
            }

            // CompanyId is accepted only with the Client or ClientContact reference types. Any
            // other type combined with a company throws.
            if (request.CompanyId != null && !new List<int> { (int)DefaultValueReferenceType.Client, (int)DefaultValueReferenceType.ClientContact }.Contains(request.ReferenceType))
            {
                throw new WorkBookServerException("Only reference types 2 (client) and 5 (client contact) allow company id");
            }

            // Delegates to the array overload, which reads defaults without the manager validation
            // used for new jobs.
            return await Get(new[] { request });
        }

        public async Task<List<DimensionJobDefault>> Get(DimensionNewJobDefaultValuesRequest request)
        {
            // Collects up to five lookups: client within company, company, client, contact within
            // company, and contact. All lookups are answered together below, and one default is
            // then chosen per dimension.
            var defaultRequests = new List<DimensionsDefaultValuesRequest>();

            // The company-scoped client lookup needs both ids. With only a ClientId, the plain
            // client lookup further down is the only client entry.
            if (request.ClientId != null && request.CompanyId != null)
            {
                defaultRequests.Add(new DimensionsDefaultValuesRequest
                {
                    CompanyId = request.CompanyId,
                    ReferenceType = (int)DefaultValueReferenceType.Client,
                    ReferenceId = request.ClientId.Value
                });
            }

            if (request.CompanyId != null)
            {
                defaultRequests.Add(new DimensionsDefaultValuesRequest
                {
                    ReferenceType = (int)DefaultValueReferenceType.Company,
                    ReferenceId = request.CompanyId.Value
                });
            }

            if (request.ClientId != null)
            {
                defaultRequests.Add(new DimensionsDefaultValuesRequest
                {
                    ReferenceType = (int)DefaultValueReferenceType.Client,
                    ReferenceId = request.ClientId.Value
                });
            }

            // The first contact lookup carries request.CompanyId. When that is null, both entries
            // added here describe the same lookup.
            if (request.ClientContactId != null)
            {
                defaultRequests.Add(new DimensionsDefaultValuesRequest
                {
                    CompanyId = request.CompanyId,
                    ReferenceType = (int)DefaultValueReferenceType.ClientContact,
                    ReferenceId = request.ClientContactId.Value
                });
                defaultRequests.Add(new DimensionsDefaultValuesRequest
                {
                    ReferenceType = (int)DefaultValueReferenceType.ClientContact,
                    ReferenceId = request.ClientContactId.Value
                });
            }

            // Rows without a DimensionDetailId carry no usable default and are dropped. The rest
            // are grouped by dimension number for validation.
            var defaults = (await getDimensionsDefaultValuesInternal(defaultRequests.ToArray(), true))
                .Where(x => x.DimensionDetailId != null)
                .GroupBy(x => x.DimensionNumber);

            // Manager dimensions keep only a default whose employee passes the client and company
            // access checks. Other dimensions keep their first row, and dimensions with no valid
            // row disappear.
            var validDefaults = await validateDefaultDimensionValues(defaults.ToList(), request.ClientId, request.CompanyId);

            var dimensionDefaults = new List<Dictionary<int, DimensionJobDefault>>();

            foreach (var dimension in validDefaults)
            {
                // Within one dimension, the first row of each reference type is kept. A later row
                // of the same type replaces it only when that row has a CompanyId, so
                // company-scoped defaults win over unscoped ones.
                var byReferenceType = new Dictionary<int, DimensionJobDefault>();
                dimensionDefaults.Add(byReferenceType);

                foreach (var item in dimension)
                {
                    if (!byReferenceType.ContainsKey(item.ReferenceType))
                    {
                        byReferenceType.Add(item.ReferenceType, item);
                    }
                    else if (item.CompanyId != null)
                    {
                        byReferenceType[item.ReferenceType] = item;
                    }
                }
            }

            // Per dimension, the order of preference is ClientContact, then Client, then Company,
            // then whatever single entry remains. For example, a dimension with Client and Company
            // rows yields the Client row.
            return dimensionDefaults.Select(list =>
            {
                if (list.ContainsKey((int)DefaultValueReferenceType.ClientContact))
                {
                    return list[(int)DefaultValueReferenceType.ClientContact];
                }

                if (list.ContainsKey((int)DefaultValueReferenceType.Client))
                {
                    return list[(int)DefaultValueReferenceType.Client];
                }

                if (list.ContainsKey((int)DefaultValueReferenceType.Company))
                {
                    return list[(int)DefaultValueReferenceType.Company];
                }

                return list.FirstOrDefault().Value;
            }).ToList();
        }

        public async Task<List<DimensionJobDefault>> Get(DimensionsDefaultValuesRequest[] requests)
        {
            // Reads stored defaults for every request. All argument checks happen in the internal
            // method.
            return await getDimensionsDefaultValuesInternal(requests, false);
        }

        //validation for default project manager, job account manager, sales manager and accounting manager
        public async Task<IEnumerable<IGrouping<int, DimensionJobDefault>>> validateDefaultDimensionValues(List<IGrouping<int, DimensionJobDefault>> defaultDimensionValues, int? clientId, int? companyId)
        {
            // Base query of resources that are employees. When a client is given, it keeps only
            // resources with a ResourceAccessDTO row for that customer where AccessLevel is true.
            // checkEmployeeCompanyAccessSqlExpression clones this base for each candidate, so the
            // per-candidate joins never accumulate on it.
            var resourceQuery = OrmLiteReadExpressionsApi.From<DTO.Resources.Resource>(Db);
            resourceQuery.Join<DTO.Core.Employee>((r, e) => r.Id == e.Id);

            if (clientId != null)
            {
                resourceQuery.Join<DTO.Resources.ResourceAccessDTO>((r, ra) => r.Id == ra.ResourceId);
                resourceQuery.Where<DTO.Resources.ResourceAccessDTO>(ra => ra.CustomerId == clientId && ra.AccessLevel == true);
            }

            // Produces one chosen default, or null, per dimension group.
            var validDefaultDimensionValues = await defaultDimensionValues.SelectAsync(async dim =>
            {
                // For the four manager dimensions, client rows scoped to a company are tried
                // first, and the first whose employee passes the access query is taken. Otherwise
                // all rows are tried with the highest ReferenceType value first. Every candidate
                // costs one ExistsAsync query.
                if (dim.Key == (int)DimensionStandard.ProjectManager)
                {
                    var companyDefaults = dim.OrderByDescending(x => x.ReferenceType).Where(y => y.ReferenceType == (int)DefaultValueReferenceType.Client && y.CompanyId != null);

                    DimensionJobDefault dimTochoose = null;

                    if (companyDefaults.Any())
                    {
                        // FirstOrDefaultAsync stops at the first candidate whose predicate returns
                        // true, and returns null when none does.
                        dimTochoose = await companyDefaults.FirstOrDefaultAsync(async projectManager =>
                        {
                            var sqlExpression = checkEmployeeCompanyAccessSqlExpression(projectManager, resourceQuery, companyId);

                            return await Db.ExistsAsync(sqlExpression);
                        });
                    }

                    if (dimTochoose != null)
                    {
                        return dimTochoose;
                    }

                    // The fallback can also return null. That drops the dimension from the result
                    // at the end of the method.
                    return await dim.OrderByDescending(x => x.ReferenceType).FirstOrDefaultAsync(async projectManager =>
                    {
                        var sqlExpression = checkEmployeeCompanyAccessSqlExpression(projectManager, resourceQuery, companyId);

                        return await Db.ExistsAsync(sqlExpression);
                    });
                }
                else if (dim.Key == (int)DimensionStandard.JobAccountManager)
                {
                    var companyDefaults = dim.OrderByDescending(x => x.ReferenceType).Where(y => y.ReferenceType == (int)DefaultValueReferenceType.Client && y.CompanyId != null);

                    DimensionJobDefault dimTochoose = null;

                    if (companyDefaults.Any())
                    {
                        dimTochoose = await companyDefaults.FirstOrDefaultAsync(async jobAccountManager =>
                        {
                            var sqlExpression = checkEmployeeCompanyAccessSqlExpression(jobAccountManager, resourceQuery, companyId);

                            return await Db.ExistsAsync(sqlExpression);
                        });
                    }

                    if (dimTochoose != null)
                    {
                        return dimTochoose;
                    }

                    return await dim.OrderByDescending(x => x.ReferenceType).FirstOrDefaultAsync(async jobAccountManager =>
                    {
                        var sqlExpression = checkEmployeeCompanyAccessSqlExpression(jobAccountManager, resourceQuery, companyId);

                        return await Db.ExistsAsync(sqlExpression);
                    });
                }
                else if (dim.Key == (int)DimensionStandard.SalesManager)
                {
                    var companyDefaults = dim.OrderByDescending(x => x.ReferenceType).Where(y => y.ReferenceType == (int)DefaultValueReferenceType.Client && y.CompanyId != null);

                    DimensionJobDefault dimTochoose = null;

                    if (companyDefaults.Any())
                    {
                        dimTochoose = await companyDefaults.FirstOrDefaultAsync(async salesManager =>
                        {
                            var sqlExpression = checkEmployeeCompanyAccessSqlExpression(salesManager, resourceQuery, companyId);

                            return await Db.ExistsAsync(sqlExpression);
                        });
                    }

                    if (dimTochoose != null)
                    {
                        return dimTochoose;
                    }

                    return await dim.OrderByDescending(x => x.ReferenceType).FirstOrDefaultAsync(async salesManager =>
                    {
                        var sqlExpression = checkEmployeeCompanyAccessSqlExpression(salesManager, resourceQuery, companyId);

                        return await Db.ExistsAsync(sqlExpression);
                    });
                }
                else if (dim.Key == (int)DimensionStandard.AccountingManager)
                {
                    var companyDefaults = dim.OrderByDescending(x => x.ReferenceType).Where(y => y.ReferenceType == (int)DefaultValueReferenceType.Client && y.CompanyId != null);

                    DimensionJobDefault dimTochoose = null;

                    if (companyDefaults.Any())
                    {
                        dimTochoose = await companyDefaults.FirstOrDefaultAsync(async productionManager =>
                        {
                            var sqlExpression = checkEmployeeCompanyAccessSqlExpression(productionManager, resourceQuery, companyId);

                            return await Db.ExistsAsync(sqlExpression);
                        });
                    }

                    if (dimTochoose != null)
                    {
                        return dimTochoose;
                    }

                    return await dim.OrderByDescending(x => x.ReferenceType).FirstOrDefaultAsync(async productionManager =>
                    {
                        var sqlExpression = checkEmployeeCompanyAccessSqlExpression(productionManager, resourceQuery, companyId);

                        return await Db.ExistsAsync(sqlExpression);
                    });
                }
                else
                {
                    // Any other dimension takes its first row without an employee check.
                    return dim.FirstOrDefault();
                }
            });

            // Nulls are removed and the rows regrouped, leaving at most one row per dimension
            // number.
            return validDefaultDimensionValues.Where(x => x != null).GroupBy(x => x.DimensionNumber).ToList();
        }

        private SqlExpression<DTO.Resources.Resource> checkEmployeeCompanyAccessSqlExpression(DimensionJobDefault defaultDimension, SqlExpression<DTO.Resources.Resource> sqlExpression, int? companyId)
        {
            // The default's DimensionDetailId is treated as the employee id.
            var managerId = defaultDimension.DimensionDetailId;

            // A clone is used so the joins and filters added here stay out of the shared base
            // query.
            var managerSqlExpression = sqlExpression.Clone();

            // With a company, the employee must have an EmployeeCompany row for that company with
            // AllowJobAccess set. For example, candidate 42 with company 3 passes only if employee
            // 42 is active, has such a row for company 3, and, when a client was given, has access
            // to that client.
            if (companyId.HasValue)
            {
                managerSqlExpression.Join<DTO.Core.EmployeeCompany>((r, ec) => r.Id == ec.EmployeeId);
                managerSqlExpression.Where<DTO.Core.EmployeeCompany>(employeeCompany => employeeCompany.AllowJobAccess && employeeCompany.CompanyId == companyId);
            }

            managerSqlExpression.Where<DTO.Core.Employee>(e => e.Id == managerId && e.Active);
            return managerSqlExpression;
        }

        private async Task<List<DimensionJobDefault>> getDimensionsDefaultValuesInternal(DimensionsDefaultValuesRequest[] requests, bool skipMaintenance)
        {
            if (requests == null)
            {
                throw new ArgumentNullException("request");
            }

            // Any request with a ReferenceId of zero or less rejects the whole batch.
            if (requests.Any(x => x.ReferenceId <= 0))
            {
                throw new ArgumentOutOfRangeException("ReferenceId", "ReferenceId must be larger then 0");
            }

            if (requests.Any(x => x.CompanyId != null && !new List<int> { (int)DefaultValueReferenceType.Client, (int)DefaultValueReferenceType.ClientContact }.Contains(x.ReferenceType)))
            {
                throw new WorkBookServerException("Only reference types 2 (client) and 5 (client contact) allow company id");
            }

            // Requests are grouped by reference type, because the dimension filter built by
            // GetDimensionJobDefaultExpression depends on the type.
            var groups = requests.GroupBy(x => x.ReferenceType);

            var data = new List<DimensionJobDefault>();

            foreach (var group in groups)
            {
                //get dimension join exp
                var exp = GetDimensionJobDefaultExpression(group.Key);

                //get all dimensions
                var dimensions = await Db.SelectAsync(exp);

                //maintenance
                var args = dimensions.SelectMany(x => group, (x, y) => new WBMultiIds
                {
                    Id1 = y.ReferenceId,
                    Id2 = y.ReferenceType,
                    Id3 = y.CompanyId,
                    Id4 = x.Id
                });

                // The tuples go to the scalar function as a table parameter. When it returns true,
                // the DimensionJobDefaultUpdate procedure runs with the current user id before the
                // select below, so the read follows it.
                var dimDefaultsMissing = await Db.ScalarAsync<bool>(
                    "SELECT dbo.DimensionJobDefaultMissing(@Parameter1)",
                    new[] { WBIds.CreateMultiUniqueIdsSqlParameter("@Parameter1", args) });

                if (dimDefaultsMissing)
                {
                    using (var cmd = Db.SqlProc("DimensionJobDefaultUpdate", new { CompRef1 = UserSession.UserId }))
                    {
                        await cmd.ExecuteNonQueryAsync();
                    }
                }

                // A new expression is built instead of reusing exp, so the join and filters below
                // start from a clean base.
                var dimExp = GetDimensionJobDefaultExpression(group.Key);

                dimExp.Join<DimensionJobDefault>((x, y) => x.Id == y.DimensionNumber);

                // Matches the triple (ReferenceId, ReferenceType, CompanyId) against every
                // request, including those of other groups. The filter on group.Key below then
                // narrows the rows to this group's type.
                dimExp.WBMultiIn<DTO.Dimension.Dimension, DimensionJobDefault, WBMultiIds>(
                    x => x.ReferenceId,
                    x => x.ReferenceType,
                    x => x.CompanyId,
                    requests.Select(x => new WBMultiIds
                    {
                        Id1 = x.ReferenceId,
                        Id2 = x.ReferenceType,
                        Id3 = x.CompanyId
                    }),
                    new WBMultiOptions { AllowNullJoin3 = true });

                dimExp.Where<DimensionJobDefault>(x => x.ReferenceType == group.Key);

                //get the actual dimensions values 
                data.AddRange(await Db.WBSelectAsync<DTO.Dimension.Dimension, DimensionJobDefault>(dimExp));
            }

            return data;
        }

        public async Task<Dictionary<int, List<DimensionJobDefault>>> Get(DimensionsCompanyDefaultValuesRequest request)
        {
            var data = new Dictionary<int, List<DimensionJobDefault>>();

            var compExp = OrmLiteReadExpressionsApi.From<DTO.Core.Company>(Db);

            // Checks that every requested company exists.
            compExp.WBIn(x => x.Id, request.CompanyIds);

            // The count is compared with the distinct count, so duplicate ids do not fail the
            // check. For input [3,3,7] with both companies present, 2 equals 2. The loop then runs
            // company 3 twice, and the second result overwrites the first.
            if (await Db.CountAsync(compExp) != request.CompanyIds.Distinct().Count())
            {
                throw new WorkBookServerException("One or more invalid company ids provided!");
            }

            foreach (var companyId in request.CompanyIds)
            {
                // Every call sets CompanyId, so the single-request Get throws unless ReferenceType
                // is Client or ClientContact.
                data[companyId] = await Get(new DimensionsDefaultValuesRequest
                {
                    CompanyId = companyId,
                    ReferenceType = request.ReferenceType,
                    ReferenceId = request.ReferenceId
                });
            }

            return data;
        }

        public async Task<DimensionValue> Get(DimensionsCompanyDefaultValuesCustomRequest request)
        {
            // One request names one company, so the result holds at most one value and
            // SingleOrDefault returns it.
            return (await Get(new[] { request })).SingleOrDefault();
        }

        public async Task<List<DimensionValue>> Get(DimensionsCompanyDefaultValuesCustomRequest[] requests)
        {
            // Custom requests that share a reference are grouped, so all their companies are
            // fetched with one company-defaults call.
            var groups = requests.GroupBy(x => new { x.ReferenceType, x.ReferenceId });

            var rtn = new List<DimensionValue>();

            foreach (var group in groups)
            {
                var comps = new List<int>();

                comps.AddRange(group.Select(x => x.CompanyId));

                var request = new DimensionsCompanyDefaultValuesRequest();
                request.ReferenceType = group.Key.ReferenceType;
                request.ReferenceId = group.Key.ReferenceId;
                request.CompanyIds = comps;

                var dimensions = await Get(request);

                foreach (var item in dimensions)
                {
                    var dimValue = new DimensionValue();
                    // Each company becomes one DimensionValue whose Id is the company id and whose
                    // Data lists dimension number and detail id pairs.
                    dimValue.Id = item.Key;

                    dimValue.Key = DimensionReferenceKey.JobDefault;
                    dimValue.Data = new List<DimensionValueData>();

                    foreach (var data in item.Value)
                    {
                        dimValue.Data.Add(new DimensionValueData()
                        {
                            Number = data.DimensionNumber,
                            Value = data.DimensionDetailId
                        });
                    }

                    rtn.Add(dimValue);
                }
            }

            return rtn;
        }

        //RefType
        [RequiredRole("2")]
        public async Task<DimensionJobDefault> Post(DimensionsDefaultValuesRequest request)
        {
            // Turns the posted default into a patch dictionary, so creating a default goes through
            // the same field and value checks as a patch.
            return await Patch(new DimensionsDefaultValuesPatchRequest()
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        [RequiredRole("2")]
        public async Task<DimensionJobDefault> Patch(DimensionsDefaultValuesPatchRequest request)
        {
            var po = await this.PatchObject<DimensionJobDefault>(_userSessionProvider, request.Patch);

            //check if we are patching something that is not allowed to be patched
            var disabledChanges = GetFieldNames<DimensionJobDefault>(x => new { x.DimensionDetailId, x.Comment });

            var changes = po.GetChangedFields();

            var changed = changes.Except(disabledChanges);

            if (changed.Any())
            {
                throw new WorkBookMessageException("The following fields may not be updated:" + Environment.NewLine + changed.Join(", "));
            }

            // Describes the single value change, old and new detail id, for the checking service.
            var changedDimenions = new Dictionary<int, DimensionValueChange>
            {
                {
                    po.Current.DimensionNumber,
                    new DimensionValueChange
                    {
                        OldValue = po.Original.DimensionDetailId,
                        NewValue = po.Current.DimensionDetailId,
                    }
                }
            };

            int? companyId;

            // The company used for the value check is the row's CompanyId. If that is null, a
            // Company-type row uses its ReferenceId. For example, a Company row with ReferenceId 7
            // checks against 7, and a Client row without CompanyId checks with null.
            if (po.Current.CompanyId != null)
            {
                companyId = po.Current.CompanyId.Value;
            }
            else
            {
                companyId = po.Current.ReferenceType == (int)DefaultValueReferenceType.Company ? po.Current.ReferenceId : null;
            }

            // The check runs before anything is written, and its bool result is not used.
            await ResolveAsync<bool>(new DimensionValuesCheckRequest
            {
                CompanyId = companyId,
                Changes = changedDimenions
            });

            //patch
            if (changes.Count > 0)
            {
                // Execute runs and the channel is notified only when at least one field changed.
                // Otherwise Current is returned unchanged.
                await po.Execute();
                SendToChannel("DimensionDefaultValueUpdated", new { po.Current.Id, Event = "Update", po.Current.ReferenceType, po.Current.ReferenceId, po.Current.CompanyId });
            }

            //return patched object
            return po.Current;
        }

        [RequiredRole("2")]
        public async Task<List<DimensionJobDefault>> Patch(DimensionsDefaultValuesPatchRequest[] requests)
        {
            var data = new List<DimensionJobDefault>();

            // Every patch runs inside CreateTransactionAsync, and results are collected in request
            // order.
            await CreateTransactionAsync(async () =>
            {
                foreach (var request in requests)
                {
                    data.Add(await Patch(request));
                }
            });

            return data;
        }

        //dimension role
        public async Task<DimensionRole> Get(DimensionsRoleRequest request)
        {
            // OrmLite returns null when no role has this Id.
            return await Db.SingleByIdAsync<DimensionRole>(request.Id);
        }

        public async Task<List<DimensionRole>> Get(DimensionsRoleRequest[] requests)
        {
            // A null or empty batch returns an empty list without querying.
            if (requests == null || requests.Count() == 0)
            {
                return new List<DimensionRole>();
            }

            var rExp = OrmLiteReadExpressionsApi.From<DimensionRole>(Db);
            // Roles are read for all requested ids in one query.
            rExp.WBIn(x => x.Id, requests.Select(x => x.Id));

            return await Db.WBSelectAsync(rExp);
        }

        public async Task<List<DimensionRole>> Get(DimensionsRolesRequest request)
        {
            return await Db.SelectAsync<DimensionRole>();
        }

        [RequiredRole("2")]
        public async Task<DimensionRole> Put(DimensionRole request)
        {
            // A blank name becomes "<New>". Because names must be unique, a second blank insert
            // also becomes "<New>" and fails the check below.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "<New>";
            }

            if (await Db.ExistsAsync<DimensionRole>(x => x.Name == request.Name))
            {
                throw new WorkBookMessageException("The specified role already exist");
            }

            // The generated identity is written back to the request, which is then returned and
            // announced to the user.
            request.Id = (int)await Db.InsertAsync(request, selectIdentity: true);
            
            SendToUser(UserSession.UserId, "SettingsDimensionRole", new { request.Id, Event = "Insert" });

            return request;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(DimensionRole request)
        {
            // A role that does not exist is reported with a message exception instead of a silent
            // delete.
            var dimensionRole = await Db.SingleByIdAsync<DimensionRole>(request.Id);
            if (dimensionRole == null)
            {
                throw new WorkBookMessageException("The specified role was not found");
            }

            // Finds the companies and approval roles that reference this dimension role through
            // ApprovalRole. The raw select names the table and column names directly, which is why
            // the fields are prefixed with table names.
            var exp = OrmLiteReadExpressionsApi.From<DTO.Core.Company>(Db);
            exp.PrefixFieldWithTableName = true;
            exp.Join<ApprovalRole>((comp, approle) => comp.Id == approle.CompanyId);
            exp.Join<ApprovalRole, DimensionRole>((appRole, dimRole) => appRole.DimensionRoleId == dimRole.Id);
            exp.Where<DimensionRole>(x => x.Id == request.Id);
            exp.Select("Comp.CompID, Comp.CompName, ApprovalRole.ApprovalTypeId, ApprovalRole.RoleId");
            exp.SelectDistinct();

            var names = await Db.SelectAsync<DimensionApprovalVisualization>(exp);

            // Detail role rows that reference the role also block the delete.
            var relatedDimensions = (await Db.SelectAsync<DimensionDetailRole>(x => x.DimensionRoleId == request.Id)).Any();

            // When only detail roles reference the role, the message is the first sentence alone.
            // Approval usage appends one block per approval type.
            if (relatedDimensions || names.Any())
            {
                var output = $"Dimension role {dimensionRole.Name} is currently in use on Dimension detail role setup.";

                var approvalTypeIds = names.Select(x => x.ApprovalTypeId).Distinct().ToList();

                // Approval type names come from the ApprovalTypes enum. A type id with no enum
                // entry gets no block in the message.
                var approvalTypes = await ResolveAsync<List<wbEnum>>(new WBEnumRequest() { Id = WBEnumsEnum.ApprovalTypes });

                approvalTypes = approvalTypes.Where(x => approvalTypeIds.Contains(x.Value)).ToList();

                if (names.Any())
                {
                    var list = new List<string>();

                    foreach (var type in approvalTypes)
                    {
                        var item = "Approval type {0} in companies (on role):\n {1}";

                        var group = names.Where(c => c.ApprovalTypeId == type.Value)
                            .GroupBy(x => new { x.CompanyId, x.CompanyName })
                            .ToDictionary(x => x.Key, x => x.ToList());

                        var companyList = new List<string>();

                        foreach (var comp in group)
                        {
                            // Each company line lists its distinct role ids. For example, rows
                            // with RoleIds 4, 4 and 9 for company A give "A (4, 9)".
                            companyList.Add(comp.Key.CompanyName + $" ({comp.Value.Select(x => x.RoleId.ToString()).Distinct().Join(", ")})");
                        }
                        list.Add(item.Fmt(type.Description, companyList.Join(Environment.NewLine)));
                    }
                    output = output + Environment.NewLine + list.Join(Environment.NewLine);
                }

                throw new WorkBookMessageException(output);
            }

            // The row is deleted only after both usage checks come back empty.
            await Db.DeleteByIdAsync<DimensionRole>(request.Id);

            SendToUser(UserSession.UserId, "SettingsDimensionRole", new { request.Id, Event = "Delete" });

            return true;
        }

        [RequiredRole("2")]
        public async Task<DimensionRole> Patch(DimensionsRolesPatchRequest request)
        {
            // Role patches apply without name or usage checks.
            return await (await this.PatchObject<DimensionRole>(_userSessionProvider, request.Patch)).Execute();
        }

        [RequiredRole("2")]
        public async Task<DimensionRole> Post(DimensionRole request)
        {
            if (request == null)
            {
                throw new WorkBookMessageException("Post object is null");
            }

            // The stored name is read so a rename can be told apart from an unchanged save.
            var name = await Db.SingleAsync<string>(Db.From<DimensionRole>().Where(x => x.Id == request.Id).Select(x => x.Name));

            // An empty name is replaced with "<No name>" before the comparison.
            if (string.IsNullOrEmpty(request.Name))
            {
                request.Name = "<No name>";
            }

            var differentName = name.ToString() != request.Name;

            // On a rename that clashes, a "(n)" suffix is added, starting from the current count
            // of matching names plus one. For example, with one existing "Lead", "Lead(2)" is
            // tried first.
            if (differentName && await Db.ExistsAsync<DimensionRole>(x => x.Name == request.Name))
            {
                //make sure duplicate name cant exist
                var count = await Db.CountAsync<DimensionRole>(x => x.Name == request.Name);

                var newName = request.Name;

                var failed = false;
                var duplicates = count >= 1;
                // Each loop step tries the next suffix. The loop stops once count reaches 50, and
                // the failed flag then raises FailedToGenerateUniqueName.
                while (duplicates && !failed)
                {
                    count++;

                    request.Name = newName + "(" + count + ")";

                    if (await Db.CountAsync<DimensionRole>(x => x.Name == request.Name) == 0)
                    {
                        duplicates = false;
                    }

                    if (count >= 50)
                    {
                        failed = true;
                    }
                }

                if (failed)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FailedToGenerateUniqueName), MessageEnum.FailedToGenerateUniqueName);
                }

                await Db.UpdateAsync(request);
            }
            else
            {
                await Db.UpdateAsync(request);
            }

            SendToUser(UserSession.UserId, "SettingsDimensionRole", new { request.Id, Event = "Update" });

            return request;
        }

        [RequiredRole("2")]
        public async Task Put(SettingsDimensionsPutRequest request)
        {
            // Adding a dimension goes through the DimensionAdd procedure with the user id,
            // structure id, name and source type.
            using (var cmd = Db.SqlProc("DimensionAdd", new { CompRef1 = UserSession.UserId, Id1 = request.Id, CharValue = request.DimensionName, Id2 = request.SourceType }))
            {
                await cmd.ExecuteNonQueryAsync();
            }
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(SettingsDimensionsDeleteRequest request)
        {
            // Deleting a dimension goes through the DimensionDelete procedure. The method returns
            // true once the procedure completes.
            using (var cmd = Db.SqlProc("DimensionDelete", new { CompRef1 = UserSession.UserId, Id1 = request.Id }))
            {
                await cmd.ExecuteNonQueryAsync();
            }

            return true;
        }

        [RequiredRole("2")]
        public async Task Post(SettingsDimensionsUpdateRequest request)
        {
            // Runs the same procedure that getDimensionsDefaultValuesInternal calls when defaults
            // are missing.
            using (var cmd = Db.SqlProc("DimensionJobDefaultUpdate", new { CompRef1 = UserSession.UserId }))
            {
                await cmd.ExecuteNonQueryAsync();
            }
        }

        //dimension detail role
        public async Task<List<DimensionDetailRole>> Get(DimensionsDetailRolesRequest request)
        {
            var exp = OrmLiteReadExpressionsApi.From<DimensionDetailRole>(Db);

            // Without a DimensionNumber, detail roles of every dimension are returned.
            if (request.DimensionNumber != null)
            {
                exp.Where(x => x.DimensionNumber == request.DimensionNumber.Value);
            }

            return await Db.SelectAsync(exp);
        }

        [RequiredRole("2")]
        public async Task<DimensionDetailRole> Put(DimensionDetailRole request)
        {
            if (request == null)
            {
                throw new WorkBookMessageException("The specified role was not found");
            }

            // The referenced role is loaded first and checked for existence after the duplicate
            // and null-value checks.
            var DimensionRole = await Db.SingleByIdAsync<DimensionRole>(request.DimensionRoleId);

            // The same role, dimension and detail value combination may exist only once.
            if (await Db.ExistsAsync<DimensionDetailRole>(x => x.DimensionRoleId == request.DimensionRoleId && x.DimensionNumber == request.DimensionNumber && x.DimensionDetailId == request.DimensionDetailId))
            {
                throw new WorkBookMessageException("The specified role already exist");
            }

            if (request.DimensionDetailId == null)
            {
                throw new WorkBookMessageException("The dimension value cant be null");
            }

            if (DimensionRole == null)
            {
                throw new WorkBookMessageException("The specified role was not found");
            }

            // The identity is written back and the user is notified of the insert.
            request.Id = (int)await Db.InsertAsync(request, selectIdentity: true);

            SendToUser(UserSession.UserId, "SettingsDimensionDetailRole", new { request.Id, Event = "Insert" });

            return request;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(DimensionsDetailRolesDeleteRequest request)
        {
            // A missing row is reported before any delete is attempted.
            var dimensionDetailRole = await Db.SingleByIdAsync<DimensionDetailRole>(request.Id);

            if (dimensionDetailRole == null)
            {
                throw new WorkBookMessageException("The specified role was not found");
            }

            await Db.DeleteByIdAsync<DimensionDetailRole>(request.Id);

            SendToUser(UserSession.UserId, "SettingsDimensionDetailRole", new { request.Id, Event = "Delete" });

            return true;
        }

        [RequiredRole("2")]
        public async Task<DimensionDetailRole> Post(DimensionDetailRole request)
        {
            if (request == null)
            {
                // Unlike Put, a null request raises ArgumentNullException here.
                throw new ArgumentNullException(nameof(request));
            }

            var DimensionRole = await Db.SingleByIdAsync<DimensionRole>(request.DimensionRoleId);

            // The duplicate check leaves out this row's own Id, so saving a detail role unchanged
            // does not count as a duplicate.
            if (await Db.ExistsAsync<DimensionDetailRole>(x => x.DimensionRoleId == request.DimensionRoleId && x.DimensionNumber == request.DimensionNumber && x.Id != request.Id && x.DimensionDetailId == request.DimensionDetailId))
            {
                throw new WorkBookMessageException("The specified role already exist");
            }

            if (request.DimensionDetailId == null)
            {
                throw new WorkBookMessageException("The dimension value cant be null");
            }

            if (DimensionRole == null)
            {
                throw new WorkBookMessageException("The specified role was not found");
            }

            await Db.UpdateAsync(request);

            SendToUser(UserSession.UserId, "SettingsDimensionDetailRole", new { request.Id, Event = "Update" });

            return request;
        }

        [RequiredRole("2")]
        public async Task<List<DimensionEmployee>> Get(EmployeeReportingDimensionsRequest request)
        {
            // The caller must pass the employee setup access check before any rows are read.
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest()
            {
                Id = request.Id,
                AccessResourceId = UserSession.UserId
            });

            var exp = OrmLiteReadExpressionsApi.From<DimensionEmployee>(Db);

            // The inner join drops employee rows whose DimensionNumber has no Dimension row.
            exp.Join<DTO.Dimension.Dimension>((x, y) => x.DimensionNumber == y.Id);

            exp.Where(x => x.EmployeeId == request.Id && x.DimensionNumber != null && x.DimensionDetailId != null);

            //extra check on dimension, in case the employee has a strange dimensionId.
            exp.Where<DTO.Dimension.Dimension>(x => x.Id != null);

            return await Db.SelectAsync(exp);
        }

        [RequiredRole("2")]
        public async Task<DimensionEmployee> Put(DimensionEmployee request)
        {
            // Access to the employee is checked first. The option access check then uses the
            // employee's own company.
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest()
            {
                Id = request.EmployeeId,
                AccessResourceId = UserSession.UserId
            });

            var employee = await Db.SingleByIdAsync<DTO.Core.Employee>(request.EmployeeId);

            await ResolveAsync<bool>(new DimensionOptionAccessRequest()
            {
                CompanyId = employee.CompanyId,
                DimensionId = request.DimensionNumber,
                DimensionDetailId = request.DimensionDetailId.Value
            });

            // The dimension must have EmployeeReportingEnable set before a value can be added to
            // it.
            var dimensionStructure = await Db.SingleByIdAsync<DTO.Dimension.Dimension>(request.DimensionNumber);

            if (!dimensionStructure.EmployeeReportingEnable)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeReportingDimensionNotEnabled), MessageEnum.EmployeeReportingDimensionNotEnabled);
            }

            var exp = OrmLiteReadExpressionsApi.From<DimensionEmployee>(Db);
            // Only one value is allowed per employee, dimension and ValidFrom date.
            exp.Where(x => x.EmployeeId == request.EmployeeId && x.DimensionNumber == request.DimensionNumber && x.ValidFrom == request.ValidFrom);

            if (await Db.ExistsAsync(exp))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeReportingDimensionValueExist), MessageEnum.EmployeeReportingDimensionValueExist);
            }

            // A new object is inserted, so only the listed request fields are stored. The update
            // stamp is the current user and the UTC time.
            var newItemId = await Db.InsertAsync(new DimensionEmployee()
            {
                EmployeeId = request.EmployeeId,
                DimensionNumber = request.DimensionNumber,
                ValidFrom = request.ValidFrom,
                DimensionDetailId = request.DimensionDetailId,
                Comment = request.Comment,
                UpdateResourceId = UserSession.UserId,
                UpdateDate = DateTime.UtcNow
            }, selectIdentity: true);

            // The stored row is read back and returned, rather than the request object.
            return await Db.SingleByIdAsync<DimensionEmployee>(newItemId);
        }

        [RequiredRole("2")]
        public async Task<DimensionEmployee> Patch(EmployeeReportingDimensionPatchRequest request)
        {
            var po = await this.PatchObject<DimensionEmployee>(_userSessionProvider, request.Patch);

            // The access check uses the employee on the patched row.
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest()
            {
                Id = po.Current.EmployeeId,
                AccessResourceId = UserSession.UserId
            });

            var dimensionEmployee = await Db.SingleByIdAsync<DTO.Core.Employee>(po.Current.EmployeeId);

            // DimensionDetailId, Comment and ValidFrom are the fields passed as allowed changes.
            po.CheckForAllowedChanges(x => new { x.DimensionDetailId, x.Comment, x.ValidFrom });

            var exp = OrmLiteReadExpressionsApi.From<DimensionEmployee>(Db);
            // Same uniqueness rule as Put, leaving out this row's own Id, so changing ValidFrom
            // onto an existing date is rejected.
            exp.Where(x => x.EmployeeId == po.Current.EmployeeId && x.DimensionNumber == po.Current.DimensionNumber && x.ValidFrom == po.Current.ValidFrom && x.Id != po.Current.Id);

            if (await Db.ExistsAsync(exp))
            {
                throw MessageException(MessageEnum.EmployeeReportingDimensionValueExist);
            }

            // Option access is rechecked only when the detail value changes, using the employee's
            // company.
            if (po.Changed(x => x.DimensionDetailId))
            {
                await ResolveAsync<bool>(new DimensionOptionAccessRequest()
                {
                    CompanyId = dimensionEmployee.CompanyId,
                    DimensionId = po.Current.DimensionNumber,
                    DimensionDetailId = po.Current.DimensionDetailId.Value
                });
            }

            // A changed, non-empty comment is trimmed before the patch is written.
            if (po.Changed(x => x.Comment) && !string.IsNullOrEmpty(po.Current.Comment))
            {
                po.Current.Comment = po.Current.Comment.Trim();
            }

            await po.Execute(false);

            return await Db.SingleByIdAsync<DimensionEmployee>(po.Current.Id);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(EmployeeReportingDimensionDeleteRequest request)
        {
            // The row is loaded to learn its employee for the access check that precedes the
            // delete.
            var dimensionEmployee = await Db.SingleByIdAsync<DimensionEmployee>(request.Id);

            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest()
            {
                Id = dimensionEmployee.EmployeeId,
                AccessResourceId = UserSession.UserId
            });

            await Db.DeleteByIdAsync<DimensionEmployee>(request.Id);

            return true;
        }
    }
}
