/*
 * Response for the templates request: a nullable list of entries, each holding a template id, name
 * and job plan id.
 */
namespace WorkBook.Jobs.Module.Requests;

public class JobPlanTemplatesVisualizationResponse
{
    public List<TemplateVisualization>? Templates { get; set; }
}

public class TemplateVisualization
{
    public int Id { get; set; }
    public string? Name { get; set; }
    public int JobPlanId { get; set; }
}
