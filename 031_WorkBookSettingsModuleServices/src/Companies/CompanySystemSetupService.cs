using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using System.Net;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.RestEngine.EntityProvider.Filter; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.Media;
using FennoRel.Shared.Media;
// using WorkBook.Shared.ServiceModel.DTO.Marketing; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Relations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
// using WorkBook.Utility.Abstractions.Communicator; (namespace held by no part)
// using WorkBook.Utility.Core; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.Companies
{
    /// <summary>
    /// service for crud operation on company
    /// </summary>
    public class CompanySystemSetupService : WorkBookService
    {
        /// <summary>
        /// gets one company system entry
        /// </summary>
        /// <param name="request">parameter object that contains id to get specific entry</param>
        /// <returns>returns one entry from company system table</returns>
        [Authenticate]
        public async Task<CompanySystem> Get(CompanySystemRequest request)
        {
            return await Db.SingleByIdAsync<CompanySystem>(request.Id);
        }

        /// <summary>
        /// gets the company system entry for visualizing
        /// </summary>
        /// <param name="request">parameter object for the visualization request</param>
        /// <returns>returns one entry from company system table</returns>
        public async Task<CompanySystemVisualization> Get(CompanySystemVisualizationRequest request)
        {
            return await Db.SingleAsync<CompanySystemVisualization>(Db.From<CompanySystem>());
        }

        /// <summary>
        /// saves the entry and updates on present id
        /// </summary>
        /// <param name="request">company system dto object that holds all properties for updating</param>
        /// <returns>returns updated company system dto object</returns>
        [Authenticate]
        [RequiredRole("2")]
        public async Task<CompanySystem> Post(CompanySystem request)
        {
            // A full post is turned into a patch of all its properties, so it runs through the
            // same access check and patch path as a partial update.
            return await Patch(new CompanySystemPatchRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        /// <summary>
        /// patches the entry and updates on present id only the given properties
        /// </summary>
        /// <param name="request">patch request that holds the properties for updating</param>
        /// <returns>returns updated company system dto object</returns>
        [Authenticate]
        [RequiredRole("2")]
        public async Task<CompanySystem> Patch(CompanySystemPatchRequest request)
        {
            await CheckAccessToSettings();

            return await (await this.PatchObject<CompanySystem>(_userSessionProvider, request.Patch)).Execute();
        }

        /// <summary>
        /// gets the image for Company logo
        /// </summary>
        /// <param name="request">image request object</param>
        /// <returns>returns the stored image or an empty result</returns>
        [AddHeader(ContentType = "image")]
        public async Task<HttpResult> Get(CompanySystemImageRequest request)
        {
            // Only a row whose LoginImage is non-null is read, so rows without a logo never mask
            // one that has it; an empty array still passes this filter and is caught below.
            var result = await Db.SingleAsync<CompanySystem>(x => x.LoginImage != null);

            // A missing row, a null logo and a zero-length logo all answer 204 with an empty body
            // rather than an error.
            if (result == null || result.LoginImage == null || result.LoginImage.Length == 0)
            {
                base.Response.StatusCode = (int)HttpStatusCode.NoContent;

                return new HttpResult();
            }

            // The content type is taken from the stored bytes themselves, not from anything sent
            // with the upload.
            var mimeType = ImageHelper.GetImageMimeType(result.LoginImage);

            // Bytes that match no known image type return an empty result with the default status,
            // not 204.
            if (mimeType == null)
            {
                return new HttpResult();
            }

            return new HttpResult(result.LoginImage, mimeType);
        }

        /// <summary>
        /// insert an image for Company logo
        /// </summary>
        /// <param name="request">request object that holds the image stream</param>
        /// <returns>returns whether an entry was updated</returns>
        [Authenticate]
        [RequiredRole("2")]
        public async Task<bool> Put(CompanySystemImageInsertRequest request)
        {
            await CheckAccessToSettings();

            // Only the first row returned is updated; with no row at all the upload is refused
            // with false and nothing is inserted.
            var list = await Db.SelectAsync<CompanySystem>();
            var record = list.FirstOrDefault();

            if (record == null)
            {
                return false;
            }

            // Read bytes from the stream and insert into Database
            var bytes = await ReadImageBytes(request.RequestStream);

            // An upload that is not a valid image clears the stored logo instead of leaving the
            // previous one in place.
            if (ImageHelper.IsValidImage(bytes))
            {
                record.LoginImage = bytes;
            }
            else
            {
                record.LoginImage = null;
            }

            // The whole record is written back, not only the LoginImage column.
            await Db.UpdateAsync(record);

            return true;
        }

        private async Task<byte[]> ReadImageBytes(System.IO.Stream stream)
        {
            if (stream == null)
            {
                // A missing stream is treated as zero bytes, which then fails the image check and
                // clears the logo.
                return Array.Empty<byte>();
            }

            var result = await stream.ReadFullyAsync();

            return result;
        }
    }
}
