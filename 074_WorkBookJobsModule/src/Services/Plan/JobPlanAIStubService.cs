/*
 * Answers the same four AI job plan request types as the real service, each with a
 * FeatureIsNotAvailable message exception, so nothing is generated, stored or removed.
 */
using ServiceStack;
using WorkBook.Jobs.Module.Requests;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;

namespace WorkBook.Jobs.Module.Services.Plan;

/// <summary>
/// ExcludeMetadata keeps these routes off ServiceStack's metadata pages, while the authentication
/// and role checks still run before each throw.
/// </summary>
[Authenticate]
[ExcludeMetadata]
public class JobPlanAIStubService : WorkBookService
{
    [RequiredRole("2")]
    public Task<JobPlanAIInitialResponse> Post(JobPlanAIInitialRequest request)
    {
        throw _messageProvider.MessageException(MessageEnum.FeatureIsNotAvailable);
    }

    [RequiredRole("2")]
    public Task<JobPlanAIInitialResponse> Post(AdjustJobPlanAIRequest request)
    {
        throw _messageProvider.MessageException(MessageEnum.FeatureIsNotAvailable);
    }

    [RequiredRole("2")]
    public Task<JobPlanAIAcceptResponse> Post(JobPlanAIAcceptRequest request)
    {
        throw _messageProvider.MessageException(MessageEnum.FeatureIsNotAvailable);
    }

    [RequiredRole("2")]
    public Task<JobPlanAIDeclineResponse> Post(JobPlanAIDeclineRequest request)
    {
        throw _messageProvider.MessageException(MessageEnum.FeatureIsNotAvailable);
    }
}
