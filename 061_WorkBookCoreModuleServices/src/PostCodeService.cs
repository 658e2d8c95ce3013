/*
 * Exposes authenticated endpoints for listing, fetching, creating, patching and deleting post code
 * rows through OrmLite on Db. The list endpoint builds one query step by step from optional
 * request filters. The create, patch and delete endpoints also require role "2". Create and patch
 * refuse a postal code that already exists for the same country code, then reload the saved row
 * through the single-record Get.
 */
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using ServiceStack.OrmLite;






namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    internal class PostCodeService : WorkBookService
    {

        #region Get Services
        
        /// <summary>
        /// Gets a collection of all Post Codes
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<PostCode>> Get(PostCodesRequest request)
        {

            // The query starts unfiltered and each supplied request field adds an AND condition,
            // so a request with no filters returns every post code.
            var q = Db.From<PostCode>();
            if (request.CountryId.HasValue)
            {
                // The join matches a country by code or by id, so rows that carry only one of the
                // two still match the requested country.
                q.Join<CountryDTO>((x, y) => x.CountryCode == y.CountryCode || x.CountryId == y.Id);
                q.Where<CountryDTO>(x => x.Id == request.CountryId);
            }
            if (!string.IsNullOrEmpty(request.CountryCode))
            {
                q.Where<PostCode>(x => x.CountryCode == request.CountryCode);
            }
            if (!string.IsNullOrEmpty(request.PostCodeSearch))
            {
                // Contains gives a substring match: a search of "12" matches both "1234" and
                // "5120".
                q.Where(x => x.PostalCode.Contains(request.PostCodeSearch));
            }
            if (request.StateId.HasValue)
            {
                // States are joined the same way, by code or by id, before filtering on the
                // requested state id.
                q.Join<StateDTO>((x, y) => x.StateCode == y.StateCode || x.StateId == y.Id);
                q.Where<StateDTO>(x => x.Id == request.StateId);
            }
            return await Db.SelectAsync(q);

        }


        /// <summary>
        /// Gets the specified Post Code
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>

        public async Task<PostCode> Get(PostCodeRequest request)
        {
            // Looks the row up by primary key only; no other request field is used.
            return await Db.SingleByIdAsync<PostCode>(request.Id);
        }

        #endregion



        #region Delete Services

        /// <summary>
        /// Delete the Post Code record associated with the given PostCodePK
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<bool> Delete(PostCodeDeleteRequest request)
        {
            // The result is true whenever the delete call completes without throwing.
            await Db.DeleteByIdAsync<PostCode>(request.Id);
            return true;
        }


        #endregion




        #region Patch Services  

        /// <summary>
        /// Patch an existing Post Code
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<PostCode> Patch(PostCodePatchRequest request)
        {
            // po.Current holds the record with the patch applied, and the checks below read it
            // before Execute runs.
            var po = await this.PatchObject<PostCode>(_userSessionProvider, request.Patch);

            // The duplicate check runs only when PostalCode itself changed. The two message
            // placeholders are replaced with the new postal code and its country code.
            if (po.Changed(x => x.PostalCode) && await Db.ExistsAsync<PostCode>(x => x.CountryCode == po.Current.CountryCode && x.PostalCode == po.Current.PostalCode)) { throw new WorkBookMessageException(GetMessage(MessageEnum.PostCodeAlreadyUsed).Replace("¤T1¤", po.Current.PostalCode).Replace("¤T2¤", po.Current.CountryCode)); }

            await po.Execute();

            // Re-reads the row by id so the response reflects what is stored.
            return await Get(new PostCodeRequest() { Id = po.Current.Id  });
        }



        #endregion













        #region Put Services

        /// <summary>
        /// Creates a new Post Code using the request object.
        /// Any included Id in the request is ignored.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<PostCode> Put(PostCode request)
        {
            var NewPostCode = new PostCode();
            // A matching country code and postal code pair in the table stops the insert with the
            // already-used message.
            if ((await Db.SelectAsync<PostCode>(x => x.CountryCode == request.CountryCode && x.PostalCode == request.PostalCode)).Count > 0)
                { throw new WorkBookMessageException(GetMessage(MessageEnum.PostCodeAlreadyUsed).Replace("¤T1¤", request.PostalCode).Replace("¤T2¤", request.CountryCode)); }
            // Null or empty CountryCode, City or PostalCode is rejected, one field at a time in
            // this order.
            if (string.IsNullOrEmpty(request.CountryCode)) { throw new WorkBookMessageException("Missing CountryCode for PostCode"); };
            if (string.IsNullOrEmpty(request.City)) { throw new WorkBookMessageException("Missing City for PostCode"); };
            if (string.IsNullOrEmpty(request.PostalCode)) { throw new WorkBookMessageException("Missing PostalCode for PostCode"); };
            if (await Db.ExistsAsync<PostCode>(x => x.CountryCode == request.CountryCode && x.PostalCode == request.PostalCode) ) { throw new WorkBookMessageException(GetMessage(MessageEnum.PostCodeAlreadyUsed).Replace("¤T1¤", request.PostalCode).Replace("¤T2¤", request.CountryCode)); }
            // Only these four fields are copied, so any Id or other values in the request are
            // ignored.
            NewPostCode.PostalCode = request.PostalCode;
            NewPostCode.CountryCode = request.CountryCode;
            NewPostCode.City = request.City;
            NewPostCode.Street = request.Street;
           // Passing true asks for the new identity, which is returned as a long and cast to int
           // for the reload.
           var i = await Db.InsertAsync(NewPostCode, true);
            return await Get(new PostCodeRequest() { Id = (int)i });
        }

        #endregion

    }

}
