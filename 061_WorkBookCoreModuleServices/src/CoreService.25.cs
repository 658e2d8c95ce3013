using System.Linq.Expressions;
using ARSoft.Tools.Net;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
// using ServiceModel.DTO.CustomForm; (namespace held by no part)
// using WorkBook.Core.DataAccess.Logic.Attribute; (namespace held by no part)
// using WorkBook.Core.DataAccess.Logic.CustomForm; (namespace held by no part)
// using WorkBook.Core.Module.Services.Utility; (namespace held by no part)
// using WorkBook.Core.Module.Services.Utility.Interfaces; (namespace held by no part)
// using WorkBook.Core.Module.Services.Utility.Services; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Core.Alert; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
// using WorkBook.Shared.ServiceModel.DTO.Core.Chat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
// using WorkBook.Shared.ServiceModel.DTO.Core.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Picture; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Schedule; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.User; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Alert; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
// using WorkBook.Shared.ServiceModel.Requests.Core.Chat; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.CustomCode; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Delta; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
// using WorkBook.Shared.ServiceModel.Requests.Core.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Notification; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Picture; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Schedule; (namespace held by no part)
// using CustomFormRequest = WorkBook.Shared.ServiceModel.Requests.Core.CustomForm.CustomFormRequest; (type held by no part)
using InterestRequest = WorkBook.Shared.ServiceModel.Requests.Core.InterestCode.InterestRequest;
using CustomCodeJobCreationsRequest = WorkBook.Shared.ServiceModel.Requests.Core.CustomCodeJobCreationsRequest;

namespace WorkBook.Core.Module.Services
{
    using Microsoft.Azure.NotificationHubs;
    using Microsoft.Azure.NotificationHubs.Messaging;
    using ServiceStack.OrmLite;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using ServiceStack;
    // using WorkBook.Core.DataAccess.Logic.Alert; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.EventLayout; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Analysis; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.ExtractLine; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.FieldInterestType; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.MatrixLayout; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.MatrixLayoutCollection; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Media; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Module; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Picture; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Plugin; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Report; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.ReportLayout; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.CustomCode; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Schedule; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.GraphLayout; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Location; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Workflow; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.User; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Module.Interests; (namespace held by no part)
    // using WorkBook.Core.DataAccess.Logic.Module.Validation; (namespace held by no part)
    // using AttributeMessageRequest = WorkBook.Resources.Logic.Requests.Core.Attribute.AttributeMessageRequest; (type held by no part)
    // using AttributesMessageRequest = WorkBook.Resources.Logic.Requests.Core.Attribute.AttributesMessageRequest; (type held by no part)
    // using StorageUriRequest = WorkBook.Resources.Logic.Requests.Core.Media.StorageUriRequest; (type held by no part)
    // using LocationLookupRequest = WorkBook.Core.DataAccess.Logic.Module.Location.LocationLookupRequest; (type held by no part)
    // using PromoteLocationRequest = WorkBook.Core.DataAccess.Logic.Module.Location.PromoteLocationRequest; (type held by no part)
    // using UserLookupRequest = WorkBook.Core.DataAccess.Logic.Module.User.UserLookupRequest; (type held by no part)

    /// <summary>
    /// CoreService
    /// </summary>
    /// <seealso cref="WorkBook.RestEngine.WorkBookService" />
    public partial class CoreService : WorkBookService
    {
        #region CustomCode

        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>
        /// A list of the jobs that are now in the database
        /// </returns>
        public async Task<List<CustomCodeJobCreation>> Get(CustomCodeJobCreationsRequest request)
        {
            // Both ReferenceId and ReferenceType must match. If nothing matches, an empty list is
            // returned.
            return await this.Db.SelectAsync<CustomCodeJobCreation>(x => x.ReferenceId == request.ReferenceId && x.ReferenceType == request.ReferenceType);
        }

        #endregion

        #region Attribute

        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">request</exception>
        public async Task<Shared.ServiceModel.DTO.Core.Attribute.Attribute> Get(AttributeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var attribute = await this.Db.SingleByIdAsync<Shared.ServiceModel.DTO.Core.Attribute.Attribute>(request.Id);

            // Only data type codes 2, 3, 4 and 5 get their default value reformatted. Every other
            // type is returned exactly as stored. The same list appears in the other two attribute
            // getters, so keep all three in step.
            var dataTypesFormatting = new List<int> { 2, 3, 4, 5 };

            // SingleByIdAsync gives null when no row has this Id. The null check lets that null be
            // returned to the caller unchanged instead of being formatted.
            if (attribute != null && dataTypesFormatting.Contains(attribute.DataType))
            {
                attribute.DefaultValue = Shared.ServiceModel.Static.Attribute.AttributeStaticMethods
                    .GetCorrectFormat(
                        attribute.DefaultValue,
                        attribute.DataType);
            }

            return attribute;
        }

        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="requests">The requests.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">requests</exception>
        public async Task<List<Shared.ServiceModel.DTO.Core.Attribute.Attribute>> Get(AttributeRequest[] requests)
        {
            if (requests == null)
            {
                throw new ArgumentNullException(nameof(requests));
            }

            // An empty array returns an empty list without querying the database.
            if (!requests.Any())
            {
                return new List<Shared.ServiceModel.DTO.Core.Attribute.Attribute>();
            }

            // Duplicate ids are collapsed, so the result has at most one row per distinct id. It
            // is not one row per request, and it need not follow the order of the requests.
            var ids = requests.Select(x => x.Id).Distinct();

            var multipleAttributes = await this.Db.WBSelectAsync(this.Db.From<Shared.ServiceModel.DTO.Core.Attribute.Attribute>().WBIn<Shared.ServiceModel.DTO.Core.Attribute.Attribute>(x => x.Id, ids));

            var dataTypesFormatting = new List<int> { 2, 3, 4, 5 };
            
            // This is a lazy query over the loaded list. It is evaluated by the loop below, and
            // holds only attributes whose DataType is in the formatting list.
            var attributesToFormat = multipleAttributes.Where(x => dataTypesFormatting.Contains(x.DataType));

            // Each matching attribute is formatted in place, so the list returned below carries
            // the reformatted default values.
            foreach (var attribute in attributesToFormat)
            {
                attribute.DefaultValue = Shared.ServiceModel.Static.Attribute.AttributeStaticMethods
                    .GetCorrectFormat(
                        attribute.DefaultValue,
                        attribute.DataType);
            }

            return multipleAttributes;
        }

        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">request</exception>
        public async Task<List<Shared.ServiceModel.DTO.Core.Attribute.Attribute>> Get(AttributesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var qry = this.Db.From<Shared.ServiceModel.DTO.Core.Attribute.Attribute>();

            // When Active is null no filter is added, so attributes are returned whether active or
            // not.
            if (request.Active != null)
            {
                qry.Where(x => x.Active == request.Active.Value);
            }

            var attributes = await this.Db.SelectAsync(qry);

            var dataTypesFormatting = new List<int> { 2, 3, 4, 5 };

            // Each attribute is formatted in place, so the returned list carries the reformatted
            // default values.
            foreach (var attribute in attributes)
            {
                if (dataTypesFormatting.Contains(attribute.DataType))
                {
                    attribute.DefaultValue = Shared.ServiceModel.Static.Attribute.AttributeStaticMethods
                        .GetCorrectFormat(
                            attribute.DefaultValue,
                            attribute.DataType);
                }
            }

            return attributes;
        }

        #endregion

        #region Interest

        #endregion
    }
}
