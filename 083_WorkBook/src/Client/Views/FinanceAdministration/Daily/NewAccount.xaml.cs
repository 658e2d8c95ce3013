/*
 * Dialog that creates a finance account from the FinanceAccount bound as its DataContext. OK
 * stamps the current company onto the account and checks AccNo, AccDesc, LineNum, and SumFrom
 * (SumFrom only while sumTypeWBA is enabled). It then calls the server asynchronously. On success,
 * the new id is stored in AccountID and the dialog closes with true, so callers read AccountID
 * after it closes. Any failed local check shows message 64346 and keeps the dialog open.
 */
#region

using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    ///     New Account编辑添加页面
    /// </summary>
    public partial class NewAccount : WBChildWindow
    {
        #region dependency properties

        /// <summary>
        ///     Account ID 
        /// </summary>
        public static readonly DependencyProperty AccountIDProperty =
            DependencyProperty.Register( "AccountID", typeof( int? ), typeof( NewAccount ), new PropertyMetadata( null ) );

        /// <summary>
        /// Stays null until a create call succeeds; OKButton_Click then sets it to the id returned
        /// by the server.
        /// </summary>
        public int? AccountID
        {
            get
            {
                return ( int? )GetValue( AccountIDProperty );
            }

            set
            {
                SetValue( AccountIDProperty, value );
            }
        }

        #endregion

        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompId
        {
            get
            {
                // Read fresh from the main page on every access, so it follows whichever company
                // is current at that moment.
                return MainPage.Instance.CurrentCompany.CompID;
            }
        }

        #region constructor

        public NewAccount()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        ///     按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click( object sender, RoutedEventArgs e )
        {
            // The domain context is looked up in this window's XAML resources. If that resource is
            // missing, OK does nothing and shows no message.
            var accountChartDomainContext = this.Resources["AccountChartDomainContextDataSource"] as
                                            AccountChartDomainContext;
            if ( accountChartDomainContext == null )
            {
                return;
            }

            // Assumes the DataContext is a FinanceAccount. The company id is written onto it
            // before any check runs, so the account is modified even when validation fails.
            var financeAccount = this.DataContext as FinanceAccount; 
            financeAccount.CompId = this.CompId;
            var sumFromCheck = true;
            // SumFrom is required only while the sumTypeWBA control is enabled; when that control
            // is disabled, a null SumFrom passes.
            if ( financeAccount.SumFrom == null && sumTypeWBA.IsEnabled)
            {
                sumFromCheck = false;
            }
            if ( financeAccount.AccNo != null  && financeAccount.AccDesc!=null)
            {
                if (sumFromCheck )
                {
                    if ( financeAccount.LineNum!=null)
                    {
                        // The server call is asynchronous, so the dialog stays open until
                        // Completed fires.
                        var invokeOp = accountChartDomainContext.CreateFinanceAccount(financeAccount);
                        invokeOp.Completed += ( s2, e2 ) =>
                        {
                            var op = s2 as System.ServiceModel.DomainServices.Client.InvokeOperation;
                            if(!op.HasError)
                            {
                                // The server returns the new account's id, which is unboxed to int
                                // here.
                                this.AccountID = (int)op.Value;
                                DialogResult = true;
                            }
                            else
                            {
                                // A server-side validation failure shows the same message as the
                                // local checks and leaves the dialog open so the user can correct
                                // the input.
                                if ( op.ValidationErrors.Count() > 0 )
                                {
                                    WorkBookMessageInputBox.Show( EnumMessageBasicSettingHelper.GetMessage( 64346 ),
                                        "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error );
                                }
                                else
                                {
                                    // Any other server error closes the dialog with false, and
                                    // AccountID stays unset.
                                    DialogResult = false;
                                }
                            }
                        };
                    }
                    else
                    {

                        // Reached when LineNum is missing after the other checks pass.
                        WorkBookMessageInputBox.Show( EnumMessageBasicSettingHelper.GetMessage( 64346 ),
                            "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error );
                    }
                }
                else{

                    WorkBookMessageInputBox.Show( EnumMessageBasicSettingHelper.GetMessage( 64346 ),
                        "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error );
                }
               
            }
            else
            {
                WorkBookMessageInputBox.Show( EnumMessageBasicSettingHelper.GetMessage( 64346 ),
                    "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error );
            }
        }

        /// <summary>
        ///     按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click( object sender, RoutedEventArgs e )
        {
            // Closes with false without sending anything to the server.
            DialogResult = false;
        }

        #endregion
    }
}
