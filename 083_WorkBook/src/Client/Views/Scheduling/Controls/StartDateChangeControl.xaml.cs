/*
 * A user control that keeps an optional period start and end and exposes the date picker's
 * selection as FormDate. Reads return the picker's value unchanged, while writes go through
 * ToUtcKind before the picker stores them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.UI.Infrastructure.Exceptions; (namespace held by no part)

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class StartDateChangeControl : UserControl
    {
        public StartDateChangeControl()
        {
            InitializeComponent();
        }

        public DateTime? PeriodStart { get; set; }

        public DateTime? PeriodEnd { get; set; }

        public DateTime? FormDate
        {
            get { return dpStartFrom.SelectedDate; }
            set
            {
                dpStartFrom.SelectedDate = value.ToUtcKind();
            }
        }
    }
}
