/*
 * Web page that streams one stored file to the browser in exchange for a one-time token. The Token
 * request value is looked up as a OneTimeToken of type 1. TokenValue1 holds a storage provider id,
 * and TokenValue2 holds the file path within that provider. The file is sent as an attachment in
 * 10000-byte chunks, and the token row is then deleted so the same link cannot be used again.
 * Unknown or already used tokens get a plain text message.
 */
#region

using System;
using System.IO;
using System.Linq;
using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.BusinessLogic.Services; (namespace held by no part)
using WorkBook.StorageProvider;

#endregion

namespace WorkBook.Server.Services.StorageProvider
{
    public class Download : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The Request indexer searches the query string, form, cookies and server variables in
            // turn, so the token may arrive through any of them.
            var tokenId = Request["Token"];

            if (!string.IsNullOrEmpty(tokenId))
            {
                using (var context = new StorageProviderDataClassesDataContext(BusinessLogic.Utilities.GetConnectionString(true, false)))
                {
                    // This is to prevent security reasons where people could hak and iterate through all files.
                    var token = context.OneTimeTokens.SingleOrDefault(x => x.TokenId == Guid.Parse(System.Web.HttpUtility.HtmlDecode(tokenId)) && x.TokenType == 1);
                    // A token is found only when its GUID matches the HTML-decoded Token value and
                    // its TokenType is 1.
                    if (token != null)
                    {
                        int storageProviderId;
                        // Both early returns below leave the token row in place, because it is
                        // deleted only after the file branch.
                        if (!int.TryParse(token.TokenValue1, out storageProviderId))
                        {
                            RespondInvalid();
                            return;
                        }

                        var filePathFromToken = token.TokenValue2;
                        if (string.IsNullOrEmpty(filePathFromToken))
                        {
                            RespondInvalid();
                            return;
                        }

                        // The download name defaults to the last path segment, so docs\report.pdf
                        // gives report.pdf. A FileName request value overrides it, and it also
                        // decides the content type.
                        var fileName = System.IO.Path.GetFileName(filePathFromToken);

                        if (Request["FileName"] != null)
                        {
                            fileName = Request["FileName"];
                        }

                        var sp = BusinessLogic.Utilities.GetStorageProvider(storageProviderId);

                        if (sp.FileExist(filePathFromToken).Value)
                        {
                       
                            // UrlPathEncode turns spaces into %20, so "my report.pdf" is sent as
                            // my%20report.pdf inside the quoted filename.
                            Response.AddHeader("Content-Disposition", string.Format("attachment; filename=\"{0}\"", System.Web.HttpUtility.UrlPathEncode(fileName)));
                            Response.ContentType = MimeTypes.Resolve(System.IO.Path.GetExtension(fileName));

                            var loadFileResult = sp.LoadFile(filePathFromToken);
                            // A load error throws here, before the token is deleted.
                            if (loadFileResult.HasError)
                            {
                                throw new Exception(loadFileResult.ErrorMessage);
                            }

                            using (var videoStream = loadFileResult.Value)
                            {
                                // fileSize comes from the provider's file details and sets both
                                // Content-Length and how many bytes the loop copies.
                                var fileSize = sp.GetFile(filePathFromToken).Value.Size;
                                var buffer = new byte[10000];

                                // Exceptions raised while sending are caught here, so the token is
                                // still deleted after an interrupted transfer.
                                try
                                {
                                    if (videoStream != null)
                                    {
                                        Response.AddHeader("Content-Length", fileSize.ToString());
                                    }

                                    // Each pass copies up to 10000 bytes and flushes them to the
                                    // client. A 25000-byte file takes reads of 10000, 10000 and
                                    // 5000, leaving fileSize at 0. A read of zero bytes also ends
                                    // the loop.
                                    while (fileSize > 0)
                                    {
                                        if (Response.IsClientConnected)
                                        {
                                            // Read the data in buffer
                                            var length = videoStream.Read(buffer, 0, 10000);
                                            if (length <= 0)
                                            {
                                                break;
                                            }

                                            // Write the data to the current output stream.
                                            Response.OutputStream.Write(buffer, 0, length);

                                            // Flush the data to the HTML output.
                                            Response.Flush();

                                            buffer = new byte[10000];
                                            fileSize = fileSize - length;
                                        }
                                        else
                                        {
                                            //prevent infinite loop if user disconnects
                                            fileSize = -1;
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            // A missing file answers 404 but still uses up the token.
                            Response.StatusCode = 404;
                        }

                        //Delete token on completion
                        context.OneTimeTokens.DeleteOnSubmit(token);
                        // The token deletion is written only here, once per successful lookup.
                        context.SubmitChanges();
                    }
                    else
                    {
                        RespondInvalid();
                    }
                }   // using var context
            }
            else
            {
                RespondInvalid();
            }
        }

        /// <summary>
        /// Writes the message as the response body and leaves the status code at its default.
        /// </summary>
        private void RespondInvalid()
        {
            Response.Write("The token provided was invalid or already used");
        }
    }
}
