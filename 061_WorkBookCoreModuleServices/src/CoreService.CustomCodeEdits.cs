/*
 * Serves create, read, patch and delete requests for custom code values attached to a reference,
 * identified by a ReferenceType and ReferenceId pair. Single reads and writes pass the row's
 * reference through CheckCustomCode before returning or writing it. Bulk deletes build their
 * filter in GetCustomCodeSqlExpression. Inserts and patches first normalize the submitted string
 * against the CustomCodeType's ValueType, required flag and default value. Each insert, update or
 * delete that completes sends a "CustomCodeUpdated" message carrying the Id, reference and
 * operation type.
 */
using System;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Core.Logic.Managers.Access; (namespace held by no part)
// using WorkBook.Core.Logic.Managers.Core; (namespace held by no part)
// using WorkBook.Core.Logic.Managers.Job; (namespace held by no part)
// using WorkBook.Core.Logic.Managers.Visual; (namespace held by no part)
// using WorkBook.DataAccess.DAO.Core; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
// using WorkBook.ResourceManagers.Managers; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Documents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Visual; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Core.ActivationCode; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.Documents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Utility; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Visual; (namespace held by no part)
// using WorkBook.Shared.Utility; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Managers.Core; (namespace held by no part)
using CultureInfo = System.Globalization.CultureInfo;
// using DetachedQuery = WorkBook.Core.Logic.Managers.Core.DetachedQuery; (type held by no part)
using System.Data;

namespace WorkBook.Core.Module.Services
{
#pragma warning disable 1591
    public partial class CoreService : WorkBookService
    {
        /// <summary>
        /// Builds the CustomCode query shared by bulk operations from the optional ReferenceId,
        /// ReferenceType and CodeId filters. It then narrows the rows to a list of (ReferenceType,
        /// ReferenceId) pairs gathered from resources, jobs and companies. The expression is
        /// returned unexecuted, so a caller can both select and delete with it.
        /// </summary>
        private async Task<SqlExpression<CustomCode>> GetCustomCodeSqlExpression(ICustomCodesRequest request)
        {
            var customCode = Db.From<CustomCode>();
            // Makes OrmLite qualify each column with its table name, which keeps column references
            // unambiguous when the expression is combined with other tables.
            customCode.PrefixFieldWithTableName = true;
            
            // Each filter is added only when its value is present; with none present, only the
            // pair restriction below limits the rows.
            if (request.ReferenceId.HasValue)
            {
                customCode.Where(x => x.ReferenceId == request.ReferenceId);
            }

            if (request.ReferenceType.HasValue)
            {
                customCode.Where(x => x.ReferenceType == request.ReferenceType);
            }

            if (request.CodeId.HasValue)
            {
                customCode.Where(x => x.CodeId == request.CodeId);
            }

            // Collects the pairs later handed to WBMultiIn: Id1 is matched through the
            // ReferenceType selector and Id2 through the ReferenceId selector.
            var multiids = new List<WBMultiIds>();

            var resourceTypes = new List<int>();
            // Tag placed in Id1 for resource ids; it stays 1 unless the ReferenceType 4 branch
            // sets it.
            var lookUpId = 1;

            // ReferenceType 1 asks for ids of resource type 3, tagged 1. ReferenceType 4 with a
            // ReferenceId loads that resource and asks for ids of its own TypeId, tagged 4.
            // ReferenceType 4 without a ReferenceId, or any other ReferenceType, adds no resource
            // pairs.
            if (request.ReferenceType == 1)
            {
                resourceTypes.Add(3);
            }
            else if (request.ReferenceType == 4)
            {
                if (request.ReferenceId.HasValue)
                {
                    var resource = await ResolveAsync<Resource>(new ResourceRequest() { Id = request.ReferenceId.Value });
                    resourceTypes.Add((int)resource.TypeId);
                    lookUpId = 4;
                }
            }



            // Runs only when a resource type was chosen above; the id lookup is sent as a POST.
            if (resourceTypes.Count > 0)
            {
                var customCodeJobRequest = new ResourceIdsRequest();
                customCodeJobRequest.ResourceType = resourceTypes;
                // Example: ReferenceType 1 returning ids [7, 9] yields the pairs (1,7) and (1,9).
                var customCodeJobId = await ResolveAsync<List<int>>(customCodeJobRequest, "POST");

                multiids.AddRange(customCodeJobId.Select(x => new WBMultiIds()
                { Id1 = lookUpId, Id2 = x }).ToList());
            }

            // Job
            var jobRequest = new JobSqlExpressionRequest();           

            // Job and company pairs are added on every call, whatever the request's ReferenceType
            // is.
            var sqlExpression = await ResolveAsync<SqlExpression<Job>>(jobRequest);

            // Replaces the select list so that only the Id column is read into the int list.
            sqlExpression.Select(x => x.Id);

            var jobIds = await Db.WBSelectAsync<Job, int>(sqlExpression);

            // Each job id becomes a pair tagged 2. For example, with jobs [5] and companies [1]
            // alongside the resource pairs above, the list is (1,7), (1,9), (2,5), (3,1).
            multiids.AddRange(jobIds.Select(x => new WBMultiIds()
            { Id1 = 2, Id2 = x }).ToList());

            // Company
            var companySQL = Db.From<Company>();

            companySQL.Select(x => x.Id);

            // ColumnDistinctAsync returns each company id once.
            var companyIds = await Db.ColumnDistinctAsync<int>(companySQL);

            multiids.AddRange(companyIds.Select(x => new WBMultiIds()
            { Id1 = 3, Id2 = x }).ToList());


            // Restricts the CustomCode rows to those whose (ReferenceType, ReferenceId) matches
            // one of the collected pairs, on top of any filters added earlier.
            customCode.WBMultiIn(x => x.ReferenceType, x => x.ReferenceId, multiids);            

            return customCode;
        }       

