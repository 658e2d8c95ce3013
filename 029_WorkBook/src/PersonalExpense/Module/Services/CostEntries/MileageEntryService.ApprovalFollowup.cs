/*
 * Serves three read queries for mileage entries: approver rows for a batch of entries, the entries
 * waiting on one resource's approval, and rate group data for a batch of rate ids. Each builds an
 * OrmLite query on Db and runs it asynchronously.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.Module.ModuleExtensions.CostEntries.MileageEntry; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class MileageEntryService : WorkBookService
    {
        
       
        public async Task<List<MileageApprover>> Get(MileageApproversRequest[] requests)
        {
            // Each request becomes one pair of MileageId and Deleted values, which WBMultiIn
            // receives together with the two columns they are meant to match.
            var query = Db.From<MileageApprover>()
                .WBMultiIn(x => x.MileageId, x => x.Deleted,
                    requests.Select(x => new WBMultiValues { Id1 = x.MileageId, Bool2 = x.Deleted }));

            return await Db.WBSelectAsync(query);
        }
        
        
        public async Task<List<MileageDTO>> Get(MileageApprovalFollowupRequest request)
        {
            // When ResourceId is null, it falls back to the calling user, so omitting it returns
            // the caller's own queue.
            request.ResourceId = request.ResourceId ?? UserSession.UserId;

            // Only in-process calls may ask about another user's queue; external calls for anyone
            // else throw.
            if (request.ResourceId != UserSession.UserId && !Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("You are not allowed to externally get approval entries for other users.");
            }
            
            if(!await Db.ExistsAsync<Resource>(x => x.Id == request.ResourceId))
            {
                throw new WorkBookServerException("Resource doesn't exist");
            }
            
            var query = Db.From<MileageDTO>()
                .Where(x => x.ApprovalStatus == 20);
            // For each entry, the derived table keeps this resource's open approver rows only if
            // no open row with a lower Priority exists. An entry therefore appears only when it is
            // this resource's turn: with an open approver at priority 1 and this resource at
            // priority 2, it stays hidden until priority 1 is approved or deleted. Grouping with
            // MIN(RoleId) leaves one row per entry, so the join yields no duplicates.
            query.CustomJoin($@"INNER JOIN ( SELECT	jma.JobMileageId, jma.ResourceId, MIN(RoleId) AS RoleId 
						                    FROM	dbo.JobMileageApprover jma 
						                    WHERE	jma.IsApproved=0 AND jma.IsDeleted=0 AND jma.ResourceId = {query.AddParam(request.ResourceId)}
						                    AND		NOT EXISTS (SELECT	'' 
										                    FROM	dbo.JobMileageApprover AS jma2
										                    WHERE	jma2.JobMileageId = jma.JobMileageId 
										                    AND		jma2.Priority < jma.Priority 
										                    AND		jma2.IsApproved = 0 
										                    AND     jma2.IsDeleted = 0)
						                    GROUP BY JobMileageId, jma.ResourceId) AS ma
				                    ON ma.JobMileageId = {query.Column<MileageDTO>(x => x.Id, true)}");
                
            return await Db.SelectAsync(query);
        }
        
        
        public async Task<List<MileageRateGroupData>> Get(MileageRateGroupDataRequest[] requests)
        {
            // A null or empty batch returns an empty list without querying.
            if (requests == null || requests.Length == 0)
                return [];

            var query = Db.From<MileageRateGroupData>()
                .WBIn(x => x.MileageRateId, requests.Select(x => x.MileageRateId));

            return await Db.WBSelectAsync(query);
        }

    }
}
