/*
 * Provides the subscription setup endpoints for three areas: attributes and dimensions linked to a
 * single subscription, and the shared lists of delivery types and numbering sequences. Endpoints
 * that act on one subscription load it first, check finance access for its company, and then
 * validate and insert or delete the link row. The delivery type and sequence endpoints check
 * finance access without a company, and they report each change to the calling user with an entity
 * name, an id and an action. Deletes of shared rows run inside a transaction that first checks
 * that no subscription still refers to the row.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Dimensions.Enums; (namespace held by no part)
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Shared.Constants;
// using WorkBook.RestEngine.Utilities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility;
// using WorkBook.Utility.Extensions; (namespace held by no part)
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.StorageProvider;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.PublicCredit; (namespace held by no part)
using System.Linq.Expressions;
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.Enums; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Attributes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.DataAccess.Extensions;
// using static WorkBook.Utility.Constants.OrmLiteCache; (namespace held by no part)
// using APK = WorkBook.Shared.ServiceModel.Constants.ProgramCache.DimensionDraftHelpers.KnownDimensionTypeIds; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DimensionCheck;
// using WorkBook.Shared.Constants.Extensions; (namespace held by no part)
// using static WorkBook.Utility.Constants.ProgramCache.Enums; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    /// <summary>
    /// A service for handling subscriptions
    /// </summary>
    public partial class SubscriptionService : WorkBookService
    {
        /// <summary>
        /// Links an existing attribute to a subscription, failing with a message exception if
        /// either the subscription or the attribute is missing.
        /// </summary>
        [RequiredRole("2")]
        public async Task<SubscriptionAttribute> Put(SubscriptionAttributePutRequest request)
        {
            var sub = await Db.SingleByIdAsync<Subscription>(request.Id);
            if (sub == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MESS_SubscriptionNotFound), MessageEnum.MESS_SubscriptionNotFound);
            }

            // Access is checked against the subscription's own company, so the subscription must
            // be loaded before any other work is done.
            await CheckAccess(sub.CompanyId, CompanyEmployeeAccess.Finance);

            // This existence check reads the attribute table only to validate the id and does not
            // keep the row.
            if (await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute>(request.AttributeId) == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MESS_SubscriptionAttributeNotFound), MessageEnum.MESS_SubscriptionAttributeNotFound);
            }

            var newitem = new SubscriptionAttribute()
            {
                SubscriptionId = sub.Id,
                AttributeId = request.AttributeId,
            };

            // With selectIdentity set, InsertAsync returns the new identity as a long, which is
            // cast to int for the lookup below.
            var id = (int)await Db.InsertAsync(newitem, selectIdentity: true);

            // The row is read back so the caller gets the stored values rather than the object
            // built in memory.
            return await Db.SingleByIdAsync<SubscriptionAttribute>(id);
        }

        #region SubscriptionDeliveryType
        /// <summary>
        /// Returns null when no delivery type has the given id, and does no access check.
        /// </summary>
        public async Task<SubscriptionDeliveryType> Get(SubscriptionDeliveryTypeRequest request)
        {
            var type = await Db.SingleByIdAsync<SubscriptionDeliveryType>(request.Id);
            return type;
        }

        /// <summary>
        /// Get a list of delivery types
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<SubscriptionDeliveryType>> Get(SubscriptionDeliveryTypesRequest request)
        {
            // The query has no filter, so every delivery type is returned, in whatever order the
            // database yields.
            var query = Db.From<SubscriptionDeliveryType>();
            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Patch a delivery type
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<SubscriptionDeliveryType> Patch(SubscriptionDeliveryTypePatchRequest request)
        {
            // The access check is made without a company, because delivery types are not tied to
            // one company.
            await CheckAccess(CompanyEmployeeAccess.Finance);
            // Builds a patch from the request against the stored row, holding both the original
            // and the patched values.
            var patchObject = await this.PatchObject<SubscriptionDeliveryType>(_userSessionProvider, request.Patch);

            // Only Title and Comment may change, so a patch that touches any other field is
            // rejected before anything is written.
            patchObject.CheckForAllowedChanges(x => new
            {
                x.Title,
                x.Comment,
            });

            // The database is written only here, after the allowed-fields check has passed.
            await patchObject.Execute();

            // Only the calling user is notified, with the entity name, the id and "Update", so
            // that user's views can refresh.
            SendToUser(
                UserSession.UserId,
                "SubscriptionDeliveryType",
                new { Id = patchObject.Current.Id, Action = "Update" });

            // Re-reads by the original id so the response shows the row as stored after the patch.
            return await Db.SingleByIdAsync<SubscriptionDeliveryType>(patchObject.Original.Id);
        }

        /// <summary>
        /// Put a delivery type
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<SubscriptionDeliveryType> Put(SubscriptionDeliveryTypePutRequest request)
        {
            // Only the title is taken from the request, so any other columns start at their
            // database or type defaults.
            await CheckAccess(CompanyEmployeeAccess.Finance);
            var newItem = new SubscriptionDeliveryType()
            {
                Title = request.Title,
            };

            var id = (int)await Db.InsertAsync(newItem, selectIdentity: true);

            SendToUser(
                UserSession.UserId,
                "SubscriptionDeliveryType",
                new { Id = id, Action = "Insert" });

            return await Db.SingleByIdAsync<SubscriptionDeliveryType>(id);
        }

        /// <summary>
        /// Delete a delivery type
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<GenericBoolResponse> Delete(SubscriptionDeliveryTypeDeleteRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.Finance);
            // The in-use check and the delete run in one transaction, so the check still holds
            // when the row is removed.
            return await CreateTransactionAsync(async () =>
            {
                // The serializable hint keeps range locks on the matching subscription rows until
                // the transaction ends, so no subscription can start using this delivery type
                // between the check and the delete.
                var exists = await Db.ExistsAsync<Subscription>(Db
                    .WBFrom<Subscription>(SqlServerTableHint.Serializable)
                    .Where(x => x.DefaultDeliveryMethod == request.Id));

                // A delivery type that is still any subscription's default delivery method cannot
                // be removed.
                if (exists)
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.MESS_SubscriptionTypeInUse),
                        MessageEnum.MESS_SubscriptionTypeInUse);
                }

                var res = await Db.DeleteByIdAsync<SubscriptionDeliveryType>(request.Id);

                // DeleteByIdAsync returns the number of rows removed, so an unknown id gives 0 and
                // Success is false instead of an exception.
                var response = new GenericBoolResponse() { Success = res == 1 };

                // The delete notice is sent whether or not a row was actually removed.
                SendToUser(
                    UserSession.UserId,
                    "SubscriptionDeliveryType",
                    new { Id = request.Id, Action = "Delete" });

                return response;
            });
        }

        #endregion


        #region SubscriptionDimension

        /// <summary>
        /// Adds a dimension to a subscription after checking that the subscription exists, that the
        /// caller has finance access for its company, that the dimension exists and that the pair
        /// is not already linked.
        /// </summary>
        [RequiredRole("2")] //  finance
        public async Task<SubscriptionDimension> Put(SubscriptionDimensionPutRequest request)
        {
            var sub = await Db.SingleByIdAsync<Subscription>(request.SubscriptionId);
            if (sub == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MESS_SubscriptionNotFound), MessageEnum.MESS_SubscriptionNotFound);
            }

            await CheckAccess(sub.CompanyId, CompanyEmployeeAccess.Finance);

            // A missing dimension gets its own message, separate from a missing subscription.
            var dimension = await Db.SingleByIdAsync<Dimension>(request.DimensionId);
            if (dimension == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MESS_SubscriptionDimensionNotFound), MessageEnum.MESS_SubscriptionDimensionNotFound);
            }

            var newitem = new SubscriptionDimension()
            {
                SubscriptionId = sub.Id,
                DimensionId = request.DimensionId,
            };

            // Make sure there aren't two of this same dimension
            if (await Db.ExistsAsync(Db.From<SubscriptionDimension>().Where(x => x.SubscriptionId == request.SubscriptionId && x.DimensionId == request.DimensionId)))
            {
                // Thrown when the subscription already has this dimension, so at most one link per
                // pair is added here.
                throw MessageException(MessageEnum.MI_LineAlreadyExists);
            }

            // InsertAsync returns the identity as a long, which is cast to int for the read-back
            // below.
            var id = (int)await Db.InsertAsync(newitem, selectIdentity: true);

            // Broadcasts on the shared dimension channel rather than to one user, keyed by the
            // subscription setup reference and the subscription id.
            SendToChannel("DimensionUpdated", new { Action = "Insert", DimensionReferenceKey.SubscriptionSetupDimensionRowId, InstanceId = sub.Id });

            return await Db.SingleByIdAsync<SubscriptionDimension>(id);
        }

        /// <summary>
        /// Access check for a batch of subscription ids, used by dimension handling; portal users
        /// are refused with false instead of an exception.
        /// </summary>
        public async Task<bool> Get(DimensionAccessCheckSubscriptionSetupRequest[] requests)
        {
            //no portal user allowed
            if (UserSession.PortalUser)
            {
                return false;
            }

            // Collects the distinct companies owning the requested subscriptions; for example,
            // three ids spread over two companies give two company ids to check.
            var companyIds = await Db.ColumnDistinctAsync<int>(
                Db.From<Subscription>()
                    .WBIn(x => x.Id, from i in requests
                                     select i.Id)
                    .Select(x => x.CompanyId));

            // Finance access is checked for every company found, and true is returned only after
            // that check returns.
            await CheckAccessToFinance(companyIds);

            return true;
        }

        /// <summary>
        /// Check access for a subscription
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<DimensionEditCheckResponse?> Get(DimensionEditCheckSubscriptionSetupRequest request)
        {
            //basic user not allowed
            if (UserSession.UserAccountType.GetValueOrDefault(3) > 2)
            {
                // GetValueOrDefault(3) treats a missing account type as 3, so it is refused along
                // with every value above 2, while 1 or 2 pass.
                throw HttpError.MethodNotAllowed("Insufficient access");
            }

            // An unknown subscription id gives a null response rather than an error, and the
            // access check is skipped.
            var subs = await Db.SingleByIdAsync<Subscription>(request.Id);
            if (subs != null)
            {
                await CheckAccessToFinance(subs.CompanyId);
                // The owning company is returned so the caller can scope the dimension edit to it.
                return new DimensionEditCheckResponse() { CompanyId = subs.CompanyId };
            }

            return null;
        }

        /// <summary>
        /// Removes the link between a subscription and a dimension, found by the pair of ids rather
        /// than by the link row's id.
        /// </summary>
        [RequiredRole("2")] //  finance
        public async Task<bool> Delete(SubscriptionDimensionBasedOnDimensionDeleteRequest request)
        {
            var sub = await Db.SingleByIdAsync<Subscription>(request.SubscriptionId);
            // When the subscription does not exist, nothing is deleted, no notice is sent and true
            // is still returned.
            if (sub != null)
            {
                await CheckAccess(sub.CompanyId, CompanyEmployeeAccess.Finance);

                var query = Db.From<SubscriptionDimension>();
                query.Where(x => x.SubscriptionId == request.SubscriptionId && x.DimensionId == request.DimensionId);
                query.Select(x => x.Id);

                // Reads the id of the link row for the pair; when no row matches, ScalarAsync
                // yields the default int of 0.
                var itemId = await Db.ScalarAsync<int>(query);

                await Db.DeleteByIdAsync<SubscriptionDimension>(itemId);
                // Uses the same channel and key as the insert, so listeners see both kinds of
                // change in one stream.
                SendToChannel("DimensionUpdated", new { Action = "Delete", DimensionReferenceKey.SubscriptionSetupDimensionRowId, InstanceId = sub.Id });
            }

            // The result is always true, whether or not a row was deleted.
            return true;
        }

        #endregion

        #region SubscriptionSequence

        /// <summary>
        /// Get a subscription sequence
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<SubscriptionSequence> Get(SubscriptionSequenceRequest request)
        {
            // Returns null when the id is unknown, and does no access check.
            var seq = await Db.SingleByIdAsync<SubscriptionSequence>(request.Id);
            return seq;
        }

        /// <summary>
        /// Get a list of sequences
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<SubscriptionSequence>> Get(SubscriptionSequencesRequest request)
        {
            // Returns every sequence with no filter or paging.
            var query = Db.From<SubscriptionSequence>();
            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Patch a subscription sequence
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<SubscriptionSequence> Patch(SubscriptionSequencePatchRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.Finance);
            // The patch holds the original row and the values as they will be after the change.
            var patchObject = await this.PatchObject<SubscriptionSequence>(_userSessionProvider, request.Patch);

            // LastUsed may be patched as well as the range and the formatting fields.
            patchObject.CheckForAllowedChanges(x => new
            {
                x.SequenceCd,
                x.SequenceName,
                x.SequenceStart,
                x.SequenceEnd,
                x.Prefix,
                x.Suffix,
                x.LastUsed,
            });

            // The range is validated on the patched values before Execute, so an invalid patch
            // writes nothing; start 100 with end 50 is refused, and start 50 with end 50 passes.
            if (patchObject.Current.SequenceStart > patchObject.Current.SequenceEnd)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MI_InvoiceSeqStartGreaterOrEqualToSeqEnd), MessageEnum.MI_InvoiceSeqStartGreaterOrEqualToSeqEnd);
            }

            await patchObject.Execute();

            SendToUser(
                UserSession.UserId,
                "SubscriptionSequence",
                new { Id = patchObject.Current.Id, Action = "Update" });

            // Re-reads by the original id so the response shows the stored state.
            return await Db.SingleByIdAsync<SubscriptionSequence>(patchObject.Original.Id);
        }

        /// <summary>
        /// Put a sequence
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<SubscriptionSequence> Put(SubscriptionSequencePutRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.Finance);
            // LastUsed is not set from the request, so a new sequence starts with its default.
            var newItem = new SubscriptionSequence()
            {
                SequenceCd = request.SequenceCd,
                SequenceName = request.SequenceName,
                SequenceStart = request.SequenceStart,
                SequenceEnd = request.SequenceEnd,
                Prefix = request.Prefix,
                Suffix = request.Suffix,
            };

            // The same rule as the patch: start may equal end but not exceed it, and it is checked
            // before the insert.
            if (request.SequenceStart > request.SequenceEnd)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MI_InvoiceSeqStartGreaterOrEqualToSeqEnd), MessageEnum.MI_InvoiceSeqStartGreaterOrEqualToSeqEnd);
            }

            // The identity comes back as a long and is cast to int for the read-back.
            var id = (int)await Db.InsertAsync(newItem, selectIdentity: true);

            SendToUser(
                UserSession.UserId,
                "SubscriptionSequence",
                new { Id = id, Action = "Insert" });

            return await Db.SingleByIdAsync<SubscriptionSequence>(id);
        }

        /// <summary>
        /// Delete an sequence
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<GenericBoolResponse> Delete(SubscriptionSequenceDeleteRequest request)
        {
            await CheckAccess(CompanyEmployeeAccess.Finance);
            // The in-use check and the delete share one transaction, so the check still holds when
            // the row is removed.
            return await CreateTransactionAsync(async () =>
            {
                // The serializable hint locks the matching subscription rows until the transaction
                // ends, so no subscription can start using this sequence between the check and the
                // delete.
                var exists = await Db.ExistsAsync<Subscription>(Db
                    .WBFrom<Subscription>(SqlServerTableHint.Serializable)
                    .Where(x => x.SubscriptionSequence == request.Id));

                // A sequence that any subscription still uses cannot be deleted.
                if (exists)
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.MESS_SequenceInUse),
                        MessageEnum.MESS_SequenceInUse);
                }

                var res = await Db.DeleteByIdAsync<SubscriptionSequence>(request.Id);

                // An id that matches no row deletes 0 rows, which gives Success false.
                var response = new GenericBoolResponse() { Success = res == 1 };

                // The delete notice goes to the calling user whether or not a row was removed.
                SendToUser(
                    UserSession.UserId,
                    "SubscriptionSequence",
                    new { Id = request.Id, Action = "Delete" });

                return response;
            });
        }
        #endregion
    }
}
