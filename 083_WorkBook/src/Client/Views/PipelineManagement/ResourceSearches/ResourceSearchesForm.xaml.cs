using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
// using DevExpress.Xpf.Grid; (namespace held by no part)
// using WorkBook.Client.ExtendToWorkbook.WindowManager; (namespace held by no part)
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
// using WorkBook.UI.Controls.Grid.Views.GridView; (namespace held by no part)

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    public delegate void ActivityHandler(object sender);
    public delegate void AddNewSearchHandler(object sender, ResourceSearchEventArgs e);
    /// <summary>
    /// The handler reports back through isAllowed; as an out parameter it must be assigned before
    /// the handler returns.
    /// </summary>
    public delegate void ApproverHandler(object sender, out bool isAllowed);
    public delegate void ChangeCurrentSearchHandler(object sender, ResourceSearchEventArgs e);
    public delegate void RefreshSearchHandler(object sender);
    public delegate void SearchExpressionCriteriaHandler(object sender, SearchExpressionCriteria searchExpressionCriteria);
    /// <summary>
    /// The comment string travels with the employee list to the handler.
    /// </summary>
    public delegate void EmpListBasicHandler(object sender, EmpListBasic empListBasic, string comment);
    /// <summary>
    /// Receives the whole list at once rather than one contact per call.
    /// </summary>
    public delegate void ResourceHandler(object sender, IList<ResourceContact> resourceContacts);
}
