namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    /// <summary>
    /// Pipeline stages (ActivePipelineOverview.PipelineStage) that the pipeline list colours its rows by. Won is 4: the
    /// list hides stage 4 unless its "won" box is checked (NonActivePipeline's filters).
    /// </summary>
    public enum PiplelineStage
    {
        Won = 4
    }
}
