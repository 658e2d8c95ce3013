/*
 * Narrows the set of resource ids that match a main search request, once for resources and once
 * for resource profiles. Each method starts with no id restriction and applies a fixed series of
 * optional filters, keyed by name in the data dictionary, plus the request's text and status
 * options. Every filter queries Db for resource ids and limits the query to the ids that survived
 * the earlier filters, so the result is the intersection of all filters applied. A filter that
 * leaves nothing returns the empty list at once and skips the later queries. The surviving ids
 * then go through a base resource query resolved from another request, which gives the final list.
 */
using ARSoft.Tools.Net;
using ARSoft.Tools.Net.Dns;
using Microsoft.Azure.NotificationHubs;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
using ServiceStack.Text;

using WorkBook.Core.Logic;
// using WorkBook.Core.Module.Assemblers; (namespace held by no part)
// using WorkBook.Core.Module.Assemblers.DataExport; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Resources.Logic.Receivers; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.helpers; (namespace held by no part)
// using WorkBook.Shared.Logic.Community.Member; (namespace held by no part)
// using WorkBook.Shared.Logic.Core; (namespace held by no part)
// using WorkBook.Shared.Logic.Enumerators; (namespace held by no part)
// using WorkBook.Shared.Logic.Resources.Member; (namespace held by no part)
// using WorkBook.Shared.Logic.Security; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.ReturnModel.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
// using WorkBook.Shared.ServiceModel.DTO.Community; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Home; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Search; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Security; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Webform; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Community.Member; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Home.Enquiry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Member; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Webform; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Webform.Member; (namespace held by no part)
// using NgWebform = WorkBook.Shared.ServiceModel.DTO.Webform.NgWebform; (namespace held by no part)

// using static WorkBook.Shared.Logic.Enumerators.EnumQuery; (namespace held by no part)
// using static WorkBook.Shared.Logic.Enumerators.EnumQuerySearch; (namespace held by no part)
using TagProfile = WorkBook.Shared.Constants.TagReferenceType;

namespace WorkBook.Core.Module.Services
{
    public partial class SearchService : WorkBookService
    {
        #region SERVICE CALLS
		
		/// <summary>
		/// Returns the ids of resources passing every filter present in data and in the request; a
		/// key that is absent from data skips its filter entirely.
		/// </summary>
		private async Task<List<int>> GetResourceIds(MainSearchRequest request, Dictionary<string, List<int>> data)
        {
            // Null means no filter has run yet, so nothing is restricted; this differs from an
            // empty list, which means nothing matched.
            List<int> currentIds = null;
            
            if (data.ContainsKey("Tags"))
            {
                // Tags are looked up through tag references whose reference type marks them as
                // belonging to a resource, so tags attached to other kinds of record are ignored.
                var search = Db.From<Resource>();

                search.Join<Resource, TagRefDTO>((r, tr) => r.Id == tr.ReferenceId && tr.ReferenceType == (int)TagProfile.Resource);
                search.WBIn<Resource, TagRefDTO>(tr => tr.TagId, data["Tags"]);

                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                // Ends the search early, because any later filter limited to no ids could only
                // return nothing.
                if (currentIds.IsEmpty()) return currentIds;
            }

            if (data.ContainsKey("Skills"))
            {
                var search = Db.From<Resource>();
                // Resources are kept when any of their skill references has a skill id in the
                // list.
                search.Join<Resource, SkillsReference>((r, sr) => r.Id == sr.ResourceId);
                search.WBIn<Resource, SkillsReference>(sr => sr.SkillsId, data["Skills"]);

                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                if (currentIds.IsEmpty()) return currentIds;
            }

            if (data.ContainsKey("ResourceType"))
            {
                var search = Db.From<Resource>();
                // Filters on the resource's own type id cast to int, so no join is needed.
                search.WBIn(sr => (int)sr.TypeId, data["ResourceType"]);

                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                if (currentIds.IsEmpty()) return currentIds;
            }

            if (data.ContainsKey("ResourceGroups"))
            {
                var search = Db.From<Resource>();
                search.Join<Resource, ResourceGroupReference>((r, rgr) => r.Id == rgr.ResourceId);
                // Keeps resources that belong to at least one of the listed resource groups.
                search.WBIn<Resource, ResourceGroupReference>(rgr => rgr.GroupId, data["ResourceGroups"]);

                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                if (currentIds.IsEmpty()) return currentIds;
            }

            if (data.ContainsKey("InterestCodes"))
            {
                var search = Db.From<Resource>();
                search.Join<Resource, ResourceInterest>((r, ri) => r.Id == ri.ResourceId);
                // Keeps resources with at least one of the listed interests.
                search.WBIn<Resource, ResourceInterest>(ri => ri.InterestId, data["InterestCodes"]);

                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                if (currentIds.IsEmpty()) return currentIds;
            }
            
            if (data.ContainsKey("Country"))
            {
                var search = Db.From<Resource>();
                // Resources store a country code, so the join matches that code to a country
                // record before filtering by the listed country ids.
                search.Join<Resource, CountryDTO>((r, c) => r.Country == c.CountryCode);
                search.WBIn(c => c.Id, data["Country"]);

                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                if (currentIds.IsEmpty()) return currentIds;
            }

            // Matches the search string against ten text columns of Resource and replaces
            // currentIds with the result, passing in the ids found so far.
            currentIds = this.TableStringComparison<Resource>(
                request.SearchString,
                currentIds,
                r => r.Id,

                (false, r => r.Name),
                (false, r => r.Initials),
                (false, r => r.Email),
                (false, r => r.Address1),
                (false, r => r.Address2),
                (false, r => r.City),
                (false, r => r.Title),
                (false, r => r.Phone1),
                (false, r => r.Phone2),
                (false, r => r.CellPhone)
            );

            // Unlike the earlier steps, the result here may be null, which the code treats as
            // still unrestricted; only an empty list ends the search.
            if (currentIds != null && currentIds.IsEmpty()) return currentIds;
            
            // Derives which active state to keep from the two flags, where a null flag counts as
            // true. Both shown, or both false, leave active null and add no filter; ShowClosed
            // false with ShowOpen null gives true, so only active resources remain; ShowClosed
            // true with ShowOpen false gives false.
            bool? active = null;
            
            if (request.ShowClosed is null || request.ShowClosed.Value) active = false;
            if (request.ShowOpen is null || request.ShowOpen.Value)
            {
                // Reached when closed resources are also wanted, so open and closed together need
                // no filter.
                if (active is not null && active.Value == false) active = null;
                else active = true;
            }
            
            if (active is not null)
            {
                var search = Db.From<Resource>();
                if (active.Value) search.Where(r => r.Active == true);
                else search.Where(r => r.Active == false);
                
                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                if (currentIds.IsEmpty()) return currentIds;
            }

            // The final ids come from the resolved base resource query rather than from the
            // filters alone, so its own conditions also apply to the result.
            var initialSearch = await ResolveAsync(new ResourceSQLExpressionRequest());
            if (currentIds != null) initialSearch.WBIn(r => r.Id, currentIds);
                                          
            // Treats both a null and an empty email as missing.
            if (request.EmailRequired) initialSearch.Where(x => x.Email != null && x.Email != "");
            
            initialSearch.Select(r => r.Id);
            
            // Returns the final list without an early exit, so it may be empty.
            currentIds = await Db.WBSelectAsync<Resource, int>(initialSearch);
            
            return currentIds;
        }
        
