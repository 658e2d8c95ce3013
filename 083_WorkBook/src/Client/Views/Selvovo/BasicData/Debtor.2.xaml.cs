/*
 * Shows the debtors of one resource in a grid: assigning CurrentResource reloads them by clearing
 * the context's debtor collection, binding the grid to it and querying by that resource's ID.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services;
// using WorkBook.Server.Services.Log; (namespace held by no part)
using WorkBook.Server.Services.Selvovo;

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    [UserControlInfoAttribute(typeof(WorkBook.Client.Views.Selvovo.Selvovo))]
    public partial class Debtor : UserControl, IUserControl
    {
        private Server.Services.Ressource resource;
        /// <summary>
        /// One context per control, reused by every reload.
        /// </summary>
        private BasicDataDomainContext domainContext = new BasicDataDomainContext();

        public Debtor()
        {
            InitializeComponent();
        }

        public Server.Services.Ressource CurrentResource
        {
            get
            {
                return resource;
            }
            set
            {
                this.resource = value;
                // Reloads on every assignment, even of the same resource; null leaves the grid as
                // it was.
                LoadDebtorGridData();
            }
        }
                
        public void ReLoadData()
        {
        }

        private void LoadDebtorGridData()
        {
            if (resource != null)
            {
                // Drops rows from a previous resource so they don't stay beside the new ones.
                domainContext.Debtors.Clear();
                debtorGrid.ItemsSource = domainContext.Debtors;
                // The grid is bound to the collection this query fills.
                domainContext.Load(domainContext.GetDebtorsQuery(resource.RessourceID));
            }
        }

    }
}
