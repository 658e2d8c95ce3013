/*
 * Shows a company's standard texts in a grid, filtered by element group and language, and saves
 * each cell edit as soon as it ends. OnLoadData clears the languages and component texts, then
 * reloads both in one batch for the company ID read in the constructor. When that batch completes,
 * the stored combo indices are set again, which re-runs the selection handler and rebuilds the
 * grid's filtered query. In both combos, index 0 is treated as "no filter" and maps to -1. A cell
 * edit that ends while a submit is still running is cancelled instead of saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Views.Setup.CompanySettings {
    /// <summary>
    /// 設定 -> 公司設定 -> 標準文字設定
    /// </summary>
    [UriMapping("Setup/CompanySettings/StandardTexts")]
    public partial class StandardText : BasePageView {
        /// <summary>
        /// Read once in the constructor and used for every later load.
        /// </summary>
        private int companyId;
        /// <summary>
        /// Last selected combo indices, restored after each reload; each is kept at 0 or above, and
        /// 0 means no filter.
        /// </summary>
        private int elementIndex, languageIndex;

        private StandardTextsDomainContext standardTextContext = new StandardTextsDomainContext();

        /// <summary>
        /// 建構函數
        /// </summary>
        public StandardText() {
            this.InitializeComponent();

            // 元素下拉選單填充
            List<Server.Services.Authentication.EnumDescr> groupEnum = Helper.EnumMessageBasicSettingHelper.GetEnumDescr((int)Models.MessageBasicSettingEnums.GrpId).OrderBy(
                e => e.EnumDescr1).ToList();
            // Inserted after sorting, so the <ALL> entry stays at index 0, which the filter maps
            // to -1 rather than reading its EnumVal.
            groupEnum.Insert(0, new Server.Services.Authentication.EnumDescr() {
                EnumDescr1 = "<ALL>"
            });
            this.ElementComboBox.ItemsSource = groupEnum;
            this.ElementComboBox.SelectionChanged += this.OnComboBoxSelectionChanged;

            // 語言下拉選單填充
            this.LanguageComboBox.ItemsSource = this.standardTextContext.Languages;
            this.LanguageComboBox.SelectionChanged += this.OnComboBoxSelectionChanged;

            // Assign variables
            this.companyId = MainPage.Instance.CurrentCompany.CompID;

            // Subscribe to context property changed event
            this.standardTextContext.PropertyChanged += this.OnStandardTextContextPropertyChanged;
        }

        /// <summary>
        /// 加載資料
        /// </summary>
        /// <param name="isReload">是否再次加載</param>
        protected override void OnLoadData(bool isReload) {

            // 重新刷新指定領域服務
            this.standardTextContext.ComponentTexts.Clear();
            // Languages is also the language combo's ItemsSource, so the combo has no items until
            // the load completes.
            this.standardTextContext.Languages.Clear();

            // Load
            Helper.BatchLoader standardTextLoader = new Helper.BatchLoader(this.standardTextContext);
            standardTextLoader.Add(this.standardTextContext.Load(this.standardTextContext.GetLanguagesQuery()));
            standardTextLoader.Add(this.standardTextContext.Load(this.standardTextContext.GetComponentTextsByCompanyQuery(this.companyId)));
            // OnStandardTextLoadCompleted runs once both queries in the batch have finished.
            standardTextLoader.Execute(this.OnStandardTextLoadCompleted);
        }

        /// <summary>
        /// 資料讀取完成後，還原下拉式選單的選擇
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void OnStandardTextLoadCompleted(object sender, EventArgs e) {
            if (this.LanguageComboBox.Items.Count > 0) {
                // Setting SelectedIndex can raise OnComboBoxSelectionChanged, which reapplies the
                // filter to the freshly loaded texts.
                this.LanguageComboBox.SelectedIndex = this.languageIndex;
            }

            if (this.ElementComboBox.Items.Count > 0) {
                this.ElementComboBox.SelectedIndex = this.elementIndex;
            }
        }

        /// <summary>
        /// 查看是否執行Load或Submit完成
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void OnStandardTextContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            this.IsBusy = this.standardTextContext.IsLoading || this.standardTextContext.IsSubmitting;
        }

        /// <summary>
        /// 當選擇模塊及語言下拉式選單時，讀取標準文字
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void OnComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e) {
            // A cleared selection (-1) falls back to 0, so both indices are 0 or more from here
            // on.
            this.elementIndex = this.ElementComboBox.SelectedIndex > -1 ? this.ElementComboBox.SelectedIndex : 0;
            this.languageIndex = this.LanguageComboBox.SelectedIndex > -1 ? this.LanguageComboBox.SelectedIndex : 0;

            // Get Id value from LookUp table as well as database table
            if (this.elementIndex >= 0 && this.languageIndex >= 0) {
                // Example: language index 0 gives -1, which matches every LCID; index 2 gives the
                // LCID of the Language at that position.
                int languageId = this.languageIndex > 0 ? (this.LanguageComboBox.SelectedItem as Server.Services.Setup.CompanySettings.Language).LCID : -1;
                int elementId = this.elementIndex > 0 ? (this.ElementComboBox.SelectedItem as Server.Services.Authentication.EnumDescr).EnumVal : -1;

                // The query is deferred, so the grid reads the current ComponentTexts each time it
                // is enumerated. Texts with a null GrpId appear only when elementId is -1.
                // Example: elementId 5 with languageId -1 shows group 5's texts in every language.
                this.StandardTextDataGrid.ItemsSource = from s in this.standardTextContext.ComponentTexts
                                                        where ((s.LCID == languageId || languageId == -1) // Check LCID if equal with fetching result of ALL
                                                        && ((s.GrpId == elementId && s.GrpId != null) || elementId == -1))
                                                        select s; // Check GrpId if equal with fetching result of ALL (also as -1);
            }
        }

        /// <summary>
        /// 若"公司內內容”欄位資料有修改，則存檔輸出
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void OnStandardTextDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e) {
            // Each finished cell edit is submitted at once.
            if (!this.standardTextContext.IsSubmitting) {
                this.StandardTextDataGrid.CommitEdit();
                Helper.RIAHelper.SubmitChangesAndHandleErrors(this.standardTextContext);
            } else {
                // While an earlier submit is still running, the cell edit is cancelled and all
                // pending changes are rejected, so the user has to enter the value again.
                this.StandardTextDataGrid.CancelEdit();
                this.standardTextContext.RejectChanges();
            }
        }
    }
}
