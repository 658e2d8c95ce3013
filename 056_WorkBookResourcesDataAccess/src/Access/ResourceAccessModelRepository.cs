/*
 * Builds access models for a set of resource ids as the calling user may see them. Get first
 * narrows the requested ids through a user-scoped resource query, then loads those resources'
 * parents through a second query built with false instead of true as the last argument. It also
 * reads the names of referenced companies and the user's current company employments, then maps
 * each resource to a model by its type. Each query gets a freshly built resource expression
 * because GetFilteredResources appends its id filter to the expression it receives.
 */
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.Resources.BusinessModel.Access;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using static WorkBook.Shared.DataAccess.Shared.DbAccess;


namespace WorkBook.Resources.DataAccess.Access
{
    public class ResourceAccessModelRepository : IResourceAccessModelRepository
    {
        private readonly IDbConnector _dbConnector;
        /// <summary>
        /// Called anew for each resource expression, so every query starts from its own job
        /// expression.
        /// </summary>
        private readonly Func<SqlExpression<Job>> _jobSqlExpressionProvider;

        public ResourceAccessModelRepository(IDbConnector dbConnector, Func<SqlExpression<Job>> jobSqlExpressionProvider)
        {
            _dbConnector = dbConnector;
            _jobSqlExpressionProvider = jobSqlExpressionProvider;
        }

        public async Task<IReadOnlyCollection<IResourceAccessModel>> Get(ContextUser contextUser, IReadOnlySet<int> resourceIds)
        {
            // Only resources passing this user-scoped expression appear in the result; requested
            // ids it excludes are simply absent.
            var sqlResourcesExpression = (await GetResourceSqlExpression(_dbConnector, contextUser.IsAgent, _jobSqlExpressionProvider(), contextUser.UserId, true));
            var filteredResources =
                await GetFilteredResources(resourceIds, sqlResourcesExpression);
            // Parent ids may repeat when several contacts share a parent; the set built on the
            // next line removes the duplicates.
            var parentResourceIds = filteredResources.Where(e => e.ParentResourceId.HasValue).Select(e => e.ParentResourceId.Value).ToList();
            var parentResources = await GetFilteredResources(parentResourceIds.ToHashSet(), (await GetResourceSqlExpression(_dbConnector, contextUser.IsAgent, _jobSqlExpressionProvider(), contextUser.UserId, false)));
            var companyIds = filteredResources.Where(x => x.CompanyId.HasValue).Select(x => x.CompanyId.Value).Distinct();
            // Company names come from the Resource table, keyed by id, and only for companies that
            // the filtered resources reference.
            var companiesDictionary = await _dbConnector.Db.DictionaryAsync<int, string>(_dbConnector.Db.From<Resource>().Where(c => companyIds.Contains(c.Id)).Select(c => new { c.Id, c.Name }));
            // Current employments of the calling user: rows with no quit date and a company set,
            // cast to int once the null check has excluded missing companies.
            var relResourceEmployeeList = await _dbConnector.Db.SelectAsync<EmployeeCompanyTemp>(_dbConnector.Db.From<RelResourceEmployee>().Where(rre => rre.EmployeeId == contextUser.UserId && rre.QuitDate == null && rre.ResourceIdCompany != null).Select(x => new EmployeeCompanyTemp
            {
                Id = x.Id,
                EmployeeId = x.EmployeeId,
                CompanyId = (int)x.ResourceIdCompany,
                AllowEmployeeSetup = x.AllowEmployeeSetup
            }));

            // If the user has several current rows for one company, First keeps the row the
            // database returned first. For example, rows (company 5, allow true) and (company 5,
            // allow false) give 5 → allow true.
            var empMr = relResourceEmployeeList.GroupBy(x => x.CompanyId).ToDictionary(x => x.Key, x => x.Select(e => new CompanyEmployee(e.EmployeeId, e.AllowEmployeeSetup)).First());
            var accessModels = new List<IResourceAccessModel>();

            foreach (var resource in filteredResources)
            {
                accessModels.Add(BuildResourceAccessModelBasedOnType(resource, parentResources, companiesDictionary, empMr));
            }
            
            return accessModels;
        }

