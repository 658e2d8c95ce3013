/*
 * Handles update requests for interest groups, material types, material groups and material group
 * rows through OrmLite on Db, using CreateTransactionAsync for multi-step writes. Interest groups
 * are matched by name ignoring case before any insert, and each new id is announced through
 * SendToChannel. A material type update saves the material typed record with UpdateResource first.
 * It then links the requested activity to an activity typed row by creating the typed row, its
 * material map and its default, by repointing an existing default, or by changing the activity
 * type of a row that is already linked. Material group rows are loaded by group id and take their
 * quantity overrides and sort order from the matching request items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared;
using WorkBook.Utility;
using WorkBook.Resources;
using WorkBook.Notifications;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Core.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        /// <summary>
        /// When a group with the same name ignoring case exists, it is returned instead of
        /// inserting a new one, so puts of "Steel" and then "STEEL" leave one row. Otherwise the
        /// current user and local time are stamped on the request and it is inserted.
        /// </summary>
        public async Task<InterestGroup> Put(InterestGroup request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            ValidateInterestGroup(request);

            // Both sides are lowercased so the match ignores case. A hit returns at once, with no
            // audit stamp, no insert and no channel message.
            var existing = await Db.SingleAsync<InterestGroup>(x => x.Name.ToLower() == request.Name.ToLower());
            if (existing != null) return existing;
            
            request.UpdateResourceId = UserSession.UserId;
            request.UpdateDate = DateTime.Now;
            
            // With selectIdentity set to true, InsertAsync returns the generated identity, which
            // is cast to int for the notification and for the re-read.
            var lastInsertId = await Db.InsertAsync(request, selectIdentity: true);
            // Subscribers get the new id with Action "Insert". The reply is the row read back from
            // the database rather than the request object.
            SendToChannel("InterestGroupUpdated", new { Id = (int)lastInsertId, Action = "Insert" });

            var response = await Db.SingleByIdAsync<InterestGroup>((int)lastInsertId);
            return response;
        }
        public async Task<MaterialTypedDTO> Put(MaterialTypesPutRequest request)
        {
            MaterialTypedDTO response = null;

            // Check more explicit validation
            if (request.ActivityId.HasValue)
            {
                // An ActivityId that names no Activity row is cleared. The local function then
                // skips all linking, so only the material typed update takes effect.
                var activity = await Db.SingleByIdAsync<Activity>(request.ActivityId.Value);
                if (activity == null)
                    request.ActivityId = null;
            }
            else
                request.ActivityId = null;

            // This local function runs later, inside the transaction, and reads the request as
            // adjusted above. An activity id of zero counts the same as no activity.
            void function()
            {
                if (request.ActivityId.HasValue && request.ActivityId.Value != 0)
                {
                    //update material typed activity
                    MaterialTypedDTO materialTypedTable = Db.QuerySingle<MaterialTypedDTO>(@"SELECT atdto.Id AS MaterialTypedId FROM ActivityTypedDTO atdto
                                                                                                INNER JOIN ActivityDefault ad ON ad.ActivityTypedId = atdto.Id
                                                                                                WHERE ad.ActivityId = @id",
                        new { id = request.ActivityId.Value });
                    // Creation or repointing happens only when the activity has no default linked
                    // to a typed row, the material id is nonzero and an activity type was sent.
                    if (materialTypedTable == null && request.MaterialTypedId != 0 && request.ActivityTypeId.HasValue)
                    {
                        //check if material already has activity
                        var materialTypedActivityTable = Db.QuerySingle<ActivityTypedDTO>(@"SELECT AT.* FROM MaterialActivityMap MAM
                                                                                                INNER JOIN ActivityTypedDTO AT ON MAM.ActivityTypedId=AT.Id
                                                                                                WHERE MAM.MaterialTypedId=@id",
                                    new { id = request.MaterialTypedId });

                        //if material of n doesn't have activity
                        if (materialTypedActivityTable == null)
                        {
                            //create activity
                            ActivityTypedDTO activityTypedDTO = new ActivityTypedDTO
                            {
                                FileTypeId = 1,
                                ActivityTypeId = request.ActivityTypeId.Value,
                                ResourceId = UserSession.UserId,
                                Duration = 1,
                                DurationUnits = DurationUnits.Week,
                                Name = "Material Typed Crew",
                                MaterialTypedId = request.MaterialTypedId
                            };
                            // Passing true returns the new ActivityTypedDTO id, and the row is
                            // then read back. The map and the default below both need that stored
                            // id, so this insert must come first.
                            long lastInsertTypedId = Db.Insert(activityTypedDTO, true);

                            //create materialactivitymap
                            ActivityTypedDTO mActivityTyp = Db.SingleById<ActivityTypedDTO>(lastInsertTypedId);

                            MaterialActivityMap materialActivityMap = new MaterialActivityMap
                            {
                                ActivityTypedId = (int)mActivityTyp.Id,
                                MaterialTypedId = request.MaterialTypedId
                            };
                            // The map ties the material to the new typed activity, and the default
                            // then ties the requested activity to the same typed row. Its
                            // duration, units and name are copied from the stored row: 1 week,
                            // "Material Typed Crew".
                            long lastInsertMapId = Db.Insert(materialActivityMap, true);

                            //create activitydefault
                            // The default copies duration, units and name from the
                            // activity typed row created above.
                            ActivityDefault activityDefault = new ActivityDefault
                            {
                                ActivityTypedId = mActivityTyp.Id,
                                ActivityId = request.ActivityId.Value,
                                Duration = mActivityTyp.Duration,
                                DurationUnits = mActivityTyp.DurationUnits,
                                Name = mActivityTyp.Name
                            };
                            long lastInsertMapIdDefault = Db.Insert(activityDefault, true);
                        }
                        else
                        {
                            //if material of n has activity, update name to m and save.

                            List<ActivityTypedMasterView> convertedRawList =
                            Db.Select<ActivityTypedMasterView>(Db.From<ActivityTypedMasterView>()
                                .In(amv => amv.ActivityId, new List<int>() { request.ActivityId.Value })
                                    .In(amv => amv.MaterialTypedId, new List<int>() { request.MaterialTypedId }));

                            // Both stay null when no view row matches, and in that case nothing is
                            // changed.
                            int? currentActivityTypedId = null;
                            int? nextActivityTypedId = null;

                            // The view is already filtered by this MaterialTypedId, so this Where
                            // keeps every row. The first row's typed id is taken as the one in use
                            // now.
                            var existingListCurrentlyUsingActivity = convertedRawList.Where(a => a.MaterialTypedId == request.MaterialTypedId);
                            if (existingListCurrentlyUsingActivity.Count() > 0)
                            {
                                currentActivityTypedId = existingListCurrentlyUsingActivity.FirstOrDefault().ActivityTypedId;
                            }

                            // Looks for a view row whose typed id equals the typed activity that
                            // is already mapped to the material.
                            var existingListNewActivityToUse = convertedRawList.Where(a => a.ActivityTypedId == materialTypedActivityTable.Id);
                            if (existingListNewActivityToUse.Count() > 0)
                            {
                                nextActivityTypedId = existingListNewActivityToUse.FirstOrDefault().ActivityTypedId;
                            }

                            // Example: current is 7 and next is 9, so the default at 7 is
                            // rewritten to typed row 9 and takes that row's duration, units and
                            // name. If both ids are equal or either one is missing, no update is
                            // made.
                            if (currentActivityTypedId.HasValue && nextActivityTypedId.HasValue && currentActivityTypedId.Value != nextActivityTypedId.Value)
                            {
                                ActivityDefault activityDefault = new ActivityDefault
                                {
                                    ActivityTypedId = materialTypedActivityTable.Id,
                                    ActivityId = request.ActivityId.Value,
                                    Duration = materialTypedActivityTable.Duration,
                                    DurationUnits = materialTypedActivityTable.DurationUnits,
                                    Name = materialTypedActivityTable.Name
                                };
                                long lastInsertMapIdDefault = Db.UpdateColumns(activityDefault, actwhere => new { actwhere.ActivityTypedId }, new { currentActivityTypedId.Value });
                            }
                        }
                    }
                    else
                    {
                        // When a default link already exists and an activity type was sent, the
                        // linked typed row only has its type changed. The query aliases atdto.Id
                        // as MaterialTypedId, so the lookup by that value loads the
                        // ActivityTypedDTO behind the default.
                        if (materialTypedTable != null && request.ActivityTypeId.HasValue)
                        {
                            //update activity
                            ActivityTypedDTO activityTypedDTO = Db.SingleById<ActivityTypedDTO>(materialTypedTable.MaterialTypedId);
                            activityTypedDTO.ActivityTypeId = request.ActivityTypeId.Value;
                            Db.Update(activityTypedDTO);
                        }
                    }
                }
            }

            // Update form
            response = await Db.UpdateResource(request); //update materialtyped

            // The linking steps go through CreateTransactionAsync only after UpdateResource has
            // returned. The response is the value from UpdateResource, not a re-read taken after
            // the linking.
            await CreateTransactionAsync(() =>
            {
                function();
                return Task.CompletedTask;
            });

            return response;
        }
        /// <summary>
        /// A request must carry either DuplicateGroupId, or a non-blank Name together with a
        /// CurrencyId. The duplicate path is checked first.
        /// </summary>
        public async Task<MaterialGroup> Put(MaterialGroupPutRequest request)
        {
            // Duplication
            if (request.DuplicateGroupId != null)
            {
                // Get data to duplicate
                var group = await Db.SingleByIdAsync<MaterialGroup>(request.DuplicateGroupId.Value);
                // A source id with no stored group throws RECORD_FOR_ID_NOT_FOUND before any
                // further reads.
                if (group == null) throw new WorkBookMessageException(GetMessage(MessageEnum.RECORD_FOR_ID_NOT_FOUND), MessageEnum.RECORD_FOR_ID_NOT_FOUND);
                var groupData = await Db.SelectAsync<MaterialGroupData>(x => x.MaterialGroupId == group.Id);
                // The loaded group's name gets " copy" appended, so "Tiles" becomes "Tiles copy".
                group.Name = group.Name + " copy";
                await CreateTransactionAsync(() =>
                {
                    return Task.CompletedTask;
                });

                // Duplication will return new id
                var newTemplate = await Db.SingleByIdAsync<MaterialGroup>(group.Id);
                return newTemplate;
            }
            if (!(string.IsNullOrWhiteSpace(request.Name)) &&
                  request.CurrencyId != null)
            {
                // Only spaces are trimmed, so "  Tiles " is checked as "Tiles". This name check is
                // exact, unlike the case-insensitive interest group lookup.
                request.Name = request.Name.Trim(' ');
                if (await Db.ExistsAsync<MaterialGroup>(x => x.Name == request.Name))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.GROUP_ALREADY_EXISTS), MessageEnum.GROUP_ALREADY_EXISTS);
                // The currency must exist as a CurrencyDTO row, or a server exception is thrown.
                if (! await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId)) throw new WorkBookServerException("Invalid currency ID provided");
                var newId = 0;
                await CreateTransactionAsync(() =>
                {
                    return Task.CompletedTask;
                });

                // Duplication will return new id
                var g = await Db.SingleByIdAsync<MaterialGroup>(newId);
                return g;
            }
            // Reached when there is no duplicate id and the name is blank or the currency is
            // missing.
            throw new WorkBookServerException("You must provide either ID to duplicate or name and currency ID");
        }
        public async Task<MaterialGroupData[]> Put(MaterialGroupData[] requests)
        {
            // The sequence is lazy and may hold the same group id more than once, which does not
            // change the rows loaded below.
            var materialGroupIds = requests.Select(_ => _.MaterialGroupId);

            // Every stored row of the named groups is loaded, including rows that no request item
            // matches. Those rows are written back with their values unchanged.
            var materialGroupDatas = await Db.SelectAsync<MaterialGroupData>(_ => materialGroupIds.Contains(_.MaterialGroupId));

            await CreateTransactionAsync(() =>
            {
                foreach (var materialGroupData in materialGroupDatas)
                {
                    // A row matches on both group id and material typed id. If the request repeats
                    // a pair, the first item wins.
                    var request = requests.FirstOrDefault(_ => _.MaterialGroupId == materialGroupData.MaterialGroupId &&
                                                    _.MaterialTypedId == materialGroupData.MaterialTypedId);
                    if (request != null)
                    {
                        materialGroupData.MaterialQuantityOverride = request.MaterialQuantityOverride;
                        materialGroupData.Sort = request.Sort;
                    }
                }
                // Every loaded row is written in one UpdateAll call inside the transaction,
                // whether or not it was changed.
                Db.UpdateAll(materialGroupDatas);
                return Task.CompletedTask;
            });
            // Returns the loaded rows with the request values applied, not a fresh read from the
            // database.
            return materialGroupDatas.ToArray();
        }
    }
}
