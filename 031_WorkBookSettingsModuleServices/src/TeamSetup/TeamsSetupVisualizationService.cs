using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Settings.TeamSetup;

namespace WorkBook.Settings.Module.Services.TeamSetup
{
    /// <summary>
    /// Every action here requires an authenticated session, and each method additionally requires
    /// role "2".
    /// </summary>
    [Authenticate]
    public class TeamsSetupVisualizationService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<List<TeamsSetupVisualization>> Post(TeamsSetupVisualizationRequest request)
        {
            // One entry per resource left after filtering, so an empty resource list yields an
            // empty result rather than an error.
            List<TeamsSetupVisualization> data = new List<TeamsSetupVisualization>();
            // les resources actives 
            List<ResourceWithEmployeeVisualization> emps = await ResolveAsync<List<ResourceWithEmployeeVisualization>>(new ResourceWithEmployeesVisualizationRequest() { Active = true });

            //si vous testez uniquement por le resourceids envoyés par le frontend 


            if (request.ResourceIds != null)
            {
                // A null ResourceIds means no filter; an empty list filters everything out.
                // Duplicate ids collapse in the set, and ids that are not active resources are
                // simply dropped.
                var resourceshashset = new HashSet<int>(request.ResourceIds);
                emps = emps.Where(x => resourceshashset.Contains(x.Id)).ToList();
            }


            // je regarde dans resourceTeamMembers tous les teams ou ces employees sont encore membres 
          
            var q = Db.From<ResourceTeamMember>().WBIn(x => x.ResourceId, emps.Select(e => e.Id));
            // Loads memberships for all kept resources in one query, then groups them in memory
            // below instead of querying once per resource.
            var ResourceTeammembers = await Db.WBSelectAsync(q);

            //pour chaque employee je lui associe ses teams en input pour le front 
            foreach (var e in emps)
                data.Add(new TeamsSetupVisualization()
                {

                    ResourceId = e.Id,
                    CompanyId = e.CompanyId,
                    DepartmentId = e.DepartmentId,
                    UserTypeId = e.UserAccountType,
                    Data = ResourceTeammembers.Where(x => x.ResourceId == e.Id).ToList()
                });


            return data;



        }
    }
}
