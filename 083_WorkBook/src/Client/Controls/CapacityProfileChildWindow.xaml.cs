/*
 * Lists, adds and auto-saves the capacity profiles of one resource in a child window. The
 * constructor takes the domain context from the window's resources, listens to its PropertyChanged
 * and loads the standard profiles. Each loaded ResCapProfile gets a CapacityProfileControl in
 * ContentPanel, and the add button creates a new profile seeded from the first standard. Whenever
 * the context reports pending changes while idle, they are submitted. A successful submit raises
 * submittedEvent, and a failed one rolls the changes back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;
using System.Linq;


namespace WorkBook.Client.Controls
{
    public partial class CapacityProfileChildWindow : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        /// <summary>
        /// Raised after each submit that completes without error; subscribers can use it to refresh
        /// their own data.
        /// </summary>
        public delegate void SubmittedDelegate();
        public event SubmittedDelegate submittedEvent;

        /// <summary>
        /// Assigned in the constructor before InitializeComponent, so it already holds the resource
        /// id when the XAML elements are created.
        /// </summary>
        private int _resId;
        public int ResId
        {
            get { return _resId; }
            set { _resId = value; NotifyPropertyChanged("ResId"); }
        }

        private CapacityProfileDomainContext domainContext;

        public CapacityProfileChildWindow(int resid, string name)
        {
            this.ResId = resid;
            InitializeComponent();
            base.Title = "Capacity profile for " + name;
            // The XAML resource must be a CapacityProfileDomainContext; otherwise `as` yields null
            // and the next line throws.
            domainContext = base.Resources["domainContext"] as CapacityProfileDomainContext;
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            // The add button stays disabled until this load completes, because AddNewButton_Click
            // reads the first loaded standard.
            domainContext.Load(domainContext.GetResCapProfileStandardContactQuery()).Completed += delegate
            {
                this.AddNewButton.IsEnabled = true;
            };
        }

        /// <summary>
        /// Auto-save: any property change on the context, such as HasChanges turning true after an
        /// edit, can trigger a submit here.
        /// </summary>
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
            // Submits only when nothing is loading or submitting. When IsSubmitting or IsLoading
            // drops back to false, PropertyChanged re-enters this handler, so changes still
            // pending are submitted then.
            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges().Completed += delegate(object s2, EventArgs e2)
                {
                    OperationBase op = (OperationBase)s2;
                    if (!op.HasError)
                    {
                        if (submittedEvent != null)
                            submittedEvent();
                    }
                    else
                    {
                        // On failure, pending edits are reverted to their last loaded values, and
                        // the error is marked handled so the failed operation does not surface as
                        // an unhandled exception.
                        if (domainContext.HasChanges)
                            domainContext.RejectChanges();
                        op.MarkErrorAsHandled();
                    }
                };
            }
            // Recomputed because calling SubmitChanges has just set IsSubmitting to true.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        /// <summary>
        /// Adds a control and a separator for each profile, then drops the trailing separator. For
        /// example, 3 profiles add 6 children and end with 5.
        /// </summary>
        private void ResCapProfiles_LoadedData(object sender, LoadedDataEventArgs e)
        {
            Thickness borderDistance = new Thickness(0, 10, 0, 10);
            foreach (ResCapProfile item in ((WBDomainDataSource)sender).Data)
            {
                CapacityProfileControl childControl = new CapacityProfileControl(item, this);
                ContentPanel.Children.Add(childControl);
                SeparatorHorizontal sh = new SeparatorHorizontal() { Margin = borderDistance };
                ContentPanel.Children.Add(sh);
            }
            // With no profiles nothing was added, so the empty message is shown instead of the
            // scroll viewer.
            if(this.ContentPanel.Children.Count > 0)
            {
                this.ContentPanel.Children.RemoveAt(this.ContentPanel.Children.Count-1);
                setVisibility(true);
            }
            else
            {
                setVisibility(false);
            }
        }

        private void AddNewButton_Click(object sender, RoutedEventArgs e)
        {
            // Without a loaded standard the click does nothing.
            ResCapProfileStandard stand = domainContext.ResCapProfileStandards.FirstOrDefault();

            if (stand == null)
            {
                return;
            }

            decimal monIdealMins = new decimal(); decimal tueIdealMins = new decimal(); decimal wedIdealMins = new decimal(); decimal thuIdealMins = new decimal(); decimal friIdealMins = new decimal(); decimal satIdealMins = new decimal(); decimal sunIdealMins = new decimal();

            // The Ideal values are nullable and fall back to 0, while the Norm, Add and
            // office-hour values are copied as they are, nulls included.
            if (stand.IdealMon != null)
            {
                monIdealMins = (decimal)stand.IdealMon;
            }
            if (stand.IdealTue != null)
            {
                tueIdealMins = (decimal)stand.IdealTue;
            }
            if (stand.IdealWed != null)
            {
                wedIdealMins = (decimal)stand.IdealWed;
            }
            if (stand.IdealThu != null)
            {
                thuIdealMins = (decimal)stand.IdealThu;
            }
            if (stand.IdealFri != null)
            {
                friIdealMins = (decimal)stand.IdealFri;
            }
            if (stand.IdealSat != null)
            {
                satIdealMins = (decimal)stand.IdealSat;
            }
            if (stand.IdealSun != null)
            {
                sunIdealMins = (decimal)stand.IdealSun;
            }

            // The new profile belongs to the window's resource and is valid from today's date,
            // with the time part stripped.
            ResCapProfile item = new ResCapProfile() { ResId = this.ResId, ValidFrom = DateTime.Now.Date, AddFri = stand.AddFri, AddMon = stand.AddMon, AddSat = stand.AddSat, AddSun = stand.AddSun, AddThu = stand.AddThu, AddTue = stand.AddTue, AddWed = stand.AddWed, IdealFri = friIdealMins,IdealMon=monIdealMins,IdealSat=satIdealMins,IdealSun=sunIdealMins,IdealThu=thuIdealMins,IdealTue=tueIdealMins,IdealWed=wedIdealMins,NormFri=stand.NormFri,NormMon=stand.NormMon,NormSat=stand.NormSat,NormSun=stand.NormSun,NormThu=stand.NormThu,NormTue=stand.NormTue,NormWed=stand.NormWed,OfficeHrsFriEnd=stand.OfficeHrsFriEnd,OfficeHrsFriStart=stand.OfficeHrsFriStart,OfficeHrsMonEnd=stand.OfficeHrsMonEnd,OfficeHrsMonStart=stand.OfficeHrsMonStart,OfficeHrsSatEnd=stand.OfficeHrsSatEnd,OfficeHrsSatStart=stand.OfficeHrsSatStart,OfficeHrsSunEnd=stand.OfficeHrsSunEnd,OfficeHrsSunStart=stand.OfficeHrsSunStart,OfficeHrsThuEnd=stand.OfficeHrsThuEnd,OfficeHrsThuStart=stand.OfficeHrsThuStart,OfficeHrsTueEnd=stand.OfficeHrsTueEnd,OfficeHrsTueStart=stand.OfficeHrsTueStart,OfficeHrsWedEnd=stand.OfficeHrsWedEnd,OfficeHrsWedStart=stand.OfficeHrsWedStart};

            // Adding the entity makes HasChanges true, so domainContext_PropertyChanged submits it
            // without a separate save step.
            this.domainContext.ResCapProfiles.Add(item);
            setVisibility(true);

            // A separator is inserted only when the panel already has items, so separators always
            // sit between controls and never lead.
            if (this.ContentPanel.Children.Count > 0)
            {
                Thickness borderDistance = new Thickness(0, 10, 0, 10);
                SeparatorHorizontal sh = new SeparatorHorizontal() { Margin = borderDistance };
                ContentPanel.Children.Add(sh);
            }

            CapacityProfileControl childControl = new CapacityProfileControl(item, this);
            ContentPanel.Children.Add(childControl);
            // Scrolls so that the newly appended control is visible.
            ScrollViewer.ScrollToBottom();
        }

        /// <summary>
        /// Shows either the scrolling list or the empty message, never both.
        /// </summary>
        private void setVisibility(bool hasItems)
        {
            if (hasItems)
            {
                ScrollViewer.Visibility = Visibility.Visible;
                EmptyTextBlock.Visibility = Visibility.Collapsed;
            }
            else
            {
                ScrollViewer.Visibility = Visibility.Collapsed;
                EmptyTextBlock.Visibility = Visibility.Visible;
            }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }

    }
}
