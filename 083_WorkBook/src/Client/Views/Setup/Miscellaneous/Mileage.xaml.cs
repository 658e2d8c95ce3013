namespace WorkBook.Client.Views.Setup.Miscellaneous {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using Controls;
    using Helper;
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    using Server.Services.Setup.MileageSettings;

    [UriMapping("Setup/Miscellaneous/Mileage")]
    public partial class Mileage: BasePageView {
        #region Local Variable
        MileageSettingDomainContext domainContext;
        BatchLoader loader;
        List<EnumDescr> listEnum;
        ComboBox distanceComboBox;
        private EnumDescr enumRemove = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the Mileage class.
        /// </summary>
        public Mileage() {
            InitializeComponent();
            domainContext = new MileageSettingDomainContext();
            loader = new BatchLoader(domainContext);
            domainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
        }
        #endregion

        #region Button Event Section
        /// <summary>
        /// Performs some action when  user has requested data
        /// </summary>
        /// <param name="isReload">Parameter indicated re-load or not</param>
        protected override void OnLoadData(bool isReload) {
            // Entities are cleared before a reload so rows from the previous load are not kept,
            // while enum descriptions are left in place.
            domainContext.Companies.Clear();
            domainContext.Acts.Clear();
            loader.Add<Act>(domainContext.GetActivitiesQuery());
            loader.Add<Company>(domainContext.GetCompaniesQuery());
            loader.Add<EnumDescr>(domainContext.GetEnumQuery());
            loader.Execute(new BatchLoader.BatchLoaderEventHandler(OnBatchLoaderDone));
        }

        /// <summary>
        /// Performs some action when activity combobox have loaded the data
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void OnActivityComboBoxLoaded(object sender, RoutedEventArgs e) {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null) {
                comboBox.ItemsSource = domainContext.Acts;
                // This value is replaced by the binding two lines below, which ties the selection
                // to the row's activity id.
                comboBox.SetValue(ComboBox.SelectedValueProperty, "MileageActivityId");
                comboBox.SelectedValuePath = "AID";
                Binding ddlbinding = new Binding("MileageActivityId") { Mode = BindingMode.TwoWay };
                comboBox.SetBinding(ComboBox.SelectedValueProperty, ddlbinding);
            }
        }

        /// <summary>
        /// Performs some action when ditance a combbox is loaded
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void UnitDistanceComboBox_Loaded(object sender, RoutedEventArgs e) {
            ComboBox comboBox = sender as ComboBox;
            // Only the most recently loaded distance combo is kept, and it is the one whose items
            // are replaced when the list is rebuilt.
            distanceComboBox = comboBox;
            if (comboBox != null) {
                comboBox.ItemsSource = listEnum;
                comboBox.SetValue(ComboBox.SelectedValueProperty, "MileageDistanceUnit");
                // The selected value is the description text rather than a number, because the
                // company stores its distance unit as a string.
                comboBox.SelectedValuePath = "EnumDescr1";
                Binding ddlbinding = new Binding("MileageDistanceUnit") { Mode = BindingMode.TwoWay };
                comboBox.SetBinding(ComboBox.SelectedValueProperty, ddlbinding);
            }
        }

        /// <summary>
        /// Performs some action based on combo box distance selection change
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void OnUnitDistanceComboBoxSelectionChange(object sender, SelectionChangedEventArgs e) {
            ComboBox cmbDistance = sender as ComboBox;
            if (cmbDistance.SelectedItem != null) {
                EnumDescr enumSel = cmbDistance.SelectedItem as EnumDescr;
                // EnumVal 99 is the "other" unit, and choosing it opens the input prompt instead
                // of keeping a normal unit.
                if (enumSel.EnumVal == 99) {
                    if (e.RemovedItems.Count > 0) { 
                        // The item selected before "other" is kept in case the previous unit is
                        // needed when the prompt closes.
                        enumRemove = e.RemovedItems[0] as EnumDescr;
                    }
                    WorkBookMessageInputBox informationMessageBox = new WorkBookMessageInputBox(string.Empty, string.Empty, false, null);
                    informationMessageBox.Closed += new EventHandler(OnCopyPriceListInputBoxClosed);
                    informationMessageBox.Show();
                }
            }
        }

        /// <summary>
        /// Performs some action when messagebox that show to enter new distance unit close
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void OnCopyPriceListInputBoxClosed(object sender, EventArgs e) {
        }

        /// <summary>
        /// Performs some action when batch loaded is db done
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e) {
            MileageDataGrid.ItemsSource = domainContext.Companies;
            //data sampe diambil dari reference enum database
            LoadDistanceComboBox();
        }

        /// <summary>
        /// Perform some action to get Distance Unit that not found on enumerator database
        /// </summary>
        private void LoadDistanceComboBox() {
            listEnum = domainContext.EnumDescrs.ToList();
            foreach (Company company in domainContext.Companies) {
                if (company.MileageDistanceUnit != null) {
                    //cari apakah ada unit distance di comapany yang belum termasuk dalam enumerator
                    EnumDescr enumDescr = listEnum.Where(c => c.EnumDescr1.Trim().ToLower().Contains(company.MileageDistanceUnit.ToLower().Trim())).FirstOrDefault();
                    if (enumDescr == null) {
                        // A company's unit with no matching description gets a text-only entry, so
                        // the combo can still show and select the value already stored.
                        EnumDescr enumDescrNew = new EnumDescr();
                        enumDescrNew.EnumDescr1 = company.MileageDistanceUnit;
                        listEnum.Add(enumDescrNew);
                    }
                }
            }

            //set item databound terakhir adalah setting...
            EnumDescr settingItem = domainContext.EnumDescrs.Where(c => c.EnumVal == 99).FirstOrDefault();
            // This moves the item with EnumVal 99 to the end of the list, so the "other" choice
            // always comes after every real unit, including the added ones.
            listEnum.Remove(settingItem);
            listEnum.Add(settingItem);

            if (distanceComboBox != null) {
                // Assigning the same list instance again would not register as a change, so the
                // source is cleared first to make the combo rebuild its items.
                distanceComboBox.ClearValue(ComboBox.ItemsSourceProperty);
                distanceComboBox.ItemsSource = listEnum;
            }
        }
        #endregion

        /// <summary>
        /// Perform some action to submit data to WCF when mileage datagrid have ending edit cell.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void MileageDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e) {
            SubmitChangesDomainService();
        }

        /// <summary>
        /// Performs some action ot set busy based on domain context property changed value
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event argument</param>
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Both loading and submitting count as busy, and this state is the one that blocks new
            // submits.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Perform some action to submit data to server.
        /// </summary>
        private void SubmitChangesDomainService() {
            // A new submit starts only when something has changed and no load or submit is
            // running, so edits that end close together do not start overlapping submits.
            if ((domainContext.HasChanges) && (!domainContext.IsSubmitting) && (!IsBusy)) {
                // The pending cell edit is committed first so the value still being edited is
                // included in this submit.
                MileageDataGrid.CommitEdit();
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);                
            }
        }
    }
}
