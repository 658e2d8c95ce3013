using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.ViewModels;
using Infrastructure.View;

namespace WorkBook.Client.Views.Resourcebook3.Tabs
{
    public partial class ResourceSetup
    {
        #region Property
        public int? CurrentRessID
        {
            get { return currentRessID; }
            set
            {
                // The difference is checked before assignment so that setting the same ID again
                // does not trigger a reload.
                var IsDifferent = currentRessID != value;
                currentRessID = value;
                NotifyPropertyChanged("CurrentRessID");
                // Setting null clears the ID but never reloads.
                if (CurrentRessID != null)
                {
                    if (IsDifferent)
                    {
                        OnLoadData(true);
                    }
                }
            }
        }
        #endregion


        private int? currentRessID;

        public ResourceSetup()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
            // The customer setup only loads while it is visible; while hidden, an ID change does
            // not reach it.
            if (customerSetup.Visibility == Visibility.Visible)
            {
                // The ID is passed as 0 when it is null.
                customerSetup.UpdateCustomerID(CurrentRessID.GetValueOrDefault());
                customerSetup.LoadData();
            }
        }
    }
}
