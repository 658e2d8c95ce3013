// Stand-in for RadiantQ's GanttTableTemplateColumn (RadiantQ.Windows.Controls.Gantt): a column of the Gantt's table whose
// cells show its cell template bound to the row's activity view (the views declare it as a resource with a header and a
// CellTemplate); the template column of the data grid the table is does that work, the browser runtime's (its cell holds
// the template's root).
namespace RadiantQ.Windows.Controls.Gantt
{
    public class GanttTableTemplateColumn : System.Windows.Controls.BrowserRuntime.DataGridTemplateColumn
    {
    }
}
