/*
 * Serves the application's message catalogue, help links and message translations, all read and
 * written through the service's `Db` connection. Messages are filtered by `GetMessages`, which
 * every message read goes through; new messages get the next free id below 70000, and deleting
 * only clears the `Active` flag. Every write first calls `checkwbMaster`, so writes work only
 * against a database whose name starts with "wbMaster". Help links are found by id or by name, and
 * translations are read with raw SQL joins across the language tables.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.HelpAndError;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.HelpAndError;

namespace WorkBook.Core.Module.Services
{
    public class HelpAndErrorService : WorkBookService
    {


        /// <summary>
        /// Guard run before each write; it rejects the call with HTTP 401 Unauthorized unless the
        /// connected database name starts with "wbMaster".
        /// </summary>
        private void checkwbMaster()
        {
            if (!Db.Database.StartsWith("wbMaster"))
                throw HttpError.Unauthorized("Only for development purposes");
        }

        /// <summary>
        /// Each filter is optional: a null or empty `ids` list adds no id condition, and a null
        /// `active` adds no active condition, so `GetMessages()` returns every row.
        /// </summary>
        private async Task<List<WorkBookMessageDTO>> GetMessages(IEnumerable<MessageEnum> ids = null, bool? active = null)
        {
            var query = Db.From<WorkBookMessageDTO>();
            if (ids != null && ids.Count() != 0)
                query = query.Where(x => ids.Contains((MessageEnum)((int)x.Id)));
            if (active.HasValue)
                query = query.Where(x => x.Active == active);

            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// No active filter is passed here, so deactivated messages are returned too.
        /// </summary>
        public async Task<List<WorkBookMessageDTO>> Get(WorkBookMessageRequest[] requests)
        {
            return await GetMessages(requests.Select(x => x.Id));
        }

        public async Task<WorkBookMessageDTO> Get(WorkBookMessageRequest request)
        {
            // Asks only for active rows, so an unknown or deactivated id gives null.
            return (await GetMessages(new List<MessageEnum>() { request.Id }, true)).SingleOrDefault();
        }

        [Authenticate]
        public async Task<List<WorkBookMessageDTO>> Get(WorkBookMessagesRequest request)
        {
            return await GetMessages(null, true);
        }


        [Authenticate]
        public async Task Post(WorkBookMessageDTO request)
        {
            checkwbMaster();

            // Overwrites the row whose `Id` matches; an unmatched id updates nothing and raises no
            // error.
            await Db.UpdateAsync(request, p => p.Id == request.Id);

        }

        [Authenticate]
        public async Task<WorkBookMessageDTO> Put(WorkBookMessageDTO request)
        {
            checkwbMaster();

            request.Active = true;
            // The new id is one above the highest id below 70000. For example, if the top id is
            // 69998, the new message gets 69999. At least one message under 70000 must already
            // exist.
            var query = Db.From<WorkBookMessageDTO>().Where(x => (int)x.Id < 70000)
                            .OrderByDescending(x => x.Id)
                            .Limit(1);


            var workBookMessage = (await Db.SelectAsync(query)).FirstOrDefault();
            request.Id = (MessageEnum)(((int)workBookMessage.Id) + 1);
            await Db.InsertAsync(request);

            // Reads the new row back through the active-only lookup, which finds it because
            // `Active` was set to true above.
            return await Get(new WorkBookMessageRequest() { Id = request.Id });
        }

        [Authenticate]
        [Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use WorkBookMessageDeleteRequest instead.")]
        public async Task Delete(WorkBookMessageRequest request)
        {
            // Passes the call on to the newer delete request, so both requests act the same way.
            await this.Delete(new WorkBookMessageDeleteRequest()
            {
                Id = request.Id
            });
        }

        [Authenticate]
        public async Task Delete(WorkBookMessageDeleteRequest request)
        {
            checkwbMaster();

            // Soft delete: the row stays but is marked inactive, so the single and list lookups
            // stop returning it.
            await Db.UpdateAsync<WorkBookMessageDTO>(new { Active = false }, p => p.Id == request.Id);
        }

        [Authenticate]
        public async Task<HelpLink> Get(WorkBookHelpRequest request)
        {
            // `Id` wins over `Name` when both are given; if neither is set, the call throws.
            if (request.Id != null)
            {
                return await Db.SingleAsync<HelpLink>(x => x.Id == request.Id);
            }
            else if (!string.IsNullOrEmpty(request.Name))
            {
                return await Db.SingleAsync<HelpLink>(x => x.Name == request.Name);
            }
            else
            {
                throw new WorkBookMessageException("Missing Id or name for Help link call");
            }
        }

        [Authenticate]
        public async Task<List<WorkBookMessageTranslationDTO>> Get(WorkBookMessageTranslationsRequest request)
        {
            // `ObjectType = 1` limits the language rows to message texts; the result has one row
            // per language for the given message id.
            return await Db.SelectAsync<WorkBookMessageTranslationDTO>(@"select ObjectId,LangText, Changestatus,UserComment, Lang.LCID, Lang.LangName as [Language] from LanguageLayer
                                                                      inner join LanguageLayerBasic on LanguageLayerBasic.LangLayerId = LanguageLayer.LangLayerId
                                                                      inner join Lang on Lang.LCID = LanguageLayerBasic.LCID
                                                                      where ObjectType = 1 and ObjectId = @id", new { id = request.Id });
        }

        [Authenticate]
        public async Task<WorkBookMessageTranslationDTO> Get(WorkBookMessageTranslationRequest request)
        {

            // Adds an `LCID` condition so at most one language row is expected.
            return await Db.SingleAsync<WorkBookMessageTranslationDTO>(@"select ObjectId,LangText, Changestatus,UserComment, Lang.LCID, Lang.LangName as [Language] from LanguageLayer
                                                                      inner join LanguageLayerBasic on LanguageLayerBasic.LangLayerId = LanguageLayer.LangLayerId
                                                                      inner join Lang on Lang.LCID = LanguageLayerBasic.LCID
                                                                      where ObjectType = 1 and ObjectId = @id and Lang.LCID = @lcid", new { id = request.Id, lcid = request.LCID });
        }

        [Authenticate]
        public async Task Post(WorkBookMessageTranslationDTO request)
        {
            checkwbMaster();

            var langLayerId = await Db.SqlScalarAsync<int>(@"select top 1 LangLayerId from LanguageLayerLookup where ObjectId = @Id", new { request.Id });
            // A result of 0 is taken to mean no language layer exists for the message.
            if (langLayerId == 0)
                throw new WorkBookMessageException("No Language Layer found with id " + request.Id);

        }

        public async Task Post(CreateInternalException request)
        {
            // Throws the exception object carried in the request.
            throw request.exception;
        }




    }
}
