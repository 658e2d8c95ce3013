/*
 * Handles conversation collections and their members: it computes which collections a resource can
 * see, checks read and edit rights, and adds, updates, patches and deletes collections and member
 * rows. Every public method first checks the collection with checkAccessConversationCollection
 * and, for writes, checkEditConversationCollection, so rights are settled before any row changes.
 * Writes then call getConversationCollectionResources to gather affected resource ids and pass
 * them to notifyConversationCollection or notifyConversationCollectionMember with an action name
 * of Insert, Update or Delete. Post requests become patch dictionaries and go through the matching
 * Patch method, so both entry points share the same validation.
 */
using wbEnumsEnum = WorkBook.Shared.Constants;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Reporting; (namespace held by no part)
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Messages.Conversation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Resources;

// To avoid complications with colliding types in the default namespace "WorkBook.Conversation.Module"
// all services should be placed in the services namespace "WorkBook.Conversation.Module.Services"
namespace WorkBook.Conversation.Module.Services
{
    public partial class ConversationService : WorkBookService
    {
        #region Private functions

        /// <summary>
        /// Returns the ids of collections the resource can reach, built from four sources: global
        /// collections (employees only), private collections it created, member collections it
        /// created, and collections where it is listed as a member directly or through its
        /// department or team. For example, a customer resource never gets global, department or
        /// team collections and only gets member rows whose reference type equals its resource
        /// type.
        /// </summary>
        private async Task<List<int>> getAccessibleConversationCollectionIds(int resourceId, int resourceType)
        {
            // Starts empty so non-employees add no global ids to the union below.
            var globalcollections= new List<int>();
            // Global collections
            if (resourceType is (int)wbEnumsEnum.ResourceType.Employee)
            {
                globalcollections = await Db.ColumnAsync<int>(Db.From<ConversationCollection>()
                    .Where(x => x.Type == (int)wbEnumsEnum.ConversationCollectionTypes.Global)
                    .Select(x => x.Id));
            }

            // Private collections
            var privatecollections = await Db.ColumnAsync<int>(Db.From<ConversationCollection>().Where(x => x.Type == (int)wbEnumsEnum.ConversationCollectionTypes.Private && x.CreateResourceId == resourceId));

            // Member collections
            var membercollections = await Db.ColumnAsync<int>(Db.From<ConversationCollection>()
                .Where(x => 
                    x.Type == (int)wbEnumsEnum.ConversationCollectionTypes.Member && 
                    x.CreateResourceId == resourceId));

            // Member or admin via direct membership and/or portal user access
            var q = await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.ConversationCollectionMemberTypes });
            // Loops over the member-type values resolved at run time; values that match no case
            // below add nothing.
            foreach (var item in q)
            {
                switch(item.Value)
                {
                    // Matches member rows whose ReferenceId is this employee's id; the join to
                    // Employee also drops rows that point at a missing employee.
                    case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Employee:      // Employee - direct reference
                        if (resourceType is (int)wbEnumsEnum.ResourceType.Employee)
                        {
                            membercollections.AddRange(await Db
                                .ColumnAsync<int>(Db.From<ConversationCollectionMember>()
                                    .Join<Employee>((ccm, e) => ccm.ReferenceType == item.Value && ccm.ReferenceId == e.Id)
                                    .Where<Employee>(x => x.Id == resourceId)
                                    .Select(x => x.ConversationCollectionId)));
                        }
                        break;
                    // Customer and supplier share one query; the member-type value is compared
                    // directly with the caller's resource type, so the code relies on these two
                    // enums using the same numbers for these kinds.
                    case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Customer:      // Customer - direct reference and portal user
                    case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Supplier:
                        if (resourceType == item.Value)
                        {
                            membercollections.AddRange( await Db
                                .ColumnAsync<int>(Db.From<ConversationCollectionMember>()
                                    .Join<Resource>((ccm, r) => ccm.ReferenceType == item.Value && ccm.ReferenceId == r.Id)
                                    .Where<Resource>(x => x.Id == resourceId)
                                    .Select(x => x.ConversationCollectionId)));
                        }
                        break;
                    // Indirect: a member row naming a department grants access to every employee
                    // whose DepartmentId is that department.
                    case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Department:   // Department - indirect reference
                        if (resourceType is (int)wbEnumsEnum.ResourceType.Employee)
                        {
                            membercollections.AddRange( await Db
                                .ColumnAsync<int>(Db.From<ConversationCollectionMember>()
                                    .Join<Department>((ccm, d) => ccm.ReferenceType == item.Value && ccm.ReferenceId == d.Id)
                                    .Join<Department, Employee>((d, e) => d.Id == e.DepartmentId)
                                    .Where<Employee>(x => x.Id == resourceId)
                                    .Select(x => x.ConversationCollectionId)));
                        }
                        break;
                    // Indirect: a member row naming a team grants access to each resource listed
                    // as a member of that team, matched on ResourceId.
                    case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Team:   // Team - indirect reference
                        if (resourceType is (int)wbEnumsEnum.ResourceType.Employee)
                        {
                            membercollections.AddRange( await Db
                                .ColumnAsync<int>(Db.From<ConversationCollectionMember>()
                                    .Join<ResourceTeam>((ccm, rt) => ccm.ReferenceType == item.Value && ccm.ReferenceId == rt.Id)
                                    .Join<ResourceTeam, WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup.ResourceTeamMember>((rt, rtm) => rt.Id == rtm.TeamId)
                                    .Where<WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup.ResourceTeamMember>(x => x.ResourceId == resourceId)
                                    .Select(x => x.ConversationCollectionId)));
                        }
                        break;
                }
            }

