/*
 * Shows a job's status as an icon in a data grid cell and lets the user change it from a popup
 * menu opened by clicking the icon. When a display cell is created, the column binds the image
 * source through IconConverter and hooks the click handler. The click handler reads the row's job
 * id and current status by reflection, builds a new popup with one menu item per status entry and
 * opens it beside the icon. Choosing a menu item writes the status back to the row object. Both
 * handlers share per-column fields, so they always refer to the row clicked last.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.Services.JobBook.JobList;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    ///   Класс для установки статуса "Задачи" с помощью ComboBoxPopup
    /// </summary>
    public class WBJobStatusColumn : DataGridBoundColumn<Image, WBDataGridJobStatusPopup>
    {
        // The text block of the last display cell made (see GenerateElement).
        private TextBlock textBlock;

        #region Constructors

        /// <summary>
        ///   Конструктор
        /// </summary>
        public WBJobStatusColumn()
        {
            CreateElementCompleted += OnCreateElementCompleted;
            IsEnable = true;
            CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;
            HeaderStyle = Application.Current.Resources["JobStatusHeader"] as Style;
        }

        #endregion

        /// <summary>
        ///   Обработчик события, срабатывающего при закрытии контекстного меню
        /// </summary>
        /// <param name="sender"> sender </param>
        /// <param name="e"> SelectionChangedEventArgs </param>
        private void lbx_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            contextMenu.IsOpen = false;
        }

        /// <summary>
        ///   Property indicating status edit column (editable or not)
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        ///   Обработчик события Ячейка создана
        /// </summary>
        /// <param name="sender"> sender </param>
        /// <param name="e"> DataGridCellEventArgs </param>
        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            // Only the display element is set up here; this handler gives the
            // WBDataGridJobStatusPopup editing element no binding.
            if (!e.EditElement)
            {
                textBlock = new TextBlock();
                // This text block uses the column's own binding and is kept only as a field;
                // menuItem_Click later writes the chosen status into it.
                textBlock.SetBinding(TextBlock.TextProperty, this.Binding);

                var image = e.Control as Image;
                image.Stretch = Stretch.None;
                image.VerticalAlignment = VerticalAlignment.Top;
                if (image != null && this.Binding != null)
                {
                    // A copy is used so that setting the icon converter and its "status" parameter
                    // leaves the column's own Binding unchanged, since the text block above also
                    // uses it.
                    Binding newBinding = CopyBinding(this.Binding);
                    newBinding.Converter = new IconConverter();
                    newBinding.ConverterParameter = "status";
                    image.SetBinding(Image.SourceProperty, newBinding);
                    // Each display image opens the status popup on a left click.
                    image.MouseLeftButtonUp += image_MouseLeftButtonUp;
                }
            }
        }

        private void image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A new popup is built on every click, so items from an earlier click are not carried
            // over.
            contextMenu = new WBDataGridJobStatusPopup();
            dataContext = (sender as Image).DataContext;
            var type = (sender as Image).DataContext.GetType();
            // Row types name the id either JobID or JobId; JobID is tried first.
            this.property = type.GetProperty("JobID");
            if (property == null)
                this.property = type.GetProperty("JobId");
            jobId = (int) property.GetValue((sender as Image).DataContext, null);
            // From here on, property refers to JobStatusID, and menuItem_Click writes the new
            // value through it. This handler therefore has to run before any menu item can be
            // chosen, which holds because only this handler opens the popup.
            this.property = type.GetProperty("JobStatusID");
            // The row's current status is handed to the popup as MyProperty.
            contextMenu.MyProperty = (int) property.GetValue((sender as Image).DataContext, null);
            if (jobId != null)
            {
                // The offset is measured from the image's left edge. For example, a click at
                // window X 200 that lands 5 pixels into the image gives 200 + 11 + 10 = 221, which
                // is the image's left edge at 195 plus 26.
                var x = e.GetPosition(null).X + (16 - e.GetPosition(sender as Image).X) + 10;
                // The same calculation places the popup 8 pixels below the image's top edge,
                // wherever in the image the click landed.
                var y = e.GetPosition(null).Y + (8 - e.GetPosition(sender as Image).Y);

                var listSource = EnumMessageBasicSettingHelper.GetEnumDescr(33);
                lbx = new ListBox();
                lbx.SelectionChanged += lbx_SelectionChanged;

                lbx.DisplayMemberPath = "EnumDescr1";
                lbx.SelectedValuePath = "EnumVal";
                lbx.ItemsSource = listSource;

                // Each status entry becomes a menu item headed "EnumVal - EnumDescr1", with the
                // icon JobStatus<EnumVal>.png from the shared resources and the value stored in
                // Tag for menuItem_Click.
                foreach (var v in listSource)
                {
                    MenuItem menuItem = new MenuItem();
                    menuItem.Header = string.Format("{1} - {0}", v.EnumDescr1, v.EnumVal);
                    menuItem.Icon = new Image
                                        {
                                            Source =
                                                new BitmapImage(
                                                    new System.Uri(
                                                        "/WorkBook.SharedResources;component/Resources/JobStatus" +
                                                        v.EnumVal + ".png",
                                                        System.UriKind.RelativeOrAbsolute))
                                        };
                    menuItem.Click += menuItem_Click;
                    menuItem.Tag = v.EnumVal;
                    contextMenu.Items.Add(menuItem);
                }
                // The list box holds the same entries and sits below the menu items; selecting in
                // it only closes the popup and does not change the row.
                contextMenu.Items.Add(lbx);
                contextMenu.VerticalOffset = y;//опускаем на 8 сама ячейка выравнина по низу
                contextMenu.HorizontalOffset = x;
                contextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Writes the status chosen from a menu item back to the row that was clicked last.
        /// </summary>
        void menuItem_Click(object sender, RoutedEventArgs e)
        {
            var menuItem = sender as MenuItem;
            statusId = -1;
            // The Tag holds the EnumVal set when the item was built; its string form is parsed
            // back to an int.
            int.TryParse(menuItem.Tag.ToString(), out statusId);
            // Sets JobStatusID by reflection through the property field left by
            // image_MouseLeftButtonUp; the typed assignments below repeat this for the two known
            // result types.
            property.SetValue(dataContext, statusId, null);
            if (dataContext is GetJobViewStandardResult)
            {
                (dataContext as GetJobViewStandardResult).JobStatusID = statusId;
            }
            if (dataContext is GetJobViewStatusEditResult)
            {
                (dataContext as GetJobViewStatusEditResult).JobStatusID = statusId;
            }
            this.textBlock.Text = statusId.ToString();
        }

        /// <summary>
        /// These fields hold the shared click state: image_MouseLeftButtonUp fills them for the
        /// clicked row and menuItem_Click reads them, so a second click before choosing replaces
        /// them.
        /// </summary>
        private int statusId;
        private int? jobId;
        private WBDataGridJobStatusPopup contextMenu;

        private JobListDomainContext domainContext = new JobListDomainContext();
        private object dataContext;
        private System.Reflection.PropertyInfo property;

        private ListBox lbx;
    }
}
