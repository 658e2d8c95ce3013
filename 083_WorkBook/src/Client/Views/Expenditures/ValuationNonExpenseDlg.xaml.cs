/*
 * Dialog that records a non-expense valuation entry for the valuation id given to the constructor.
 * Its fields are bindable properties that raise change notifications, source and activity choices
 * are loaded from the domain context, and OK is enabled only once an activity is set. OK sends one
 * server invoke; on success the returned id is stored in CostValuationId and the dialog closes
 * with DialogResult true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobExpenditure;
// using WorkBook.Server.Services.JobBook.Job; (a class, not a namespace)
using System.ServiceModel.DomainServices.Client;
// using WorkBook.UI.Infrastructure.ViewModel; (namespace held by no part)
using System.Windows.Controls.Primitives;


namespace WorkBook.Client.Views.Expenditures
{
    public partial class ValuationNonExpenseDlg : WBChildWindow
    {


        /// <summary>
        /// The setter raises a change notification even when the value is unchanged, as do the
        /// setters of the other bound fields.
        /// </summary>
        public DateTime? CostDate
        {
            get { return costDate; }
            set 
            { 
                costDate = value;
                NotifyPropertyChanged("CostDate");
            }

        }

        public int? SourceId
        {
            get { return sourceId; }
            set 
            {
                sourceId = value;
                NotifyPropertyChanged("SourceId");
            }

        }

        public decimal? ValuationValue
        {
            get { return valuationValue; }
            set 
            {
                valuationValue = value; 
                NotifyPropertyChanged("ValuationValue");
            }

        }

        public int? ActivityId
        {
            get { return activityId; }
            set 
            {
                activityId = value;
                NotifyPropertyChanged("ActivityId");
            }

        }

        public string ValuationComment
        {
            get { return valuationComment; }
            set 
            {
                valuationComment = value;
                NotifyPropertyChanged("ValuationComment");
            }

        }

        /// <summary>
        /// Drives the OK button's enabled state; it is kept in step with ActivityId by the
        /// PropertyChanged handler.
        /// </summary>
        public bool OkButtonEnabled
        {
            get { return okButtonEnabled; }
            set 
            {
                okButtonEnabled = value;
                NotifyPropertyChanged("OkButtonEnabled");
            }

        }

        /// <summary>
        /// Set from the server's return value only after a successful OK.
        /// </summary>
        public int CostValuationId { get; set; }


        private JobExpenditureDomainContext domainContext;

        private DateTime? costDate;
        private int? sourceId;
        private decimal? valuationValue;
        private int? activityId;
        private string valuationComment;
        private bool okButtonEnabled;

        /// <summary>
        /// The valuation this entry is added to; passed first to the server call.
        /// </summary>
        private int valuationId;
        public ValuationNonExpenseDlg(int valid)
        {
            valuationId = valid;
            this.domainContext = new JobExpenditureDomainContext();
            this.InitializeComponent();

            // The combo boxes are bound to the entity sets before loading, so items appear when
            // the asynchronous loads fill those sets.
            SourceACB.ItemsSource = domainContext.Resses;
            domainContext.Load(domainContext.GetRessQuery());

            ActivityACB.ItemsSource = domainContext.Acts;
            domainContext.Load(domainContext.GetActQuery());

            // OK starts disabled because no activity is chosen yet.
            OkButtonEnabled = false;

            // The dialog listens to its own notifications so that a change to ActivityId updates
            // OkButtonEnabled.
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ValuationNonExpenseDlg_PropertyChanged);
        }

        void ValuationNonExpenseDlg_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActivityId")
            {
                // Clearing the activity disables OK again; this guarantees that ActivityId.Value
                // in OkButton_Click is never read without a value.
                if (ActivityId.HasValue)
                    OkButtonEnabled = true;
                else
                    OkButtonEnabled = false;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the dialog; false tells the caller nothing was saved.
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the whole window prevents a second submit while the call is in flight.
            IsEnabled = false;
            domainContext.JobValuationAddNonExpense(valuationId,
                                        SourceId,
                                        ActivityId.Value,
                                        CostDate,
                                        ValuationComment,
                                        ValuationValue).Completed += (ss, ee) =>
                                        { 
                                            // On error the window is re-enabled and stays open, so
                                            // the user can change the input and press OK again.
                                            if ((ss as InvokeOperation).HasError)
                                            {
                                                IsEnabled = true;
                                                return;
                                            }
                                            // The invoke returns the new entry's id, which is cast
                                            // to int before the dialog closes with DialogResult
                                            // true.
                                            CostValuationId = (int)(ss as InvokeOperation).Value;

                                            DialogResult = true; 
                                        };

        }

    }

}