            // Union removes repeated ids, so a collection reachable by several routes, for example
            // as creator and as member, appears only once.
            return globalcollections.Union(privatecollections).Union(membercollections).Distinct().ToList();
        }

        /// <summary>
        /// Read check that throws on failure and returns nothing on success. A null item is treated
        /// as a missing collection and reported with a message code, so callers that pass a freshly
        /// loaded row need no separate null check.
        /// </summary>
        private async Task checkAccessConversationCollection(ConversationCollection item)
        {
            // Check if conversation collection is empty
            if (item == null)
            {
                throw MessageException(MessageEnum.ConversationCollectionEmpty);
            }
            // Check user access
            switch (item.Type)
            {
                // Global collections are open to any signed-in user except portal users.
                case (int)wbEnumsEnum.ConversationCollectionTypes.Global:       // Global - Only general access (all)
                    if (UserSession.PortalUser)
                    {
                        throw new WorkBookServerException("Portal users do not have access to global conversation collections");
                    }
                    break;
                // Shared (member) collections pass for the creator or an administrator without
                // further work; anyone else needs a database lookup of the collection's resources.
                case (int)wbEnumsEnum.ConversationCollectionTypes.Member:       // Shared - Access by creator, members (if employee) and admin
                    if (item.CreateResourceId != UserSession.UserId)
                    {
                        if (UserSession.UserAccountType != (int)wbEnumsEnum.UserAccountTypeEnum.Administrator)
                        {
                            // Only reached for non-creator, non-admin users; the returned ids are
                            // matched against UserSession.UserId, so access comes from the
                            // collection's resolved member list.
                            var q = await getConversationCollectionResources(item);
                            if (!q.Contains(UserSession.UserId))
                            {
                                throw new WorkBookServerException("Only the resource that created the collection, share members and administrators can access a shared conversation collection");
                            }
                        }
                    }
                    break;
                // Private collections never consult the member list: only the creator or an
                // administrator passes.
                case (int)wbEnumsEnum.ConversationCollectionTypes.Private:      // Private - Access by creator and admin
                    if (item.CreateResourceId != UserSession.UserId)
                    {
                        if (UserSession.UserAccountType != (int)wbEnumsEnum.UserAccountTypeEnum.Administrator)
                        {
                            throw new WorkBookServerException("Only the resource that created the collection and administrators can access private conversation collections");
                        }
                    }
                    break;
                // Any stored type outside the three known values is rejected instead of being
                // allowed by default.
                default:
                    throw new WorkBookServerException($"Unknown conversation collection type {item.Type} encountered");
            }
        }

        /// <summary>
        /// Edit check plus field validation, run after the read check. The callers in this file
        /// pass a value that has already passed checkAccessConversationCollection or was loaded by
        /// id, so item is not checked for null here.
        /// </summary>
        private void checkEditConversationCollection(ConversationCollection item)
        {
            // Check user access
            // Global
            if (item.Type is (int)wbEnumsEnum.ConversationCollectionTypes.Global)
            {
                // Being the creator is not enough for a global collection; only administrators may
                // change it.
                if (UserSession.UserAccountType != (int)wbEnumsEnum.UserAccountTypeEnum.Administrator)
                {
                    throw new WorkBookServerException("Only administrators can add/edit/delete global conversation collections");
                }
            }
            // Shared and private
            if (item.Type is not (int)wbEnumsEnum.ConversationCollectionTypes.Global)
            {
                // Non-global collections are editable by their creator or an administrator,
                // matching the private read rule.
                if (item.CreateResourceId != UserSession.UserId)
                {
                    if(UserSession.UserAccountType != (int)wbEnumsEnum.UserAccountTypeEnum.Administrator)
                    {
                        throw new WorkBookServerException("Only the resource that created the collection, or administrators, can add/edit/delete shared or private conversation collections");
                    }
                }
            }
            // Validate values
            if (string.IsNullOrEmpty(item.Name))
            {
                // Null and empty names are both rejected before the length checks, which read
                // item.Name.Length.
                throw MessageException(MessageEnum.ConversationCollectionNameRequired);
            }
            // Field size validation
            List<string> fn = new List<string>();
            // Too-long fields are collected instead of throwing at once, so one error lists them
            // all; for example a 300-character Name and a 256-character Icon produce the message,
            // a newline, then "Name, Icon".
            if (item.Name.Length > 255)
            {
                fn.Add("Name");
            }
            if (!string.IsNullOrEmpty(item.Icon) && item.Icon.Length > 255)
            {
                fn.Add("Icon");
            }
            // Throw error message with fields that are too long
            if (fn.Any())
            {
                // The field list is appended to the localized message text while the same message
                // code is kept for clients.
                throw new WorkBookMessageException(GetMessage(MessageEnum.ConversationCollectionFieldTooLong) + Environment.NewLine + fn.Join(", "), MessageEnum.ConversationCollectionFieldTooLong);
            }
        }

        #endregion

        #region Conversation collection

        /// <summary>
        /// Add conversation collection
        /// </summary>
        public async Task<ConversationCollection> Put(ConversationCollection request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // Rejects a Type outside the collection-type enum before any access logic, which would
            // otherwise throw its generic unknown-type error.
            if(!EnumValueCheck(WBEnumsEnum.ConversationCollectionTypes, request.Type))
            {
                throw new WorkBookServerException("See enum 1018 for valid types");
            }
            // The creator is always the caller; any CreateResourceId sent by the client is
            // overwritten, so the creator branches in the checks below always pass.
            request.CreateResourceId = UserSession.UserId;
            // With the caller as creator, this only blocks portal users from creating global
            // collections.
            await checkAccessConversationCollection(request);
            // This adds the administrator rule for global collections and validates Name and Icon
            // before anything is inserted.
            checkEditConversationCollection(request);
            // The insert, the notification and the creator's member row share one transaction, so
            // a failure in any of them leaves no half-created collection.
            await CreateTransactionAsync(async () =>
            {
                var id= (int) await Db.InsertAsync(request, true);
                request.Id = id;
                // Resources are gathered before the creator's member row below is inserted, so
                // this list reflects the collection without that row.
                var resources = await getConversationCollectionResources(request);
                await notifyConversationCollection(resources, request.Type, id, "Insert");
                // The caller's resource type id is stored as the member reference type, which
                // relies on the two enums sharing values for employee, customer and supplier.
                await Db.InsertAsync(new ConversationCollectionMember{ConversationCollectionId= id, ReferenceType = UserSession.ResourceTypeId, ReferenceId = UserSession.UserId});  // Always add the user
            });
            return request;
        }

        /// <summary>
        /// Update conversation collection
        /// </summary>
        public async Task<ConversationCollection> Post(ConversationCollection request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // A full update is turned into a patch dictionary so it follows the same
            // allowed-field, access and notification rules as Patch.
            return await Patch(new ConversationCollectionPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        /// <summary>
        /// Patch conversation collection
        /// </summary>
        public async Task<ConversationCollection> Patch(ConversationCollectionPatchRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // po.Original holds the stored row and po.Current the row with the patch applied; the
            // checks below use each for a different purpose.
            var po = await this.PatchObject<ConversationCollection>(_userSessionProvider, request.Patch);
            // Check access before patching
            await checkAccessConversationCollection(po.Original);
            // Rights are checked on the stored row, so a user cannot gain edit rights by patching
            // in a different type or name.
            checkEditConversationCollection(po.Original);
            // Check access fields that are allowed to change
            po.CheckForAllowedChanges(x => new { x.Name, x.Type, x.Icon, x.IncludeClosedJobs, x.IncludeClosedTasks});
            // Do changes
            if (po.GetChangedFields().Count > 0)
            {
                // Checks on changed data run only when something changed; a patch that changes
                // nothing is returned without a write or notification.
                if (!EnumValueCheck(WBEnumsEnum.ConversationCollectionTypes, po.Current.Type))
                {
                    throw new WorkBookServerException("See enum 1018 for valid types");
                }
                // Runs the edit check a second time on the new values, so for example moving a
                // private collection to global needs an administrator, and the new Name and Icon
                // are length-checked.
                checkEditConversationCollection(po.Current);
                // Resources are taken from the row as it was before the write, so users who lose
                // access through the change are still notified.
                var resources = await getConversationCollectionResources(po.Original);
                var result = await po.Execute(false);
                // Marks updates that change IncludeClosedTasks or IncludeClosedJobs so the
                // notification can pass that on.
                bool isclosed = false;
                if (po.Changed(x => x.IncludeClosedTasks) || po.Changed(x => x.IncludeClosedJobs))
                {
                    isclosed = true;
                }

                // If the collection was shared before, the notification uses the Member type even
                // when the type changed; for example Member to Private sends Member, while Private
                // to Global sends Global.
                await notifyConversationCollection(resources, (po.Original.Type == (int)wbEnumsEnum.ConversationCollectionTypes.Member) ? (int)wbEnumsEnum.ConversationCollectionTypes.Member : result.Type, result.Id, "Update", isclosed);
                return result;
            }
            // Nothing changed, so the merged object is returned as is.
            return po.Current;
        }

        /// <summary>
        /// Delete conversation collection (plus all associated conversation messages)
        /// </summary>
        public async Task<bool> Delete(ConversationCollection request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // Check access first
            var item = await Db.SingleByIdAsync<ConversationCollection>(request.Id);
            // A missing collection returns false instead of throwing, so deleting twice is not an
            // error.
            if (item is null)
            {
                return false;
            }
            await checkAccessConversationCollection(item);
            checkEditConversationCollection(item);
            // Resources must be read before the member rows are removed in the transaction, or the
            // notification would reach no one.
            var resources = await getConversationCollectionResources(item);
            // Child rows (members, then settings) are deleted before the collection, all in one
            // transaction so a failure leaves the collection whole.
            await CreateTransactionAsync(async () =>
            {
                // All members too
                await Db.DeleteAsync<ConversationCollectionMember>(x => x.ConversationCollectionId == item.Id);
                // All settings
                await Db.DeleteAsync<ConversationCollectionSetting>(x => x.ConversationCollectionId == item.Id);
                // Then delete collection
                await Db.DeleteAsync<ConversationCollection>(item);
            });
            // Notification is sent only after the transaction finishes; request.Id equals item.Id
            // because the row was loaded by it.
            await notifyConversationCollection(resources, item.Type, request.Id, "Delete");
            return true;
        }

        #endregion

        #region Conversation collection members

        /// <summary>
        /// Get specific conversation collection member
        /// </summary>
        public async Task<ConversationCollectionMember> Get(ConversationCollectionMemberRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // A missing member returns null without any collection access check.
            var item= await Db.SingleByIdAsync<ConversationCollectionMember>(request.Id);
            if (item is null)
            {
                return item;
            }
            // The collection result is discarded; the call runs only so the collection-level Get
            // and any check it applies run before the member is returned.
            await Get(new ConversationCollectionRequest { Id = item.ConversationCollectionId });
            return item;
        }

        /// <summary>
        /// Get conversation collection members
        /// </summary>
        public async Task<List<ConversationCollectionMember>> Get(ConversationCollectionMembersRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // The collection lookup again runs only for its effect, before the members are listed.
            await Get(new ConversationCollectionRequest { Id = request.ConversationCollectionId });
            // Returns every member row of the collection, or an empty list if it has none.
            return await Db.SelectAsync<ConversationCollectionMember>(x => x.ConversationCollectionId == request.ConversationCollectionId);
        }

        /// <summary>
        /// Add member to conversation collection
        /// </summary>
        public async Task<ConversationCollectionMember> Post(ConversationCollectionMember request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // Converts the member into a patch dictionary and routes it through Patch, so this
            // path goes through the same field and access rules.
            return await Patch(new ConversationCollectionMemberPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        /// <summary>
        /// Patch conversation collection member
        /// </summary>
        public async Task<ConversationCollectionMember> Patch(ConversationCollectionMemberPatchRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // po.Original holds the stored member row and po.Current the row with the patch
            // applied.
            var po = await this.PatchObject<ConversationCollectionMember>(_userSessionProvider, request.Patch);
            // Check field access for update
            po.CheckForAllowedChanges(x => new { x.ReferenceType, x.ReferenceId});
            // Only ReferenceType and ReferenceId may change, so a member row can never be moved to
            // another collection; with no changes the current object is returned without checks or
            // writes.
            if (po.GetChangedFields().Count > 0)
            {
                // Check collection access first
                var collection = await Db.SingleByIdAsync<ConversationCollection>(po.Original.ConversationCollectionId);
                // A member whose collection no longer exists gives null instead of an error.
                if (collection is null)
                {
                    return null;
                }
                await checkAccessConversationCollection(collection);
                // Member edits need the same edit rights as the collection itself.
                checkEditConversationCollection(collection);
                // Check that create resource user is not changing for indirect access to conversation collection ("member" collections)
                if (po.Original.ReferenceType == (int)wbEnumsEnum.ConversationCollectionMemberTypes.Employee && po.Original.ReferenceId == collection.CreateResourceId)
                {
                    // The creator's own employee row must stay as it is; for example, if
                    // collection creator 42 is stored as Employee/42, changing it to Employee/43
                    // or to a department throws.
                    if (po.Current.ReferenceType != (int)wbEnumsEnum.ConversationCollectionMemberTypes.Employee || po.Current.ReferenceId != collection.CreateResourceId)
                    {
                        throw MessageException(MessageEnum.ConversationCollectionMemberNotAllowedToRemoveCreateUser);
                    }
                }
                // Validate member type and id
                await checkMemberReferenceTypeAndReferenceId(po.Current.ReferenceType, po.Current.ReferenceId);
                // Get resources before change
                var oldresources= await getConversationCollectionResources(collection);
                // Resources were gathered just before this write and are gathered again just after
                // it, so both the old and the new member sets are known.
                var result= await po.Execute(false);
                // Get resources again post change
                var newresources = await getConversationCollectionResources(collection);
                // Merging both lists notifies users who gained access as well as those who lost
                // it.
                var resources = oldresources.Union(newresources).Distinct().ToList();
                await notifyConversationCollectionMember(resources, collection, result.Id, result.ReferenceType, result.ReferenceId, "Update");
                // Update get accessible collection ids for changed type/id
                if(result.ReferenceType!= po.Original.ReferenceType || result.ReferenceId != po.Original.ReferenceId)
                {
                    // When the reference changed, an extra Delete notice is sent for the old type
                    // and id so their accessible-collection lists drop it.
                    await notifyConversationCollectionMember(resources, collection, result.Id, po.Original.ReferenceType, po.Original.ReferenceId, "Delete");
                }
                return result;
            }
            return po.Current;
        }

        /// <summary>
        /// Add member to conversation collection
        /// </summary>
        public async Task<ConversationCollectionMember> Put(ConversationCollectionMember request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // Check access on associated collection first
            var collection = await Get(new ConversationCollectionRequest { Id = request.ConversationCollectionId });
            // The collection lookup result is used here, so members can only be added by those who
            // may edit the collection.
            checkEditConversationCollection(collection);
            // Validate member type and id
            await checkMemberReferenceTypeAndReferenceId(request.ReferenceType, request.ReferenceId);
            // The reference is validated before the collection type, so an invalid reference is
            // reported even when the collection is not shared.
            if (collection.Type is not (int)wbEnumsEnum.ConversationCollectionTypes.Member)
            {
                throw new WorkBookServerException($"Members can only be added to shared collections");
            }
            // Check if exists
            if (await Db.ExistsAsync<ConversationCollectionMember>(x => x.ConversationCollectionId == request.ConversationCollectionId && x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId))
            {
                // Only reached on a duplicate of the same collection, reference type and reference
                // id; the member-type description is looked up for the message.
                var e = await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.ConversationCollectionMemberTypes, Value = request.ReferenceType });
                // The placeholder token in the stored message is replaced with the member-type
                // description before the message is thrown.
                throw new WorkBookMessageException(GetMessage(MessageEnum.ConversationCollectionMemberAlreadyOnCollection).Replace("¤T1¤", e.Description), MessageEnum.ConversationCollectionMemberAlreadyOnCollection);
            }
            // Create member
            var id = (int)await Db.InsertAsync(request, true);
            // The generated id is copied back so the returned object and the notification carry
            // it.
            request.Id = id;
            // Resources are gathered after the insert, so the new member's resources are included.
            var resources = await getConversationCollectionResources(collection);
            // Unlike collection creation, the member insert and this notification are not wrapped
            // in a transaction.
            await notifyConversationCollectionMember(resources, collection, id, request.ReferenceType, request.ReferenceId, "Insert");
            return request;
        }

        /// <summary>
        /// Validates a member reference: resource kinds must exist with a matching TypeId, and
        /// departments and teams must exist. Invalid input throws through
        /// invalidMemberReferenceType, and unknown types throw directly.
        /// </summary>
        private async Task checkMemberReferenceTypeAndReferenceId(int referenceType, int referenceId)
        {
            switch (referenceType)
            {
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Employee:
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Customer:
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Supplier:
                    // TypeId is compared directly with the member-type value, so an employee id
                    // sent as a customer reference fails.
                    var r= await ResolveAsync<Resource>(new ResourceRequest { Id = referenceId });
                    if (r is null || r.TypeId != referenceType)
                    {
                        await invalidMemberReferenceType(referenceType);
                    }
                    break;
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Department:
                    // Departments only need to exist; there is no type check.
                    var d = await ResolveAsync<Department>(new DepartmentRequest { Id = referenceId });
                    if (d is null)
                    {
                        await invalidMemberReferenceType(referenceType);
                    }
                    break;
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Team:
                    // Teams are checked the same way as departments, by existence only.
                    var t = await ResolveAsync<ResourceTeam>(new ResourceTeamRequest { Id = referenceId });
                    if (t is null)
                    {
                        await invalidMemberReferenceType(referenceType);
                    }
                    break;
                default:
                    throw new WorkBookServerException($"Invalid reference type {referenceType}. See enum 1029 for valid values.");
            }
        }

        /// <summary>
        /// Always throws; the message names the kind of object that was not found. The default
        /// branch is never reached from checkMemberReferenceTypeAndReferenceId, which calls this
        /// only for its three known branches.
        /// </summary>
        private async Task invalidMemberReferenceType(int referenceType)
        {
            switch (referenceType)
            {
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Employee:
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Customer:
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Supplier:
                    // For resource kinds the description is read from the resource-type enum using
                    // the member-type value, which again relies on the two enums sharing these
                    // values.
                    throw new WorkBookServerException($"Invalid reference id, no {(await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id=WBEnumsEnum.ResourceType, Value = referenceType })).Description} exists with this id");
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Department:
                    throw new WorkBookServerException($"Invalid reference id, no {(await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.ConversationCollectionMemberTypes, Value = referenceType })).Description} exists with this id");
                case (int)wbEnumsEnum.ConversationCollectionMemberTypes.Team:
                    throw new WorkBookServerException($"Invalid reference id, no {(await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.ConversationCollectionMemberTypes, Value = referenceType })).Description} exists with this id");
                default:
                    throw new WorkBookServerException("Invalid reference type {0}. See enum 1029 for valid values.");
            }
        }

        #endregion
    }
}
