using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Scheduling
{
    [UriMapping("Scheduling/SchedulingViews/Weekschedule")]
    public partial class WeeklyScheduling : BasePageView
    {
        #region Properties
        private DateTime? fromDate;

        /// <summary>
        /// Fradato for ugen der hentes
        /// </summary>
        public DateTime? FromDate
        {
            // An unset date means the current moment, so date arithmetic downstream always has a
            // value.
            get { return fromDate ?? DateTime.Now; }
            set
            {
                fromDate = value;
                NotifyPropertyChanged("FromDate");
            }
        }

        /// <summary>
        /// Den valgte sortering Placering, Tæller, Team, Konsulent osv.
        /// </summary>
        private int? scope;
        /// <summary>
        /// Den valgte sortering Placering, Tæller, Team, Konsulent osv.
        /// </summary>
        public int? Scope
        {
            // An unset scope reads as 0 and an unset ScopeRefId as 1. These defaults go straight
            // to the week query parameters.
            get { return scope ?? 0; }
            set
            {
                scope = value;
                NotifyPropertyChanged("Scope");
            }
        }

        /// <summary>
        /// Id for den valgte sortering Team 1, Team 2
        /// </summary>
        private int? scopeRefId;
        /// <summary>
        /// Id for den valgte sortering Team 1, Team 2
        /// </summary>
        public int? ScopeRefId
        {
            get { return scopeRefId ?? 1; }
            set
            {
                scopeRefId = value;
                NotifyPropertyChanged("ScopeRefId");
            }
        }

        /// <summary>
        /// Holder det selectede ScheduleWeekListResourcesResult, samt styrer om det tilhørende detail grid skal opdateres
        /// </summary>
        private ScheduleWeekListResourcesResult selected;

        /// <summary>
        /// CurrentColumnIndex skal selvfølgelig mappe til dagen, ex. Søndag = 6
        /// Hvis det er en ny uge skal den ende med at være -1 (ObervableCollection.IndexOf bruger 0 basis)
        /// </summary>
        private int currentColumnIndex = 0;

        /// <summary>
        /// Selve kolonnen der er valgt - skal bruges til at finde ud af hvilken dato og RessourceId vi skal finde Tasklisten til
        /// </summary>
        public int CurrentColumnIndex
        {
            // The getter ignores the backing field and uses the grid's current column minus the
            // Resource column. Day1..Day7 give 0..6, Jobs gives 7, Total gives 8, and no current
            // column gives -2, since IndexOf returns -1.
            get { return this.grdMain.Columns.IndexOf(this.grdMain.CurrentColumn) - 1;  }
            set { this.currentColumnIndex = value; }
        }

        /// <summary>
        /// Private backing field for styring af udseende af listen
        /// </summary>
        private int controlStateFromSettings = 0;

        /// <summary>
        /// Controlstate = udseende -  bottom, right
        /// </summary>
        public int ControlStateFromSettings
        {
            get
            {
                // A zero field means nothing has been set this session, so the value is read from
                // the stored app setting; a stored 0 is read again on every get.
                if (this.controlStateFromSettings == 0) return SettingHelper.GetAppSetting<int>("WeeklySchedulingControlState");
                return controlStateFromSettings;

            }
            set
            {
                SettingHelper.UpdateAppSetting<int>("WeeklySchedulingControlState", value);
                controlStateFromSettings = value;
            }
        }

        /// <summary>
        /// Domaincontext vedrørende SchedulingBook, ref ressourcer i GUI samt stored procedures
        /// </summary>
        private SchedulingBookDomainContext domainContext;

        /// <summary>
        /// controlState holds the layout of the application
        /// </summary>
        private ControlState controlState;

        /// <summary>
        /// ControlState holds the layout of the application
        /// </summary>
        public WorkBook.Client.Views.Scheduling.ControlState ControlState
        {
            get
            {

                return controlState;
            }
            set
            {
                // Setting the state that is already active toggles it off to None, so pressing
                // Right twice hides the task list.
                if (controlState == value)
                {
                    controlState = ControlState.None;
                }
                else
                {
                    controlState = value;
                }

                UpdatePlacering(controlState);
                //Gem i settings
                this.ControlStateFromSettings = (int)value;

            }
        }

        private bool? showContacts;

        /// <summary>
        /// Viser kontaktpersoner
        /// </summary>
        public new bool? ShowContacts
        {
            get { return showContacts ?? false; }
            set
            {
                showContacts = value;
                NotifyPropertyChanged("ShowContacts");
            }
        }
        #endregion

        public WeeklyScheduling()
        {
            // This must be set before InitializeComponent so the base class uses the
            // LoadDataOperationArgs overload of OnLoadData.
            base.NewLoadDataMethod = true;
            this.InitializeComponent();
            // These subscriptions go to the shared MainPage menu, which holds a reference to this
            // view.
            MainPage.Instance.Menu.SchedulingMenu.SchedulingDateChange += new SchedulingMainMenu.SchedulingDateChangedHandler(SchedulingMenu_SchedulingDateChange);
            MainPage.Instance.Menu.SchedulingMenu.SchedulingWeeklyItemChange += new SchedulingMainMenu.SchedulingWeeklyItemChangedHandler(SchedulingMenu_SchedulingWeeklyItemChange);
            this.domainContext = this.Resources["domainContext"] as SchedulingBookDomainContext;
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            this.PropertyChanged += new PropertyChangedEventHandler(WeeklyScheduling_PropertyChanged);
            this.weeklyScheduleTaskList = new WeeklyScheduleTaskList();

            // A scope the user picks in the task list reloads the whole week list and then the
            // task list for the current column.
            this.weeklyScheduleTaskList.DetailGridRefresh += new WeeklyScheduleTaskList.DetailGridRefreshHandler(delegate(int? scope)
            {
                this.LoadData(LoadDataOperationArgs.Load);
                this.LoadTaskListDataGrid(this.weeklyScheduleTaskList.Scope, this.CurrentColumnIndex);
            });

            this.weeklyScheduleTaskList.Visibility = Visibility.Collapsed;
            // The task list is added in code and starts collapsed; UpdatePlacering sets its grid
            // cell when it is shown.
            this.LayoutRoot.Children.Add(weeklyScheduleTaskList);
        }
        /// <summary>
        /// Tasklisten der vises i bunden eller til højre for ugelisten
        /// </summary>
       WeeklyScheduleTaskList weeklyScheduleTaskList;

        /// <summary>
        /// Holder øje med ændringer i WeeklyScheduling
        /// </summary>
        /// <param name="sender">Objektet den kommer fra</param>
        /// <param name="e">Event info</param>
        void WeeklyScheduling_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes made while a load or submit is running are ignored, so a date changed then
            // leaves old rows and headers in place.
            if (this.IsBusy) return;

            if (e.PropertyName == "FromDate")
            {
                this.domainContext.ScheduleWeekListResourcesResults.Clear();
                this.domainContext.ScheduleWeekListResourceTaskListResults.Clear();
                // Set DaysColumn
                var converter = new DaysColumnHeaderConverter();
                DateTime d = this.FromDate ?? DateTime.Now;
                for (int i = 1; i < 8; i++)
                {
                   
                    // Columns 1..7 are the day columns; the converter gets the week start and a
                    // day offset 0..6 as its parameter.
                    this.grdMain.Columns[i].Header = converter.Convert(d, null, i - 1, null).ToString();
                }

            }
        }
        
        /// <summary>
        /// Holder øje med hvornår databsen er ledig
        /// </summary>
        /// <param name="sender">Objektet den kommer fra</param>
        /// <param name="e">Event info</param>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy tracks both loading and submitting on the shared context, and it gates the
            // handlers above.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        /// <summary>
        /// Metoden sørger for at hente data ind til BindingSource
        /// </summary>
        /// <param name="e">
        /// LoadDataOperationArgs.Load = ugelisten hentes fra databasen
        /// </param>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.Load)
            {
                this.GetScheduleWeekListResourcesDataSource.Load();
            }
        }

        /// <summary>
        /// Metoden reagerer når load for DataSource gennemføres
        /// </summary>
        /// <param name="sender">Objektet den kommer fra</param>
        /// <param name="e">Event info</param>
        private void WBDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Set DaysColumn
            var converter = new DaysColumnHeaderConverter();
            DateTime d = this.FromDate ?? DateTime.Now;
            for (int i = 1; i < 8; i++)
            {
                
                this.grdMain.Columns[i].Header = converter.Convert(d, null, i - 1, null).ToString(); 
            }
            // Resetting DataContext to null and back forces the grid to re-evaluate its bindings
            // after a load.
            var temp = this.grdMain.DataContext;
            this.grdMain.DataContext = null;
            this.grdMain.DataContext = temp;
        }

        /// <summary>
        /// Eventhandler når man begynder redigering i griddet holder det øje med når man skal til at redigere, men vi vil ikke IKKE ændriger i den kolonne der
        /// viser taskliste og ændre i et textblok. Udfra det der er klikket på et grid udløser det en opdatering af det andet grid.
        /// Det grid der vises og som indeholder arbejdsmængden på både task liste og jobliste (antal job)
        /// Der er dog et problem som jeg løste ved at forbyde redigering, og i stedet bruge udskiftning af indholdet til et textbox der kun kan læse
        /// Problemet er at underliggende alt vil blive redigeret: BeginnerEdit, OnSelectionChange og select on mouseclick har den nødvendige funktionalitet.
        /// Synligheden af griddene kommer nok i kig, i denne version vise begge.
        /// </summary>
        /// <param name="sender">Objektet den kommer fra</param>
        /// <param name="e">Event info</param>
        private void grdMain_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Vi skal bruge den valgte
            this.selected = this.grdMain.SelectedItem as ScheduleWeekListResourcesResult;
                // Gennemfør at hente data om task liste
                this.LoadTaskListDataGrid(this.weeklyScheduleTaskList.Scope, this.CurrentColumnIndex);
            // Editing is always cancelled. A click into a cell is only used to pick the row and
            // day for the task list.
            e.Cancel = true;
        }
        void SchedulingMenu_SchedulingWeeklyItemChange(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Both lines cast without a null check, so the tree item must wrap a
            // ScheduleWeekListFilterTreeView.
            this.Scope = (((e.NewValue as CustomTreeViewItem).DataItem) as ScheduleWeekListFilterTreeView).Scope;
            this.ScopeRefId = (((e.NewValue as CustomTreeViewItem).DataItem) as ScheduleWeekListFilterTreeView).ScopeRefId;
            List<string> list = new List<string>();
            CustomTreeViewItem treeView = e.NewValue as CustomTreeViewItem;
            
            // Søg i parents
            while (treeView != null)
            {
                list.Add(treeView.Text.ToString());
                treeView = treeView.ParentNode;
            }
            // Byg overskriften
            string s = string.Empty;
            // Names are collected from leaf to root, so they are read backwards for a root-first
            // caption, e.g. "Team: Team 1".
            for (int i = list.Count; i > 0; i--)
            {
                s += list[i-1] + ": ";
            }
            // Fjern ".: " i slutningen
            s = s.EndsWith(": ")? s.Remove(s.Length-2) : s;
            this.ToolBarCaptionText.Text = s;
            // The caption updates even while busy, but the reload is skipped then.
            if (this.IsBusy) return;
            this.domainContext.ScheduleWeekListResourcesResults.Clear();
            this.domainContext.ScheduleWeekListResourceTaskListResults.Clear();
            this.GetScheduleWeekListResourcesDataSource.Load();
        }

        private void SchedulingMenu_SchedulingDateChange(DateTime? date)
        {
            this.FromDate = MainPage.Instance.Menu.SchedulingMenu.wbDatePickerWeeklyList.SelectedDate;
        }

        private void UpdatePlacering(ControlState value)
        {
            // The task list is loaded before it is first shown, so a newly opened panel does not
            // appear empty.
            if (this.weeklyScheduleTaskList.Visibility == Visibility.Collapsed)
            {
                if (value != ControlState.None)
                {
                    this.LoadTaskListDataGrid(this.weeklyScheduleTaskList.Scope, this.CurrentColumnIndex);
                }
            }
            // Collapse all
            this.ControlRight.Width = GridLength.Auto;
            this.ControlBottom.Height = GridLength.Auto;
            this.weeklyScheduleTaskList.Visibility = Visibility.Collapsed;
            this.VerticalSplitter.Visibility = Visibility.Collapsed;
            this.HorizontalSplitter.Visibility = Visibility.Collapsed;
            switch (value)
            {
                case ControlState.Right:
                    this.weeklyScheduleTaskList.Visibility = Visibility.Visible;
                    this.VerticalSplitter.Visibility = Visibility.Visible;
                    this.HorizontalSplitter.Visibility = Visibility.Collapsed;
                    // Open
                    this.ControlRight.Width = new GridLength(1, GridUnitType.Star);
                    // Redefine those outside grid
                    Grid.SetColumn(this.weeklyScheduleTaskList, 2);
                    Grid.SetRow(this.weeklyScheduleTaskList, 1);
                    Grid.SetRowSpan(this.weeklyScheduleTaskList, 2);
                    Grid.SetColumnSpan(this.weeklyScheduleTaskList, 1);
                    break;
                case ControlState.Bottom:
                    this.weeklyScheduleTaskList.Visibility = Visibility.Visible;
                    this.VerticalSplitter.Visibility = Visibility.Collapsed;
                    this.HorizontalSplitter.Visibility = Visibility.Visible;
                    // Åben
                    this.ControlBottom.Height = new GridLength(1, GridUnitType.Star);
                    // Redefine those outside grid
                    Grid.SetColumn(this.weeklyScheduleTaskList, 0);
                    Grid.SetColumnSpan(this.weeklyScheduleTaskList, 3);
                    Grid.SetRow(this.weeklyScheduleTaskList, 4);
                    Grid.SetRowSpan(this.weeklyScheduleTaskList, 1);
                    break;
                case ControlState.None:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Angiver om placeringen er hentet fra settings første gang
        /// </summary>
        private bool controlStateInitialized;

        private void LoadTaskListDataGrid(int? scope, int index)
        {
            DateTime? fromDate, toDate;
            // Hvis index ikke er en dagkolonne (0..6), hentes hele ugen
            fromDate = index >= 0 && index <= 6 ? this.FromDate.Value.AddDays(index) : this.FromDate;
            toDate = index >= 0 && index <= 6 ? fromDate : this.FromDate.Value.AddDays(6);

            // Opdater detail grid enkelte kolonne/dag
            if (this.weeklyScheduleTaskList != null)
            {
                this.weeklyScheduleTaskList.TaskControlBar.SelectedItemMain = this.selected;
                this.weeklyScheduleTaskList.TaskControlBar.StartDate = fromDate ?? DateTime.Now;
                this.weeklyScheduleTaskList.TaskControlBar.EndDate = toDate ?? DateTime.Now;
            }

            if (this.selected != null)
            {
                // Giv gridet en overskrift
                this.CaptionText.Text =
                    string.Format("{0} {1}, {2} - {3}", "Task list", this.selected.ResourceName,
                                  fromDate.Value.ToShortDateString(), toDate.Value.ToShortDateString(), scope);
            }

            // Har det ændret sig?
            if (!this.controlStateInitialized && (this.ControlState == ControlState.None || this.ControlState == 0))
            {
                // Kun første gang programmet aktiveres
                this.controlStateInitialized = true;
                this.ControlState = this.ControlStateFromSettings == 0 ? ControlState.Bottom : (ControlState)this.ControlStateFromSettings;
                return;
            }


            // Gennemgå begge grid 
            if (this.selected == null || this.weeklyScheduleTaskList == null || this.ControlState == ControlState.None)
                return;

            // Clear, den viste datagrid så vi ikke står med det gamle mens der loades op.
            this.domainContext.ScheduleWeekListResourceTaskListResults.Clear();
            // Sikre at der er valgt ugeliste for rigtig dag samt denne dags Task liste, men ikke hvis valgt dag er "total"
            if (index >= 0 && index <= 6)
            {
                // Day columns load with scope 6 and the Total column with scope 7.
                // ScopeSetFromMain stops this assignment from raising DetailGridRefresh.
                scope = 6;
                this.weeklyScheduleTaskList.ScopeSetFromMain = true;
                this.weeklyScheduleTaskList.Scope = 6;
            }
            else if (index == 8)
            {
                // Totalkolonne
                scope = 7;
                this.weeklyScheduleTaskList.ScopeSetFromMain = true;
                this.weeklyScheduleTaskList.Scope = 7;
            }
            else
            {
                // Husk at den i dette tilfælde skal stå som den plejer de andre steder, ingen ændringer synkront i begge grid
                this.weeklyScheduleTaskList.ScopeSetFromMain = true;
            }

            var queryDefinition = this.domainContext.GetScheduleWeekListResourceTaskListQuery(this.selected.ResourceId,
                                                                                              fromDate, toDate, scope);
            var op = this.domainContext.Load(queryDefinition);
            op.Completed += delegate(Object s2, EventArgs e2)
            {
                // Tasklisten vi skal bruge til opdatering og eksekvering af sp
                this.weeklyScheduleTaskList.TaskControlBar.ResourceId = this.selected.ResourceId;
                // Vis tasklisten i detail griddet
                this.weeklyScheduleTaskList.grdMain.ItemsSource = new PagedCollectionView(this.domainContext.ScheduleWeekListResourceTaskListResults);
            };
        }

        private void ShowControl_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            // Tag is read without a null check; only "Right" and "Bottom" do anything.
            if (btn.Tag.ToString() == "Right")
            {
                this.ControlState = ControlState.Right;
            }
            else if (btn.Tag.ToString() == "Bottom")
            {
                this.ControlState = ControlState.Bottom;
            }
        }

        /// <summary>
        /// På grid der viser arbejdsmængden på både task liste og jobliste udløses denne event
        /// Man skal derfor LOAD det viste grid (detail grid) med det valgte row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Vi skal bruge den valgte
            this.selected = this.grdMain.SelectedItem as ScheduleWeekListResourcesResult;
            // Every selection change, including clearing the selection, reloads the task list for
            // the current column.
            LoadTaskListDataGrid(this.weeklyScheduleTaskList.Scope, this.CurrentColumnIndex);
        }

        private void CheckBox_Change(object sender, RoutedEventArgs e)
        {
            //Gentse query med show contacts  
            this.ShowContacts = this.CheckShowContacts.IsChecked;
            // OnLoadData is called directly, skipping the base LoadData path used elsewhere.
            this.OnLoadData(LoadDataOperationArgs.Load);
        }
    }
}