        /// <summary>
        /// Returns null for any type not handled below. For an employee, CompanyId must have a
        /// value and its name must be in companiesNameDictionary, otherwise the lookup throws.
        /// </summary>
        private static IResourceAccessModel BuildResourceAccessModelBasedOnType(RessEmpTemp resource, List<RessEmpTemp> parentResources, Dictionary<int, string> companiesNameDictionary, Dictionary<int, CompanyEmployee> companyEmployeeDictionary)
        {
            IResourceAccessModel accessModel = null;
            switch ((ResourceTypes)resource.TypeId)
            {
                case ResourceTypes.Company:
                    accessModel = new CompanyAccess(resource.Id);
                    break;
                case ResourceTypes.Employee:
                    CompanyEmployee rre = null;
                    // The CompanyEmployee stays null when the calling user has no current
                    // employment in this employee's company.
                    if (companyEmployeeDictionary.ContainsKey(resource.CompanyId.Value))
                    {
                        rre = companyEmployeeDictionary[resource.CompanyId.Value];
                    }
                    var company = new Company(resource.CompanyId.Value, companiesNameDictionary[resource.CompanyId.Value], rre);
                    accessModel = new EmployeeAccess(resource.Id, company);
                    break;
                case ResourceTypes.Client:
                    accessModel = new ClientAccess(resource.Id);
                    break;
                case ResourceTypes.Supplier:
                    accessModel = new SupplierAccess(resource.Id);
                    break;
                case ResourceTypes.Connection:
                    accessModel = new ConnectionAccess(resource.Id);
                    break;
                case ResourceTypes.Prospect:
                    accessModel = new ProspectAccess(resource.Id);
                    break;
                case ResourceTypes.Resource:
                    accessModel = new TechnicalResourceAccess(resource.Id);
                    break;
                case ResourceTypes.Media:
                    accessModel = new MediaAccess(resource.Id);
                    break;
                case ResourceTypes.Other:
                    accessModel = new OtherAccess(resource.Id);
                    break;
                case ResourceTypes.Contact:
                    IResourceAccessModel parentResource = null;
                    if (resource.ParentResourceId.HasValue)
                    {
                        var parentRe = parentResources.FirstOrDefault(x => x.Id == resource.ParentResourceId.Value);
                        // A parent filtered out by the second query, and so not visible to the
                        // user, becomes NoAccess carrying only its id.
                        if (parentRe == null)
                        {
                            parentResource = new NoAccess(resource.ParentResourceId.Value);
                        }
                        else
                        {
                            // The parent is built with an empty parent list, so nesting stops
                            // after one level. If the parent is itself a contact with a parent,
                            // its own parent becomes NoAccess.
                            parentResource = BuildResourceAccessModelBasedOnType(parentRe, new List<RessEmpTemp>(), companiesNameDictionary, companyEmployeeDictionary);
                        }
                    }
                    accessModel = new ContactAccess(resource.Id, parentResource);
                    break;
            }

            return accessModel;
        }

        private class RessEmpTemp
        {
            public int Id { get; set; }
            public int? ParentResourceId { get; set; }
            public int TypeId { get; set; }
            public int? EmployeeId { get; set; }
            public int? CompanyId { get; set; }
        }

        private class EmployeeCompanyTemp
        {
            public int Id { get; set; }
            public int CompanyId { get; set; }
            public int EmployeeId { get; set; }
            public bool AllowEmployeeSetup { get; set; }
        }

        /// <summary>
        /// Mutates the given expression by adding the id filter, so each expression should serve
        /// one call only.
        /// </summary>
        private async Task<List<RessEmpTemp>> GetFilteredResources(IReadOnlySet<int> resourceIds, SqlExpression<Resource> sqlResourcesExpression)
        {
            sqlResourcesExpression.Where().WBIn(x => x.Id, resourceIds);
            return (await _dbConnector.Db.SelectAsync<RessEmpTemp>(sqlResourcesExpression.Select(x => new RessEmpTemp { Id = x.Id, ParentResourceId = x.ParentResourceId, TypeId = (int)x.TypeId, EmployeeId = x.EmployeeId, CompanyId = x.CompanyId })));
        }
    }
}
