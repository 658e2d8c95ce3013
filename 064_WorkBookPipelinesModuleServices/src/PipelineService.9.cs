namespace WorkBook.Pipelines.Module.Services;

public partial class PipelineService
{
}
