// Stand-in for RadiantQ's FlexyGantt (RadiantQ.Windows.Controls.FlexyGantt): a table of the items of its source
// (FlexyTable, one FlexyNodeData row for each item) beside a chart (GanttChart). It raises TemplateApplied once it is
// loaded, then makes its table and raises FlexyTableCreated, so that handlers hooked on TemplateApplied can reach the
// table. The items' own hierarchy is not laid out (the client gives it no templates for it): each item is a top row.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace RadiantQ.Windows.Controls.FlexyGantt
{
    public class FlexyGantt : ContentControl
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(FlexyGantt),
            new PropertyMetadata(null, (d, e) => ((FlexyGantt)d).OnItemsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue)));

        private readonly Grid container = new Grid();
        private bool templateApplied;

        public FlexyGantt()
        {
            GanttChart = new FlexyGanttChart();
            container.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.0, GridUnitType.Star) });
            container.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.0, GridUnitType.Star) });
            Grid.SetColumn(GanttChart, 1);
            container.Children.Add(GanttChart);
            Content = container;
            Loaded += (s, e) =>
            {
                if (templateApplied)
                    return;
                templateApplied = true;
                if (TemplateApplied != null)
                    TemplateApplied(this, EventArgs.Empty);
                CreateTable();
            };
        }

        public event EventHandler TemplateApplied;

        public event EventHandler FlexyTableCreated;

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>The table of the rows (FlexyNodeData); null until the control is loaded.</summary>
        public DataGrid FlexyTable { get; private set; }

        public FlexyGanttChart GanttChart { get; private set; }

        private void CreateTable()
        {
            FlexyTable = new DataGrid { AutoGenerateColumns = false, IsReadOnly = true };
            FlexyTable.Columns.Add(new DataGridTextColumn { Binding = new Binding("Data") });
            container.Children.Add(FlexyTable);
            FillTable();
            if (FlexyTableCreated != null)
                FlexyTableCreated(this, EventArgs.Empty);
        }

        private void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            var oldNotifying = oldValue as INotifyCollectionChanged;
            if (oldNotifying != null)
                oldNotifying.CollectionChanged -= ItemsSource_CollectionChanged;
            var newNotifying = newValue as INotifyCollectionChanged;
            if (newNotifying != null)
                newNotifying.CollectionChanged += ItemsSource_CollectionChanged;
            FillTable();
        }

        private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            FillTable();
        }

        private void FillTable()
        {
            if (FlexyTable == null)
                return;
            FlexyTable.ItemsSource = ItemsSource == null ? null : ItemsSource.Cast<object>().Select(x => new FlexyNodeData(x, null)).ToList();
        }
    }

    /// <summary>The chart side of a FlexyGantt; read-only keeps its bars from being moved.</summary>
    public class FlexyGanttChart : ContentControl
    {
        public bool IsReadOnly { get; set; }
    }
}
