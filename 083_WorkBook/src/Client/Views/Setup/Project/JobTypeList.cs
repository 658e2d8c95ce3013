/*
 * Row entity for a job-type grid, holding the job type's id, name, checklist link, retainer flag
 * and its list of detail entries. Of these properties, only ListSysJobTypeDetail raises a change
 * notification.
 */
using System.Collections.ObjectModel;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.JobTypes;
// using WorkBook.Server.Services.Setup.JobTypes.Metadata; (namespace held by no part)
using WorkBook.UI;

namespace WorkBook.Client.Views.Setup.Project {
   public class JobTypeList : ParentGridEntity {
      private ObservableCollection<SysJobTypeDetail> listSysJobTypeDetail;

      public int JobTypeId { get; set; }
      public string JobtypeNavn { get; set; }
      public int? ChkListId { get; set; }
      public bool RetainerJob { get; set; }
      public ObservableCollection<SysJobTypeDetail> ListSysJobTypeDetail {
         get { return listSysJobTypeDetail; }
         set {
            // Notification fires only when a different collection instance is assigned; adding to
            // or removing from the current collection does not go through this setter.
            if (value != listSysJobTypeDetail) {
               listSysJobTypeDetail = value;
               NotifyPropertyChanged("ListSysJobTypeDetail");
            }
         }
      }

      public string SetupChkListName { get; set; }
   }
}
