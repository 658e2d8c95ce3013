using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using Workbook.Shared.Constants.Errors; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Constants; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Logic.Jobs.GetJob; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.Production;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Job.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Production;
using Job = WorkBook.Shared.ServiceModel.DTO.Job.Job;

// ReSharper disable AsyncConverter.AsyncAwaitMayBeElidedHighlighting
// // ReSharper disable AsyncConverter.AsyncMethodNamingHighlighting

namespace WorkBook.Jobs.Module.Services.Production
{
    [ServiceStack.Authenticate]
    internal class JobProductionStatusService : WorkBookService
    {
        public async Task<List<ProductionStatus>> Get(JobProductionStatusesRequest request)
        { 
            return await Db.SelectAsync<ProductionStatus>();
        }

        public async Task<ProductionStatus> Get(JobProductionStatusRequest request)
        { 
            return await Db.SingleByIdAsync<ProductionStatus>(request.Id);
        }

        public async Task<List<ProductionStatus>> Get(JobProductionStatusRequest[] request)
        {
            if(request == null || request.Length == 0) return new List<ProductionStatus>();
            var query = Db.From<ProductionStatus>();
            // WBIn is used so the filter runs on Id. With no request Ids, the guard above returns
            // early before this query is built.
            query.WBIn(x => x.Id, request.Select(u=>u.Id)); //We need to use the OrmLiteExtensions as most patched objects here use an Id instead of the registered unique identifier, which is aid. 
            return await Db.WBSelectAsync(query); //This one will allow it to read the Id value as the unique identifier. 
        }
        
        public async Task<ProductionStatus> Put(ProductionStatus request)
        {
            if (string.IsNullOrWhiteSpace(request.Status))
            {
                throw new WorkBookMessageException("Please enter a valid status.");
            }
            // Anything of 199 characters or more is rejected, so a name can have at most 198
            // characters. The same limit is applied when patching.
            if (request.Status.Length >= 199)
            {
                throw new WorkBookMessageException("Entered status was too long.");
            }
            // The duplicate check is an exact match on Status. Any Id sent by the caller is
            // ignored, because it is overwritten below.
            if ((await Db.SingleAsync<ProductionStatus>(x => x.Status ==request.Status)) != null)
            {
                throw new WorkBookMessageException("A production status '" + request.Status + "' already exists.");
            }
            var highest = await Db.SingleAsync(Db.From<ProductionStatus>().OrderByDescending(x => x.Id));
            // Ids are assigned here as the highest existing Id plus one, or 1 when the table is
            // empty. For example, with Ids 3 and 7 present the new status gets 8. Two inserts
            // running at the same time can read the same highest Id.
            request.Id = (highest?.Id + 1) ?? 1;
            await Db.InsertAsync(request);
            return await Get(new JobProductionStatusRequest() {Id = request.Id});
        }
        public async Task<ProductionStatus> Post(ProductionStatus request)
        {
            return await Patch(new JobProductionStatusPatchRequest(){Patch = CreatePatchDictionary(request)});
        }

        public async Task<List<ProductionStatus>> Post(ProductionStatus[] request)
        {
            var requests = new JobProductionStatusPatchRequest[request.Length];
            for (var i = 0; i < request.Length; i++)
            {
                requests[i] = new JobProductionStatusPatchRequest(){Patch = CreatePatchDictionary(request[i])};
            }
            return  await Patch(requests);
        }

        public async Task<ProductionStatus> Patch(JobProductionStatusPatchRequest request)
        {
            // This wraps the array overload, which always returns one entry for each request.
            return (await Patch(new[]{request}))[0];
        } 
        public async Task<List<ProductionStatus>> Patch(JobProductionStatusPatchRequest[] request)
        {
            var ret = new List<ProductionStatus>();
            // Each status is validated and saved one by one. If a later one throws, the earlier
            // ones stay saved.
            for(var i = 0; i < request.Length; i++)
            {
                var po = await this.PatchObject<ProductionStatus>(_userSessionProvider, request[i].Patch);

                //Check if its correct
                if (string.IsNullOrWhiteSpace(po.Current.Status))
                {
                    throw new WorkBookMessageException("Please enter a valid status.");
                }
                if (po.Current.Status.Length >= 199)
                {
                    throw new WorkBookMessageException("Entered status was too long.");
                }
                //We only check id if its not the originators. Allows overwriting
                if ((await Db.SingleAsync<ProductionStatus>(x => x.Id != po.Current.Id &&x.Status == po.Current.Status) != null))
                {
                    throw new WorkBookMessageException("A production status called '" + po.Current.Status + "' already exists.");
                }
                
                // The patch is only written when the name has actually changed. Otherwise the row
                // is just read back.
                if (po.Current.Status != po.Original.Status)
                {
                    await po.Execute();
                }

                ret.Add(await Get(new JobProductionStatusRequest() {Id = po.Current.Id}));
            }

            return ret;
        }

        public async Task<bool> Delete(JobProductionStatusDeleteRequest request)
        {
            return await Delete(new[]{request});
        }

        public async Task<bool> Delete(JobProductionStatusDeleteRequest[] request)
        {
            var pOlds = new List<ProductionStatus>();
            //This method will retrieve the old objects that are going to be deleted.
            foreach (var i in request)
            {
                // Old statuses are loaded before any deletion starts, so pOlds[i] lines up with
                // request[i]. An Id that is not found gives null, and that request is skipped
                // without error.
                pOlds.Add(await Get(new JobProductionStatusRequest(){Id = i.Id}));
            }
            
            //This is run for each object.
            for (var i = 0; i < request.Length; i++)
            {
                if (pOlds[i] != null)
                {
                     /*Here you only execute what happens if the object exists. Here you need to go through ALL tables having relations with it,
                     but only choose the ones that actually have some data that 'need' a relation*/
                    await CreateTransactionAsync(async () =>
                    {
                      
                        //We can verify that the item we are replacing with actually exists
                        if(await Get(new JobProductionStatusRequest() {Id = request[i].ReplacementId}) == null)
                            throw new WorkBookMessageException("The replacement production status does not exist");
                        //Get all dependencies in Job. 
                        var dependencies = await Db.SelectAsync<Job>(x=>x.ProstatusId == request[i].Id);
                        //Change all dependencies to the new.
                        foreach (var job in dependencies)
                        {
                            // Only ProstatusId is changed on each job that pointed at the removed
                            // status.
                            await Db.ParameterizeUpdateAsync<Job>(new {Id = job.Id, ProstatusId = request[i].ReplacementId});
                        }
                       
                        //Work is done! Delete the object :)
                        await Db.DeleteByIdAsync<ProductionStatus>(request[i].Id);
                    });
                }
            }
            // This returns true even when none of the Ids existed.
            return true;
        }
    }
}
