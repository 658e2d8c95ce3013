/*
 * Loads one job price by JobPriceId, makes it the view's DataContext, and saves it back as soon as
 * any of its properties changes. Each property change on the loaded price submits all pending
 * changes of priceDomainContext, and IsBusy follows that context's loading and submitting state.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Server.Services.JobBook.JobPrice;
// the job price entity: inside this namespace the name JobPrice is the view (JobPrice.xaml)
using JobPriceEntity = WorkBook.Server.Services.JobBook.JobPrice.JobPrice;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Price
{
    public partial class InternalNote : BaseUserControlView
    {
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register("IsEditable", typeof(bool), typeof(InternalNote), new PropertyMetadata(false));
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }
        /// <summary>
        /// The same context is used to load and to submit, so the submit saves the edits made to
        /// the loaded entity.
        /// </summary>
        JobPriceDomainContext priceDomainContext = new JobPriceDomainContext();
        JobPriceEntity price;
        int? jobPriceId;

        public InternalNote()
        {
            InitializeComponent();
            priceDomainContext.PropertyChanged += new PropertyChangedEventHandler(PriceDomainContext_PropertyChanged);
        }

        public int? JobPriceId
        {
            get { return jobPriceId; }
            set { jobPriceId = value; }
        }

        public JobPriceEntity Price
        {
            get
            {
                // Before a load this returns a new, empty entity that is neither the DataContext
                // nor hooked to Price_PropertyChanged, so edits to it are not submitted.
                if (price == null)
                {
                    price = new JobPriceEntity();
                }
                return price;
            }
            protected set
            {
                price = value;
                price.PropertyChanged += new PropertyChangedEventHandler(Price_PropertyChanged);
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Does nothing while JobPriceId has no value.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            /* load JobPrice based on priceId */
            if (JobPriceId.HasValue && JobPriceId != null)
            {
                priceDomainContext.JobPrices.Clear();
                priceDomainContext.Load(priceDomainContext.GetJobPriceQuery(JobPriceId.Value)).Completed += new EventHandler(InternalNote_Completed);
            }
        }

        private void InternalNote_Completed(object sender, EventArgs e)
        {
            LoadOperation<JobPriceEntity> op = sender as LoadOperation<JobPriceEntity>;
            bool hasError = RIAHelper.CheckError(op, false);
            // Only the first returned entity is used; with an error or no result, Price keeps its
            // previous value.
            if (!hasError && op.Entities.Count() > 0)
            {
                this.Price = op.Entities.ToList()[0];
            }
        }

        private void Price_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            /* update JobPrice note */
            RIAHelper.SubmitChangesAndHandleErrors(priceDomainContext);
        }

        private void PriceDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while either operation runs; e.g. a submit started while a load is still
            // running keeps the view busy until both have finished.
            this.IsBusy = priceDomainContext.IsLoading || priceDomainContext.IsSubmitting;
        }
    }
}
