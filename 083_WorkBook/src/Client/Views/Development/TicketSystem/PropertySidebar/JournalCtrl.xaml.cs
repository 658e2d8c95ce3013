using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using MimeFen.Silverlight.Core.Extensions;
using Divelements.SandDock;
using Divelements.SandDock.Enums;
using WorkBook.Client.Controls.Interfaces;
using WorkBook.Client.DomainContexts;
using WorkBook.Client.Infrastructure.Globalization;
using WorkBook.Client.Infrastructure.Localization;
using WorkBook.Client.Infrastructure.Service;
using WorkBook.Client.Infrastructure.View;
using WorkBook.Client.ViewModel.ProgressMessage.Messages;
using WorkBook.Server.Services.JobBook.FetchData;
using WorkBook.Client.Controls.DateUtils;
using WorkBook.Client.Controls.Adapters;
using WorkBook.Client.Controls.Adapters.EntityAdapters;
using WorkBook.Client.Controls.Grids.TimeGrids;
using WorkBook.Client.Controls.Seasoned.TreeView;
using WorkBook.Client.Controls.Seasoned.TreeView.Data;
using WorkBook.Client.Controls.Seasoned.TreeView.Data.Primitives;
using WorkBook.Client.Controls.Seasoned.TreeView.Data.Primitives.Helpers;
using WorkBook.Client.Infrastructure.Messages;
using WorkBook.Client.Infrastructure.Navigation;
using WorkBook.Client.Infrastructure.Navigation.Views;
using WorkBook.Client.Infrastructure.Service;
using WorkBook.Client.Messages.SandDock;
using WorkBook.Client.Messages.UnitTesting;
using WorkBook.Client.Messages.UnitTesting.Tasks;
using WorkBook.Client.Messages.UnitTesting.TasksToSave;
using WorkBook.Client.Messages.Views;
using WorkBook.Client.Models;
using WorkBook.Client.Messages.Views.BackOffice;
using WorkBook.Client.Messages.Views.QuickPanel;
using WorkBook.Client.Controls.Grids.TimeGrids;
using WorkBook.Client.Model.Base;
using GridGist;
using WorkBook.Server.Services.Utils;
using WorkBook.Client.ViewModel.Messages;


namespace WorkBook.Client.Views.Development.TicketSystem.PropertySidebar
{
	public partial class JournalCtrl: Infrastructure.View.BaseUserControlView
	{
		/// <summary>
		/// Journal panel that adds nothing to the base view beyond its XAML, which holds only an
		/// empty LayoutRoot grid.
		/// </summary>
		public JournalCtrl()
		{
			// Loads the XAML part of this partial class; without it the named elements stay
			// unassigned.
			this.InitializeComponent();
		}
        /// <summary>
        /// Has no work to do on either a first load or a reload, so the isReload flag is ignored.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }
     }
}
