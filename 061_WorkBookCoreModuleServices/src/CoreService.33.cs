/*
 * Creates custom code types and references from the settings area, and creates jobs that carry
 * custom code values. Inserting a type validates the request, checks settings access, rejects a
 * name already in use, inserts the type and then one reference row per reference type, announces
 * the change on a channel, and reads the stored row back. Job creation finds the customer, builds
 * and inserts the job with the first footer found, stores the job's custom code mappings, then
 * creates a template through another Post overload. It returns the request itself with the new ids
 * filled in. PostCustomCodeJobCreation repeats the job steps inside Task.Run and always looks the
 * customer up by company.
 */
using ARSoft.Tools.Net;
using Microsoft.Azure.NotificationHubs;
using Microsoft.Azure.NotificationHubs.Messaging;
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
using System.Linq.Expressions;
using WorkBook.Core.DataAccess.Auto;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Employee;
using WorkBook.Shared.ServiceModel.DTO.License;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Employee;
using WorkBook.Shared.ServiceModel.Requests.License;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.Requests.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.ProvidedModels;
using WorkBook.Shared.ServiceModel.Requests.JobCode;
using WorkBook.Shared.ServiceModel.DTO.JobCode;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Core.Module.Services
{
	public partial class CoreService : WorkBookService
	{
        
		
		#region CustomCodeType

		public async Task<CustomCodeType> Post(CustomCodeTypeInsertRequest request)
		{
			// The null-conditional Trim rejects a null name as well as a blank one; for example "
			// " trims to "", which fails. The name stored afterwards is the untrimmed request
			// value.
			if (string.IsNullOrEmpty(request.Name?.Trim()))
			  throw new WorkBookMessageException((WorkBookMessage) "Name is required!");
			// Zero and negative value types are both rejected.
			if (request.ValueType <= 0)
			  throw new WorkBookMessageException((WorkBookMessage) "ValueType is required!");
			// A null or empty array fails here, so every type that gets inserted has at least one
			// reference row.
			if (request.ReferenceType == null || request.ReferenceType.Length == 0)
			  throw new WorkBookMessageException((WorkBookMessage) "ReferenceType is required!");
			// Access is checked only after the input checks pass, so bad input reports its own
			// message even for callers without settings access.
			await this.CheckAccessToSettings(new int?(), true);
			CustomCodeType customCodeType = new CustomCodeType();
			customCodeType.Name = request.Name;
			// A blank FriendlyName falls back to Name.
			customCodeType.FriendlyName = string.IsNullOrWhiteSpace(request.FriendlyName) ? request.Name : request.FriendlyName;
			customCodeType.ValueType = new int?(request.ValueType);
			customCodeType.DefaultValue = request.DefaultValue;
			customCodeType.ValueRequired = request.ValueRequired;
			// The name check runs through RunInProcessAsync and blocks on .Result inside the
			// delegate. The same check is made again directly below before the insert.
			await this.RunInProcessAsync((Func<Task>) (() =>
			{
			  if (this.Db.ExistsAsync<CustomCodeType>((Expression<Func<CustomCodeType, bool>>) (x => x.Name == request.Name)).Result)
				throw new WorkBookMessageException((WorkBookMessage) this.GetMessage(MessageEnum.CUSTOM_CODE_ALREADY_EXISTS, Array.Empty<string>()));
			  return Task.CompletedTask;
			}));
			if (await this.Db.ExistsAsync<CustomCodeType>((Expression<Func<CustomCodeType, bool>>) (x => x.Name == request.Name), new CancellationToken()))
			  throw new WorkBookMessageException((WorkBookMessage) this.GetMessage(MessageEnum.CUSTOM_CODE_ALREADY_EXISTS, Array.Empty<string>()));
			// Passing true asks for the new identity, which comes back as a long.
			long lastCustomCodeTypeId = await this.Db.InsertAsync<CustomCodeType>(customCodeType, true, false, new CancellationToken());
			// Each array entry becomes its own reference row, duplicates included.
			foreach (int num in request.ReferenceType)
			{
			  CustomCodeReference customCodeReference = new CustomCodeReference();
			  customCodeReference.ReferenceType = num;
			  // Convert.ToInt32 throws OverflowException if the identity exceeds the int range.
			  customCodeReference.CustomCodeTypeId = Convert.ToInt32(lastCustomCodeTypeId);
			  await this.Db.InsertAsync<CustomCodeReference>(customCodeReference, false, false, new CancellationToken());
			}
			// The notification is sent only after the type and all of its reference rows are
			// inserted.
			this.SendToChannel("CustomCodeSettingsUpdated", (object) new
			{
			  customCodeTypeId = lastCustomCodeTypeId,
			  operation = "Insert"
			});
			// The type is read back by id, so the caller gets the stored row rather than the
			// object built above.
			return await this.Db.SingleByIdAsync<CustomCodeType>((object) lastCustomCodeTypeId, new CancellationToken());
		}

		#endregion


		#region CustomCodeReference

		/// <summary>
		/// Checks settings access, requires the parent type to exist, inserts the request as given,
		/// and returns the new row through the Get overload for CustomCodeReferenceRequest.
		/// </summary>
		public async Task<CustomCodeReference> Post(CustomCodeReference request)
		{
			await this.CheckAccessToSettings(new int?(), true);
			if ((object) await this.Db.SingleByIdAsync<CustomCodeType>((object) request.CustomCodeTypeId, new CancellationToken()) == null)
			  throw new WorkBookMessageException((WorkBookMessage) "You cannot reference to a type that is not there!");
			long lastCustomCodeReferenceId = await this.Db.InsertAsync<CustomCodeReference>(request, true, false, new CancellationToken());
			return await this.Get(new CustomCodeReferenceRequest()
			{
			  Id = Convert.ToInt32(lastCustomCodeReferenceId)
			});
		}

		#endregion
		
		#region Jobs

		public async Task<CustomCodeJobCreation> Post(CustomCodeJobCreation request)
		{
            Customer customer = (Customer) null;
			Company company = await this.GetClientCompany(true);
			// An explicit CustomerId must match an existing customer. Otherwise the request fails
			// with CUSTOMER_NOT_FOUND instead of falling back to the company lookup below.
			if (request.CustomerId.HasValue)
			{
			  customer = this.Db.SingleById<Customer>(request.CustomerId.Value);
			  if (customer == null)
				throw new WorkBookMessageException(this.GetMessage(MessageEnum.CUSTOMER_NOT_FOUND, Array.Empty<string>()), MessageEnum.CUSTOMER_NOT_FOUND);
			}
			Job job = new Job();
			int customerId;
			if (customer == null)
			{
			  var db = this.Db;
			  // Without a CustomerId, the customer is the one whose CompanyId equals the request's
			  // CompanyId.
			  Expression<Func<Customer, bool>> predicate = (Expression<Func<Customer, bool>>) (x => x.CompanyId == request.CompanyId);
			  customer = await db.SingleAsync<Customer>(predicate, new CancellationToken());
			  if (customer == null)
				throw new WorkBookMessageException(this.GetMessage(MessageEnum.CUSTOMER_NOT_FOUND, Array.Empty<string>()), MessageEnum.CUSTOMER_NOT_FOUND);
			  customerId = customer.Id;
			}
			else
			  customerId = customer.Id;
			job.CustomerId = customerId;
			// The job belongs to the caller's client company, and the requested company is kept as
			// SecondaryCompanyId.
			job.CompanyId = company.Id;
			job.RestDaysString = "5,6";
			job.SecondaryCompanyId = request.CompanyId;
			job.Status = (byte) request.JobStatus;
			// StatusChanged uses local server time.
			job.StatusChanged = new DateTime?(DateTime.Now);
			job.Name = request.JobName;
            job.Number = request.JobNumber;
            job.TemplateId = request.TemplateId;

			Service service = this.ResolveService<Service>();
			// request.vmRequest must be non-null, or this assignment throws NullReferenceException
			// before anything is inserted.
			request.vmRequest.requestContext = this.Request;
			var footer = (await service.Get(new VmFooter()
			{
			  requestContext = this.Request
			})).FirstOrDefault<VmFooter>();
			// If the footer service returns nothing, projFooterId is left unset.
			if (footer != null)
			  job.projFooterId = new int?(footer.Id);
			int jobId = (int) await this.Db.InsertAsync<Job>(job, true, false, new CancellationToken());

            // A null CustomCodes list means the job is created with no mappings.
            if (request.CustomCodes != null)
            {
				foreach (CustomCodesRequest customCode in request.CustomCodes)
				{
					CustomCodeMapping codeMap = new CustomCodeMapping();
					codeMap.jobId = jobId;
					codeMap.CustomCodeTypeId = (short)customCode.CustodeCodeTypeId;
					// A blank value is stored as an empty string, while FreeText and
					// SpecialOrderNo are copied as they are.
					codeMap.Value = (string.IsNullOrWhiteSpace(customCode.Value)?"" : customCode.Value);
					codeMap.FreeText = customCode.FreeText;
					codeMap.SpecialOrderNo = customCode.SpecialOrderNumber;
					await this.Db.InsertAsync<CustomCodeMapping>(codeMap, false, false, new CancellationToken());
				}
			}

			// A template is always created for the new job, with status 0 and the job's company as
			// the organization.
			TemplateCreationRequest templateCreationRequest = new TemplateCreationRequest();
            templateCreationRequest.requestContext = this.Request;
            templateCreationRequest.JobId = jobId;
            templateCreationRequest.OrganizationId = job.CompanyId;
			templateCreationRequest.TemplateStatus = 0;
			Template template = await this.Post(templateCreationRequest);
            // The job's TemplateId is overwritten with the new template only when the request
            // supplied one. A job created without a TemplateId keeps a null value, but the
            // response still reports the new template's id.
            if (request.TemplateId.HasValue)
            {
                job.TemplateId = template.Id;
                this.Db.Update<Job>(job);
            }

			CustomCodeJobCreation codeJobCreation = new CustomCodeJobCreation();
			// This replaces the new instance, so the method returns the caller's request object,
			// mutated with JobId and TemplateId.
			codeJobCreation = request;
			codeJobCreation.JobId = jobId;
			codeJobCreation.TemplateId = template.Id;
            return codeJobCreation;
		}

		/// <summary>
		/// Runs the job-creation steps on a pool thread and skips the CustomerId branch.
		/// </summary>
		private Task<CustomCodeJobCreation> PostCustomCodeJobCreation(CustomCodeJobCreation request)
		{
			return Task.Run<CustomCodeJobCreation>((Func<Task<CustomCodeJobCreation>>)(async () =>
			{

				Company company = await this.GetClientCompany(true);
				// A missing customer is not checked here, so the next line throws
				// NullReferenceException.
				Customer customer = await this.Db.SingleAsync<Customer>((Expression<Func<Customer, bool>>)(x => x.CompanyId == request.CompanyId), new CancellationToken());
				int customerId = customer.Id;
				Job job = new Job();
                job.CustomerId = customerId;
                job.CompanyId = company.Id;
                job.RestDaysString = "5,6";
                job.SecondaryCompanyId = request.CompanyId;
                job.Status = (byte) request.JobStatus;
                job.StatusChanged = new DateTime?(DateTime.Now);
                job.Name = request.JobName;
                job.Number = request.JobNumber;
                job.TemplateId = request.TemplateId;
                Service service = this.ResolveService<Service>();

                request.vmRequest.requestContext = this.Request;
                
                var footer = (await service.Get(new VmFooter()
                {
                    requestContext = this.Request
                })).FirstOrDefault<VmFooter>();
                
                if (footer != null)
                    job.projFooterId = new int?(footer.Id);

                int jobId = (int) await this.Db.InsertAsync<Job>(job, true, false, new CancellationToken());

                if (request.CustomCodes != null)
                {
                    foreach (CustomCodesRequest customCode in request.CustomCodes)
                    {
                        CustomCodeMapping codeMap = new CustomCodeMapping();
                        codeMap.jobId = jobId;
                        codeMap.CustomCodeTypeId = (short)customCode.CustodeCodeTypeId;
                        codeMap.Value = (string.IsNullOrWhiteSpace(customCode.Value) ? "" : customCode.Value);
                        codeMap.FreeText = customCode.FreeText;
                        codeMap.SpecialOrderNo = customCode.SpecialOrderNumber;
                        await this.Db.InsertAsync<CustomCodeMapping>(codeMap, false, false, new CancellationToken());
                    }
                }

                TemplateCreationRequest templateCreationRequest = new TemplateCreationRequest();
                templateCreationRequest.requestContext = this.Request;
                templateCreationRequest.JobId = jobId;
                templateCreationRequest.OrganizationId = job.CompanyId;
                templateCreationRequest.TemplateStatus = 0;
                Template template = await this.Post(templateCreationRequest);
                // The same rule as in the public Post applies: the job row is updated only when
                // the request carried a TemplateId.
                if (request.TemplateId.HasValue)
                {
                    job.TemplateId = template.Id;
                    this.Db.Update<Job>(job);
                }

                CustomCodeJobCreation codeJobCreation = new CustomCodeJobCreation();
                codeJobCreation = request;
                codeJobCreation.JobId = jobId;
                codeJobCreation.TemplateId = template.Id;
                return codeJobCreation;
			}));
		}
		#endregion

    }
}
