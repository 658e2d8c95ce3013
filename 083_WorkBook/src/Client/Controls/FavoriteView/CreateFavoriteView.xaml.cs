/*
 * Lets the user name a favorite and saves it, together with the field values given to it, in two
 * submits. The host calls AddControl once per field, before OK is clicked. Each call adds a label
 * and a typed editor to a new grid row and records a FavoriteViewDetail with the same code and
 * value in the shared details list. OK adds a FavoriteView header for the current account and
 * submits it. On success it attaches the collected details with the new header id and submits
 * again, and the second result becomes the DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Controls.Other; (namespace held by no part)
// using WorkBook.Server.Services.Controls; (namespace held by no part)
using WorkBook.Server.Services.FavoriteView;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.FavoriteView
{
    public partial class CreateFavoriteView : WBChildWindow
    {
        public string GroupName { get; set; }

        /// <summary>
        /// One context serves both submits, so the header entity tracked here already carries its
        /// stored FavoriteViewId when the details are attached in the first callback.
        /// </summary>
        FavoriteViewDomainContext domainService = new FavoriteViewDomainContext();

        /// <summary>
        /// Filled by AddControl and read only in the first submit callback; each entry keeps the
        /// value passed to AddControl, not a later edit in the control.
        /// </summary>
        List<FavoriteViewDetail> details = new List<FavoriteViewDetail>();

        public CreateFavoriteView()
        {
            InitializeComponent();
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;

            // The button stays disabled while the submits run and is re-enabled only when the
            // first submit fails, so one click adds at most one header.
            btn.IsEnabled = false;

            var favoriteView = new Server.Services.FavoriteView.FavoriteView();

            favoriteView.ResourceId = MainPage.Instance.CurrentAccount.UserID;
            favoriteView.ViewReference = GroupName;
            favoriteView.Title = tbxFavoriteName.Text;

            domainService.FavoriteViews.Add(favoriteView);

            // The first submit stores the header alone; the details are attached only after it
            // completes, because they need the id it receives.
            domainService.SubmitChanges().Completed += (s1, e1) =>
            {
                var p = s1 as OperationBase;

                if (p.HasError)
                {
                    // Dropping the pending header means a retry click adds a fresh one rather than
                    // resubmitting the failed entity alongside it.
                    domainService.RejectChanges();
                    btn.IsEnabled = true;

                    return;
                }

                details.ForEach(x =>
                {
                    x.FavoriteViewId = favoriteView.FavoriteViewId;
                    favoriteView.FavoriteViewDetails.Add(x);
                });

                // A second submit stores the details; the dialog closes as soon as it completes,
                // reporting whether or not it succeeded.
                domainService.SubmitChanges().Completed += (s2, e2) =>
                {
                    DialogResult = !(s2 as OperationBase).HasError;
                };
            };
        }

        public FrameworkElement AddControl(string name, string title, AllowTypes type, bool canEdit, object value)
        {
            FrameworkElement control = null;

            var detail = new FavoriteViewDetail();

            detail.Code = name;

            // The first switch picks the editor and the second seeds it, so both must handle the
            // same AllowTypes cases.
            switch (type)
            {
                case AllowTypes.Int:
                    control = new WBNumericBox { IsEnabled = canEdit, AllowDecimalNumbers = false };
                    break;
                case AllowTypes.String:
                    control = new WBTextBox { IsEnabled = canEdit };
                    break;
                case AllowTypes.Decimal:
                    control = new WBNumericBox { AllowDecimalNumbers = true, IsEnabled = canEdit };
                    break;
                case AllowTypes.DateTime:
                    control = new WBDatePicker { IsEnabled = canEdit };
                    break;
                case AllowTypes.Bool:
                    control = new CheckBox { IsEnabled = canEdit };
                    break;
            }

            switch (type)
            {
                case AllowTypes.Int:
                    // Value must be a boxed int here; other numeric boxes such as a long throw
                    // InvalidCastException when unboxed, and the same holds for decimal, DateTime
                    // and bool below.
                    detail.ValueInt = (int)value;
                    ((dynamic)control).Text = value.ToString();
                    break;
                case AllowTypes.String:
                    detail.ValueString = value.ToString();
                    ((dynamic)control).Text = value.ToString();
                    break;
                case AllowTypes.Decimal:
                    detail.ValueDecimal = (decimal)value;
                    ((dynamic)control).Text = value.ToString();
                    break;
                case AllowTypes.DateTime:
                    detail.ValueDate = (DateTime)value;
                    ((dynamic)control).SelectedDate = (DateTime)value;
                    break;
                case AllowTypes.Bool:
                    // Bool has no column of its own and is stored in ValueInt, true as 1 and false
                    // as 0.
                    detail.ValueInt = ((bool)value ? 1 : 0);
                    ((dynamic)control).IsChecked = (bool)value;
                    break;
            }

            control.Width = 150;

            TextBlock textBlock = new TextBlock();

            textBlock.Text = title;
            textBlock.Margin = new Thickness(0, 0, 5, 0);

            // Each call appends one row and places both elements at index Count - 1, so the third
            // call fills row 2.
            grdSettings.RowDefinitions.Add(new RowDefinition { Height = new GridLength() });

            control.Name = name;

            Grid.SetRow(control, grdSettings.RowDefinitions.Count - 1);
            Grid.SetRow(textBlock, grdSettings.RowDefinitions.Count - 1);
            // The label keeps the default column 0, and the editor goes beside it in column 1.
            Grid.SetColumn(control, 1);

            grdSettings.Children.Add(control);
            grdSettings.Children.Add(textBlock);

            details.Add(detail);

            return control;
        }
    }
}
