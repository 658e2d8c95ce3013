/*
 * Holds one Ress for binding and raises RessUpdated with it whenever any of its properties
 * changes. OnLoadData does nothing, so data reaches the control only through the CurrentRess
 * setter.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Infrastructure.View; (namespace held by no part)
using WorkBook.Server.Services.PipelineManagement;
// using RiaServicesContrib.Extensions; (namespace held by no part)

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class CommunicationPermission : BaseUserControlView
    {
        private Ress _currentRess = new Ress();

        public CommunicationPermission()
        {
            InitializeComponent();
        }

        public event RessUpdatedEventHandler RessUpdated;
        public delegate void RessUpdatedEventHandler(Ress ress);

        /// <summary>
        /// The instance is kept for the control's whole life, and an assigned value is passed to
        /// ApplyState on it. The handler is removed during that call, so changes it makes raise no
        /// RessUpdated, and then it is added back exactly once.
        /// </summary>
        public Ress CurrentRess
        {
            get { return _currentRess; }
            set
            {
                _currentRess.PropertyChanged -= new PropertyChangedEventHandler(CurrentRess_PropertyChanged);
                _currentRess.ApplyState(value);
                _currentRess.PropertyChanged += new PropertyChangedEventHandler(CurrentRess_PropertyChanged);
                NotifyPropertyChanged("CurrentRess");
            }
        }

        private void CurrentRess_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (RessUpdated != null)
            {
                RessUpdated(CurrentRess);
            }
        }

        protected override void OnLoadData(bool isReload)
        {
        }


    }
}
