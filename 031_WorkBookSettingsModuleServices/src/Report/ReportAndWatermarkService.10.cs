using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;

using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Shared.ServiceModel.DTO.RequestData; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
// using WorkBook.Shared.ServiceModel.Responses.Report; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Services.Report; (namespace held by no part)
// using WorkBook.Settings.Logic.Validation; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Caching.Configuration; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Validation; (namespace held by no part)
// using WorkBook.RestEngine.Http.Caching.Attributes; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Services.DependencyInjection; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;

using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.Report
{
    internal partial class ReportAndWatermarkService : WorkBookService
    {
        private async Task<List<ReportSetupGroup>> _selectAllReportSetupGroup(ReportingSetupGroupsRequest request)
        {
            var expr = Db.From<ReportSetupGroup>();
            
            // Without a ReportingSetupId every group of every setup is returned.
            if(request.ReportingSetupId.HasValue)
                expr.Where((x) => x.ReportingSetupId == request.ReportingSetupId);

            var result = await Db.SelectAsync(expr);
            return result;
        }
        
        private async Task<List<ReportSetupGroupDetail>> _selectAllReportSetupGroupDetails(ReportSetupGroupDetailRequest request)
        {
            var expr = Db.From<ReportSetupGroupDetail>();
            
            // Without a GroupId the details of all groups are returned.
            if(request.GroupId.HasValue)
                expr.Where((x) => x.GroupId == request.GroupId);

            var result = await Db.SelectAsync(expr);
            return result;
        }

        /// <summary>
        /// Looks up one default watermark setup by a composite id holding reference, report and
        /// reference type, in that order.
        /// </summary>
        private async Task<ReportDefaultWatermarkSetup> _selectReportDefaultWatermarkSetup(ReportDefaultWatermarkRequest request)
        {
            // ValidateId splits request.Id into its parts; the indexes below assume the order
            // reference, report, reference type.
            var ids = ValidateId(request.Id);

            var expr = Db.From<ReportDefaultWatermarkSetup>().Where((x) => (x.ReferenceId == ids[0]) && (x.ReportId == ids[1]) 
                && (x.ReferenceTypeId == ids[2]));
            // SingleAsync returns null when no row matches, so callers must handle a missing
            // setup.
            var result = await Db.SingleAsync(expr);
            return result;
        }
    }
}
