/*
 * Lets the user choose which data grid columns group the rows, with one check box per eligible
 * column that adds or removes that column's group description on the grid's PagedCollectionView.
 * The constructor reads the grid once, builds the check boxes and wires both handlers to the same
 * view held in pcv. The Reset button uses the resetting flag to silence the per-box handlers while
 * it unchecks everything, then clears every group description in one step.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    public partial class DataGridColumnGroupsChildWindow
    {

        /// <summary>
        /// While true, Unchecked handlers return at once, so Reset can uncheck all boxes without
        /// toggling each grouping one by one.
        /// </summary>
        private bool resetting = false;
        /// <summary>
        /// The grid's view, captured in the constructor; it stays null when grouping is not allowed
        /// or the source is not a PagedCollectionView.
        /// </summary>
        private PagedCollectionView pcv;

        /// <summary>
        /// Builds one check box per groupable column; if customizing or custom grouping is off, or
        /// the items source is not a PagedCollectionView, the window stays empty and Reset clears
        /// nothing.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DataGridColumnGroupsChildWindow(WBDataGrid grid)
        {
            InitializeComponent();

            WBDataGrid ParentGrid = grid;

            if (ParentGrid.AllowCustomize && ParentGrid.AllowCustomGrouping)
            {
                pcv = ParentGrid.ItemsSource as PagedCollectionView;

                if (pcv != null)
                {
                    // Only columns with a non-empty column path are offered, listed in their
                    // current on-screen order.
                    foreach (var column in ParentGrid.Columns.Where(x => !string.IsNullOrEmpty(x.GetColumnPath())).OrderBy(col => col.DisplayIndex))
                    {
                        if (DataGridColumnProperties.GetAllowCustomization(column))
                        {
                            var o = column.GetHeaderContent();
                            if (o != null)
                            {
                                // An element can have only one visual parent, so an image header
                                // is not reused; a new 14 by 14 Image sharing the same Source goes
                                // into the check box.
                                if (o is Image)
                                { 
                                    o = new Image { Source = (o as Image).Source, Stretch = Stretch.Uniform, Height = 14, Width = 14, VerticalAlignment = System.Windows.VerticalAlignment.Center, HorizontalAlignment=System.Windows.HorizontalAlignment.Left };
                                }
                                // The box starts checked when the view already holds a group
                                // description for this column's path.
                                var cb = new System.Windows.Controls.CheckBox { Content = o, IsChecked = (ParentGrid.GetExistingGroupDescription(column.GetColumnPath()) != null) };
                                cb.Checked += (ss, ee) =>
                                {
                                    // Any pending row edit is cancelled before the grouping
                                    // changes.
                                    ParentGrid.CancelEdit();
                                    // DeferRefresh makes the view refresh once, when the using
                                    // block ends, rather than after each change to
                                    // GroupDescriptions.
                                    using (pcv.DeferRefresh())
                                    {
                                        var existingGroupDescription = ParentGrid.GetExistingGroupDescription(column.GetColumnPath());

                                        // This acts as a toggle: if a description for the path
                                        // already exists it is removed, otherwise a new one is
                                        // created and added, and nothing is added when
                                        // CreateGroupDescription returns null.
                                        if (existingGroupDescription != null)
                                        {
                                            pcv.GroupDescriptions.Remove(existingGroupDescription);
                                        }
                                        else
                                        {
                                            var newGroupDescription = column.CreateGroupDescription();
                                            if (newGroupDescription != null)
                                            {
                                                pcv.GroupDescriptions.Add(newGroupDescription);
                                            }
                                        }
                                    }
                                };
                                cb.Unchecked += (ss, ee) =>
                                {
                                    // Skipped during Reset, whose Clear call removes all
                                    // descriptions at once.
                                    if (resetting) return;
                                    ParentGrid.CancelEdit();
                                    using (pcv.DeferRefresh())
                                    {
                                        var existingGroupDescription = ParentGrid.GetExistingGroupDescription(column.GetColumnPath());

                                        if (existingGroupDescription != null)
                                        {
                                            pcv.GroupDescriptions.Remove(existingGroupDescription);
                                        }
                                        else
                                        {
                                            var newGroupDescription = column.CreateGroupDescription();
                                            if (newGroupDescription != null)
                                            {
                                                pcv.GroupDescriptions.Add(newGroupDescription);
                                            }
                                        }
                                    }

                                };
                                stackPanel.Children.Add(cb);
                            }
                        }
                    }
                }
            }
        }

        private void OKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// Reset does not fire Checked, because boxes are only set to false here.
        /// </summary>
        private void btnReset_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            resetting = true;
            foreach (var o in stackPanel.Children.Cast<System.Windows.Controls.CheckBox>())
            {
                o.IsChecked = false;
            }
            if (pcv != null)
            {
                // Clear also removes group descriptions for columns that have no check box in this
                // window.
                pcv.GroupDescriptions.Clear();
            }
            resetting = false;
        }
    }
}
