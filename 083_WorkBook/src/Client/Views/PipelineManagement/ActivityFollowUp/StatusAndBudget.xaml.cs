/*
 * Fills a grid with profit budget rows once the control has loaded. The constructor builds the
 * XAML-defined tree and subscribes to Loaded. The handler then calls LoadGridData, which builds an
 * in-memory list of ProfitBudget rows and binds it to ProfitBudgetGrid, so the grid shows the same
 * fixed rows on every load.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Views.PipelineManagement.ActivityFollowUp;
using System.Collections.Generic;

namespace WorkBook.Client.Views.PipelineManagement.ActivityFollowUp
{
    public partial class StatusAndBudget : UserControl
    {
        public StatusAndBudget()
        {
            InitializeComponent();
            // Binding waits for Loaded; if the control is removed and re-added, Loaded fires again
            // and a fresh list replaces the items source.
            this.Loaded += new RoutedEventHandler(StatusAndBudget_Loaded);
        }

        void StatusAndBudget_Loaded(object sender, RoutedEventArgs e)
        {
           this.LoadGridData();
        }

        private void LoadGridData()
        {
            List<ProfitBudget> listExe = new List<ProfitBudget>();
            // BudgetValue and MonthValue are computed here from literals, not from the
            // ProfitAmount and Probability properties, so editing one leaves the others unchanged:
            // 3000000 × 0.4 = 1200000, spread over five months gives 240000 per month.
            listExe.Add(new ProfitBudget
            {
                Company = "BBA",
                Resp = "JP",
                Active = true,
                Description = "TV",
                ProfitAmount = 3000000,
                Probability = 0.4,
                BudgetValue = 3000000 * 0.4,
                StartDate = new DateTime(2010, 8, 1),
                Allocation = "5 month",
                MonthValue = 3000000 * 0.4 / 5
            });
            // With Probability 1 the budget equals the amount: 800000 × 1.0 = 800000, or 160000 a
            // month over five months.
            listExe.Add(new ProfitBudget
            {
                Company = "BBA",
                Resp = "JP",
                Active = true,
                Description = "Inrternat",
                ProfitAmount = 800000,
                Probability = 1,
                BudgetValue = 800000 * 1.0,
                StartDate = new DateTime(2010, 8, 1),
                Allocation = "5 month",
                MonthValue = 800000 * 1.0 / 5
            });


            // A plain List raises no collection-change events, so rows added later stay hidden
            // until ItemsSource is assigned again.
            ProfitBudgetGrid.ItemsSource = listExe;
        }
    }
}