        #region Get
        /// <summary>
        /// Returns null when no row has the Id, and in that case no access check runs. Otherwise
        /// the stored reference goes through CheckCustomCode before the row is returned.
        /// </summary>
        public async Task<CustomCode> Get(CustomCodeRequest request)
        {
            var code = await Db.SingleByIdAsync<CustomCode>(request.Id);

            if (code != null)
            {
                await CheckCustomCode(code.ReferenceType, code.ReferenceId);
            }

            return code;
        }

        /// <summary>
        /// Joins each code to its CustomCodeType through CodeId and projects the result into
        /// CustomCodeVisualization. The same reference check runs when a row is found.
        /// </summary>
        public async Task<CustomCodeVisualization>Get(CustomCodeVisualizationRequest request)
        {            
            var query = Db.From<CustomCode>();
            query.Join<CustomCodeType>((code, type) => code.CodeId == type.Id);         
            query.Where(x => x.Id == request.Id);
            var customCodeAccess = await Db.SingleAsync<CustomCodeVisualization>(query);

            if (customCodeAccess != null)
            {
                await CheckCustomCode(customCodeAccess.ReferenceType, customCodeAccess.ReferenceId);
            }

            return customCodeAccess;
        }
        #endregion Get

        #region Put
        /// <summary>
        /// Public insert: it returns the freshly stored row, read back by the identity that
        /// PutCustomCode produced.
        /// </summary>
        [RequiredRole("2")]
        public async Task<CustomCode> Put(CustomCodeInsertRequest request)
        {
            var id = await PutCustomCode(request);

            return await Db.SingleByIdAsync<CustomCode>(id);
        }

        /// <summary>
        /// Same insert path as the public Put, but it returns only true. Calls that are not
        /// in-process are rejected with a server exception before any work is done.
        /// </summary>
        public async Task<bool> Put(CustomCodeInsertInternalRequest request)
        {
            if (!base.Request.IsInProcessRequest()) // internal requests only
            {
                throw new WorkBookServerException("This request can only be called internally!");
            }

            await PutCustomCode(request);

            return true;
        }

