/*
 * Loads project cube data from the Olap domain service and binds it to the pivot control,
 * mirroring the context's busy state onto the page while requests run.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using C1.C1Zip;
using C1.Silverlight.Data;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using C1.Olap;
using Ria.Common;
using WorkBook.Client.Controls;
using Infrastructure.View.Uri;
using WorkBook.Client.Helper;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Development.Olap;
using WorkBook.UI;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Development.Olap
{
    [UriMappingAttribute("Development/olap/project")]
    public partial class OlapProject : BasePageView
    {
        private OlapDomainContext domainContext = new OlapDomainContext();

        public OlapProject()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This runs on every property change of the context, so the page's busy indicator
            // follows any pending load.
            IsBusy = domainContext.IsBusy();
        }

        #region load data

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // A Refresh argument goes through Refresh<CubeProjectData>, and any other argument
            // does a plain Load of the same query; both paths end in the same completion handler.
            if (e == LoadDataOperationArgs.Refresh)
                domainContext.Refresh<CubeProjectData>(domainContext.GetCubeProjectDataQuery())
                    .Completed += OlapProject_Completed;
            else
                domainContext.Load(domainContext.GetCubeProjectDataQuery())
                    .Completed += OlapProject_Completed;
        }

        void OlapProject_Completed(object sender, EventArgs e)
        {
            OperationBase op = sender as OperationBase;
            // On error the DataSource is left untouched, so the pivot keeps whatever it showed
            // before.
            if (!op.HasError)
            {
                // Data load success: bind the pivot page to the loaded data
                _lapPage.DataSource = domainContext.CubeProjectDatas;
            }
        }

        #endregion
    }
}
