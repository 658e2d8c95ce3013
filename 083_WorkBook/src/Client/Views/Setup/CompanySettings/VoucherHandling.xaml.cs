using System;
using System.Linq;
using System.Windows.Controls;
using Infrastructure.View.UriMapper;
using System.ComponentModel;

namespace WorkBook.Client.Views.Setup.CompanySettings {
    /// <summary>
    /// Class to handle voucher,其中包含所有 Items、資料夾Path位置，以及郵箱類型。
    /// </summary>
    [UriMapping("Setup/CompanySettings/VoucherHandling")]
    public partial class VoucherHandling : Infrastructure.View.BasePageView {

        /// <summary>
        /// Owned by this page; one context per page instance, loaded with only the current company.
        /// </summary>
        private Server.Services.Setup.CompanySettings.CompanySettingsDomainContext
            companySettingDomainService = new Server.Services.Setup.CompanySettings.CompanySettingsDomainContext();

        /// <summary>
        /// Initializes a new instance of <see cref="VoucherHandling" /> class.
        /// </summary>
        public VoucherHandling() {
            this.InitializeComponent();
            this.companySettingDomainService.PropertyChanged += this.OnCompanySettingDomainServicePropertyChanged;
        }

        #region OnLoadData
        /// <summary>
        /// 加載資料
        /// </summary>
        /// <param name="isreload">是否再次加載</param>
        protected override void OnLoadData(bool isreload) {
            // 1. Clear EntitySet
            this.companySettingDomainService.Companies.Clear();

            // 2. Load
            this.companySettingDomainService.Load(companySettingDomainService.GetCompanyByIdQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += OnGetCompanyByIdQueryCompleted;

        }

        private void OnCompanySettingDomainServicePropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.IsBusy = this.companySettingDomainService.IsSubmitting || this.companySettingDomainService.IsLoading;
        }

        /// <summary>
        /// 讀取當前公司資料成功後要做的事
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void OnGetCompanyByIdQueryCompleted(object sender, EventArgs e) {
            // FirstOrDefault gives null if the company query returns nothing, and the handler
            // below is then not subscribed.
            Server.Services.Setup.CompanySettings.Company company = this.companySettingDomainService.Companies.FirstOrDefault();

            this.DataContext = company;
            // Every property change on the company saves straight away, one submit per changed
            // field.
            if (company != null) {
                company.PropertyChanged += OnCurrentCompanyPropertyChanged;
            }
        }

        /// <summary>
        /// 當前公司資料有變動時，執行存檔
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void OnCurrentCompanyPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Save Data
            this.UpdateData();
        }

        #endregion

        /// <summary>
        /// 當文字欄位(mailserver,mailaccount,mailpassword,sendErrorMail)改變時，只更新同一個物件的畫面上的值
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void OnTextBoxTextChanged(object sender, TextChangedEventArgs e) {
            TextBox textBox = sender as TextBox;
            var bindingExpression = textBox.GetBindingExpression(TextBox.TextProperty);

            // Pushing each keystroke to the source triggers a save per change; skipped while busy,
            // so typing during a save is not sent until the next change.
            if (bindingExpression != null && !this.IsBusy) {
                bindingExpression.UpdateSource();
            }
        }

        /// <summary>
        /// 資料存檔至資料庫
        /// </summary>
        private void UpdateData() {
            WorkBook.Client.Helper.RIAHelper.SubmitChangesAndHandleErrors(this.companySettingDomainService);
        }
    }
}