        /// <summary>
        /// Runs the steps in order: normalize the value, check the reference, apply the default or
        /// fail, confirm the code type is allowed for this reference type, reject an exact
        /// duplicate, then insert and notify. It returns the new row's identity.
        /// </summary>
        private async Task<int> PutCustomCode(CustomCodeInsertRequest request)
        {
            // An unknown CodeId stops the insert with ERROR_66482 before any value handling.
            var rule = await Db.SingleByIdAsync<CustomCodeType>(request.CodeId);

            if (rule == null)
            {
                throw MessageException(MessageEnum.ERROR_66482);
            }

            // A value that fails to parse for its type becomes the type's DefaultValue when a
            // value is required, or null otherwise. The default itself is not parsed. For example,
            // on an Integer type "12a" fails int.TryParse and becomes the default when required.
            // Value types not listed keep the submitted string unchanged.
            switch (rule.ValueType)
            {
                case (int)CustomCodeValueType.Boolean:
                    {
                        bool paresedValue;
                        if (!bool.TryParse(request.Value, out paresedValue))
                        {
                            if (rule.ValueRequired)
                            {
                                request.Value = rule.DefaultValue;
                            }
                            else
                            {
                                request.Value = null;
                            }
                        }
                        break;
                    }
                case (int)CustomCodeValueType.Date:
                    {
                        DateTime paresedValue;
                        // DateTime.TryParse without a culture argument uses the current culture.
                        // Date and DateTime therefore accept the same strings, and a time part is
                        // not rejected for Date.
                        if (!DateTime.TryParse(request.Value, out paresedValue))
                        {
                            if (rule.ValueRequired)
                            {
                                request.Value = rule.DefaultValue;
                            }
                            else
                            {
                                request.Value = null;
                            }
                        }
                        break;
                    }
                case (int)CustomCodeValueType.DateTime:
                    {
                        DateTime paresedValue;
                        if (!DateTime.TryParse(request.Value, out paresedValue))
                        {
                            if (rule.ValueRequired)
                            {
                                request.Value = rule.DefaultValue;
                            }
                            else
                            {
                                request.Value = null;
                            }
                        }
                        break;
                    }
                case (int)CustomCodeValueType.Integer:
                    {
                        int paresedValue;
                        if (!int.TryParse(request.Value, out paresedValue))
                        {
                            if (rule.ValueRequired)
                            {
                                request.Value = rule.DefaultValue;
                            }
                            else
                            {
                                request.Value = null;
                            }
                        }
                        break;
                    }
                case (int)CustomCodeValueType.Number:
                    {
                        decimal paresedValue;
                        // decimal.TryParse without a culture argument also follows the current
                        // culture's number format, so "1,5" and "1.5" can parse differently on
                        // different servers.
                        if (!decimal.TryParse(request.Value, out paresedValue))
                        {
                            if (rule.ValueRequired)
                            {
                                request.Value = rule.DefaultValue;
                            }
                            else
                            {
                                request.Value = null;
                            }
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // The reference is checked after normalization and before any uniqueness or type
            // checks touch the database.
            await CheckCustomCode(request.ReferenceType, request.ReferenceId);

            // check if there is a code reference on that any resource ID
            if (request.ReferenceType == 1)
            {
                var resource = await ResolveAsync<Resource>(new ResourceRequest() { Id = request.ReferenceId });
            }

            var customType = await Db.SingleByIdAsync<CustomCodeType>(request.CodeId);

            if (customType == null)
            {
                throw new WorkBookMessageException("The custom code type does not exist");
            }

            // if no value, apply default
            if (customType.ValueRequired && request.Value.IsNullOrEmpty())
            {
                request.Value = customType.DefaultValue;

                if (request.Value.IsNullOrEmpty())
                {
                    var valueType = await ResolveAsync<wbEnum>(new WBEnumSingleRequest() { Id = WBEnumsEnum.CustomCodeTypeValueType, Value = rule.ValueType.Value });
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ERROR_65235) + " (" + valueType.Description + ")", MessageEnum.ERROR_65235);
                }
            }

            // The pair (CodeId, ReferenceType) must exist in CustomCodeReference. Otherwise the
            // insert fails with a message naming the code type and the reference type's
            // description.
            var q = Db.From<CustomCodeReference>();
            q.Where(x => x.CustomCodeTypeId == request.CodeId && x.ReferenceType == request.ReferenceType);

            var check = await Db.ExistsAsync(q);

            if (!check)
            {
                var tempQuery = Db.From<CustomCodeType>();
                tempQuery.Where(x => x.Id == request.CodeId);
                var customCodeType = await Db.SingleAsync<CustomCodeType>(tempQuery);

                var referenceType = await ResolveAsync<wbEnum>(new WBEnumSingleRequest() { Id = WBEnumsEnum.CustomCodeReferenceType, Value = request.ReferenceType });

                throw new WorkBookMessageException($"You can not add a new reference on {customCodeType.FriendlyName}, since it lacks the Value Type {referenceType.Description}");
            }

            // Only an exact match on reference, code and value counts as a duplicate. The same
            // code with a different value on the same reference is still inserted.
            var alreadyExistsCheck = Db.From<CustomCode>();
            alreadyExistsCheck.Where(x => x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId && x.CodeId == request.CodeId && x.Value == request.Value);

            // A duplicate is reported through the INFO_66728 message as an exception, so nothing
            // is inserted or sent.
            if (await Db.ExistsAsync(alreadyExistsCheck))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.INFO_66728), MessageEnum.INFO_66728);
            }

