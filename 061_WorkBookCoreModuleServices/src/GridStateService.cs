/*
 * Stores and returns grid layout state for the signed-in user, keyed by user id and grid name. Get
 * returns the user's own saved bytes decoded as UTF-8. When there are none, it falls back to a
 * company default assignment that points to a preset, then to a preset flagged as default for the
 * name, and finally to an empty string. Post writes the value back as UTF-8 bytes, updating the
 * row for that user and name or adding a new one.
 */
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Responses.Core;

namespace WorkBook.Core.Module.Services
{
    /// <summary>
    /// Unauthenticated requests are rejected before either method runs, which the UserSession
    /// lookups below depend on.
    /// </summary>
    [Authenticate]
    public class GridStateService : WorkBookService
    {



        public async Task<string> Get(GridStateRequest request)
        {
            if (null == request)
            {
                throw new System.ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new System.ArgumentNullException(nameof(request.Name), "Name must be set");
            }

            var dataGridState = await Db
                .SingleAsync(Db.From<DataGridState>()
                .Where(x => x.UserId == UserSession.UserId
                    && x.Name == request.Name));

            string data;

            // A row whose Data is null or zero-length counts as missing, so saving an empty value
            // makes later reads fall back to the defaults.
            if(null != dataGridState && null != dataGridState.Data && dataGridState.Data.Length > 0)
            {
                data = System.Text.Encoding.UTF8.GetString(dataGridState.Data);
            }
            else
            {
                var userType = UserSession.UserAccountType;

                // Portal users without an account type are matched against defaults as type 10.
                if (UserSession.PortalUser && !userType.HasValue)
                {
                    userType = 10;
                }

                var accessRole = UserSession.ApplicationAccessRoleId;

                DataGridStateDefault presetDefault = null;

                // The base query limits rows to this grid name and company and projects only
                // PresetId; each fallback below clones it so its extra filter does not pile onto
                // the shared query.
                var q = Db.From<DataGridStateDefault>();

                q.Where(x => x.StateName == request.Name
                    && x.CompanyId == UserSession.CompanyId);

                q.Select(x => new
                {
                    PresetId = x.PresetId
                });

                // Precedence runs from exact user type and access role, to user type with no role,
                // to rows with neither set. For example, type 10 and role 3 tries (10, 3), then
                // (10, null), then (null, null).
                presetDefault = await Db.SingleAsync(q.Clone().Where(x => x.UserTypeId == userType && x.AccessRoleId == accessRole));

                if (null == presetDefault)
                {
                    presetDefault = await Db.SingleAsync(q.Clone().Where(x => x.UserTypeId == userType && x.AccessRoleId == null));
                }

                if (null == presetDefault)
                {
                    presetDefault = await Db.SingleAsync(q.Clone().Where(x => x.UserTypeId == null && x.AccessRoleId == null));
                }

                if (null != presetDefault)
                {
                    var preset = await Db.SingleAsync(
                        Db.From<DataGridStatePreset>()
                            .Where(x => x.Id == presetDefault.PresetId)
                            .Select(x => new
                            {
                                Data = x.Data
                            }));

                    // If the assigned preset id matches no preset row, the same
                    // default-preset-by-name lookup is used as when no assignment exists.
                    if (null != preset)
                    {
                        data = preset.Data;
                    }
                    else
                    {
                        var stateName = await Db.SingleAsync(Db.From<DataGridStatePreset>()
                            .Where(x => x.StateName == request.Name && x.Default == true)
                            .Select(x => new
                            {
                                Data = x.Data
                            }));

                        if (null != stateName)
                        {
                            data = stateName.Data;
                        }
                        else
                        {
                            data = string.Empty;
                        }
                    }
                }
                else
                {
                    var stateName = await Db.SingleAsync(Db.From<DataGridStatePreset>()
                            .Where(x => x.StateName == request.Name && x.Default == true)
                            .Select(x => new
                            {
                                Data = x.Data
                            }));

                    if (null != stateName)
                    {
                        data = stateName.Data;
                    }
                    else
                    {
                        data = string.Empty;
                    }
                }
            }


            return data;
        }


        public async Task Post(SaveGridStateRequest request)
        {
            if (null == request)
            {
                throw new System.ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new System.ArgumentNullException(nameof(request.Name), "Name must be set");
            }

            // ScalarAsync yields null when the user has no row for this name, and that null
            // becomes Id 0 below.
            var id = await Db
                .ScalarAsync<int?>(Db.From<DataGridState>()
                    .Where(x => x.UserId == UserSession.UserId && x.Name == request.Name)
                    .Select(x => x.Id));

            // An Id of 0 makes the save insert a new row; an existing Id updates that row. A null
            // Value is stored as zero bytes, which Get then treats as no saved state.
            await Db.SaveAsync(new DataGridState
            {
                Id = id ?? 0,
                UserId = UserSession.UserId,
                Name = request.Name,
                Data = System.Text.Encoding.UTF8.GetBytes(request.Value ?? "")
            });

        }


    }


}
