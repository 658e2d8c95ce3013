/*
 * Narrows a set of resource ids through a chain of optional filters, with each stage querying
 * Resource ids and passing its result to the next. A null id list means no stage has produced ids
 * yet, so the next stage adds no id restriction. Once a stage yields an empty list, the method
 * returns it at once and skips the later queries. The stages run in order: resource type, profile
 * type, profile text, active state, and finally a base resource expression taken from another
 * request.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Core.Module.Services
{
    public partial class SearchService : WorkBookService
    {
        /// <summary>
        /// The "ResourceType" and "ProfileType" keys in data turn on their filters and hold the ids
        /// to match. The method returns the surviving resource ids, which may be an empty list.
        /// </summary>
        private async Task<List<int>> SearchResourcesAsync(MainSearchRequest request, Dictionary<string, List<int>> data)
        {
            List<int> array = null;
            if (data.ContainsKey("ResourceType"))
            {
                ServiceStack.OrmLite.SqlExpression<Resource> sqlExpression = Db.From<Resource>();
                sqlExpression.WBIn<Resource, List<int>>((Expression<Func<Resource, int?>>)((Resource sr) => (int)sr.TypeId), data["ResourceType"]);
                if (array != null)
                {
                    sqlExpression.WBIn((Expression<Func<Resource, int?>>)((Resource r) => r.Id), array);
                }
                sqlExpression.Select((Expression<Func<Resource, object>>)((Resource r) => r.Id));
                array = await Db.WBSelectAsync<Resource, int>(sqlExpression);
                if (array.IsEmpty())
                {
                    return array;
                }
            }
            if (data.ContainsKey("ProfileType"))
            {
                ServiceStack.OrmLite.SqlExpression<Resource> sqlExpression = Db.From<Resource>();
                // Joining ResourceProfile on ResourceId lets the ids in data["ProfileType"] be
                // compared with rp.Id while the query still selects resource ids.
                sqlExpression.Join<Resource, ResourceProfile>((Expression<Func<Resource, ResourceProfile, bool>>)((Resource r, ResourceProfile rp) => r.Id == rp.ResourceId));
                sqlExpression.WBIn<Resource, ResourceProfile>((Expression<Func<ResourceProfile, int?>>)((ResourceProfile rp) => rp.Id), data["ProfileType"]);
                if (array != null)
                {
                    sqlExpression.WBIn((Expression<Func<Resource, int?>>)((Resource r) => r.Id), array);
                }
                sqlExpression.Select((Expression<Func<Resource, object>>)((Resource r) => r.Id));
                array = await Db.WBSelectAsync<Resource, int>(sqlExpression);
                if (array.IsEmpty())
                {
                    return array;
                }
            }
            // The text match takes the current ids (or null) and narrows by profile text; an
            // empty result ends the search before the active filter.
            array = this.TableStringComparison(request.SearchString, array, (Expression<Func<ResourceProfile, int?>>)((ResourceProfile rp) => rp.ResourceId), (false, (Expression<Func<ResourceProfile, object>>)((ResourceProfile rp) => rp.ProfileText)));
            // A null result leaves the ids unrestricted, so only a non-null empty list ends the
            // search here.
            if (array != null && array.IsEmpty())
            {
                return array;
            }
            // A null ShowNonActiveResources counts as false, so inactive resources are dropped
            // unless the flag is explicitly true.
            if (!request.ShowNonActiveResources.GetValueOrDefault())
            {
                ServiceStack.OrmLite.SqlExpression<Resource> sqlExpression = Db.From<Resource>();
                sqlExpression.Where((Expression<Func<Resource, bool>>)((Resource r) => r.Active == true));
                if (array != null)
                {
                    sqlExpression.WBIn((Expression<Func<Resource, int?>>)((Resource r) => r.Id), array);
                }
                sqlExpression.Select((Expression<Func<Resource, object>>)((Resource r) => r.Id));
                array = await Db.WBSelectAsync<Resource, int>(sqlExpression);
                if (array.IsEmpty())
                {
                    return array;
                }
            }
            // The resolved expression carries whatever conditions its handler sets. Limiting it to
            // the current ids returns their intersection with that expression, or the expression's
            // full id set when no earlier stage produced ids.
            ServiceStack.OrmLite.SqlExpression<Resource> wBSqlExpression = await ResolveAsync(new ResourceSQLExpressionRequest(), "GET", null);
            if (array != null)
            {
                wBSqlExpression.WBIn((Expression<Func<Resource, int?>>)((Resource r) => r.Id), array);
            }
            wBSqlExpression.Select((Expression<Func<Resource, object>>)((Resource r) => r.Id));
            return await Db.WBSelectAsync<Resource, int>(wBSqlExpression);
        }
    }
}
