/*
 * Reads and writes interest codes and their groups, notifying listeners on a channel after each
 * change. Creating a code or group is idempotent by name. An existing row with the same name,
 * ignoring case, is returned instead of inserting a duplicate. Codes are scoped per group, while
 * groups are matched across all groups. Updates validate the group, load the stored row, reject a
 * name already used by another code in the same group, and copy the request onto the stored row.
 * Deleting a code first removes or refuses its resource links, depending on a flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ServiceStack.Data;
using ServiceStack.FluentValidation;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess;
// using WorkBook.RestEngine.Data; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using WorkBook.Shared.Channel;

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{
    #region InterestCodes

    #region InterestCode

    public async Task<Interest> Get(InterestRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        var result = await Db.SingleByIdAsync<Interest>(request.Id);
        return result;
    }

    public async Task<List<Interest>> Get(InterestsRequest request)
    {
        // Returns every interest code with no filtering or paging.
        var result = await Db.SelectAsync<Interest>();
        return result;
    }

    [RequiredRole("2")]
    public async Task<Interest> Put(Interest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        await ValidateInterest(request);

        // Names are lowered on both sides, so "Sales" and "sales" in the same group count as the
        // same code.
        var existing = await Db.SingleAsync(Db.From<Interest>().Where(x => x.GroupId == request.GroupId
                                                                           && x.Name.ToLower() == request.Name.ToLower()));
        if (existing != null)
        {
            // The existing row is returned unchanged and no channel message is sent.
            return existing;
        }
                                                                
        request.UpdateResourceId = UserSession.UserId;
        request.UpdateDate = DateTime.Now;

        // The identity is requested and cast to int, then used to reread the stored row.
        var id = (int)await Db.InsertAsync(request, true);

        SendToChannel("InterestUpdated", new av<int, string>(id, "Insert"));

        return await Db.SingleByIdAsync<Interest>(id);
    }

    [RequiredRole("2")]
    public async Task<Interest> Post(Interest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
            
        await ValidateInterest(request);

        // The row must already exist; otherwise a plain exception is thrown before any write.
        var org = await Db.SingleByIdAsync<Interest>(request.Id)
            ?? throw new Exception("Interest code does not exist");
            
        // Excluding the code's own id lets it keep its name. This check compares names with ==
        // rather than the lowered comparison Put uses.
        var existing =  await Db.SingleAsync(Db.From<Interest>().Where(x => x.GroupId == request.GroupId
                                       && x.Id != request.Id
                                       && x.Name == request.Name));
                                       
                                          
        if (existing != null)
        {
            //Return message: Another interest code with the same name already exists.
            throw new WorkBookMessageException(GetMessage(MessageEnum.AnotherInterestCodeWithTheSameNameAlreadyExists),
                                               MessageEnum.AnotherInterestCodeWithTheSameNameAlreadyExists);
        }

        request.UpdateResourceId = UserSession.UserId;
        request.UpdateDate = DateTime.Now;

        // The request's values, including the update stamp, are copied over the loaded row, which
        // is then saved.
        org.PopulateWith(request);

        await Db.SaveAsync(org);

        SendToChannel("InterestUpdated", new av<int, string>(request.Id, "Update"));

        return await Db.SingleByIdAsync<Interest>(org.Id);
    }

    private async Task ValidateInterest(Interest request)
    {
        if (request.Name == null) throw new ArgumentNullException(nameof(request.Name));
        // The group is resolved through another service request, and a null result means the group
        // id is rejected.
        var group = await ResolveAsync(new InterestGroupRequest { Id = request.GroupId });

        if (group == null)
        {
            throw new Exception("Invalid group id");
        }
    }
    
    [RequiredRole("2")]
    public async Task<bool> Delete(InterestDeleteRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        var query = Db.From<ResourceInterest>().Where(x => x.InterestId == request.Id);

        // Without DeleteIfUsed, any link aborts the delete. For example, three ResourceInterest
        // rows give "still in use on 3 resources".
        if (!request.DeleteIfUsed)
        {
            var count = await Db.CountAsync(query);

            if (count > 0)
            {
                throw new WorkBookMessageException($"The interest code is still in use on {count} resources.");
            }
        }

        var data = await Db.SelectAsync(query);

        // The links found are sent as a Delete request through the service pipeline before the
        // code itself is removed.
        await ResolveAsync<bool>(data.ToArray(), HttpMethods.Delete);

        await Db.DeleteByIdAsync<Interest>(request.Id);

        SendToChannel("InterestUpdated", new av<int, string>(request.Id, "Delete"));

        return true;
    }
        
    #endregion
        
    #region InterestGroup

    public async Task<List<InterestGroup>> Get(InterestGroupsRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        var result = await Db.SelectAsync<InterestGroup>(Db.From<InterestGroup>());
        return result;
    }

    [RequiredRole("2")]
    public async Task<InterestGroup> Put(InterestGroup request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        ValidateInterestGroup(request);

        // Group names are compared case-insensitively across all groups, with no per-parent scope
        // as for codes.
        var existing = await Db.SingleAsync(Db.From<InterestGroup>().Where(x => x.Name.ToLower() == request.Name.ToLower()));
        if (existing != null)
        {
            return existing;
        }

        request.UpdateResourceId = UserSession.UserId;
        request.UpdateDate = DateTime.Now;

        var id = (int)await Db.InsertAsync(request, true);

        SendToChannel("InterestGroupUpdated", new av<int, string>(id, "Insert"));

        return await Db.SingleByIdAsync<InterestGroup>(id);
    }
    #endregion

    #endregion
}
