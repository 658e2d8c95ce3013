/*
 * A user control that opts into the base class's newer load path, and whose load step does
 * nothing.
 */
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Todo_Book.FollowUp.Survey
{
  public partial class JobList : BaseUserControlView
  {
    public JobList()
    {
      NewLoadDataMethod = true;
      InitializeComponent();
    }

    protected override void OnLoadData(LoadDataOperationArgs e)
    {

    }
  }
}