            var item = new CustomCode();
            item.ReferenceType = request.ReferenceType;
            item.ReferenceId = request.ReferenceId;
            item.CodeId = request.CodeId;
            // A null value, left by a non-required type whose input failed to parse, is still
            // replaced by DefaultValue when the type has one.
            item.Value = request.Value ?? customType.DefaultValue;

            // selectIdentity returns the generated key as a long, and it is narrowed to int for
            // the return value and the notification.
            var id = (int)await Db.InsertAsync(item, selectIdentity: true);

            SendToChannel("CustomCodeUpdated",
                new { Id = id, ReferenceType = request.ReferenceType, ReferenceId = request.ReferenceId, Type = "Insert" });

            return id;
        }   
        #endregion

        #region Patch
        /// <summary>
        /// Applies a patch document to an existing CustomCode and normalizes item.Current.Value
        /// against the code type's rules before Execute is called. It then enforces the
        /// required-value rule and checks access on the affected references.
        /// </summary>
        [RequiredRole("2")]
        public async Task Patch(CustomCodeRequest request)
        {
            var item = await this.PatchObject<CustomCode>(_userSessionProvider, request.Patch);
         
            // get custom code rule
            var customCodeRule = await Db.SingleByIdAsync<CustomCodeType>(item.Current.CodeId);

            // Uses the same parse-or-default logic as the insert path, but applied to item.Current
            // so that the normalized value is the one in place when Execute runs.
            switch (customCodeRule.ValueType)
            {
                case (int)CustomCodeValueType.Boolean:
                    {
                        bool paresedValue;
                        if (!bool.TryParse(item.Current.Value, out paresedValue))
                        {
                            if (customCodeRule.ValueRequired)
                            {
                                item.Current.Value = customCodeRule.DefaultValue;
                            }
                            else
                            {
                                item.Current.Value = null;
                            }
                        }
                        break;
                    }
                case (int)CustomCodeValueType.Date:
                    {
                        DateTime paresedValue;
                        if (!DateTime.TryParse(item.Current.Value, out paresedValue))
                        {
                            if (customCodeRule.ValueRequired)
                            {
                                item.Current.Value = customCodeRule.DefaultValue;
                            }
                            else
                            {
                                item.Current.Value = null;
                            }
                        }
                        break;
                    }
                case (int)CustomCodeValueType.DateTime:
                    {
                        DateTime paresedValue;
                        if (!DateTime.TryParse(item.Current.Value, out paresedValue))
                        {
                            if (customCodeRule.ValueRequired)
                            {
                                item.Current.Value = customCodeRule.DefaultValue;
                            }
                            else
                            {
                                item.Current.Value = null;
                            }
                        }
                        break;
                    }
                case (int)CustomCodeValueType.Integer:
                    {
                        int paresedValue;
                        if (!int.TryParse(item.Current.Value, out paresedValue))
                        {
                            if (customCodeRule.ValueRequired)
                            {
                                item.Current.Value = customCodeRule.DefaultValue;
                            }
                            else
                            {
                                item.Current.Value = null;
                            }
                        }
                        break;
                    }
                case (int)CustomCodeValueType.Number:
                    {
                        decimal paresedValue;
                        if (!decimal.TryParse(item.Current.Value, out paresedValue))
                        {
                            if (customCodeRule.ValueRequired)
                            {
                                item.Current.Value = customCodeRule.DefaultValue;
                            }
                            else
                            {
                                item.Current.Value = null;
                            }
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // An empty value is refused only when the type is required. The check reads the stored
            // row's CodeId through the join, not item.Current.CodeId.
            if (item.Current.Value.IsNullOrEmpty())
            {
                // get custom code value
                var customCodeValue = Db.From<CustomCode>();
                customCodeValue.Join<CustomCodeType>((code, type) => code.CodeId == type.Id);

                customCodeValue.Where(x => x.Id == item.Current.Id);
                customCodeValue.Where<CustomCodeType>(x => x.ValueRequired == true);

                // if already has an value - require a value...
                if (await Db.ExistsAsync(customCodeValue))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ERROR_65235), MessageEnum.ERROR_65235);
                }
            }            
            // Access is checked on the stored reference (when the patch moves the code) and on the reference held in item.Current before anything is written.
            if (item.AnyChanged(x => new { x.ReferenceType, x.ReferenceId }))
            {
                await CheckCustomCode(item.Original.ReferenceType, item.Original.ReferenceId);
            }
            await CheckCustomCode(item.Current.ReferenceType, item.Current.ReferenceId);
            // Runs only after both access checks; the notification below uses the patched
            // reference.
            await item.Execute(true);     

            SendToChannel("CustomCodeUpdated",
                new { Id = item.Current.Id, ReferenceType = item.Current.ReferenceType, ReferenceId = item.Current.ReferenceId, Type = "Update" });
        }
        #endregion

        #region Delete
        /// <summary>
        /// Returns false without any check or notification when the Id does not exist. Reusing Get
        /// means the row's reference is already checked once before the explicit check below.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(CustomCodeRequest request)
        {
            var code = await Get(new CustomCodeRequest { Id = request.Id });

            if (code == null)
            {
                return false;
            }
            
            await CheckCustomCode(code.ReferenceType, code.ReferenceId);

            // The delete filters on the Id alone; the reference read earlier is only used for the
            // check and the message.
            await Db.DeleteAsync<CustomCode>(x => x.Id == request.Id);

            SendToChannel("CustomCodeUpdated",
                new { Id = request.Id, ReferenceType = code.ReferenceType, ReferenceId = code.ReferenceId, Type = "Delete" });

            return true;
        }

        /// <summary>
        /// Deletes every code matched by the shared bulk query. At least one of ReferenceId,
        /// ReferenceType or CodeId is required, so the call never falls back to only the broad pair
        /// restriction.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(CustomCodesDeleteRequest request)
        {
            if (!request.ReferenceId.HasValue
                && !request.ReferenceType.HasValue
                && !request.CodeId.HasValue) 
            {
                throw new WorkBookServerException("At least one parameter must be provided");
            }

            var codesQ = await GetCustomCodeSqlExpression(request);

            // The rows are read before deleting because the same expression matches nothing
            // afterwards, and the notification needs each removed row's Id and reference.
            var codes = await Db.WBSelectAsync(codesQ);

            // Deletes through the same expression that was just selected, so the notified rows and
            // the deleted rows come from one filter.
            await Db.ParameterizeDeleteAsync(codesQ);

            // Unlike the single delete, this sends one message holding the whole collection, and
            // it is sent even when no rows matched.
            SendToChannel("CustomCodeUpdated",
               codes.Select(x => new { Id = x.Id, ReferenceType = x.ReferenceType, ReferenceId = x.ReferenceId, Type = "Delete" }));

            return true;
        }
        #endregion
    }
}
