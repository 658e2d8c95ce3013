/*
 * Loads the stored rich-text body of an imported mail from a configurable storage back end.
 * GetStorageProvider reads a system value to pick a storage-provider row, collects that provider's
 * name/value settings and has StorageManager build the provider. GetMailBody finds the mail
 * import, joins a folder taken from a second system value with the import's storage id, loads that
 * file and decodes it. A missing import, provider or folder value, or a load error, gives null.
 */
using System;
using WorkBook.StorageProvider.Base;
using WorkBook.StorageProvider;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.IO;
using System.Text;
using ServiceStack.Common;
// using ServiceStack.Common.Extensions; (namespace held by no part)
// using ServiceStack.ServiceClient; (namespace held by no part)
// using ServiceStack.ServiceClient.Web; (namespace held by no part)
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;
using ServiceStack.ServiceInterface.ServiceModel;
using ServiceStack.Logging;
using ServiceStack.Text;
using WorkBook.Utility;

namespace WorkBook.Server.Services.Development
{
    public partial class DevelopmentDomainService
    {
        private BaseStorageProvider GetStorageProvider()
        {
            int storageProviderId = 0;
            // If parsing fails, storageProviderId stays 0 and the lookup below runs for id 0.
            int.TryParse(this.DataContext.GetSysVal("723"), out storageProviderId);


            // SingleOrDefault returns null when no row matches, and throws if several rows share
            // the id.
            var dbSp = this.DataContext.DBStorageProviders.SingleOrDefault(x => x.StorageProviderId == storageProviderId);
            if (dbSp != null)
            {
                return StorageManager.CreateStorageProvider(dbSp.ClassName, this.DataContext.DBStorageProviderSettings.Where(x => x.StorageProviderId == dbSp.StorageProviderId).ToDictionary(x => x.SettingName, x => x.SettingValue), true);
            }
            return null;
        }

        public string GetMailBody(int mailImportId)
        {
            var mailImport = this.DataContext.MailImports.SingleOrDefault(x => x.MailImportId == mailImportId);
            if (mailImport != null)
            {
                BaseStorageProvider storage = this.GetStorageProvider();
                string mailRichStorageId = this.DataContext.GetSysVal("724");
                if (storage == null || mailRichStorageId == null)
                {
                    return null;
                }

                // Trimming separators turns a value such as "/mail/" into "mail", so the joined
                // path has exactly one "/".
                mailRichStorageId = mailRichStorageId.Trim(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

                // A null storage id becomes 0, giving a path such as "mail/0".
                var fileResult = storage.LoadFile(mailRichStorageId + "/" + mailImport.MailBodyRichTextStorageId.GetValueOrDefault().ToString());
                if (!fileResult.HasError)
                {
                    byte[] data = new byte[fileResult.Value.Length];
                    // Rewinds the stream so the read starts at its first byte.
                    fileResult.Value.Position = 0;
                    fileResult.Value.Read(data, 0, (int)fileResult.Value.Length);
                    fileResult.Value.Close();
                    return Encoding.ASCII.GetString(data);
                }
            }
            return null;
        }
    }
}
