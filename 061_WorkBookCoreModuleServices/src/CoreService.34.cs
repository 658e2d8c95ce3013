using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.MessageModels.DTO;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Configuration.Workbook;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.AssignmentExport;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Core.AutoSequence;
using WorkBook.Shared.ServiceModel.DTO.Core.Company;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Core.Notification;
using WorkBook.Shared.ServiceModel.DTO.Core.PhoneWizard;
using WorkBook.Shared.ServiceModel.DTO.Core.Workroom;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Storage;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Configuration.Workbook;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.AssignmentExport;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
using WorkBook.Shared.ServiceModel.Requests.Core.AutoSequence;
using WorkBook.Shared.ServiceModel.Requests.Core.Company;
using WorkBook.Shared.ServiceModel.Requests.Core.CustomCode;
using WorkBook.Shared.ServiceModel.Requests.Core.Interest;
using WorkBook.Shared.ServiceModel.Requests.Core.Notification;
using WorkBook.Shared.ServiceModel.Requests.Core.PhoneWizard;
using WorkBook.Shared.ServiceModel.Requests.Workroom;
using WorkBook.Utility.Extensions;
using WorkBook.Resources.Logic;
using WorkBook.Utility.Abstractions.MessagingModels;
using WorkBook.Shared.ServiceModel.Requests.Aspire.ConnectorTest;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Utility.Abstractions;
using Attribute = WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute;
#if WINDOWS
using WorkBook.Utility.Abstractions.Services.Workroom;
using WorkBook.Logic.Services.Workroom;
#endif

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{
    
    public async Task<CustomCodeJobCreation> Post(CustomCodeJobCreation request)
    {
        // Verify Reference Id exists
        if(request.ReferenceType == 1 && await Db.SingleByIdAsync<Customer>(request.ReferenceId) == null)
        {
            throw new WorkBookMessageException($"The customer id {request.ReferenceId} does not exists");
        }
        
        if(request.ReferenceType == 3 && await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Company>(request.ReferenceId) == null)
        {
            throw new WorkBookMessageException($"The company id {request.ReferenceId} does not exists");
        }
        
        // Verify Customer Code Reference Id doest no exists
        if (await Db.ExistsAsync<CustomCodeJobCreation>(x =>
                x.ReferenceType == request.ReferenceType &&
                x.ReferenceId == request.ReferenceId &&
                x.CustomCodeReferenceId == request.CustomCodeReferenceId))
        {
            throw MessageException(MessageEnum.Core_customCodeJobCreate_UniqueError);
        }

        int i = Convert.ToInt32(await Db.InsertAsync(request, true));

        return await Get(new CustomCodeJobCreationRequest
        {
            Id = i
        });
    }

    public async Task<Attribute> Post(Attribute request)
    {
        if (request.Name.IsNullOrEmpty())
        {
            throw new WorkBookMessageException("Name is required");
        }

        int i = (int)await Db.InsertAsync(request, true);

        SendToChannel("PipelineAttributeUpdated", new { Id = i, Action = "Insert" });

        return await Get(new AttributeRequest()
        {
            Id = i
        });
    }

    public async Task<Interest> Post(Interest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        await ValidateInterest(request);

        var existing = await Db.SingleAsync<Interest>(x =>
                x.GroupId == request.GroupId && x.Name.ToLower() == request.Name.ToLower());
        if (existing != null)
        {
            return existing;
        }

        request.UpdateResourceId = UserSession.UserId;
        request.UpdateDate = DateTime.Now;

        var i = (int)await Db.InsertAsync(request, true);
        
        SendToChannel("InterestUpdated", new { Id = i, Action = "Insert" });
        
        return await Db.SingleByIdAsync<Interest>(i);
    }
    
    public async Task<int> Post(CustomCodeInsertRequest request)
    {
        CustomCodeType? cct = 
            await Db.SingleByIdAsync<CustomCodeType>(request.CustomCodeTypeId);

        if (cct == null)
        {
            throw new WorkBookMessageException(string.Format("Custom Code Type {0} not found.",
                request.CustomCodeTypeId));
        }

        if (cct.SecurityKey != null && cct.SecurityKey != String.Empty)
        {
            await Db.AssertSecurityKey(request, UserSession, cct.SecurityKey);
        }

        if (request.ReferenceTypeId != null && request.ReferenceId != null)
        {
            await Db.AssertSecurityKey(request, UserSession, ((ReferenceType)request.ReferenceTypeId).GetCustomCodeSecurityKey((int)request.ReferenceId));
        }

        // Default the Reference Type Id to the same Reference Type Id as the CCT is for.
        if (request.ReferenceTypeId == null)
        {
            switch (cct.TableName)
            {
                case "Resource":
                    request.ReferenceTypeId = (int)ReferenceType.Resource;
                    break;
                case "Order":
                    request.ReferenceTypeId = (int)ReferenceType.Order;
                    break;
                case "Job":
                    request.ReferenceTypeId = (int)ReferenceType.Job;
                    break;
                case "Quote":
                    request.ReferenceTypeId = (int)ReferenceType.Quote;
                    break;
                case "WqJob":
                    request.ReferenceTypeId = (int)ReferenceType.WqJob;
                    break;
                case "Component":
                    request.ReferenceTypeId = (int)ReferenceType.Component;
                    break;
                case "ComponentType":
                    request.ReferenceTypeId = (int)ReferenceType.ComponentType;
                    break;
                default:
                    request.ReferenceTypeId = (int)ReferenceType.All;
                    break;
            }
        }

        await ThrowResellerNotAuthorized((int)SecurityFunction.CustomCodes, ((ReferenceType)request.ReferenceTypeId).Description(), request.ReferenceId.GetValueOrDefault());

        return Convert.ToInt32(await Db.InsertAsync(request, true));
    }
}
