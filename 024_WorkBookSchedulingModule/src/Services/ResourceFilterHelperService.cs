/*
 * Narrows filter id lists down to items that are still enabled, and resolves which employees match
 * dimension filters; only in-process callers may use it. The keyed-filter handler checks tag,
 * skill and resource ids against the database. The dimension handler keeps only the active options
 * of each dimension. The three employee handlers turn their input into a map from dimension id to
 * allowed option ids and hand it to one helper. That helper prunes disabled options through the
 * dimension handler, reads each employee's current assignments, and intersects the matches across
 * all requested dimensions and with any supplied employee ids.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
// using WorkBook.RestEngine.Services; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
// using WorkBook.Tasks.Logic.Helpers; (namespace held by no part)
using static WorkBook.Shared.DataAccess.Extensions.WBIds;

namespace WorkBook.Scheduling.Module.Services
{
    [Authenticate]
    public class ResourceFilterHelperService : WorkBookService
    {
        public async Task<Dictionary<string, List<int>>> Get(RemoveDisabledItemsFromFilterInternalRequest request)
        {
            // Every handler rejects calls that did not come in-process, for example through
            // ResolveAsync, by throwing "Access denied".
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }
            var newData = new Dictionary<string, List<int>>();
            foreach (var item in request.Data)
            {
                // Keys that match no case below and are not listed in AdditionalResourceStrings
                // keep their original ids, unchecked.
                var v = item.Value;
                switch (item.Key)
                {
                    case "Tags":
                        var tag = Db.From<TagDTO>();
                        tag.WBIn(x => x.Id, item.Value);
                        tag.Where(x => x.Active == true);
                        v = (await Db.WBSelectAsync(tag)).Select(x => x.Id).ToList();
                        break;
                    // Skills are only checked for existence, with no Active condition, unlike tags
                    // and resources.
                    case "Skills":
                        var skill = Db.From<Skills>();
                        skill.WBIn(x => x.Id, item.Value);
                        v = (await Db.WBSelectAsync(skill)).Select(x => x.Id).ToList();
                        break;
                    case "Author":
                    case "Employees":
                    case "Customers":
                    case "AssignedTo":
                    case "TaskResponsible":
                    case "JobProjectManager":
                    case "JobAccountManager":
                        var resource = Db.From<Resource>();
                        resource.WBIn(x => x.Id, item.Value);
                        resource.Where(x => x.Active == true);
                        v = (await Db.WBSelectAsync(resource)).Select(x => x.Id).ToList();
                        break;
                    default:
                        // Callers can name extra keys that hold resource ids; these get the same
                        // active-resource check as the fixed resource keys.
                        if (request.AdditionalResourceStrings != null && request.AdditionalResourceStrings.Contains(item.Key))
                        {
                            var dynamic = Db.From<Resource>();
                            dynamic.WBIn(x => x.Id, item.Value);
                            dynamic.Where(x => x.Active == true);
                            v = (await Db.WBSelectAsync(dynamic)).Select(x => x.Id).ToList();
                        }
                        break;
                }
                // A key whose ids all turned out disabled or missing is left out of the result, so
                // an empty list never reaches the caller.
                if (v.Count > 0)
                {
                    newData.Add(item.Key, v);
                }
            }
            return newData;
        }

        /// <summary>
        /// Unlike the keyed handler, this one adds every dimension key, even when none of its
        /// options survive, so it returns the same key count it was given.
        /// </summary>
        public async Task<Dictionary<int, List<int>>> Get(RemoveDisabledItemsFromDimensionsFilterInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }
            var newData = new Dictionary<int, List<int>>();
            foreach (var item in request.Data)
            {
                // Each dimension costs one resolved request, which keeps only the active options
                // among the given ids, across all companies.
                var dimensionData = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsFilterRequest
                {
                    DimensionId = item.Key,
                    Ids = item.Value,
                    Active = true,
                    IgnoreCompanyId = true
                });
                newData.Add(item.Key, dimensionData.Select(x => x.Id).ToList());
            }
            return newData;
        }

        public async Task<List<int>> Get(EmployeeDimensionFilterInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }
            // With no filter string there is nothing to narrow by, so the supplied employee ids
            // pass through as they are, or an empty list if none were given.
            if (string.IsNullOrEmpty(request.EmployeeDimensionsFilter))
            {
                return request.EmployeeIds ?? new List<int>();
            }
            var dimensions = ExtendedDataHelper
                .GenerateExtendedDimensionsData(request.EmployeeDimensionsFilter, false);
            return await EmployeeDimensionsFilter(dimensions, request.EmployeeIds, request.IncludeInactive);
        }

        public async Task<List<int>> Get(EmployeeDimensionInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }
            return await EmployeeDimensionsFilter(request.EmployeeDimensions, request.EmployeeIds, request.IncludeInactive);
        }

        public async Task<List<int>> Get(EmployeeEnumDimensionInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }
            // Casts the enum-typed dimension keys to their int values so the shared helper can
            // take them.
            Dictionary<int, List<int>> ed = new();
            foreach (var d in request.EmployeeDimensions.Keys)
            {
                ed[(int)d] = request.EmployeeDimensions[d];
            }
            return await EmployeeDimensionsFilter(ed, request.EmployeeIds, request.IncludeInactive);
        }

        #region Helpers

        /// <summary>
        /// Returns the employees who, in every requested dimension, currently hold one of the
        /// allowed options, optionally intersected with employeeIds. The result order follows a
        /// HashSet and is not defined.
        /// </summary>
        private async Task<List<int>> EmployeeDimensionsFilter(Dictionary<int, List<int>> dimensions,
            List<int> employeeIds, bool includeInactive)
        {
            // An empty dimension map means no dimension filtering, so the given ids, or an empty
            // list, are returned.
            if (dimensions.Any())
            {
                dimensions = await Get(new RemoveDisabledItemsFromDimensionsFilterInternalRequest { Data = dimensions });
                if (dimensions.Any())
                {
                    // Uses today's server-local date, so assignments whose ValidFrom is later than
                    // today are not counted.
                    var currentDate = DateTime.Now.Date;

                    var dimEmp = Db.From<Employee>();
                    dimEmp.Join<Employee, DimensionEmployee>((e, de) => e.Id == de.EmployeeId);
                    dimEmp.Join<DimensionEmployee, Dimension>((de, d) => de.DimensionNumber == d.Id);
                    // Rows without a detail id are excluded here, which is why
                    // DimensionDetailId.Value is read further down without a check.
                    dimEmp.Where<DimensionEmployee>(x => x.DimensionDetailId != null && x.ValidFrom <= currentDate);
                    if (!includeInactive)
                    {
                        dimEmp.Where<Employee>(x => x.Active == true);
                    }
                    dimEmp.WBIn<Employee, DimensionEmployee>(x => x.DimensionNumber, dimensions.Keys);
                    // A requested dimension that is inactive or not enabled for employee reporting
                    // yields no rows. No employee then reaches the full dimension count, and the
                    // result is empty.
                    dimEmp.Where<Dimension>(x => x.Active == true && x.EmployeeReportingEnable == true);
                    dimEmp.Select<DimensionEmployee>(de => new
                    {
                        de.EmployeeId,
                        de.DimensionNumber,
                        de.DimensionDetailId,
                        de.ValidFrom
                    });

                    // Sorting groups the rows by dimension, then by employee, with the newest
                    // ValidFrom first. The first row of each group is therefore the assignment in
                    // force today.
                    var res = (await Db.WBSelectAsync<Employee, DimensionEmployee>(dimEmp))
                        .OrderBy(x => x.DimensionNumber)
                        .ThenBy(x => x.EmployeeId)
                        .ThenByDescending(x => x.ValidFrom)
                        .ToList();

                    HashSet<int> results = null;
                    var prevDim = -1;
                    var prevEmp = -1;
                    var empDimCnt = new Dictionary<int, int>();
                    foreach (var z in res)
                    {
                        if (prevDim != z.DimensionNumber)
                        {
                            prevDim = z.DimensionNumber;
                            // Resetting the employee here matters: the last employee of one
                            // dimension can be the first of the next, and without the reset that
                            // group would not be counted.
                            prevEmp = -1;
                        }
                        if (z.EmployeeId != prevEmp)
                        {
                            prevEmp = z.EmployeeId;
                            if (!empDimCnt.ContainsKey(prevEmp))
                            {
                                empDimCnt[prevEmp] = 0;
                            }
                            empDimCnt[prevEmp]++;
                        }
                    }
                    // Keeps only employees who have at least one assignment in every requested
                    // dimension. For example, with dimensions {5,7}, an employee seen only in 5
                    // has count 1, not 2, and is dropped.
                    var employeesToKeep = empDimCnt.Keys.Where(x => empDimCnt[x] == dimensions.Keys.Count).ToWBHashSet();
                    res = res.Where(x => employeesToKeep.Contains(x.EmployeeId)).ToList();
                    prevDim = -1;
                    prevEmp = -1;
                    var local = new List<int>();
                    foreach (var x in res)
                    {
                        if (prevDim != x.DimensionNumber)
                        {
                            // The -1 sentinel means no dimension has been seen yet. On each later
                            // dimension change, the previous dimension's matches are folded into
                            // results by intersection.
                            if (prevDim > 0)
                            {
                                if (results == null)
                                {
                                    results = local.ToWBHashSet();
                                }
                                else
                                {
                                    results.IntersectWith(local);
                                }
                                prevEmp = -1;
                                local = new List<int>();
                            }
                            prevDim = x.DimensionNumber;
                        }
                        if (prevEmp != x.EmployeeId)
                        {
                            prevEmp = x.EmployeeId;
                            // Only the employee's newest assignment is tested. If A currently
                            // holds option 30 in dimension 7 but once held 20, a filter of [20,21]
                            // does not match A.
                            if (dimensions[prevDim].Contains(x.DimensionDetailId.Value))
                            {
                                local.Add(prevEmp);
                            }
                        }
                    }
                    // Folds in the last dimension's matches. If no rows survived, results becomes
                    // an empty set here.
                    if (results == null)
                    {
                        results = local.ToWBHashSet();
                    }
                    else
                    {
                        results.IntersectWith(local);
                    }
                    // A null employeeIds means no restriction; a supplied list is intersected, so
                    // ids outside it never appear.
                    if (employeeIds != null)
                    {
                        results.IntersectWith(employeeIds);
                    }
                    employeeIds = results.ToList();
                }
                else
                {
                    employeeIds = employeeIds ?? new List<int>();
                }
            }
            else
            {
                employeeIds = employeeIds ?? new List<int>();
            }
            return employeeIds;
        }

        #endregion

    }
}