        /// <summary>
        /// Returns the ids of resources matching the profile filters, the profile text search and
        /// the active-state option, using the same narrowing pattern as GetResourceIds.
        /// </summary>
        private async Task<List<int>> GetResourceProfileIds(MainSearchRequest request, Dictionary<string, List<int>> data)
        {
            // Null means unrestricted until a filter runs, as in GetResourceIds.
            List<int> currentIds = null;
            
            if (data.ContainsKey("ResourceType"))
            {
                var search = Db.From<Resource>();
                // Same resource type filter as in GetResourceIds.
                search.WBIn(sr => (int)sr.TypeId, data["ResourceType"]);

                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                if (currentIds.IsEmpty()) return currentIds;
            }
            
            if (data.ContainsKey("ProfileType"))
            {
                var search = Db.From<Resource>();
                
                // Joins each resource to its profiles so that the listed ids in data under
                // ProfileType can restrict which resources remain.
                search.Join<Resource, ResourceProfile>((r, rp) => r.Id == rp.ResourceId);
                search.WBIn(rp => rp.Id, data["ProfileType"]);

                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                if (currentIds.IsEmpty()) return currentIds;
            }
            
            // Searches the profile text only; the selector returns the owning resource id, so the
            // result can be intersected with resource ids.
            currentIds = this.TableStringComparison<ResourceProfile>(
                request.SearchString,
                currentIds,
                rp => rp.ResourceId,
                (false, rp => rp.ProfileText)
            );

            // A null result leaves the set unrestricted; an empty one ends the search.
            if (currentIds != null && currentIds.IsEmpty()) return currentIds;

            // GetValueOrDefault turns a null flag into false, so only active resources are kept
            // unless the request sets ShowNonActiveResources to true.
            if (!request.ShowNonActiveResources.GetValueOrDefault())
            {
                var search = Db.From<Resource>();
                search.Where(r => r.Active == true);

                if (currentIds != null)
                {
                    search.WBIn(r => r.Id, currentIds);
                }

                search.Select(r => r.Id);
                currentIds = await Db.WBSelectAsync<Resource, int>(search);

                if (currentIds.IsEmpty()) return currentIds;
            }

            // Passes the surviving ids through the same base resource query as GetResourceIds;
            // with currentIds still null, every id that query yields is returned.
            var initialSearch = await ResolveAsync(new ResourceSQLExpressionRequest());
            if (currentIds != null) initialSearch.WBIn(r => r.Id, currentIds);
            initialSearch.Select(r => r.Id);
            
            currentIds = await Db.WBSelectAsync<Resource, int>(initialSearch);
            
            return currentIds;
        }
        
        #endregion
    }
}
