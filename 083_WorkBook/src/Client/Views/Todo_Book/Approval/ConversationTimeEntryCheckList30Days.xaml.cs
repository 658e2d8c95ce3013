/*
 * A grid view of time-entry status per employee and day, loaded through a conversation-followup
 * domain context for a start date and a scope. Setting FromDate, or pressing the week or month
 * button, clears the loaded rows and queries again. When the load completes, the rows are grouped
 * into one proxy per employee, and the grid's columns are rebuilt: a Total column, then one column
 * per day. The cell templates are parsed at run time from XAML strings. The domain context's busy
 * state is copied into IsBusy, and edited cells are submitted back through the same context.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Markup;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using WorkBook.UI.Infrastructure;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Client.Infrastructure.Server; (namespace held by no part)
using Infrastructure.Helper;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Infrastructure; (namespace held by no part)
// using WorkBook.Server.Services.ResourceAllocationControl; (namespace held by no part)
using WorkBook.Client.Converter;
// using WorkBook.Server.Services.ControlPanel; (namespace held by no part)
// using WorkBook.Server.Services.ProjectControl.Project; (namespace held by no part)
// using WorkBook.Server.Services.EmployeeControl; (namespace held by no part)
// using WorkBook.Server.Services.Conversation; (namespace held by no part)
// using WorkBook.UI.Infrastructure.Messages; (namespace held by no part)
// using WorkBook.Client.Infrastructure.Commands; (namespace held by no part)
using WorkBook.Server.Services.ConversationCenter;


namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class ConversationTimeEntryCheckList30Days : BaseUserControlView
    {
        /// <summary>
        /// Query scope passed to the load: the week button sets 1 and the month button sets 2. Its
        /// setter does not reload, so the buttons reload after setting it.
        /// </summary>
        int scope;
        public int Scope
        {
            get
            {
                return scope;
            }
            set
            {
                scope = value;
                NotifyPropertyChanged("Scope");
            }
        }
        DateTime fromDate;
        public DateTime FromDate
        {
            get
            {
                return fromDate;
            }
            set
            {
                fromDate = value;
                NotifyPropertyChanged("FromDate");
                // Every assignment starts a fresh load with the new date, including the one made
                // in the constructor.
                OnLoadData(LoadDataOperationArgs.ReloadData);
            }
        }
        
        /// <summary>
        /// DataContext
        /// </summary>
        ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        ///<summary>
        /// Konstruktor klasy
        /// </summary>
        public ConversationTimeEntryCheckList30Days()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // Assigning through the property starts the first load. The PropertyChanged handler is
            // attached only after that load has begun.
            FromDate = DateTime.Now.AddDays(-1);
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Raised for any property change on the context, so IsBusy follows whatever
            // domainContext.IsBusy() reports at that moment.
            IsBusy = domainContext.IsBusy();
        }


        protected override void OnLoadData(LoadDataOperationArgs e)
        {
                // Silence asks for nothing. Any other argument empties the result set first, so
                // rows from the previous date or scope are not grouped with the new ones. A
                // Completed handler is attached to each load.
                if (e != LoadDataOperationArgs.Silence)
                {
                    domainContext.TimeEntryStatusPerDayRSResults.Clear();
                    this.domainContext.Load(domainContext.GetTimeEntryStatusPerDayRSQuery(fromDate,Scope)).Completed += WBResourceBookingControl_Completed;
                }
        }

        void WBResourceBookingControl_Completed(object sender, EventArgs e)
        {
            ObservableCollection<TimeEntryStatusPerDayProxy> fullCollection = new ObservableCollection<TimeEntryStatusPerDayProxy>();
            // One grid row per EmpId. Its day rows are ordered by DayDate, so the template index i
            // means the employee's i-th day.
            foreach (var entry in domainContext.TimeEntryStatusPerDayRSResults.GroupBy(x=>x.EmpId))
            {
                ObservableCollection<TimeEntryStatusPerDayRSResult> orderedCollection = new ObservableCollection<TimeEntryStatusPerDayRSResult>();
                foreach (var day in entry.OrderBy(x=> x.DayDate))
                {
                    orderedCollection.Add(day);
                }
                TimeEntryStatusPerDayProxy entryRecord = new TimeEntryStatusPerDayProxy();
                entryRecord.Record = entry.FirstOrDefault();
                // Totals are written onto the group's first row. The proxy added below takes that
                // same row as its Record, so the Total column sees them.
                entryRecord.Record.TotalHrs = entry.Sum(x => x.RegHrs );
                var totalWorkingHours = entry.Sum(x => x.HrsNorm );
                // A norm of zero is replaced by 1 to avoid dividing by zero. Example: 36
                // registered hours against a 40-hour norm gives 0.9. 44 hours gives 1.1, which is
                // capped at 1, so the bar never exceeds the cell's height.
                totalWorkingHours = totalWorkingHours == 0 ? 1 : totalWorkingHours;
                var progressProcent = entryRecord.Record.TotalHrs / totalWorkingHours;
                entryRecord.Record.ProgressTotalProcent = progressProcent > 1 ? 1 : progressProcent;
                fullCollection.Add(
                    new TimeEntryStatusPerDayProxy()
                        {
                            Record = entry.FirstOrDefault(),
                            DayRecords = orderedCollection
                        }
                    );
            }
            // Clearing the source before assigning the new collection makes the grid rebind even
            // if the same kind of collection is given.
            grdMain.ItemsSource = null;
            grdMain.ItemsSource = fullCollection;
            // Reverse() buffers the column list, so removing while looping is allowed. Columns are
            // dropped from the end until two remain. For example, 2 fixed columns plus Total plus
            // 30 days is 33 columns, and 31 are removed.
            foreach (var item in grdMain.Columns.Reverse())
            {
                if (grdMain.Columns.Count > 2)
                    grdMain.Columns.Remove(item);

            }
            int count = 0;
            var convert = new DaysColumnHeaderConverter();
            
            DataGridTemplateColumn totalItem;

            totalItem = new DataGridTemplateColumn() { Header = "Total" };
            // count is still 0 here, and the Total template has no index slot. string.Format is
            // still needed because it turns the doubled braces into the single braces XAML
            // bindings need.
            totalItem.CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Load(string.Format(DataCellTemplateTotal,count));
            grdMain.Columns.Add(totalItem);

            // Day headers come only from the first employee's days. Every row's column i shows
            // that row's DayRecords[i], so all rows are assumed to share the same day sequence.
            var oneRecord = fullCollection.FirstOrDefault();
            if (oneRecord != null)
            {
                foreach (var day in (ObservableCollection<TimeEntryStatusPerDayRSResult>)oneRecord.DayRecords)
                {
                    DataGridTemplateColumn item;
                    item = new DataGridTemplateColumn() { Header = convert.Convert(day.DayDate, null, 0, null) };
                    // count fills the {0} slots, giving this column bindings such as
                    // DayRecords[3].RegHrs for the fourth day.
                    item.CellTemplate = (DataTemplate)System.Windows.Markup.XamlReader.Load(string.Format(DataCellTemplate, count));
                    grdMain.Columns.Add(item);
                    count++;
                }
            }
        }

        /// <summary>
        /// Per-day cell. A rectangle coloured from RGB9 is scaled vertically by ProgressProcent
        /// around its bottom edge (origin 1,1), so it fills upward. An icon comes from IconFile,
        /// and hours are shown as N2. The escaped \{{0\}} becomes \{0\} after Format, which XAML
        /// reads as a literal {0} for the image path's StringFormat.
        /// </summary>
        private static readonly string DataCellTemplate =
@"<DataTemplate 
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                        xmlns:local=""clr-namespace:WorkBook.Client.Views.Todo_Book.Approval;assembly=WorkBook.Client"">
                    <Grid Background=""White"" Style=""{{StaticResource GridFillCell}}"">
                        	<Grid.Resources>
                                <local:ColorConverter x:Key=""ColorConverter"" />
                            </Grid.Resources>
                        <Grid.RowDefinitions>
                            <RowDefinition />
                            <RowDefinition />
                        </Grid.RowDefinitions>
                                    <Rectangle ToolTipService.ToolTip=""{{Binding DayRecords[{0}].MouseoverText}}"" Grid.RowSpan=""2"" RenderTransformOrigin=""1,1"">
                                        <Rectangle.Fill>
                                            <LinearGradientBrush>
                                                <GradientStop Color=""{{Binding DayRecords[{0}].RGB9,Converter={{StaticResource ColorConverter}}}}"" Offset=""0"" />
                                            </LinearGradientBrush>
                                        </Rectangle.Fill>
                                        <Rectangle.RenderTransform>
                                            <CompositeTransform ScaleY=""{{Binding DayRecords[{0}].ProgressProcent}}"" />
                                        </Rectangle.RenderTransform>
                                    </Rectangle>
                        <Image Stretch=""Fill"" Height=""8"" Width=""8"" ToolTipService.ToolTip=""{{Binding DayRecords[{0}].MouseoverText}}"" Source=""{{Binding DayRecords[{0}].IconFile, StringFormat=/Workbook.SharedResources;component/Resources/\{{0\}}}}"" Margin=""2,0,0,0"" HorizontalAlignment=""Left"" />
                        <TextBlock Text=""{{Binding DayRecords[{0}].RegHrs, StringFormat=N2, Mode=OneWay}}"" ToolTipService.ToolTip=""{{Binding DayRecords[{0}].MouseoverText}}"" Style=""{{StaticResource WBColumnNumberTextBlock}}"" Grid.RowSpan=""2"" Grid.Row=""0""/>
                    </Grid>
                </DataTemplate>";

        /// <summary>
        /// Total cell. A fixed-colour bar is scaled by Record.ProgressTotalProcent under
        /// Record.TotalHrs. It reads only Record, not DayRecords.
        /// </summary>
        private static readonly string DataCellTemplateTotal =
@"<DataTemplate 
                        xmlns=""http://schemas.microsoft.com/client/2007"" 
                        xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
                        xmlns:local=""clr-namespace:WorkBook.Client.Views.Todo_Book.Approval;assembly=WorkBook.Client"">
                    <Grid Background=""White"" Style=""{{StaticResource GridFillCell}}"">
                        	<Grid.Resources>
                                <local:ColorConverter x:Key=""ColorConverter"" />
                            </Grid.Resources>
                        <Grid.RowDefinitions>
                            <RowDefinition />
                            <RowDefinition />
                        </Grid.RowDefinitions>
                                    <Rectangle Grid.RowSpan=""2"" RenderTransformOrigin=""1,1"">
                                        <Rectangle.Fill>
                                            <LinearGradientBrush>
                                                <GradientStop Color=""#33CC33"" Offset=""0"" />
                                            </LinearGradientBrush>
                                        </Rectangle.Fill>
                                        <Rectangle.RenderTransform>
                                            <CompositeTransform ScaleY=""{{Binding Record.ProgressTotalProcent}}"" />
                                        </Rectangle.RenderTransform>
                                    </Rectangle>
                        <TextBlock Text=""{{Binding Record.TotalHrs, StringFormat=N2, Mode=OneWay}}"" Style=""{{StaticResource WBColumnNumberTextBlock}}"" Grid.RowSpan=""2"" Grid.Row=""0""/>
                    </Grid>
                </DataTemplate>";

        /// <summary>
        /// Zapisanie zmian parametrów
        /// </summary>
        private void grdMain_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits made while a load or submit is running are not sent.
            if (IsBusy)
                return;
            if (domainContext.HasChanges && !domainContext.IsLoading && !domainContext.IsSubmitting)
            {
                // The edit is committed into the bound entity before submitting, so the pending
                // cell value is part of the changes sent.
                grdMain.CommitEdit();
                domainContext.SubmitChanges();
            }
        }
        private void Monthbtn_Click(object sender, RoutedEventArgs e)
        {
            Scope = 2;
            OnLoadData(LoadDataOperationArgs.ReloadData);
        }

        private void Weekbtn_Click(object sender, RoutedEventArgs e)
        {
            Scope = 1;
            OnLoadData(LoadDataOperationArgs.ReloadData);
        }


    }

    /// <summary>
    /// Row item for one employee. Record carries the employee fields and the computed totals, and
    /// DayRecords is the date-ordered list that the column templates index by position.
    /// </summary>
    public class TimeEntryStatusPerDayProxy
    {
        public TimeEntryStatusPerDayRSResult Record { get; set; }
        public ObservableCollection<TimeEntryStatusPerDayRSResult> DayRecords { get; set; }
        public TimeEntryStatusPerDayProxy()
        {
            // Starts empty so a default-built proxy never has a null day list. The load handler
            // replaces it with the ordered collection.
            DayRecords = new ObservableCollection<TimeEntryStatusPerDayRSResult>();
        }
    }
    /// <summary>
    /// Turns RGB9 into a colour string for the GradientStop binding in the day template.
    /// </summary>
    public class ColorConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Expects at least nine characters: three 3-digit decimal channels. Example:
            // "255128000" gives R=255, G=128, B=0, returned as "#FFFF8000" with full alpha. A null
            // value, a shorter string, non-digits or a channel above 255 throw.
            string v = (string)value;
            v = new SolidColorBrush(Color.FromArgb(255, (byte)byte.Parse(v.Substring(0, 3)), (byte)byte.Parse(v.Substring(3, 3)), (byte)byte.Parse(v.Substring(6, 3)))).Color.ToString();
            return v;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The binding that uses it is one-way, so converting back is never requested by these
            // templates.
            throw new NotImplementedException();
        }
    }
}
