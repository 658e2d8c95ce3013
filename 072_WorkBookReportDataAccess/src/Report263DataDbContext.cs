using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Report.DataAccess;

public class Report263DataDbContext : IReport263DataDbContext
{
    private readonly PelreTiaResolver _workbookResolver;
    private readonly IDbConnector _dbConnection;

    public Report263DataDbContext(PelreTiaResolver workBookResolver, IDbConnector dbConnection)
    {
        _workbookResolver = workBookResolver;
        _dbConnection = dbConnection;
    }

    public string GetScopeSubName(int scope, int scopeId)
    {
        // Scope codes 2 to 5 map to team, department, company and employee; any other value yields
        // an empty string and touches no table.
        switch (scope)
        {
            case 2: // Team
                // Single returns null when no row has this id, so an unknown scopeId throws on the
                // Name access rather than returning empty.
                return _dbConnection.Db.Single<ResourceTeam>(x => x.Id == scopeId).Name;
            case 3: // Department
                return _dbConnection.Db.Single<Department>(x => x.Id == scopeId).Name;
            case 4: // Company
                return _dbConnection.Db.Single<Company>(x => x.Id == scopeId).Name;
            case 5: // Employee
                return _dbConnection.Db.Single<Employee>(x => x.Id == scopeId).EmployeeName;
            default:
                return string.Empty;
        }
    }

    public string GetTextDateFormat(System.DateTime inventoryDate, int lCID)
    {
        // The formatting is done by the database function, so the result follows its rules for the
        // given LCID, not .NET culture formatting.
        return _dbConnection.Db.Scalar<string>("SELECT dbo.DateFormat2Text(@date, @lcid, 1, 4)", new { date = inventoryDate, lcid = lCID });
    }
    public string GetReportTitle(int lCID)
    {
        var sqlExpr = _dbConnection.Db.From<Shared.ServiceModel.DTO.Report.Report>();
        // Object type 2 restricts the language layer rows to those attached to reports.
        sqlExpr.LeftJoin<LanguageLayer>((report, layer) => report.Id == layer.ObjectId && layer.ObjectType == 2);
        sqlExpr.LeftJoin<LanguageLayer, LanguageLayerLookup>((layer, lookup) => layer.Id == lookup.LanguageLayerId && lookup.InterfaceId == lCID);
        sqlExpr.Where(x => x.Id == 263);
        // Falls back to the report's own display name when no translation exists for this LCID,
        // because both joins are left joins.
        sqlExpr.Select<Shared.ServiceModel.DTO.Report.Report, LanguageLayerLookup>((report, lookup) => (lookup.LanguageText ?? report.DisplayName));
        return _dbConnection.Db.Single<string>(sqlExpr);
    }

    public async Task<List<int>> GetResourceIds(int resourceTypeId, int scope, int scopeId, bool hideInactive)
    {
        var sqlExpr = await _workbookResolver.ResolveAsync(new ResourceSQLExpressionRequest(), "GET");
        sqlExpr.Where(x=> x.TypeId == resourceTypeId);
        // Unlisted scope values add no filter, so every resource of the type is returned.
        switch (scope)
        {
            case 2:
                sqlExpr.Join<Shared.ServiceModel.DTO.Core.SystemTeamData>((resource, team) => resource.Id == team.ResourceId).Where<Shared.ServiceModel.DTO.Core.SystemTeamData>(t => t.TeamId == scopeId); // Team
                break;
            case 3:
                sqlExpr.Join<Employee>( (resource, employee) => resource.Id == employee.Id).Where<Employee>(e => e.DepartmentId == scopeId); // Department
                break;
            case 4:
                sqlExpr.Join<Employee>((resource, employee) => resource.Id == employee.Id).Where<Employee>(e => e.CompanyId == scopeId); // Company
                break;
            case 5:
                // Employee scope filters on the resource id directly, which assumes resource ids
                // and employee ids share one key space.
                sqlExpr.Where(r => r.Id == scopeId); // Employee
                break;
        }
        
        // When hideInactive is false, inactive resources are included.
        if (hideInactive) sqlExpr.Where(r => r.Active);
        sqlExpr.Select(r => r.Id);

        return _dbConnection.Db.Select<int>(sqlExpr);
    }
}
