/*
 * Holds one Ress for a contact's personal data and raises RessUpdated with it on every property
 * change. When Sex changes it also reloads the avatar image. Assigning CurrentRess updates RessId
 * too. Its own domain context only drives IsBusy from IsLoading.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Infrastructure.View; (namespace held by no part)
using WorkBook.Server.Services.PipelineManagement;
// using RiaServicesContrib.Extensions; (namespace held by no part)

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class PersonalInfomation : BaseUserControlView
    {
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        private Ress _currentRess = new Ress();

        public PersonalInfomation()
        {
            InitializeComponent();

            this.domainContext.PropertyChanged += OnDomainContextPropertyChanged;
        }

        public event RessUpdatedEventHandler RessUpdated;
        public delegate void RessUpdatedEventHandler(Ress ress);

        private int? ressId;
        public int? RessId
        {
            get { return ressId; }
            set
            {
                ressId = value;
                NotifyPropertyChanged("RessId");
            }
        }


        /// <summary>
        /// The instance is kept for the control's life. The handler is detached around ApplyState,
        /// so assigning raises no RessUpdated. The value must not be null, since RessID is read
        /// from it afterwards.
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
                
                this.RessId = value.RessID; // update RessId to trigger DataForm to read doc folder path from the link table
            }
        }

        private void CurrentRess_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (RessUpdated != null)
            {
                RessUpdated(CurrentRess);
            }

            // Sex is the only property whose change reloads the avatar image.
            if (e.PropertyName == "Sex")
            {
                AvatarButton.ReloadImage();
            }

        }

        protected override void OnLoadData(bool isReload)
        {
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Submitting is not taken into account; only loading makes the control busy.
            IsBusy = this.domainContext.IsLoading;
        }

    }
}
