/*
 * Reads of a template's company rows, and Put endpoints that insert a dimension, job type,
 * project, custom code, template or department. Each Put awaits CheckAccessToSettings with no
 * arguments, inserts with selectIdentity so the new id comes back, and then returns the stored row
 * read by that id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services.Jobs
{
    public partial class ContactNewJobService : WorkBookService
    {

        public async Task<ContactNewJobCompany> Get(ContactNewJobTemplateCompanyRequest request)
        {
            return await Db.SingleByIdAsync<ContactNewJobCompany>(request.Id);
        }

        public async Task<List<ContactNewJobCompany>> Get(ContactNewJobTemplateCompaniesRequest request)
        {
            var q = Db.From<ContactNewJobCompany>();
            // A null NewJobRequestId leaves the query unfiltered, returning company rows of all
            // templates.
            if (request.NewJobRequestId != null)
            {
                q.Where(x => x.NewJobRequestId == request.NewJobRequestId);
            }

            return await Db.SelectAsync(q);
        }


        public async Task<ContactNewJobDimension> Put(ContactNewJobDimension request)
        {
            await CheckAccessToSettings();
            // The identity is returned as a long and cast to int for the lookup, so ids are
            // expected to fit in an int.
            var id = (int)(await Db.InsertAsync(request, selectIdentity: true));
            return await Db.SingleByIdAsync<ContactNewJobDimension>(id);
        }

        public async Task<ContactNewJobType> Put(ContactNewJobType request)
        {
            await CheckAccessToSettings();
            var id = (int)(await Db.InsertAsync(request, selectIdentity: true));
            return await Db.SingleByIdAsync<ContactNewJobType>(id);
        }

        public async Task<ContactNewProject> Put(ContactNewProject request)
        {
            await CheckAccessToSettings();
            var id = (int)(await Db.InsertAsync(request, selectIdentity: true));
            return await Db.SingleByIdAsync<ContactNewProject>(id);
        }

        public async Task<ContactNewCustomCode> Put(ContactNewCustomCode request)
        {
            await CheckAccessToSettings();
            var id = (int)(await Db.InsertAsync(request, selectIdentity: true));
            return await Db.SingleByIdAsync<ContactNewCustomCode>(id);
        }

        public async Task<ContactNewJob> Put(ContactNewJob request)
        {
            await CheckAccessToSettings();
            // Inserts the template itself; its new Id is the value that child rows carry as
            // NewJobRequestId in the joins elsewhere in this class.
            var id = (int)(await Db.InsertAsync(request, selectIdentity: true));
            return await Db.SingleByIdAsync<ContactNewJob>(id);
        }

        public async Task<ContactNewDepartment> Put(ContactNewDepartment request)
        {
            await CheckAccessToSettings();
            var id = (int)(await Db.InsertAsync(request, selectIdentity: true));
            return await Db.SingleByIdAsync<ContactNewDepartment>(id);
        }

    }
}
