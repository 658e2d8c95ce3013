/*
 * Two Post endpoints insert a department row or a company row for a new-job template after a
 * settings access check. Each returns the row as read back by its new identity.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.Jobs;

[ServiceStack.Authenticate]
public partial class ContactNewJobService : WorkBookService
{
    public async Task<ContactNewDepartment> Post(ContactNewDepartment request)
    {
        await CheckAccessToSettings((int?)null, true);
        var id = (int)await Db.InsertAsync(request, selectIdentity: true);
        return await Db.SingleByIdAsync<ContactNewDepartment>(id);
    }

    public async Task<ContactNewJobCompany> Post(ContactNewJobCompany request)
    {
        // Passes the row's CompanyId to the access check, where the department insert passes null.
        await CheckAccessToSettings(request.CompanyId, true);
        var id = (int)await Db.InsertAsync(request, selectIdentity: true);
        return await Db.SingleByIdAsync<ContactNewJobCompany>(id);
    }
}
