/*
 * Declares the ServiceStack GET route that returns the plan templates available for a job, with
 * JobId bound from the route path.
 */
using ServiceStack;

namespace WorkBook.Jobs.Module.Requests; 

[Route("/job/{JobId}/plan/templates","GET", Summary = "Get a list of JobPlan's templates to base the new one on")]
public class JobPlanTemplatesVisualizationRequest : IReturn<JobPlanTemplatesVisualizationResponse>
{
    [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "The id of the job you wish to get all available templates for")]
    public int JobId { get; set; }
}
