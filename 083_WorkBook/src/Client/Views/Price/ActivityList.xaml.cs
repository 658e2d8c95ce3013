using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobPrice;
using Act = WorkBook.Server.Services.JobBook.JobPrice.Act;

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Written from its caller (ActivityLines' "pick activities"; no file holds it): the price's activities
    /// (GetAIDQuery) and phases (GetJobPricePhasesQuery); OK raises PickActivities once for each chosen activity with the
    /// price, the chosen phase and the activity (the caller adds a price line for each); the last one is marked
    /// IsCompleted. The second argument allows choosing several activities (the price lines pass false: one).
    /// </summary>
    public partial class ActivityList : WBChildWindow
    {
        public delegate void PickActivitiesHandler(PickActivityEventArgs e);

        public event PickActivitiesHandler PickActivities;

        private readonly JobPriceActivityDomainContext activityDomainContext = new JobPriceActivityDomainContext();
        private readonly PhaseDomainContext phaseDomainContext = new PhaseDomainContext();
        private readonly int priceId;

        public ActivityList(int priceId, bool multiSelect)
        {
            this.priceId = priceId;
            InitializeComponent();
            lstActivities.SelectionMode = multiSelect ? SelectionMode.Extended : SelectionMode.Single;
            lstActivities.ItemsSource = activityDomainContext.Acts;
            cboPhase.ItemsSource = phaseDomainContext.JobPricePhases;
            activityDomainContext.Load(activityDomainContext.GetAIDQuery(priceId));
            phaseDomainContext.Load(phaseDomainContext.GetJobPricePhasesQuery(priceId)).Completed += (s, e) =>
            {
                if (cboPhase.SelectedItem == null)
                    cboPhase.SelectedItem = phaseDomainContext.JobPricePhases.FirstOrDefault();
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var phase = cboPhase.SelectedItem as JobPricePhase;
            var chosen = lstActivities.SelectedItems.Cast<Act>().ToList();
            for (int i = 0; i < chosen.Count; i++)
            {
                if (PickActivities != null)
                {
                    PickActivities(new PickActivityEventArgs
                    {
                        ID = priceId,
                        PhaseNum = phase == null ? 0 : phase.PhaseNum.GetValueOrDefault(),
                        AID = chosen[i].AID,
                        IsCompleted = i == chosen.Count - 1
                    });
                }
            }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
