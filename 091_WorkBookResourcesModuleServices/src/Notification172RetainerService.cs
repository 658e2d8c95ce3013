/*
 * Reads retainer notification views for a project-responsible employee and for a single project.
 * Every endpoint requires an authenticated user with role "2", set at class level. Both reads
 * first run existence checks against the Resource table so that an unknown or inactive responsible
 * employee raises a message before any rows are returned. The overview read is further limited by
 * the deviation-percentage system variable.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;

using System;
using System.Linq;
using System.Collections.Generic;

using System.Threading.Tasks;

using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using System.Threading;
using ServiceStack.OrmLite;

namespace WorkBook.Resources.Module.Services
{
    [Authenticate]
    [RequiredRole("2")]
    public class Notification172RetainerService : WorkBookService
    {
        public async Task<List<Notification172ProjectRetainerVisualization>> Get(NotificationProjectRetainerVisualizationRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof (request));
            // Without this setting there is no threshold to compare against.
            decimal? systemVariable = this.GetSystemVariable<decimal?>(SystemVariableEnum.GeneralSettingsDeviationPercentage);
            if (!systemVariable.HasValue)
                return new List<Notification172ProjectRetainerVisualization>();
            ServiceStack.OrmLite.SqlExpression<Resource> query = OrmLiteReadExpressionsApi.From<Resource>(this.Db);
            query.Where<Resource>(x => x.Id == request.ProjectResonsibleEmployeeId && x.Active == true);
            // The employee must exist and be active. Otherwise the not-active message is thrown,
            // which also covers an id that matches no resource.
            bool flag = await ServiceStackHacks.ExistsAsync<Resource>(this.Db, query);
            if (!flag)
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.ResourceRetainedJobNotificationsResponsibleEmployeeNotActive), MessageEnum.ResourceRetainedJobNotificationsResponsibleEmployeeNotActive);
            ServiceStack.OrmLite.SqlExpression<Notification172ProjectRetainerVisualization> sqlExpression2 = OrmLiteReadExpressionsApi.From<Notification172ProjectRetainerVisualization>(this.Db);
            sqlExpression2.Where<Notification172ProjectRetainerVisualization>(x => x.ProjectResponsibleEmployeeId == request.ProjectResonsibleEmployeeId);
            // The comparison is strictly greater. For example, with the variable at 10, a row at
            // 10 is left out and a row at 10.5 is returned.
            sqlExpression2.Where<Notification172ProjectRetainerVisualization>(x => x.JobPriceHoursVsTimeRegistrationHours > systemVariable);
            return await OrmLiteReadExpressionsApiAsync.SelectAsync<Notification172ProjectRetainerVisualization>(this.Db, sqlExpression2, default (CancellationToken));
        }
        public async Task<List<Notification172ProjectRetainerDetailsVisualization>> Get(
            NotificationProjectRetainerDetailsVisualizationRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof (request));
            ServiceStack.OrmLite.SqlExpression<Notification172ProjectRetainerDetailsVisualization> query = OrmLiteReadExpressionsApi.From<Notification172ProjectRetainerDetailsVisualization>(this.Db);
            // The inner join keeps only view rows whose responsible employee is an existing
            // Resource.
            query.Join<Resource>((nprdv, r) => nprdv.ProjectResponsibleEmployeeId == r.Id);
            query.Where<Notification172ProjectRetainerDetailsVisualization>(x => x.ProjectId == request.ProjectId);
            // This first check has no Active filter, so a project with no joined rows is reported
            // as not found.
            bool flag = await ServiceStackHacks.ExistsAsync<Notification172ProjectRetainerDetailsVisualization>(this.Db, query);
            if (!flag)
                throw new WorkBookServerException(this.GetMessage(MessageEnum.ResourcesJobNotFound));
            // The Active filter is added to the same query object, so this check must stay after
            // the not-found check. Together they tell the two failures apart.
            query.Where<Resource>(r => r.Active == true);
            flag = await ServiceStackHacks.ExistsAsync<Notification172ProjectRetainerDetailsVisualization>(this.Db, query);
            // The check passes if at least one of the project's rows has an active responsible
            // employee.
            if (!flag)
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.ResourceRetainedJobNotificationsResponsibleEmployeeNotActive), MessageEnum.ResourceRetainedJobNotificationsResponsibleEmployeeNotActive);
            // A fresh query without the join or the Active filter is used. The returned rows are
            // therefore all rows of the project, not only those that passed the checks.
            ServiceStack.OrmLite.SqlExpression<Notification172ProjectRetainerDetailsVisualization> query1 = OrmLiteReadExpressionsApi.From<Notification172ProjectRetainerDetailsVisualization>(this.Db);
            query1.Where<Notification172ProjectRetainerDetailsVisualization>(x => x.ProjectId == request.ProjectId);
            return await OrmLiteReadExpressionsApiAsync.SelectAsync<Notification172ProjectRetainerDetailsVisualization>(this.Db, query1, default (CancellationToken));
        }
    }
}
