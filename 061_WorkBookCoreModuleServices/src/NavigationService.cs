/*
 * Serves the web client's navigation data: start-up settings for the app shell, the navigation
 * tree with its per-element options, access filtering of structures for one access role, extended
 * access options, deep links, and a few tree and translation lookups. Access filtering first calls
 * getAccessData once to gather three sets: the structure ids granted by groups, the per-structure
 * overrides and the system elements. It then scores each structure against those sets through
 * overrideAccessElement and overrideAccess. Deep links are written by CreateLink, handed out by
 * the InsertDeepLinkRequest Put and resolved by the DeepLinkRequest Get; the task-card redirect
 * and the conversation mail both reuse them. Most handlers work through the inherited Db
 * connection and UserSession.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using ARSoft.Tools.Net;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Core.Logic.Services; (namespace held by no part)
using WorkBook.License.Shared;
using WorkBook.Resources.DataAccess;
// using WorkBook.Resources.Logic.Services; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Navigation;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Core.Module.Services
{
    public class NavigationService : WorkBookService
    {
        private const string SentryFrontendPrefix = "Sentry:Frontend:";

        public async Task<WebAppData> Get(WebAppDataRequest request)
        {
            // When the system variable is unset, the value falls back to true, so the font
            // stylesheet link below is produced by default.
            var googleServices = this.GetSystemVariableOrNull<bool>(SystemVariableEnum.UseGoogleServices) ?? true;

            // The cache breaker is read once and used twice: as its own field, and as the suffix
            // of CacheKey after the assembly version.
            var cacheBreaker = GetCacheBreaker();

            var currentFont = "Open Sans";

            var hasGainsightKey = _applicationSettings.TryGet("GainsightKey", out string gainsightKey);

            var hasSkipCookie = _applicationSettings.TryGet("SkipCookieConsent", out string skipCookieConsent);


            // Several fields fall back quietly when a value is missing. IsUpdating is true only
            // when the variable is set to true. SkipCookieConsent is false when the setting is
            // absent, and bool.Parse throws for any text other than true or false. ErrorReporting
            // is forced to 0 in development. Database is filled only in debug builds.
            var results = new WebAppData
            {
                ConfiguredForHTTPS = true,
                GainsightKey = hasGainsightKey ? gainsightKey : null,
                CacheBreaker = cacheBreaker,
                CacheKey = $"{_environmentSettings.AssemblyVersion}{cacheBreaker}",
                DatabaseVersion = _databaseEnvironment.WorkBookVersion,
                UseGoogleServices = googleServices,
                GoogleAPI = this.GetSystemVariable<string>(SystemVariableEnum.GoogleAPIKey),
                IsUpdating = this.GetSystemVariableOrNull<bool>(SystemVariableEnum.IsUpdating) == true,
                CurrentFontGoogleApi = GetCurrentFontGoogleApi(googleServices, currentFont),
                SkipCookieConsent = hasSkipCookie && bool.Parse(skipCookieConsent),
                DemoSystem = !IsProductionDatabase,
                Development = IsDevelopment,
                SystemStatus = this.SystemStatus,
                ApiVersion = this.ApiVersion,
                BuildTime = _environmentSettings.BuildTime,
                ErrorReporting = IsDevelopment ? 0 : this.GetSystemVariable<int>(SystemVariableEnum.ErrorReporting),
                Database = this._environmentSettings.IsDebugBuild ? $"{this._databaseEnvironment.DataSource}.{_databaseEnvironment.DatabaseName}" : null,
                ShowHistoryState = _applicationSettings.Get<bool>("ShowHistoryState"),
                SentryDsn = _applicationSettings.TryGet("Sentry:Frontend:Dsn", out string sentryDsn) ? sentryDsn : null
            };

            return results;
        }

        private string GetCacheBreaker()
        {
            // The configured setting is used only when it is non-empty. A CacheBreaker
            // query-string parameter replaces it whenever it is present, even when that parameter
            // is empty.
            var cacheBreaker = "";

            if (_applicationSettings.TryGet("CacheBreaker", out string value))
            {
                if (!string.IsNullOrEmpty(value))
                {
                    cacheBreaker = value;
                }

            }

            // The pattern match fails only when the parameter is absent, so ?CacheBreaker= with no
            // value clears the configured breaker to "".
            if (Request.QueryString["CacheBreaker"] is string cb)
            {
                cacheBreaker = cb;
            }

            return cacheBreaker;
        }

        private string GetCurrentFontGoogleApi(bool useGoogleServices, string fontName)
        {
            // Returning null tells the client not to load the remote font stylesheet when Google
            // services are turned off.
            if (!useGoogleServices)
            {
                return null;
            }

            // The family name goes into a query string, so it is encoded: "Open Sans" becomes
            // "Open+Sans".
            var fontNameCleaned = HttpUtility.UrlEncode(fontName);

            return $"https://fonts.googleapis.com/css?family={fontNameCleaned}:400,600,300,700,800,400italic";
        }

        /// <summary>
        /// Computes the effective access level for one structure id. A system element always gets
        /// 2, and the user-type cap does not apply to it. Otherwise, group membership gives 2, a
        /// non-null override replaces that value, and the result is capped by usertypeaccess. For
        /// example, an id in groups with a null override and usertypeaccess 1 gives Math.Min(2, 1)
        /// = 1. An override of 0 removes access even when the id is in a group.
        /// </summary>
        private int overrideAccess(HashSet<int> systemelements, HashSet<int> groups, Dictionary<int, int?> overridedata, int id, int usertypeaccess)
        {
            var resultaccessvalue = 0;
            if (systemelements.Contains(id))
            {
                resultaccessvalue = 2;
            }
            else
            {
                if (groups.Contains(id))
                {
                    resultaccessvalue = 2;
                }

                // The override is applied after the group grant, so it can lower the level as well
                // as raise it. An entry with a null value is ignored, which leaves the group
                // result in place.
                if (overridedata.ContainsKey(id))
                {
                    if (overridedata[id].HasValue)
                    {
                        resultaccessvalue = overridedata[id].Value;
                    }
                }
                resultaccessvalue = Math.Min(resultaccessvalue, usertypeaccess);
            }
            return resultaccessvalue;
        }

        /// <summary>
        /// Chooses which per-type cap applies from the account type. Type 1 always gets full access
        /// 2. Types 2 and 3 use the advanced and basic caps. Any other type uses the portal cap,
        /// but only when the session's ResourceTypeId is 10; otherwise it gets 0. The returned flag
        /// reflects only the structure's own cap for that type, so the caller also checks that the
        /// computed Access is above 0.
        /// </summary>
        private Tuple<NavigationStructureVisualization, bool> overrideAccessElement(int? userAccountType, HashSet<int> systemElements, HashSet<int> groupStructureIds, Dictionary<int, int?> overrideData, NavigationStructureVisualization structure)
        {
            var hasViewAccess = false;
            switch (userAccountType)
            {
                case 1:
                    structure.Access = 2;
                    hasViewAccess = true;
                    break;
                case 2:
                    structure.Access = overrideAccess(systemElements, groupStructureIds, overrideData, structure.Id, structure.AdvancedUserAccess);
                    hasViewAccess = structure.AdvancedUserAccess > 0;
                    break;
                case 3:
                    structure.Access = overrideAccess(systemElements, groupStructureIds, overrideData, structure.Id, structure.BasicUserAccess);
                    hasViewAccess = structure.BasicUserAccess > 0;
                    break;
                default:
                    // This branch reads the resource type from the current session rather than
                    // from the account type passed in. A caller that passes a role's UserType
                    // still depends on who is logged in.
                    if (UserSession.ResourceTypeId == 10)
                    {
                        structure.Access = overrideAccess(systemElements, groupStructureIds, overrideData, structure.Id, structure.PortalUserAccess);
                    }
                    else
                    {
                        structure.Access = 0;
                    }
                    hasViewAccess = structure.PortalUserAccess > 0;

                    break;
            }

            return new Tuple<NavigationStructureVisualization, bool>(structure, hasViewAccess);

        }

        /// <summary>
        /// Builds the three lookups that overrideAccess consumes, in this order: groupStructureIds,
        /// the override dictionary, and systemelements. When structureIds is given, every query is
        /// limited to those ids. When userId is given, structures of certain groups are excluded
        /// from the group and override results.
        /// </summary>
        private async Task<Tuple<HashSet<int>, Dictionary<int, int?>, HashSet<int>>> getAccessData(int applicationAccessRoleId, IEnumerable<int> structureIds = null, int? userId = null)
        {
            var applicationaccessroleapplicationgroupstructure = await Db.SingleByIdAsync<ApplicationAccessRole>(applicationAccessRoleId);

            // The join path runs from the role's group rows, to the group structures, to the
            // elements in those groups, to the structures built on those elements. The query ends
            // up yielding the structure ids that a group grants to this role.
            var groupdatatask = Db.From<ApplicationAccessRoleApplicationGroupStructure>()
                .Join<ApplicationAccessRoleApplicationGroupStructure, ApplicationGroupStructure>(
                (aarags, ags) =>
                ags.Id == aarags.ApplicationGroupStructureId)
                .Join<ApplicationGroupStructure, ApplicationElementApplicationGroupStructure>(
                (ags, aeags) =>
                aeags.ApplicationGroupStructureId == ags.Id)
                .Join<ApplicationElementApplicationGroupStructure, ApplicationStructure>(
                (aeags, a) =>
                a.ElementId == aeags.ApplicationElementId)
                .Where<ApplicationAccessRoleApplicationGroupStructure>(x => x.ApplicationAccessRoleId == applicationAccessRoleId);

            IEnumerable<int> dataStructureIds = null;

            // For a user with no EmployeeCompany row allowing finance, the structures of group 2
            // (the ones collected as financeGroupIds) are kept out of the group grants and the
            // overrides.
            var checkAccess = userId.HasValue && !await ServiceStackHacks.ExistsAsync(Db, Db.From<EmployeeCompany>().Where(x => x.EmployeeId == userId && x.AllowFinance == true));

            if (checkAccess)
            {
                var financeGroupIds = await Db.ColumnAsync<int>(Db.From<ApplicationGroupStructure>()
                .Join<ApplicationGroupStructure, ApplicationElementApplicationGroupStructure>(
                (ags, aeags) =>
                ags.Id == aeags.ApplicationGroupStructureId)
                .Join<ApplicationElementApplicationGroupStructure, ApplicationStructure>(
                (aeags, a) =>
                a.ElementId == aeags.ApplicationElementId)
                .Where<ApplicationGroupStructure>(x => x.Id == 2)
                .Select<ApplicationStructure>(x => x.Id));

                dataStructureIds = financeGroupIds;
            }

            // The same exclusion is applied to the structures of group 306 when
            // CheckAccessToSettings reports no settings access. If the finance ids were already
            // collected, the two lists are concatenated.
            checkAccess = userId.HasValue && !await CheckAccessToSettings((int?)null, false);

            if (checkAccess)
            {
                var settingsGroupQuery = Db.From<ApplicationGroupStructure>()
                .Join<ApplicationGroupStructure, ApplicationElementApplicationGroupStructure>(
                (ags, aeags) =>
                ags.Id == aeags.ApplicationGroupStructureId)
                .Join<ApplicationElementApplicationGroupStructure, ApplicationStructure>(
                (aeags, a) =>
                a.ElementId == aeags.ApplicationElementId)
                .Where<ApplicationGroupStructure>(x => x.Id == 306)
                .Select<ApplicationStructure>(x => x.Id);

                if (dataStructureIds != null)
                {
                    dataStructureIds = dataStructureIds.Concat(await Db.SelectAsync<int>(settingsGroupQuery));
                }
                else
                {
                    dataStructureIds = await Db.SelectAsync<int>(settingsGroupQuery);
                }
            }

            // The role's user type adds a filter on the matching group flag. Type 1 and unlisted
            // types add no flag filter, so every group of the role counts for them.
            switch (applicationaccessroleapplicationgroupstructure.UserType)
            {
                case 2:
                    groupdatatask.Where<ApplicationGroupStructure>(x => x.AdvancedUserAccess == true);
                    break;
                case 3:
                    groupdatatask.Where<ApplicationGroupStructure>(x => x.BasicUserAccess == true);
                    break;
                case 10:
                    groupdatatask.Where<ApplicationGroupStructure>(x => x.PortalUserAccess == true);
                    break;
                case 1:
                    break;
            }
            groupdatatask.Select<ApplicationStructure>(x => x.Id);

            if (structureIds != null)
            {
                groupdatatask.WBIn<ApplicationAccessRoleApplicationGroupStructure, ApplicationStructure>(x => x.Id, structureIds);

            }

            // These exclusions are not applied to the system-element query further down. Because
            // overrideAccess checks system elements first, an excluded structure that is a system
            // element still scores 2.
            if (dataStructureIds != null)
            {
                groupdatatask.WBNotIn<ApplicationAccessRoleApplicationGroupStructure, ApplicationStructure>(x => x.Id, dataStructureIds);
            }

            // Only group rows with Access set to true grant anything; a false row grants nothing.
            groupdatatask.Where((aarags) => aarags.Access == true);
            var groupdata = await Db.WBSelectAsync<ApplicationAccessRoleApplicationGroupStructure, int>(groupdatatask);
            var groupStructureIds = groupdata.ToWBHashSet();

            var structureaccesstask = Db.From<ApplicationAccessRole>()
                .Join<ApplicationAccessRole, ApplicationStructureAccess>(
                (aar, asa) =>
                asa.AccessRoleId == aar.Id)
                .Where<ApplicationAccessRole, ApplicationStructureAccess>(
                (aar, asa) =>
                aar.Id == applicationAccessRoleId &&
                asa.Access != null)
                .Select<ApplicationStructureAccess>(x => new { x.StructureId, x.Access });

            if (structureIds != null)
            {
                structureaccesstask.WBIn<ApplicationAccessRole, ApplicationStructureAccess>(x => x.StructureId, structureIds);
            }

            if (dataStructureIds != null)
            {
                structureaccesstask.WBNotIn<ApplicationAccessRole, ApplicationStructureAccess>(x => x.StructureId, dataStructureIds);
            }

            var structureaccess = await Db.WBSelectAsync<ApplicationAccessRole, ApplicationStructureAccess>(structureaccesstask);
            // Only rows with a non-null Access reach this point. ToDictionary throws if the same
            // StructureId appears twice for the role.
            var overridedata = structureaccess.ToDictionary(x => x.StructureId, x => x.Access);

            var systemelementstask = Db.From<NavigationStructureVisualization>()
                .Where(x => x.SystemElement == true)
                .Select(x => x.Id);

            if (structureIds != null)
            {
                systemelementstask.WBIn(x => x.Id, structureIds);
            }

            var systemelements = (await Db.WBSelectAsync<NavigationStructureVisualization, int>(systemelementstask)).ToWBHashSet();

            return new Tuple<HashSet<int>, Dictionary<int, int?>, HashSet<int>>(groupStructureIds, overridedata, systemelements);
        }

        [Authenticate]
        public async Task<List<ApplicationStructure>> Get(FilterApplicationStructureByAccessRequest request)
        {
            // This handler accepts only in-process calls, such as those made with ResolveAsync
            // from other services; an external HTTP call gets 405.
            if (!Request.IsInProcessRequest())
            {
                throw HttpError.MethodNotAllowed("Not allowed");
            }

            var accessRole = await Db.SingleAsync<ApplicationAccessRole>(x => x.Id == request.ApplicationAccessRoleId);

            if (accessRole == null)
            {
                throw new ArgumentException("ApplicationAccessRoleId");
            }

            var rtn = new List<ApplicationStructure>();

            // The role is loaded above so that an unknown id fails with ArgumentException before
            // the three lookups run.
            var accessData = await getAccessData(request.ApplicationAccessRoleId, request.Structures.Select(x => x.Id), request.UserId);

            var groupStructureIds = accessData.Item1;
            var overrideData = accessData.Item2;
            var systemElements = accessData.Item3;

            // Each structure is scored on a throwaway NavigationStructureVisualization, so the
            // request's own objects are not modified. The lock guards the shared list. Because the
            // loop runs in parallel, the result order can differ from the request order.
            Parallel.ForEach(request.Structures, new ParallelOptions { MaxDegreeOfParallelism = 4 }, structure =>
            {
                var result = overrideAccessElement(accessRole.UserType, systemElements, groupStructureIds, overrideData, new NavigationStructureVisualization
                {
                    Id = structure.Id,
                    AdvancedUserAccess = structure.AdvancedUserAccess,
                    BasicUserAccess = structure.BasicUserAccess,
                    PortalUserAccess = structure.PortalUserAccess
                });

                // A structure is kept only when both hold: its cap for the user type is above 0,
                // and the computed level is above 0.
                if (result.Item2 && result.Item1.Access > 0)
                {
                    lock (rtn)
                    {
                        rtn.Add(structure);
                    }
                }
            });

            return rtn;
        }

        [Authenticate]
        public async Task<IEnumerable<NavigationStructureVisualization>> Get(NavigationStructureAllRequest request)
        {
            var q = Db.From<NavigationStructureVisualization>();
            // Prefixing fields with table names keeps the joined tables' same-named columns apart.
            // The raw Select then reads the view's columns and aliases StructureId explicitly.
            q.PrefixFieldWithTableName = true;
            q.Join<ApplicationElements>(
                (x, y) =>
                x.ElementId == y.Id);
            q.Join<NavigationStructure, ApplicationStructureAccess>(
                (x, y) =>
                x.Id == y.StructureId);
            q.Where(x =>
                x.Id != null);
            q.Select("ApplicationStructureView.*, ApplicationStructureView.StructureId as StructureId");
            q.OrderBy<ApplicationElements>(x => x.Group)
                .OrderBy(x => x.ParentId)
                .ThenBy(x => x.SortIndex)
                .ThenBy(x => x.ElementId);

            var navigation = await Db.LoadSelectAsync(q);

            // The element ids are enumerated lazily: once by Count and again inside
            // WBSelectByIdsAsync.
            var applicationElementsIds = navigation.Select(x => x.ElementId);

            if (applicationElementsIds.Count() > 0)
            {
                // Options are fetched only for the loaded elements, while the access rows are
                // fetched in full and merged onto them. After grouping by element id, each
                // navigation row gets the option list for its ElementId. Rows with no options keep
                // whatever LoadSelectAsync gave them.
                var applicationelementoptions = await Db.WBSelectByIdsAsync<ApplicationElementOptions>((x) => x.ApplicationElementsId, applicationElementsIds);
                var applicationelementoptionaccess = await Db.SelectAsync<ApplicationElementOptionAccess>();

                var applicationElementOptionsMerged = applicationelementoptions.Merge(applicationelementoptionaccess);

                var applicationElementOptionsDictionary = applicationElementOptionsMerged.GroupBy((x) => x.ApplicationElementsId).ToDictionary(x => x.Key, x => x.ToList());

                foreach (var nav in navigation)
                {
                    if(applicationElementOptionsDictionary.ContainsKey(nav.ElementId))
                    { 
                        nav.ApplicationElementOptions = applicationElementOptionsDictionary[nav.ElementId];
                    }
                }

                applicationelementoptions = null;
            }

            // The final order is re-applied in memory. Rows with an empty Group come first,
            // because OrderByDescending puts true before false. Then come ParentId, then rows with
            // a SortIndex before rows without one, then SortIndex, then ElementId.
            return navigation
                .OrderByDescending(x => string.IsNullOrEmpty(x.Group))
                .ThenBy(x => x.ParentId)
                .ThenBy(x => (x.SortIndex == null) ? 1 : 0)
                .ThenBy(x => x.SortIndex)
                .ThenBy(x => x.ElementId);
        }


        [Authenticate]
        public async Task<ApplicationStructure> Patch(NavigationStructurePatchRequest request)
        {
            // Changing the navigation structure is allowed only in a development environment;
            // anywhere else it returns 405.
            if (!this.IsDevelopment)
            {
                throw new HttpError(HttpStatusCode.MethodNotAllowed, "You do not have access to this method");
            }

            var po = await this.PatchObject(_userSessionProvider, request.Patch);

            await po.Execute(true);

            return po.Current;
        }


        [Authenticate]
        public async Task<IEnumerable<ApplicationElements>> Get(NavigationPagesRequest request)
        {
            var applicationelements = await Db.SelectAsync<ApplicationElements>();

            return applicationelements.OrderBy((x) => x.ElementName);
        }
        [Authenticate]
        public async Task<List<ApplicationStructure>> Get(NavigationStructurePagesRequest request)
        {
            return await Db.SelectAsync<ApplicationStructure>();
        }

        [Authenticate]
        public async Task<List<ApplicationStructure>> Get(NavigationStructurePageRequest request)
        {
            var q = Db.From<ApplicationStructure>();

            // Each filter is added only when its value is supplied, and the two combine with AND.
            // With neither value, every structure is returned.
            if (request.Id != null && request.Id.HasValue)
            {
                q.Where(x => x.ElementId == request.Id.Value);
            }
            if (request.ParentId != null && request.ParentId.HasValue)
            {
                q.Where(x => x.ParentId == request.ParentId.Value);

            }

            return await Db.LoadSelectAsync(q);
        }

        [Authenticate]
        public async Task<ApplicationElementOptions> Get(NavigationPageElementAccessRequest request)
        {
            var q = Db.From<ApplicationElementOptions>();
            q.Where(x => x.Id == request.Id);

            // Returns null when no option has this id.
            var rtn = (await Db.LoadSelectAsync(q)).FirstOrDefault();

            return rtn;
        }

        [Authenticate]
        public async Task<List<ApplicationElementOptions>> Get(NavigationPageElementAccessByPageRequest request)
        {
            var q = Db.From<ApplicationElementOptions>();
            q.Where(x => x.ApplicationElementsId == request.ElementId);

            var rtn = await Db.SelectAsync(q);

            if (rtn.Count > 0)
            {
                var selectIds = Db.From<ApplicationElementOptionAccess>();
                selectIds.WBIn(x => x.ApplicationElementOptionsId, rtn.Select(x => x.Id));
                // Only access rows whose role id is at least the session's role id are attached.
                // Each option then gets the subset of those rows that belong to it.
                selectIds.Where(x => x.ApplicationAccessRoleId >= this.UserSession.ApplicationAccessRoleId);

                var tr = await Db.WBSelectAsync(selectIds);

                for (int i = 0; i < rtn.Count; i++)
                {
                    rtn[i].ApplicationElementOptionAccess = tr.Where(x => x.ApplicationElementOptionsId == rtn[i].Id).ToList();
                }
            }

            return rtn;
        }


        [Authenticate]
        public async Task<ApplicationElementOptions> Patch(NavigationPageElementPatchAccessRequest request)
        {
            // Only accounts of type 1 or lower may patch extended access; the patch is executed
            // without auditing.
            if (this.UserSession.UserAccountType > 1)
            {
                throw new Exception("You do not have access to change extended access.");
            }

            var po = await this.PatchObject(_userSessionProvider, request.Patch);

            await po.Execute(audited: false);

            return po.Current;
        }


        [Authenticate]
        public async Task<ApplicationElementOptions> Put(NavigationPageElementUpdateAccessRequest request)
        {
            // The single request is wrapped in an array and passed to the batch Put. The batch
            // returns only options it newly inserted, so an existing option gives null here.
            var result = await this.Put(new NavigationPageElementUpdateAccessRequest[]
            {
                request
            });

            return result.SingleOrDefault();
        }


        [Authenticate]
        public async Task<List<ApplicationElementOptions>> Put(NavigationPageElementUpdateAccessRequest[] requests)
        {
            var options = new List<ApplicationElementOptions>();

            foreach (var request in requests)
            {
                if (!this.IsDevelopment)
                {
                    throw new HttpError(HttpStatusCode.MethodNotAllowed, "You do not have access to this method");
                }

                // An option is identified by its name together with its element id.
                var elementoption = await Db.SingleAsync<ApplicationElementOptions>(x => x.Option == request.Name && request.ElementId == x.ApplicationElementsId);

                var setting = elementoption;

                if (setting == null)
                {
                    // New options are created only on the database named exactly wbMaster. Names
                    // that merely start with it are told to patch the option first, and any other
                    // database is refused.
                    if (Db.Database == "wbMaster")
                    {
                        setting = new ApplicationElementOptions();
                        setting.Option = request.Name;
                        setting.ApplicationElementsId = request.ElementId;
                        // A new option starts in group 1 unless a group is given, with level 2 for
                        // all three user types.
                        setting.GroupId = request.GroupId ?? 1;
                        setting.AdvancedUserAccess = 2;
                        setting.BasicUserAccess = 2;
                        setting.PortalUserAccess = 2;

                        if (string.IsNullOrEmpty(request.DisplayName))
                        {
                            // When no display name is given, one is built from the option name by
                            // putting a space before each capital letter that follows a non-space.
                            // "ProjectBudget" becomes "Project Budget", and "ABC" becomes "A B C".
                            var name = "";
                            var input = request.Name;
                            for (int i = 0; i < input.Length; i++)
                            {
                                char c = input[i];
                                if (Char.IsUpper(c) && name.Length > 0 && name[name.Length - 1] != ' ')
                                {
                                    name += " " + c;
                                }
                                else
                                {
                                    name += c;
                                }
                            }

                            request.DisplayName = name;
                        }

                        setting.DisplayName = request.DisplayName;

                        // The identity returned by the insert is copied onto the object, so the
                        // returned option carries its new id.
                        setting.Id = (int)await Db.InsertAsync(setting, selectIdentity: true);
                        options.Add(setting);
                    }
                    else if (Db.Database.StartsWith("wbMaster"))
                    {
                        throw new WorkBookServerException($"Extended access setting {request.Name} must be patched before it can be used");
                    }
                    else
                    {
                        throw new WorkBookServerException($"Extended access settings cannot be added on this system!");
                    }
                }
                else if (request.DisplayName != setting.DisplayName)
                {
                    // For an existing option, only a changed display name is written, and only the
                    // Id and DisplayName columns are updated. Existing options are not added to
                    // the returned list.
                    await Db.ParameterizeUpdateAsync<ApplicationElementOptions>(new
                    {
                        setting.Id,
                        DisplayName = request.DisplayName
                    });
                }

                await Db.SingleAsync<ApplicationElementOptionAccess>(x => x.ApplicationElementOptionsId == setting.Id && x.ApplicationAccessRoleId == this.UserSession.ApplicationAccessRoleId);
            }

            return options;
        }

        public async Task<ApplicationLink> Get(DeepLinkRequest request)
        {
            // A key that is not a GUID and a GUID with no matching link both return null rather
            // than an error.
            if (!Guid.TryParse(request.Key, out var guid))
            {
                return null;
            }
            ApplicationLink link = await Db.SingleAsync<ApplicationLink>(x => x.GUID == guid);

            if (link == null)
            {
                return null;
            }

            // A login-required link needs an authenticated session. A link with no user is bound
            // to the caller on the returned object only; nothing here writes it back. A link bound
            // to a different user is refused with 403.
            if (link.RequireLogin)
            {
                if (!UserSession.IsAuthenticated)
                {
                    throw HttpError.Unauthorized("Login Required");
                }

                if (link.UserId == null)
                {
                    link.UserId = UserSession.UserId;
                }

                if (UserSession.UserId != link.UserId.GetValueOrDefault())
                {
                    throw HttpError.Forbidden("Access Denied");
                }
            }
            else
            {
                // A link that needs no login is still refused when it is bound to a user other
                // than the caller.
                if (link.UserId != null && link.UserId.GetValueOrDefault() != UserSession.UserId)
                {
                    throw HttpError.Forbidden("Access Denied");
                }
            }

            if (link != null)
            {
                // The link's name/value parameters are loaded so the client can restore the page
                // state they describe.
                link.Parameters = await Db.SelectAsync<ApplicationLinkParameters>(x => x.LinkId == link.Id);
                return link;

            }
            else
            {
                return null;
            }
        }

        [Authenticate]
        public async Task<object> Put(InsertDeepLinkRequest request)
        {
            // The link is stored before any mail is sent, so a failing mail still leaves the link
            // in place.
            var link = await CreateLink(request);
            if (request.NotifyArea != null && request.UserId != null)
            {
                // A conversation mail needs a ConversationId parameter. A value that does not
                // parse as an integer yields conversation 0, which CreateConversationMail then
                // fails to find.
                if (request.NotifyArea == CreateLinkEnum.CreateConversationMail)
                {
                    var parameter = request.Parameters.FirstOrDefault(x => x.Name == "ConversationId");
                    if (parameter == null)
                    {
                        throw new Exception($"Parameter with name ConversationId not found");
                    }

                    var conversationId = 0;
                    int.TryParse(parameter.Value, out conversationId);

                    await CreateConversationMail(conversationId, request.UserId.Value, link.GUID);
                }

                // When a notification is requested, or when the link is bound to another user,
                // true is returned instead of the GUID. The key is handed back only for the
                // caller's own links or unbound links.
                return true;
            }

            if (link.UserId != null && link.UserId != UserSession.UserId)
            {
                return true;
            }

            return link.GUID;
        }

        public async Task<ApplicationLink> CreateLink(InsertDeepLinkRequest request)
        {
            // Links expire one day after creation unless a date is given. Every link created here
            // requires login, whatever the request says.
            var link = new ApplicationLink
            {
                StructureId = request.PageId,
                ExpirationDate = request.ExpirationDate ?? DateTime.UtcNow.AddDays(1),
                GUID = Guid.NewGuid(),
                UserId = request.UserId,
                Flags = request.Flags,
                RequireLogin = true
            };

            // The link row is inserted first because its identity is needed as LinkId for each
            // parameter row.
            var id = await Db.InsertAsync(link, selectIdentity: true);
            var linkid = (int)id;

            if (request.Parameters != null)
            {
                foreach (var parameter in request.Parameters)
                {
                    var tr = new ApplicationLinkParameters
                    {
                        LinkId = linkid,
                        Name = parameter.Name,
                        Value = parameter.Value
                    };

                    await Db.InsertAsync(tr);
                }
            }
            return link;
        }

        public async Task<object> CreateConversationMail(int conversationId, int resourceId, Guid guid)
        {
            var resource = new ResourceRequest
            {
                Id = resourceId
            };

            // The recipient is loaded through the resource service in process. A missing user
            // throws, and a user without an email address gets a localized message exception.
            Resource user = await ResolveAsync<Resource>(resource, "GET", null);

            if (user == null)
            {
                throw new InvalidOperationException("User not found");
            }
            if (string.IsNullOrEmpty(user.Email))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.UserHasNoEmailAddress), MessageEnum.UserHasNoEmailAddress);
            }

            var message = MessageEnum.EmailConversationCreateMailBody;

            // The body text is taken in the user's interface language, or 1033 when none is set.
            // The conversation id fills the first slot, and the literal <Link> fills the second as
            // a placeholder. The placeholder and the real URL are then given to EmailProcessor.
            var mailBody = string.Format(GetMessage(message, user.InterfaceLCID ?? 1033),
                conversationId,
                "<Link>"
                );

            var conversationreq = Db.From<ConversationsSubjectResource>();
            conversationreq.Where((ConversationsSubjectResource x) => x.Id == conversationId);
            var conversation = await Db.SingleAsync(conversationreq);

            if (conversation == null)
            {
                throw new InvalidOperationException("Conversation not found");
            }

            var appUrl = new Uri(this.Request.GetApplicationUrl());

            // The relative path ../#guid moves up one path segment from the application URL. A
            // base whose path ends in /a/b/ gives /a/#<guid>, which the client reads as a
            // deep-link key.
            var url = new Uri(appUrl, $"../#{guid}").AbsoluteUri;

            var mailProcessor = new EmailProcessor();

            var emailMessage = mailProcessor.CreateConversationMail(mailBody, "<Link>", url);

            var mail = new MailRequest {
                ToAddress = new[]
                {
                    user.Email
                },
                Body = emailMessage,
                Subject = $"Conversation #{conversationId.ToString()}:  {conversation.Subject}",
                IsBodyHtml = true
            };

            var mailResult = await ResolveAsync<HttpResult>(mail, "POST", null);

            return mailResult;
        }

        public async Task<object> Get(OpenTaskCardRequest request)
        {
            // The link has no UserId and no NotifyArea, so this Put returns the GUID itself. That
            // GUID becomes the fragment of the redirect target.
            var result = await Put(new InsertDeepLinkRequest
            {
                PageId = 92,
                Flags = 2,
                Parameters = new List<LinkParameter>
                {
                    new LinkParameter
                    {
                        Name = "TaskId",
                        Value = request.Id.ToString()
                    }
                }
            }) as object;

            var appUrl = new Uri(this.Request.GetApplicationUrl());

            var target = new Uri(appUrl, $"../#{result}");

            return HttpResult.Redirect(target.AbsoluteUri);
        }

        [Authenticate]
        public async Task<List<JobExpenditureNavigationDTO>> Get(ExpenditureTreeViewRequest request)
        {
            // The tree comes from a table-valued function evaluated for the current session's
            // user.
            var results = await Db.SelectAsync<JobExpenditureNavigationDTO>("select * from JobExpenseBasicTreeView(@userid)", 
                new
                {
                    userid = UserSession.UserId
            });
            
            return results;
        }

        [Authenticate]
        public async Task<List<ApplicationElements>> Get(ApplicationElementsRequest request)
        {
            return await this.Db.SelectAsync<ApplicationElements>();
        }

        /// <summary>
        /// The texts of one kind of navigation item (Type: the language layer's object type) in the user's interface
        /// language, one per item (id = the item, value = its text), as 084's widget groups read them into a dictionary.
        /// No file holds this handler: written from that caller and the language layer lookup (object type, object id,
        /// language, text). Items whose text is empty come only with LoadEmptyTranslations.
        /// </summary>
        [Authenticate]
        public async Task<List<NavigationTranslationCustomObject>> Any(NavigationTranslationRequest request)
        {
            // Texts are limited to the requested object type and the session's interface language.
            // Sorting by TextType before grouping by object makes First pick the text with the
            // lowest TextType for each object.
            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Translation.LanguageLayerLookup>()
                .Where(x => x.ObjectType == (int)request.Type && x.InterfaceId == UserSession.InterfaceLCID);

            if (!request.LoadEmptyTranslations)
            {
                q.Where(x => x.LanguageText != null && x.LanguageText != "");
            }

            var texts = await Db.SelectAsync(q.OrderBy(x => x.TextType));

            return texts.GroupBy(x => x.ObjectId)
                .Select(x => new NavigationTranslationCustomObject { id = x.Key, value = x.First().LanguageText })
                .ToList();
        }
    }
}
