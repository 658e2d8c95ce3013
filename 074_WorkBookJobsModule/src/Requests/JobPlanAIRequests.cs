/*
 * Defines the ServiceStack request and response contracts for building a job plan through an AI
 * conversation. A call to the plain plan route yields a conversation id with a proposal or
 * message, the adjust route sends further prompts under that id, and the accept or decline route
 * ends the conversation, with accept returning the id of the created plan. Both generating routes
 * share one response type, so a client handles first and adjusted proposals alike. The proposal
 * record holds the suggested plan and converts itself into the scheduling logic's plan shape.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Jobs.Logic;

namespace WorkBook.Jobs.Module.Requests
{
    /// <summary>
    /// Continues an existing conversation: unlike the initial request, both prompt and conversation
    /// id are marked required, and the reply has the same shape as the first proposal.
    /// </summary>
    [Route("/job/{JobId}/plan/ai/adjust", Verbs = "POST")]
    public class AdjustJobPlanAIRequest : IReturn<JobPlanAIInitialResponse>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "JobId", Description = "Job id to create a plan for")]
        public int JobId { get; set; }
        [ApiMember(Name = "UserPrompt", DataType = "string", Description = "User prompt for adjusting job plan", ParameterType = "body", IsRequired = true)]
        public string UserPrompt { get; set; }
        [ApiMember(Name = "ConversationId", DataType = "string", Description = "Conversation ID for the job plan", ParameterType = "body", IsRequired = true)]
        public string ConversationId { get; set; }
        [ApiMember(Name = "StartDate", DataType = "string", Format = "date-time", Description = "Filer on plan start date.", ParameterType = "body", IsRequired = false)]
        public DateTime? StartDate { get; set; }
        [ApiMember(Name = "Today", DataType = "string", Format = "date-time", Description = "The user's current date.", ParameterType = "body", IsRequired = false)]
        public DateTime? Today { get; set; }
    }

    /// <summary>
    /// Starts a conversation; every body field is marked optional, so a call may combine a prompt,
    /// a template plan, a briefing and a workload in days in any mix.
    /// </summary>
    [Route("/job/{JobId}/plan/ai", Verbs = "POST")]
    public class JobPlanAIInitialRequest : IReturn<JobPlanAIInitialResponse>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "JobId", Description = "Job id to create a plan for")]
        public int JobId { get; set; }
        [ApiMember(Name = "UserPrompt", DataType = "string", Description = "User description of project", ParameterType = "body", IsRequired = false)]
        public string? UserPrompt { get; set; }
        [ApiMember(Name = "TemplatePlanId", DataType = "integer", Format = "int32", Description = "Template plan id to base on.", ParameterType = "body", IsRequired = false)]
        public int? TemplatePlanId { get; set; }
        [ApiMember(Name = "UseBriefing", DataType = "boolean", Description = "Include briefing into plan generation.", ParameterType = "body", IsRequired = false)]
        public bool? UseBriefing { get; set; }
        [ApiMember(Name = "DurationInDays", DataType = "integer", Format = "int32", Description = "Job plan suggested workload in days.", ParameterType = "body", IsRequired = false)]
        public int? DurationInDays { get; set; }
        [ApiMember(Name = "StartDate", DataType = "string", Format = "date-time", Description = "Filer on plan start date.", ParameterType = "body", IsRequired = false)]
        public DateTime? StartDate { get; set; }
        [ApiMember(Name = "Today", DataType = "string", Format = "date-time", Description = "The user's current date.", ParameterType = "body", IsRequired = false)]
        public DateTime? Today { get; set; }
    }

    /// <summary>
    /// The accepted proposal travels back in the body together with the conversation id, and the
    /// reply carries the id of the plan that is created.
    /// </summary>
    [Route("/job/{JobId}/plan/ai/accept", Verbs = "POST", Summary = "Create a plan based on AI proposal")]
    public class JobPlanAIAcceptRequest : IReturn<JobPlanAIAcceptResponse>
    {
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The job to create a new plan for")]
        public int JobId { get; set; }
        [ApiMember(Name = "JobPlanAIProposal", DataType = "object", IsRequired = true, ParameterType = "body", Description = "The data object for the proposed job plan")]
        public JobPlanAIProposal JobPlanAIProposal { get; set; }
        [ApiMember(Name = "ConversationId", DataType = "string", IsRequired = true, ParameterType = "body", Description = "The identifier for the AI conversation")]
        public string ConversationId { get; set; }
    }

    [Route("/job/{JobId}/plan/ai/decline", Verbs = "POST", Summary = "Decline the creation of a plan based on AI proposal")]
    public class JobPlanAIDeclineRequest : IReturn<JobPlanAIDeclineResponse>
    {
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The job to create a new plan for")]
        public int JobId { get; set; }
        [ApiMember(Name = "ConversationId", DataType = "string", IsRequired = true, ParameterType = "body", Description = "The identifier for the AI conversation")]
        public string ConversationId { get; set; }
    }

    public class JobPlanAIInitialResponse
    {
        public string ConversationId { get; set; }
        /// <summary>
        /// Nullable, so a reply may carry only a message and no proposal.
        /// </summary>
        public JobPlanAIProposal? PlanProposal { get; set; }
        public string Message { get; set; }
    }

    public class JobPlanAIAcceptResponse
    {
        public int PlanId { get; set; }
    }

    public class JobPlanAIDeclineResponse
    {
        public bool PlanDeclined { get; set; }
    }

    /// <summary>
    /// As a record it compares by value, and every required member must be set in any object
    /// initializer that builds it.
    /// </summary>
    public record JobPlanAIProposal
    {
        /// <summary>
        /// The only member with an ordinary setter, so the start date can be changed after creation
        /// while the other members can only be assigned during initialization.
        /// </summary>
        public required DateTime StartDate {  get; set; }
        public required string Title { get; init; }
        public required List<JobPlanAIPhase> Phases { get; init; } = new List<JobPlanAIPhase>();
        public required List<JobPlanAILink> Links { get; init; }

        /// <summary>
        /// Converts each phase and link into the scheduling logic's types; the start date is not
        /// passed on, and a null phase or link list becomes an empty list instead of throwing.
        /// </summary>
        internal ScheduledJobPlan ToScheduleStructurePlan()
        {
            return new ScheduledJobPlan
            {
                Title = Title,
                Phases = Phases?.Select(phase => phase.ToScheduleStructurePhase()).ToList() ?? new List<ScheduledJobPlanPhase>(),
                Links = Links?.Select(link => link.ToScheduleStructureTaskLink()).ToList() ?? new List<ScheduledJobPlanTaskLink>()
            };
        }
    }
}
