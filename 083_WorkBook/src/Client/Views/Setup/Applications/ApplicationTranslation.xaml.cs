/*
 * Shows translation rows from ApplicationDomainContext in MainGrid and loads them with the filter
 * supplied by an ApplicationTranslationSetting data context. OnLoadData clears the grid's
 * collection and queues a text type query together with either the custom or the standard
 * translation query through a BatchLoader. Each cell edit is submitted at once. The status cell of
 * each row is recoloured when the row loads and again after its submit completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls.WBDataGridColumns;
using Infrastructure.View.Navigation;
// using WorkBook.Client.Views.BaseViewController; (namespace held by no part)
using WorkBook.Server.Services.Setup.Applications;

namespace WorkBook.Client.Views.Setup.Applications
{
    /// <summary>
    /// این کلاس سند اجرائی قالب نمایش دیتاگرید ترجمه می باشد
    /// </summary>
    public partial class ApplicationTranslation
    {

        private ApplicationTranslationChangedEventArgs currentFilter;
        public ApplicationTranslationChangedEventArgs CurrentFilter
        {
            get
            {
                // When the data context is an ApplicationTranslationSetting, its filter wins and
                // overwrites the stored one; a value set directly is returned only in other cases.
                if (DataContext is ApplicationTranslationSetting)
                {
                    currentFilter = (DataContext as ApplicationTranslationSetting).CurrentFilter;
                }
                return currentFilter;
            }
            set
            {
                currentFilter = value;
                NotifyPropertyChanged("CurrentFilter");
            }
        }

        WorkBook.Client.Helper.BatchLoader loader;
        private ApplicationDomainContext domainContext = new ApplicationDomainContext();

        public ApplicationTranslation()
        {
            InitializeComponent();
            domainContext.PropertyChanged+=new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            // The grid shows the entity collection itself, so clearing it in OnLoadData empties
            // the grid until the new query returns.
            MainGrid.ItemsSource = domainContext.ApplicationLangTables;
        }

        protected override void OnLoadData(bool isReload)
        {
             if (CurrentFilter !=null)
            {
               int? vObject = CurrentFilter.Object;
                int?  vFrom = CurrentFilter.From;
                int? vTo = CurrentFilter.To;
                string vFromLangText = CurrentFilter.FromLangText;
                string vToLangText =  CurrentFilter.ToLangText;
                int? vStatus = CurrentFilter.Status;
                bool? vIsNull = CurrentFilter.IsNull;
                int? vLayer =   CurrentFilter.Layer;

                 // A null Layer already fails the > 0 test; zero or negative layers load nothing
                 // and leave the previous rows in place.
                 if (vLayer>0 && vLayer!=null) 
                {
                    loader = new WorkBook.Client.Helper.BatchLoader(domainContext);
                    domainContext.ApplicationLangTables.Clear();
                    domainContext.LanguagueTextTypes.Clear();
                    loader.Add(domainContext.GetLanguageTextTypesQuery());
                    // Layer 2 uses the custom translation query; any other positive layer, for
                    // example 1 or 3, uses the language translation query with the same arguments.
                    if (vLayer == 2)
                    {
                        loader.Add(domainContext.GetCustomTranslationQuery(vObject,  vFrom, vTo, vFromLangText,  vToLangText, vStatus,vIsNull));
                    }
                    else
                    {
                        loader.Add(domainContext.GetLanguageTranslationQuery(vObject, vFrom, vTo, vFromLangText, vToLangText, vStatus, vIsNull));
                    }
                }
            }
        }


        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void ColorOfStatus(DataGridRow dataGridRow)
        {
            if (dataGridRow == null) return;

            var obj = dataGridRow.DataContext as ApplicationLangTable;
            // Column index 5 is the status cell; status 1 leaves it transparent, and any other
            // status, for example 0, paints it yellow.
            DataGridCell dataGridCell = GUI.GetDataGridCell(MainGrid, dataGridRow, 5);
            if (dataGridCell == null) return;
            dataGridCell.Background = (obj.ChangeStatus == 1) ? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent) :
                                                   new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Yellow);
        }

        private void OnMainGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            MainGrid.CommitEdit();
            // Submits on every ended edit and recolours the row only after the server answers, so
            // a changed status shows its new colour.
            domainContext.SubmitChanges().Completed +=
                (s2, e2) =>
                    {
                       this.ColorOfStatus(e.Row);
                    };
        }

        private void OnMainGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            ColorOfStatus(e.Row);
        }
    }
}
