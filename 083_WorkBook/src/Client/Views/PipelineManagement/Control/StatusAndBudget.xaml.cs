/*
 * Fills the profit budget grid with two fixed rows once the control has loaded; no data is
 * fetched.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.PipelineManagement.Control
{
    public partial class StatusAndBudget : UserControl
    {
        public StatusAndBudget()
        {
            InitializeComponent();
            // The rows are built in the Loaded handler, after InitializeComponent has created
            // ProfitBudgetGrid.
            Loaded += new RoutedEventHandler(StatusAndBudget_Loaded);
        }

        void StatusAndBudget_Loaded(object sender, RoutedEventArgs e)
        {
            LoadGridData();
        }
        private void LoadGridData()
        {
            List<ProfitBudget> lst = new List<ProfitBudget>();
            // The literals agree with each other: BudgetValue 1,200,000 is ProfitAmount 3,000,000
            // times Probability 0.4, and MonthValue 240,000 is that amount spread over 5 months,
            // but nothing here computes them.
            lst.Add(new ProfitBudget(){ Company="CMP", Resp="XY", Active=true, Description="TV", ProfitAmount=3000000, Probability=0.4, BudgetValue=1200000, StartDate=new DateTime(2010,8,1), Allocation="5 month", MonthValue=240000});
            lst.Add(new ProfitBudget(){ Company="CMP", Resp="XY", Active=true, Description="Inrternat", ProfitAmount=800000, Probability=1, BudgetValue=800000, StartDate=new DateTime(2010,8,1), Allocation="5 month", MonthValue=160000});
            this.ProfitBudgetGrid.ItemsSource = lst;
        }
    }
}
