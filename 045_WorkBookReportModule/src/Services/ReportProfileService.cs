/*
 * Exposes report profiles to authenticated employees: listing them, reading the reports visible
 * under one profile, and creating, renaming, duplicating, deleting and reconfiguring profiles.
 * Every write handler first validates the request, then changes the database directly or through a
 * stored procedure. It then calls SendToChannel with "ReportProfileUpdated", the profile id and
 * the kind of change, and most writes return the profile re-read from the database. Write handlers
 * additionally require role "2".
 */
#nullable disable

using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Report;
using ReportVisualizationDTO = WorkBook.Shared.ServiceModel.DTO.Report.ReportProfileVisualization;

namespace WorkBook.Report.Module.Services
{
    [Authenticate]
    [RequiredRole("Employee")]
    public class ReportProfileService : WorkBookService
    {
        public async Task<List<ReportProfile>> Get(ReportProfileRequest request)
        {
            // Only a null request is rejected; nothing in the request filters the query, so every
            // ReportProfile row is returned.
            if (request == null)
            {
                throw new ArgumentNullException("request is null");
            }
            var res = await Db.SelectAsync<ReportProfile>();

            return res;
        }

        public async Task<List<ReportProfileVisualization>> Get(ReportSetupByProfileIdRequest request)
        {
            // The current user's id and the requested profile id are both passed, so the rows
            // returned depend on who is asking as well as on the profile.
            var reportsEligibleForProfile = Db.SqlList<ReportVisualizationDTO>("RepSetupByProfileIdGet", new
            {
                UserId = UserSession.UserId,
                ReportProfileId = request.Id
            });

            // Each row is converted with ConvertTo into the ReportProfileVisualization type the
            // method returns.
            return await reportsEligibleForProfile.ToResultAsync(reportsEligibleForProfile =>
                reportsEligibleForProfile.Map(profile => profile.ConvertTo<ReportProfileVisualization>()));
        }

        [RequiredRole("2")]
        public async Task<bool> Post(ReportProfileUpdateRequest request)
        {
            // A null or empty id list is rejected before any query is built.
            if (request.ReportIds == null || request.ReportIds.Count == 0)
            {
                throw new Exception("You should have at least one report.");
            }

            // The filter covers only definition rows of this profile whose ReportId is among the
            // requested ids; other reports in the profile keep their HasAccess value.
            var sqlexp = Db.From<ReportProfileDefinition>();
            sqlexp.Where(x => x.ProfileId == request.Id);
            sqlexp.WBIn(x => x.ReportId, request.ReportIds);

            // Only the HasAccess column is written. The method returns true whether or not any row
            // matched.
            await Db.ParameterizeUpdateAsync<ReportProfileDefinition>(new
                {
                    HasAccess = request.Access
                },
                sqlexp);
            return true;
        }

        [RequiredRole("2")]
        public async Task<ReportProfile> Post(ReportProfileUpdateNameRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.ReportProfileName))
            {
                throw new Exception("Please provide a valid name for the profile.");
            }

