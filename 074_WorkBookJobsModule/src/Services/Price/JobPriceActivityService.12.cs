/*
 * Rounds the prices of a draft price quote's activities to a power of ten and returns the
 * refreshed activities. The quote, its activities and the round value are all checked before
 * anything is written. The rounding then runs inside a transaction, the activity list is reloaded
 * through the other Get overload, and a notification goes out only when that list is non-empty.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module.Interfaces.Price;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Requests;
using WorkBook.Jobs.Module.DataAccess.Price;
using WorkBook.Jobs.Module.Interfaces.Job;
using WorkBook.Jobs.Module.Logic.Interfaces;
using static WorkBook.Shared.Constants.Statuses;
using Activity = WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity;
using JobPriceActivityResources = WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceActivityResources;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Responses.Job;
using ServiceStack.Text;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Dimensions;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Notifications;
using DimensionValue = WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionValue;

namespace WorkBook.Jobs.Module.Services.Price;

partial class JobPriceActivityService : WorkBookService
{
    public async Task<List<JobPriceActivity>> Get(JobPriceActivityRoundPriceRequest request)
    {
        ReuseConnection();

        var jobPrice = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });

        if (jobPrice == null) throw MessageException(MessageEnum.PriceQuoteNotFound);

        // Rounding is allowed only while the quote has status 10; any other status is rejected as
        // not draft.
        if(jobPrice.Status != 10) throw MessageException(MessageEnum.PriceQuoteIsNotDraft); 

        var activityExist = await Db.ExistsAsync<JobPriceActivity>(jpa => jpa.PriceId == request.PriceId);

        if (!activityExist) throw MessageException(MessageEnum.PriceQuoteMustContainAtLeastOneActivity);

        // The round value must be 1, 10, 100 and so on. For example, 100 gives log10 2 and passes,
        // and 50 gives 1.69 and fails. Zero gives negative infinity and fails, and a negative
        // value gives NaN, which fails the remainder test.
        var roundvalue = Math.Log10((double)request.RoundValue);

        if (roundvalue < 0 || roundvalue % 1 != 0) throw MessageException(MessageEnum.InvalidRoundValue);

        await CreateTransactionAsync(async () =>
        {
            await DataAccessJobPriceActivity.RoundPriceWithAccuracy(ConnectionString, request);
        });

        // The list is read again after the transaction so it shows the rounded prices, with JobId
        // taken from the loaded quote.
        var getPriceActivitiesRequest = new JobPriceActivitiesRequest { PriceId = request.PriceId, JobId = jobPrice.JobId };

        var activities = await Get(getPriceActivitiesRequest);

        if (activities.Any())
        {
            // StatusId is the quote status as read before rounding.
            SendToChannel(new PriceQuoteUpdateNotification
            {
                Id = request.PriceId,
                JobId = jobPrice.JobId,
                StatusId = jobPrice.Status,
                Type = NotificationType.PriceQuoteActivityUpdate
            });
        }
        
        return activities;
    }
}
