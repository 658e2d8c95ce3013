// Stand-in for the browser-hosted XAML runtime's SDK DataGridTemplateColumn, whose cell holds the element its template
// makes (WPF's holds a ContentPresenter that shows the template): the class derives from WPF's DataGridTemplateColumn
// (templates, sorting, clipboard as there) and gives a cell its template's root, whose data is the row's item (the
// cell's). The sdk XML namespace names it, and a project whose code reads that root names it `DataGridTemplateColumn`
// through a project-level using alias.
namespace System.Windows.Controls.BrowserRuntime
{
    public class DataGridTemplateColumn : System.Windows.Controls.DataGridTemplateColumn
    {
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            return LoadTemplateRoot(CellTemplate);
        }

        /// <summary>The editing template's root; as in WPF, the cell template's where there is no editing template.</summary>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return LoadTemplateRoot(CellEditingTemplate ?? CellTemplate);
        }

        // The root joins the cell as its content and so takes the cell's data context, the row's item.
        private static FrameworkElement LoadTemplateRoot(DataTemplate template)
        {
            return template == null ? null : template.LoadContent() as FrameworkElement;
        }
    }
}
