/*
 * Manages pipeline attributes and their option rows (AttributeDetail), and announces every change
 * on a named channel. An attribute patch checks its default value against the data type. For
 * single-option attributes it reactivates the referenced option, and it clears the default when
 * only the type changes. Deleting an attribute is refused while any of four link tables refers to
 * it. Deactivating an option clears any attribute default that names it. Reads fetch one detail by
 * id, all details of one attribute, or details for batches of attribute ids or detail ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using System.Xml.Serialization;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Data; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
// using WorkBook.Shared.ServiceModel.Response.Core.Attribute; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static.Attribute;
using static System.Net.Mime.MediaTypeNames;
using static ServiceStack.Diagnostics.Events;
using static ServiceStack.DtoUtils;

// ReSharper disable once CheckNamespace
namespace WorkBook.Core.Module.Services;

using WorkBook.Shared.Channel;
using EmployeeRoles = WorkBook.Shared.Constants.Roles;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using Attribute = WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute;

public partial class CoreService : WorkBookService
{
    #region Attribute

    [RequiredRole(nameof(EmployeeRoles.Employee))]
    public async Task<Attribute> Patch(AttributePatchRequest request)
    {
        // The four numeric data types whose default value is passed through GetCorrectFormat
        // below.
        var dataTypesFormatting = new List<int>
        {
            AttributeType.Whole,
            AttributeType.Decimal,
            AttributeType.Currency,
            AttributeType.Percentage,
        };

        var po = await this.PatchObject<Attribute>(_userSessionProvider, request.Patch);

        if (po.Changed(x => x.DefaultValue))
        {
            // Runs only when the new default is non-empty and the attribute's current type is one
            // of the numeric types above.
            if (dataTypesFormatting.Contains(po.Current.DataType)
                && !string.IsNullOrEmpty(po.Current.DefaultValue))
            {
                AttributeStaticMethods.GetCorrectFormat(po.Current.DefaultValue, po.Current.DataType, true);
            }

            // For a single-option attribute the default holds an AttributeDetail id as text. An
            // inactive option chosen as default is switched back to active so the default keeps
            // pointing at a live option.
            if (po.Current.DataType == AttributeType.SingleOption && !string.IsNullOrEmpty(po.Current.DefaultValue))
            {
                var attributeDetail =
                    await Get(new AttributeDetailRequest { Id = po.Current.DefaultValue.ToInt() });
                if (attributeDetail != null && !attributeDetail.Active)
                {
                    // Only the Active column is written, for the row whose id is the parsed
                    // default.
                    await Db.UpdateOnlyFieldsAsync(new AttributeDetail { Active = true },
                                                x => x.Active,
                                                x => x.Id == po.Current.DefaultValue.ToInt());

                    SendToChannel("PipelineAttributeDetailUpdated",
                                    new av<int, string>(po.Current.DefaultValue.ToInt(), "Update"));
                }
            }
        }

        if (po.Changed(x => x.DataType))
        {
            // When the type changes but the default is left alone, the old default is dropped,
            // since a value written for the previous type is not carried into the new one. A
            // default sent in the same patch as the type is kept.
            if (!po.Changed(x => x.DefaultValue))
            {
                po.Current.DefaultValue = null;
            }
        }

        var response = await po.Execute(false);

        SendToChannel("PipelineAttributeUpdated", new av<int, string>(po.Current.Id, "Update"));

        return response;

    }

    [RequiredRole(nameof(EmployeeRoles.Employee))]
    public async Task<bool> Delete(AttributeDeleteRequest request)
    {
        // The four checks run one after another and stop at the first table that holds a link. An
        // attribute with no links in any of them falls through to the delete.
        var exists = await Db.ExistsAsync<PipelineActivityAttribute>(x => x.AttributeId == request.Id);
        if (!exists)
        {
            exists = await Db.ExistsAsync<ResourceSearchAttribute>(x => x.AttributeId == request.Id);
        }
        if (!exists)
        {
            exists = await Db.ExistsAsync<SubscriptionAttribute>(x => x.AttributeId == request.Id);
        }
        if (!exists)
        {
            exists = await Db.ExistsAsync<SubscriptionCustomerAttribute>(x => x.AttributeId == request.Id);
        }

        if (exists)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ThisAttributeIsInUseByAtLeastOnePipelineActivityAttributeAndCannotBeDeleted),
                                               MessageEnum.ThisAttributeIsInUseByAtLeastOnePipelineActivityAttributeAndCannotBeDeleted);
        }

        // Details are removed before the attribute inside one transaction. If either delete fails,
        // neither is kept, so no option rows are left behind for a removed attribute.
        await CreateTransactionAsync(async () =>
        {
            await Db.DeleteAsync<AttributeDetail>(x => x.AttributeId == request.Id);
            await Db.DeleteAsync<Attribute>(x => x.Id == request.Id);
        });

        SendToChannel("PipelineAttributeUpdated", new av<int, string>(request.Id, "Delete"));

        return true;
    }

    [RequiredRole(nameof(EmployeeRoles.Employee))]
    public async Task<AttributeDetail> Get(AttributeDetailRequest request)
    {
        // Yields null when no detail has this id; the attribute Patch above relies on that null
        // check.
        var result = await Db.SingleByIdAsync<AttributeDetail>(request.Id);
        return result;
    }

    [RequiredRole(nameof(EmployeeRoles.Employee))]
    public async Task<List<AttributeDetail>> Get(AttributeDetailsRequest request)
    {
        // Here request.Id is the attribute id, so this returns every option of that attribute,
        // active or not.
        var ev = Db.From<AttributeDetail>().Where(x => x.AttributeId == request.Id);
        var result = await Db.SelectAsync<AttributeDetail>(ev);
        return result;
    }

    [RequiredRole(nameof(EmployeeRoles.Employee))]
    public async Task<List<AttributeDetail>> Get(AttributeDetailsRequest[] requests)
    {
        // A null array throws, while an empty one returns an empty list without querying. The
        // overload below treats null as empty instead.
        if (requests == null)
        {
            throw new ArgumentNullException(nameof(requests), "requests is null!");
        }

        if (!requests.Any())
        {
            return new List<AttributeDetail>();
        }

        // All requested attribute ids go into one IN filter, so one query serves the whole batch.
        var result = await Db.WBSelectAsync(Db.From<AttributeDetail>()
                                                .WBIn(x => x.AttributeId, requests.Distinct().Select(x => x.Id).ToArray()));

        return result;
    }

    [RequiredRole(nameof(EmployeeRoles.Employee))]
    public async Task<List<AttributeDetail>> Get(AttributeDetailRequest[] request)
    {
        if (request == null || !request.Any())
        {
            return new List<AttributeDetail>();
        }


        // Fetches every detail whose id is listed in one query. Ids with no row simply yield
        // nothing.
        var result = await Db.WBSelectByIdsAsync<AttributeDetail>(request.Select(x => x.Id));

        return result;
    }
    [RequiredRole(nameof(EmployeeRoles.Employee))]
    public async Task<AttributeDetail> Put(AttributeDetailPutRequest request)
    {
        // A detail created without an Active flag starts active.
        request.Active ??= true;

        // The true argument asks for the new identity, which is then used to reread and return the
        // stored row. request.Id is the owning attribute's id, and that id is also what the
        // channel message carries.
        var result = await Db.InsertAsync(new AttributeDetail
        {
            Active = request.Active.Value,
            AttributeId = request.Id,
            Name = request.DetailName,
            UpdateResourceId = UserSession.UserId,
            UpdateDate = DateTime.Now
        }, true);

        SendToChannel("PipelineAttributeDetailUpdated", new av<int, string>(request.Id, "Insert"));

        return await Db.SingleByIdAsync<AttributeDetail>(result);
    }

    [RequiredRole("2")]
    public async Task<AttributeDetail> Patch(AttributeDetailPatchRequest request)
    {
        var po = await this.PatchObject<AttributeDetail>(_userSessionProvider, request.Patch);

        // Deactivating an option clears the attribute's default when the default names that
        // option. This write happens before po.Execute and outside any
        // transaction.
        if (po.Changed(x => x.Active) && po.Current.Active == false)
        {
            var attribute = await Get(new AttributeRequest { Id = po.Current.AttributeId });
            // The default is text, so the detail id is compared as a string. For example,
            // deactivating detail 17 clears a default of "17".
            if (attribute != null && attribute.DefaultValue == po.Current.Id.ToString())
            {
                await Db.UpdateOnlyFieldsAsync(new Attribute { DefaultValue = null },
                                            x => x.DefaultValue,
                                            x => x.Id == po.Current.AttributeId);

                SendToChannel("PipelineAttributeUpdated",
                                new av<int, string>(po.Current.AttributeId, "Update"));
            }
        }

        var result = await po.Execute(false);

        SendToChannel("PipelineAttributeDetailUpdated", new av<int, string>(po.Current.Id, "Update"));

        return result;
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(AttributeDetailDeleteRequest request)
    {
        // Both ids must match, so a detail id that belongs to another attribute deletes nothing.
        // True is returned whether or not a row was removed.
        await Db.DeleteAsync<AttributeDetail>(x => x.AttributeId == request.Id && x.Id == request.AttributeDetailId);

        SendToChannel("PipelineAttributeDetailUpdated", new av<int, string>(request.AttributeDetailId, "Delete"));

        return true;
    }
    #endregion
}
