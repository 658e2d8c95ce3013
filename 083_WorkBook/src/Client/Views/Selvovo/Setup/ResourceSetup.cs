/*
 * Shows or hides a nested customerSetup part depending on the selected resource's RessourceType,
 * and reloads it through the base class's OnLoadData hook. CurrentSelectedResource must be set
 * before ChangeContentVisibilities is called; setting it alone triggers nothing. Setting
 * ResourceChanged raises a property change and a reload.
 */
using System.Windows;
// using WorkBook.Infrastructure.View; (namespace held by no part)
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.Selvovo.Setup
{
    public partial class ResourceSetup : BaseUserControlView
    {
        private Ressource currentSelectedResource;
        private bool resourceChanged;

        public Ressource CurrentSelectedResource
        {
            get { return this.currentSelectedResource; }
            set { this.currentSelectedResource = value; }
        }

        public bool ResourceChanged
        {
            get { return this.resourceChanged; }
            // Every set, true or false, notifies and reloads.
            set
            {
                this.resourceChanged = value;
                this.NotifyPropertyChanged("ResourceChanged");
                this.OnLoadData(true);
            }
        }

        /// <summary>
        /// Konstruktor der Klasse <see cref="ResourceSetup" />.
        /// </summary>
        public ResourceSetup()
        {
            InitializeComponent();
        }

        #region Logik

        /// <summary>
        /// Für die Typen Kunde und Kontakt wird jeweils eine Anzeige gestaltet.
        /// </summary>
        public void ChangeContentVisibilities()
        {
            // Requires currentSelectedResource to be non-null; type 3 shows customerSetup and
            // passes it the resource ID, type 2 hides it, and any other value leaves visibility
            // unchanged.
            switch (this.currentSelectedResource.RessourceType)
            {
                case 3:
                    this.customerSetup.Visibility = Visibility.Visible;
                    this.customerSetup.UpdateCustomerID(this.currentSelectedResource.RessourceID);
                    break;

                case 2:
                    this.customerSetup.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        #endregion

        #region Base
        protected override void OnLoadData(bool isReload)
        {
            // isReload is not consulted; only type 3 loads data, and type 2 or any other value
            // does nothing.
            if (this.currentSelectedResource != null)
            {
                switch (currentSelectedResource.RessourceType)
                {
                    case 3:
                        this.customerSetup.LoadData();
                        break;
                    case 2:
                        break;
                }
            }
        }

        #endregion
    }
}
