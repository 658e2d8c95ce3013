using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.StorageProvider;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// What the screens do when a job's or a resource's name changes: the storage provider moves the root document folder
    /// to the new name (MoveJobFolders / MoveRessourceFolders), and the browser that shows it lists its folders again.
    /// Written from its callers (no file of the first commit holds it).
    /// </summary>
    public static class DocumentBrowserMoveRootFolderActions
    {
        public static void Job_MoveRootFolder(object sender, DocumentBrowser.MoveRootFolderEventArgs e)
        {
            if (e == null || e.JobId == 0) return;
            new StorageProviderDomainContext().MoveJobFolders(e.JobId, e.NewFolderPath).Completed += (s, a) => Reload(s, sender as DocumentBrowser);
        }

        public static void Ressource_MoveRootFolder(object sender, DocumentBrowser.MoveRootFolderEventArgs e)
        {
            if (e == null || e.RessourceId == 0) return;
            new StorageProviderDomainContext().MoveRessourceFolders(e.RessourceId, e.NewFolderPath).Completed += (s, a) => Reload(s, sender as DocumentBrowser);
        }

        private static void Reload(object operation, DocumentBrowser browser)
        {
            if (RIAHelper.CheckError(operation as OperationBase, false)) return;
            if (browser != null) browser.LoadDataInternalFromExternalSource();
        }
    }
}
