using System.Windows.Controls;
using WorkBook.Client.Common.Utilities;
using Infrastructure.View.Navigation;
using Infrastructure.View.UriMapper;
using System.Windows;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Controls;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.Translation;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Views.BaseViewController;
using System.ComponentModel;
using WorkBook.Client.DomainDataSources;
using System.Windows.Controls.Data;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.Setup.Applications;

namespace WorkBook.Client.Views.Setup.Applications
{
    /// <summary>
    /// این کلاس سند اجرائی قالب نمایش دیتاگرید ترجمه می باشد
    /// </summary>
    [UriMapping("Setup/Applications/ApplicationTranslationCustom")]
    public partial class ApplicationTranslationCustom
    {
        #region Fields (5)

        /// <summary>
        /// Each setter below raises change notification; ObjType and Lcid also run the server
        /// append procedure, which reloads the grid when it completes.
        /// </summary>
        private bool _findNullTexts;
        private int _changeStatus;
        private int _objType;
        private int _lcid;
        private ApplicationTranslationDomainContext domainContext;

        #endregion Fields

        #region Properties (4)

        public bool FindNullTexts
        {
            get { return _findNullTexts; }
            set
            {
                _findNullTexts = value;
                NotifyPropertyChanged("FindNullTexts");
            }
        }

        /// <summary>
        /// مشخص کننده وضعیت
        /// </summary>
        public int ChangeStatus
        {
            get { return _changeStatus; }
            set
            {
                _changeStatus = value;
                NotifyPropertyChanged("ChangeStatus");
            }
        }

        public int ObjType 
        {
            get { return _objType; }
            set
            {
                _objType = value;
                NotifyPropertyChanged("ObjType");
                runLaunguageLayerCustomLayerAppendSP();
            }
        }

        public int Lcid
        {
            get { return _lcid; }
            set
            {
                _lcid = value;
                NotifyPropertyChanged("Lcid");
                runLaunguageLayerCustomLayerAppendSP();
            }
        }



        #endregion Properties

        #region Constructors (1)

        /// <summary>
        /// ObjType and Lcid are set before InitializeComponent, while domainContext is still null,
        /// so their setters skip the server call here.
        /// </summary>
        public ApplicationTranslationCustom()
        {
            ObjType = 22;
            ChangeStatus = -1;
            Lcid = MainPage.Instance.CurrentAccount.InterfaceLCID;
            NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = Resources["domainContext"] as ApplicationTranslationDomainContext;
            ((WebDomainClient<ApplicationTranslationDomainContext.IApplicationTranslationDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        #endregion Constructors

        #region Methods (11)

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // A None request loads nothing; any other request reloads both data sources.
            if (e != LoadDataOperationArgs.None)
            {
                Translations.Load();
                Langs.Load();
            }
        }

        private void NullCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            FindNullTexts = false;
        }

        private void NullCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            FindNullTexts = true;
        }

        private void ApplicationTranslationDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// تغییر عبارات دیتاگرید
        /// </summary>
        private void dgDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Skipped while a load or submit is running, so a second SubmitChanges never starts on
            // top of one in progress.
            if (IsBusy) return;
            dgDataGrid.CommitEdit();
            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges();
            }
        }

        /// <summary>
        /// تغییر عبارات دیتاگرید
        /// </summary>
        private void dgDataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Space in the source column copies the source text into the custom translation and
            // saves it at once, as a quick way to keep the text untranslated.
            if (e.Key == Key.Space && (string)(sender as WBDataGrid).CurrentColumn.Header == Strings.IDS_VIEWS_SETUP_APPLICATIONS_APPLICATIONTRANSLATION_DATAGRIDTEMPLATECOLUMN_SOURCE)
            {
                var app = (sender as WBDataGrid).SelectedItem as LanguageLayerBasic;
                app.LanguageLayerCustom.LangText = app.LangText;
                dgDataGrid.CommitEdit();
                if (domainContext.HasChanges && !IsBusy)
                {
                    domainContext.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// محدودیت فیلتر کردن بر روی ستون وضعیت
        /// از بین دیتاهای نوع موجودیت فقط وضعیت های
        /// مورد استفاده در قسمت ترجمه استفاده خواهد شد
        /// </summary>
        private void dgDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Offers every status except -1 when editing a row's status; -1 stays only a filter
            // choice, such as the constructor default of ChangeStatus.
            if (e.Column == dgDataGrid["ChangeStatus_Column"])
            {
                (e.Column as WBAutoCompleteColumn).ItemsSource = Enum532DataSource.Data.ToArray().Where(p => p.EnumVal != -1);
            }
        }

        private void OnRebuildClick(object sender, RoutedEventArgs e)
        {
            var confirm = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64972), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            confirm.Show();
            // The handler runs after the box closes; the rebuild starts only on Yes, and a
            // progress window follows the operation.
            confirm.Closed += (s2, e2) =>
            {
                if (confirm.MessageBoxResult == MessageBoxResult.Yes)
                {
                    var InvokeOperation = domainContext.LanguageLayerLookupFill();
                    new OperationInProgressChildWindow(InvokeOperation, EnumMessageBasicSettingHelper.GetMessage(64280), null).Show();
                    InvokeOperation.Completed += OnRebuilCompleted;
                }
            };
        }

        /// <summary>
        /// Shows the success message only when the operation has no error; on error no message is
        /// shown here.
        /// </summary>
        private void OnRebuilCompleted(object sender, EventArgs e)
        {
            var invokeOperation = (InvokeOperation)sender;
            if (!invokeOperation.HasError)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64279));
            }
        }

        /// <summary>
        /// Runs the append procedure for the current language and object type, then reloads. It is
        /// skipped while busy or before the domain context exists, so a change made then does not
        /// append or reload.
        /// </summary>
        private void runLaunguageLayerCustomLayerAppendSP()
        {
            if (domainContext != null && !IsBusy)
                domainContext.LaunguageLayerCustomLayerAppendSP(Lcid, ObjType).Completed += (s1, e1) => { OnLoadData(LoadDataOperationArgs.Reload); };
        }

        #endregion Methods
    }
}
