using System;
using System.Linq;
using Google.GData.Documents;

namespace StorageProvider
{
    /// Class Name      - GoogleDocuments
    /// Creation Date   - 01/04/2011
    /// Dependencies    - None
    /// Usage           - For Google Documents Storage, Get list of Files
    public class GoogleDocuments
    {
        static DocumentsService myService = new DocumentsService(string.Empty);

        /// <summary>
        /// Get the list of Document Entries (i.e. files) from Google.
        /// </summary>
        public static void GetFilesList()
        {
            ServiceAthentication();

            // Get Set of Files
            DocumentsListQuery query = new DocumentsListQuery();
            DocumentsFeed feed = myService.Query(query);
            foreach (DocumentEntry entry in feed.Entries)
            {
                System.Console.WriteLine(entry.Title.Text);                
            }
        }

        private static void ServiceAthentication()
        {
            // Google Email/Password
            myService.setUserCredentials("docs.user@example.com", "<password>");
        }
    }
}
