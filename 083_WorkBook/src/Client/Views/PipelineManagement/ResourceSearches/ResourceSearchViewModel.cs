/*
 * Declares a delegate type whose handlers receive a sender object and a SearchExpressionCriteria.
 */
namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    public delegate void SearchExpressionHandler(object sender, Server.Services.PipelineManagement.ResourceSearches.SearchExpressionCriteria searchExpressionCriteria);
}
