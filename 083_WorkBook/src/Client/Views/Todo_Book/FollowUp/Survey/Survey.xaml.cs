using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Todo_Book.FollowUp.Survey
{
  [UriMapping("Todo/FollowUp/Survey")]
  public partial class Survey : BasePageView
  {
    public Survey()
    {
      // Uses the LoadDataOperationArgs load path; this page loads nothing itself and only hosts
      // the job list.
      NewLoadDataMethod = true;
      InitializeComponent();
    }

    protected override void OnLoadData(LoadDataOperationArgs e)
    {
    }
  }
}
