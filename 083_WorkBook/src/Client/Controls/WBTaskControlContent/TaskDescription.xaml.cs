/*
 * Code-behind for a view that opts into the newer load-data path but loads nothing itself.
 */
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
	public partial class TaskDescription : BaseUserControlView
	{
		public TaskDescription()
		{
		    this.NewLoadDataMethod = true;
			this.InitializeComponent();
		}

		protected override void OnLoadData(LoadDataOperationArgs e)
		{
		}
	}
}
