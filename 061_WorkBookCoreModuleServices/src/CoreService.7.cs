/*
 * Refuses to delete custom code types and references that are still in use, and serves reads and
 * writes for custom code references, job-creation links and attributes.
 * Delete(CustomCodeReferenceRequest) looks up the reference, then runs
 * checkCustomCodeReferenceExists and checkJobCreationCustomCodeExists before removing anything.
 * The first check builds an error message listing up to five names for each kind of record that
 * still uses the code. Each Put validates the request and inserts it, then reads the stored row
 * back through the matching Get so the caller receives the database's version, including its new
 * identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Request.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Static.Attribute;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack.Text;
using Attribute = WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute;
using ResourceTypesEnum = WorkBook.Shared.Constants.ResourceType;

namespace WorkBook.Core.Module.Services
{

    public partial class CoreService : WorkBookService
    {
        /// <summary>
        /// Throws WorkBookMessageException whenever the expression matches any row, even if no
        /// names are found for the message. The method returns normally only when nothing matches.
        /// The caller's expression is changed in place by the later SelectDistinct.
        /// </summary>
        public async Task checkCustomCodeReferenceExists(SqlExpression<CustomCode> exists)
        {
            // The existence check runs on a copy, so the caller's expression stays as it was for
            // the distinct select below.
            if (await Db.ExistsAsync(exists.Clone()))//Is CC Referenced
            {
                exists.SelectDistinct(x => new { x.ReferenceType, x.ReferenceId });

                List<CustomCode> custCodes = await Db.SelectAsync(exists);

                // Groups the distinct (ReferenceType, ReferenceId) pairs by reference type. The
                // switch then queries each type's own table using that type's ids.
                var customCodesInUse = custCodes.GroupBy(x => x.ReferenceType).ToDictionary(y => y.Key, y => y.Select(z => z).ToArray());

                Dictionary<int, IEnumerable<string>> names = new Dictionary<int, IEnumerable<string>>();
                string message = "The custom code type can't be deleted. It's in use on:";
                foreach (int key in customCodesInUse.Keys)
                {
                    switch (key)
                    {
                        case 1://CUSTOMER
                            var cust = Db.From<Customer>();
                            cust.WBIn(x => x.Id, customCodesInUse[key].Select(x => x.ReferenceId));
                            // Adds a second id filter with the customer ids resolved through
                            // ResourceIdsRequest for the current request verb. A null result
                            // becomes an empty list rather than skipping the filter.
                            var customers = await base.ResolveAsync<List<int>>(new ResourceIdsRequest() { ResourceType = new List<int> { (int)ResourceTypesEnum.CUSTOMERS } }, this.Request.Verb) ?? new List<int>();

                            cust.WBIn(x => x.Id, customers);
                            cust.Select(x => x.Name);
                            // Limits the message to at most five names per reference type.
                            cust.Take(5);
                            List<string> locNames = await Db.WBSelectAsync<Customer, string>(cust);

                            // Types whose lookup returns no rows add no section to the message,
                            // but the exception below is still thrown.
                            if (locNames.Count > 0)
                            {
                                names.Add(1, locNames);
                            }
                            break;
                        case 2://JOB
                            // Starts from an expression resolved through JobSqlExpressionRequest
                            // instead of a bare Db.From<Job>().
                            SqlExpression<Job> job = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");
                            job.WBIn(x => x.Id, customCodesInUse[key].Select(x => x.ReferenceId));
                            job.Select(x => new { x.Id, x.JobName });
                            job.Take(5);
                            List<Job> listOfJob = await Db.WBSelectAsync<Job>(job);

                            if (listOfJob.Count > 0)
                            {
                                // Job entries are shown as "Id - JobName", for example "42 - Roof
                                // repair".
                                names.Add(2, listOfJob.Select(x => $"{x.Id} - {x.JobName}"));
                            }
                            break;
                        case 3://COMPANY
                            var comp = Db.From<Company>();
                            comp.WBIn(x => x.Id, customCodesInUse[key].Select(x => x.ReferenceId));
                            comp.Select(x => x.Name);
                            comp.Take(5);
                            List<string> compLocs = await Db.WBSelectAsync<Company, string>(comp);

                            if (compLocs.Count > 0)
                            {
                                names.Add(3, compLocs);
                            }
                            break;
                        default:
                            break;
                    }
                }

                foreach (var id_to_remove in names.Keys)
                {
                    // The heading for each section is the Description of the wbIdType enum entry
                    // whose value equals the reference type key.
                    wbEnum wbEnumModel = await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.wbIdType, Value = id_to_remove });
                    message += $"{Environment.NewLine}{wbEnumModel.Description}: {Environment.NewLine}{string.Join($", {Environment.NewLine}", names[id_to_remove])}{Environment.NewLine}";
                }

                throw new WorkBookMessageException(message);
            }
        }

        public async Task<CustomCodeReference> Get(CustomCodeReferenceRequest request)
        {
            return await Db.SingleByIdAsync<CustomCodeReference>(request.Id);
        }

        public async Task<List<CustomCodeReference>> Get(CustomCodeReferencesRequest request)
        {
            SqlExpression<CustomCodeReference> query = Db.From<CustomCodeReference>();
            if (request.ReferenceType.HasValue)
            {
                query.Where(x => x.ReferenceType == request.ReferenceType);
            }

            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Always filters by CustomCodeTypeId. ReferenceType narrows the result further only when
        /// it has a value.
        /// </summary>
        public async Task<List<CustomCodeReference>> Get(CustomCodeReferenceByTypeRequest request)
        {
            SqlExpression<CustomCodeReference> query = Db.From<CustomCodeReference>();
            query.Where(x => x.CustomCodeTypeId == request.CustomCodeTypeId);

            if (request.ReferenceType.HasValue)
            {
                query.Where(x => x.ReferenceType == request.ReferenceType);
            }

            return await Db.SelectAsync(query);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(CustomCodeReferenceRequest request)
        {
            CustomCodeReference customCodeReference = await Db.SingleByIdAsync<CustomCodeReference>(request.Id);

            if (customCodeReference == null)
            {
                throw HttpError.NotFound($"Custom code reference {request.Id} not found");
            }

            SqlExpression<CustomCode> exists = Db.From<CustomCode>();
            // Matches custom codes of this reference's type that are used on the same reference
            // type. Any match makes the check below throw.
            exists.Where(x => x.CodeId == customCodeReference.CustomCodeTypeId && x.ReferenceType == customCodeReference.ReferenceType);

            await checkCustomCodeReferenceExists(exists);
            // Both checks run before any row is deleted, so an exception from either one leaves
            // the reference in place.
            await checkJobCreationCustomCodeExists(new List<int>() { customCodeReference.Id });
            
            // Counts every reference of the same custom code type, across all reference types.
            List<CustomCodeReference> customCodeReferenceCollection = await Get(new CustomCodeReferenceByTypeRequest()
            {
                CustomCodeTypeId = customCodeReference.CustomCodeTypeId
            });

            // A type must keep at least one reference. With two references the delete goes ahead;
            // with one, the message is thrown and nothing is removed.
            if (customCodeReferenceCollection.Count > 1)
            {
                await Db.DeleteByIdAsync<CustomCodeReference>(request.Id);
            }
            else
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.cantDeleteLastRefCustomCode), MessageEnum.cantDeleteLastRefCustomCode);
            }

            return true;
        }

        [RequiredRole("2")]
        public async Task<CustomCodeReference> Put(CustomCodeReference request)
        {

            // The referenced CustomCodeType must exist before a reference to it is inserted.
            CustomCodeType exists = await Db.SingleByIdAsync<CustomCodeType>(request.CustomCodeTypeId);
            if (exists == null)
            {
                throw new WorkBookMessageException("You cannot reference to a type that is not there!");
            }
            // InsertAsync with selectIdentity true returns the new identity, which is converted to
            // int and used to read the stored row back.
            int id = Convert.ToInt32(await Db.InsertAsync(request, true));

            return await Get(new CustomCodeReferenceRequest() { Id = id });
        }

        public async Task<CustomCodeJobCreation> Get(CustomCodeJobCreationRequest request)
        {
            return await Db.SingleByIdAsync<CustomCodeJobCreation>(request.Id);
        }

        [RequiredRole("2")]        
        public async Task<CustomCodeJobCreation> Put(CustomCodeJobCreation request)
        {
            // Only the customer (1) and company (3) reference types are checked against their
            // tables. Any other ReferenceType value is inserted without an existence check.
            switch (request.ReferenceType)
            {
                case 1: //Customer
                    {
                        Customer exists = await Db.SingleByIdAsync<Customer>(request.ReferenceId);
                        if (exists == null)
                        {
                            throw new WorkBookMessageException($"The customer id {request.ReferenceId} does not exists");
                        }
                    }
                    break;
                case 3: //Company
                    {
                        Company exists = await Db.SingleByIdAsync<Company>(request.ReferenceId);
                        if (exists == null)
                        {
                            throw new WorkBookMessageException($"The company id {request.ReferenceId} does not exists");
                        }
                    }
                    break;
            }

            // Rejects a second link with the same ReferenceType, ReferenceId and
            // CustomCodeReferenceId. For example, linking customer 7 twice to reference 3 throws
            // typeCannotReferenceTheSameCustomCode.
            bool tokenExists = await Db.ExistsAsync<CustomCodeJobCreation>(x => x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId && x.CustomCodeReferenceId == request.CustomCodeReferenceId);
            if(tokenExists){
                throw MessageException(MessageEnum.typeCannotReferenceTheSameCustomCode);
            }
            
            int id = Convert.ToInt32(await Db.InsertAsync(request, true));
            return await Get(new CustomCodeJobCreationRequest() { Id = id });
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(CustomCodeJobCreationRequest request)
        {
            // Passes the request object itself to DeleteAsync as the delete filter.
            await Db.DeleteAsync<CustomCodeJobCreation>(request);
            return true;
        }

        [RequiredRole("Employee")]
        public async Task<Attribute> Put(Attribute request)
        {
            // An empty or null Name is rejected before any insert.
            if (request.Name.IsNullOrEmpty())
            {
                throw new WorkBookMessageException("Name is required");
            }

            // The identity returned by the insert is cast to int and used both for the
            // notification and for the read-back.
            int response = (int)await Db.InsertAsync<Attribute>(request, true);
            // Publishes a PipelineAttributeUpdated message carrying the new id and the action
            // "Insert". This happens before the attribute is fetched back for the response.
            SendToChannel("PipelineAttributeUpdated", new { id = response, audUserAction = "Insert" });

            return await Get(new AttributeRequest() { Id = response });
        }   
    }
}
