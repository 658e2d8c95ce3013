/*
 * Serves ticket-coupon visualization rows to authenticated users, either a single row by id or a
 * filtered list. The list query links each row's company to the current user's employee-company
 * record, keeps only companies where that record allows finance, and then applies optional
 * filters. It checks that a requested project manager or company exists before filtering on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Requests.Core;
using System.Globalization;
using WorkBook.Shared.ServiceModel.Responses.Core;
using ServiceStack.OrmLite;
using System.Threading.Tasks;

namespace WorkBook.FollowUp.Module.Services.Visualization
{
    [Authenticate]
    public partial class FollowUpVisualization :WorkBookService {
        /// <summary>
        /// Looks the row up by primary key only, without the company or finance-access check that
        /// the list query applies.
        /// </summary>
        public async Task<JobListTicketCouponVisualization> Get(JobListTicketCouponVisualizationRequest request)
        {
            return await Db.SingleByIdAsync<JobListTicketCouponVisualization>(request.Id);
        }

        public async Task<List<JobListTicketCouponVisualization>> Get(JobListTicketCouponsVisualizationRequest request) {
            var query = Db.From<JobListTicketCouponVisualization>();
            query.LeftJoin<Shared.ServiceModel.DTO.Core.EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId);
            query.Where(x => x.JobStatusId < 4);
            // Because this tests the left-joined table, rows whose company has no link to the
            // current user get a null here and are dropped, so the join acts as an inner join.
            query.Where<Shared.ServiceModel.DTO.Core.EmployeeCompany>(x => x.AllowFinance == true);
            if (request.OnlyShowExceeded.HasValue) {
                if(request.OnlyShowExceeded.Value == true) {
                    // Each row is tested against the progress field that matches its coupon type,
                    // so a time coupon with ProgressSale 1.5 but ProgressHours 0.8 is excluded.
                    query.Where(x =>
                        x.TicketCouponType == (int)TicketCouponType.time && x.ProgressHours > (int)1 ||
                        x.TicketCouponType == (int)TicketCouponType.sales && x.ProgressSale > (int)1);
                }
            }
            if (request.ProjectManagerResourceId != null) {
                // An unknown id throws instead of quietly returning an empty list.
                if (await ServiceStackHacks.ExistsAsync<Shared.ServiceModel.DTO.Core.Employee>(Db, Db.From<Shared.ServiceModel.DTO.Core.Employee>().Where(x => x.Id == request.ProjectManagerResourceId.Value))) {
                    query.Where(x => x.ProjectManagerResourceId == request.ProjectManagerResourceId.Value); ;
                } else {
                    throw new WorkBookServerException("Specified project manager does not exist");
                }
            }

            if (request.CompanyId != null) {
                if (await ServiceStackHacks.ExistsAsync<Shared.ServiceModel.DTO.Core.Company>(Db, Db.From<Shared.ServiceModel.DTO.Core.Company>().Where(x => x.Id == request.CompanyId.Value))) {
                    query.Where(x => x.CompanyId == request.CompanyId);
                } else {
                    throw new WorkBookServerException("Specified company does not exist");
                }
            }
            // Ordering by Id after CustomerName gives a fixed order among rows that share a
            // customer.
            query.OrderBy(x => x.CustomerName).ThenBy(x => x.Id);
            return await Db.SelectAsync<JobListTicketCouponVisualization>(query);
        }

    }
}