            // The name must be unique across all profiles, whoever created them. Renaming a
            // profile to its current name therefore also fails.
            if (await Db.ExistsAsync(Db.From<ReportProfile>()
                    .Where(x => x.ReportProfileName == request.ReportProfileName)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReportNameAlreadyProfiled),
                    MessageEnum.ReportNameAlreadyProfiled);
            }

            // The profile is updated, the change is sent to the channel, and then the stored row
            // is read back and returned.
            await Db.UpdateAsync<ReportProfile>(new { ReportProfileName = request.ReportProfileName }, x => x.Id == request.Id);
            SendToChannel("ReportProfileUpdated", new { request.Id, Msg = "Update" });
            return await Db.SingleByIdAsync<ReportProfile>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<ReportProfile> Put(ReportProfilePutRequest request)
        {
            // Unlike the rename check, this duplicate check covers only profiles created by the
            // current user.
            if (await Db.ExistsAsync(Db.From<ReportProfile>()
                    .Where(x => x.ReportProfileName == request.ReportProfileName &&
                                x.CreatedBy == UserSession.UserId)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReportNameAlreadyProfiled),
                    MessageEnum.ReportNameAlreadyProfiled);
            }

            var reportProfile = new ReportProfile
            {
                ReportProfileName = request.ReportProfileName,
                CreatedBy = UserSession.UserId,
                AutoAddNewReports = request.AutoAddNewReports,
                AddRepProfileDefined = Db.DateTimeNow()
            };
            // Passing true makes InsertAsync return the new identity as a long, which is cast to
            // int for the definitions and the lookup.
            var profileId = await Db.InsertAsync(reportProfile, true);

            // Each listed report gets its own definition row with HasAccess false. For example,
            // ReportIds [3, 7] inserts two rows, and access is only granted later through the
            // ReportProfileUpdateRequest handler.
            foreach (var id in request.ReportIds)
            {
                var defn = new ReportProfileDefinition
                {
                    ProfileId = (int)profileId,
                    ReportId = id,
                    InclVal = true,
                    HasAccess = false,
                    AddRepProfileDefinedby = UserSession.UserId,
                    AddRepProfileDefined = Db.DateTimeNow()
                };
                await Db.InsertAsync(defn);
            }

            SendToChannel("ReportProfileUpdated", new { Id = (int)profileId, Msg = "Insert" });
            return await Db.SingleByIdAsync<ReportProfile>((int)profileId);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ReportProfileDeleteRequest request)
        {
            // A missing profile id raises an error before the delete procedure runs.
            if (!await Db.ExistsAsync(Db.From<ReportProfile>().Where(x => x.Id == request.Id)))
            {
                throw new Exception("Report Profile does not exist.");
            }

            // The using block disposes the procedure command once it has executed.
            using (var sp = Db.SqlProc("RepProfileDelete", new
            {
                ProfileId = request.Id,
                UserId = UserSession.UserId
            }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            SendToChannel("ReportProfileUpdated", new { request.Id, Msg = "Delete" });
            return true;
        }

        [RequiredRole("2")]
        public async Task<ReportProfile> Put(ReportProfileDuplicateRequest request)
        {
            if (!await Db.ExistsAsync(Db.From<ReportProfile>().Where(x => x.Id == request.Id)))
            {
                throw new Exception("Report Profile does not exist.");
            }

            using (var sp = Db.SqlProc("RepProfileDuplicate", new
            {
                UserId = UserSession.UserId,
                Name = request.ReportProfileName,
                ProfileIdMaster = request.Id,
            }))
            {
                // The output parameter is added before execution, and its Value is only filled
                // after ExecuteNonQueryAsync completes.
                var newProfileId = sp.AddParam("RepProfileId", null, ParameterDirection.Output);
                await sp.ExecuteNonQueryAsync();
                // The new id is read inside the using block, while the command still holds the
                // output value.
                var id = Convert.ToInt32(newProfileId.Value);
                SendToChannel("ReportProfileUpdated", new { Id = id, Msg = "Insert" });
                return await Db.SingleByIdAsync<ReportProfile>(id);
            }
        }

        [RequiredRole("2")]
        public async Task<ReportProfile> Post(ReportProfileDetailsRequest request)
        {
            if (!await Db.ExistsAsync(Db.From<ReportProfile>().Where(x => x.Id == request.Id)))
            {
                throw new Exception("Report Profile does not exist.");
            }
            // Only AutoAddNewReports is set on this entity. UpdateOnlyFieldsAsync writes just that
            // column to the row matching request.Id, so the entity's other default values are not
            // written.
            var reportProfile = new ReportProfile
            {
                AutoAddNewReports = request.AutoAddNewReports,
            };
            await Db.UpdateOnlyFieldsAsync(reportProfile,x => x.AutoAddNewReports, x => x.Id == request.Id);

            SendToChannel("ReportProfileUpdated", new { request.Id, Msg = "Update" });
            return await Db.SingleByIdAsync<ReportProfile>(request.Id);
        }
    }
}
