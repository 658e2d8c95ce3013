/*
 * Declares the callbacks the resource search form raises for new or changed searches, a refresh,
 * search criteria, an employee with a comment, and lists of resource contacts, plus the argument
 * type that carries the affected search.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
// using DevExpress.Xpf.Grid; (namespace held by no part)
// using WorkBook.Client.ExtendToWorkbook.WindowManager; (namespace held by no part)
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
// using WorkBook.UI.Controls.Grid.Views.GridView; (namespace held by no part)

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    public delegate void AddNewSearchHandler(object sender, ResourceSearchEventArgs e);
    public delegate void ChangeCurrentSearchHandler(object sender, ResourceSearchEventArgs e);
    public delegate void RefreshSearchHandler(object sender);
    public delegate void SearchExpressionCriteriaHandler(object sender, SearchExpressionCriteria searchExpressionCriteria);
    public delegate void EmpListBasicHandler(object sender, EmpListBasic empListBasic, string comment);
    public delegate void ResourceHandler(object sender, IList<ResourceContact> resourceContacts);

    public class ResourceSearchEventArgs
    {
        public Search Search { get; set; }

        public ResourceSearchEventArgs()
        {
            // Search starts null, so a handler has to check it before reading the search.
            Search = null;
        }
    }
}
