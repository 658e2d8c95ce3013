// using DevExpress.Printing.Core; (namespace of no referenced library or stand-in; nothing of it is used)
using DevExpress.XtraPrinting;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
// using WorkBook.Server.Utilities; (namespace held by no part)
using ServiceStack.ServiceInterface;
using WorkBook.License;
using WorkBook.StorageProvider;
using ServiceStack.Text;
using System.Data;
using System.Linq.Expressions;
// using DevExpress.Utils.Design; (namespace of no referenced library or stand-in; nothing of it is used)
// using WorkBook.Server.Services.SchedulingBook.Dtos; (namespace held by no part)
// using WorkBook.Server.Services.SchedulingBook.Traveling; (namespace held by no part)

namespace WorkBook.Server.Services.SchedulingBook.MatrixBooking
{
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class MatrixBookingDomainService : WorkBookDomainService<MatrixBookingDataClassesDataContext>
    {
       
        #region ScheduleMatrixDataTask

        public IQueryable<ScheduleMatrixDataTask> GetScheduleMatrixDataTask()
        {
            var sessionId = int.Parse(HttpContext.Current.Request.Cookies["SessionId"].Value);


            DataContext.ScheduleMatrixSetData(CurrentUser.UserID, sessionId, null, null, null, null);
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<ScheduleMatrixDataTask>(x => x.ScheduleMatrixDataResources);
            loadOptions.AssociateWith<ScheduleMatrixDataTask>(x => x.ScheduleMatrixDataResources.Where(y => y.LoginSessionId == sessionId));
            DataContext.LoadOptions = loadOptions;

            return DataContext.ScheduleMatrixDataTasks.Where(x => x.LoginSessionId == sessionId); ;
        }

        #endregion


        #region ScheduleMatrixDataResource



        public void UpdateScheduleMatrixDataResource(ScheduleMatrixDataResource entity)
        {
            DataContext.ScheduleMatrixDataResources.Attach(entity, this.ChangeSet.GetOriginal(entity));
            DataContext.SubmitChanges();
        }

        #endregion
    }
}
