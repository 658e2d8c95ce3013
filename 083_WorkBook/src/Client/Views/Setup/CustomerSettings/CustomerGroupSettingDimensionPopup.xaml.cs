/*
 * A dialog for choosing a type and, depending on that type, a customer or a customer group. The
 * type list holds the enum descriptions whose value is 15 or 28, with an extra entry of value 0
 * placed first. Setting Type clears the id that does not apply to it and shows only the matching
 * autocomplete box. The customer and group lists are loaded from one domain context when the
 * dialog is built. OK checks that the id required by the type is present, then asks for
 * confirmation, and sets DialogResult to true only if that confirmation ends with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class CustomerGroupSettingDimensionPopup : WBChildWindow
    {
        /// <summary>
        /// Starts at 0 without running the setter, so the box visibility stays as
        /// InitializeComponent left it until Type is first assigned.
        /// </summary>
        private int type;
        public int Type
        {
            get { return type; }
            set
            {
                type = value;
                // Any other value is stored and notified, but it changes neither the ids nor the
                // visibility.
                switch (type)
                {
                    case 0:
                        // Switching back to 0 drops any customer or group picked earlier, so no
                        // stale id is left behind with a type that needs none.
                        CustId = null;
                        CustGrpId = null;
                        acbCust.Visibility = Visibility.Collapsed;
                        acbCustGrp.Visibility = Visibility.Collapsed;
                        break;
                    case 15:
                        // CustId is kept, so a customer picked earlier is still selected after
                        // switching away from 15 and back.
                        CustGrpId = null;
                        acbCust.Visibility = Visibility.Visible;
                        acbCustGrp.Visibility = Visibility.Collapsed;
                        break;
                    case 28:
                        CustId = null;
                        acbCust.Visibility = Visibility.Collapsed;
                        acbCustGrp.Visibility = Visibility.Visible;
                        break;

                }
                NotifyPropertyChanged("Type");
            }
        }
        /// <summary>
        /// A null value means no customer is chosen; OK tests it with HasValue when Type is 15.
        /// </summary>
        private int? custId = null;
        public int? CustId
        {
            get { return custId; }
            set
            {
                custId = value;
                NotifyPropertyChanged("CustId");
            }
        }

        /// <summary>
        /// A null value means no group is chosen; OK tests it with HasValue when Type is 28.
        /// </summary>
        private int? custGrpId = null;
        public int? CustGrpId
        {
            get { return custGrpId; }
            set
            {
                custGrpId = value;
                NotifyPropertyChanged("CustGrpId");
            }
        }
        List<Server.Services.Authentication.EnumDescr> types;
        Server.Services.Setup.CustomerSettings.CustomerGroupSettingDomainContext groupContext = new Server.Services.Setup.CustomerSettings.CustomerGroupSettingDomainContext();
        public CustomerGroupSettingDimensionPopup()
        {
            InitializeComponent();

            types = new List<Server.Services.Authentication.EnumDescr>();
            // Every other value of this enum is dropped.
            types.AddRange(EnumMessageBasicSettingHelper.GetEnumDescr(402).Where(x => x.EnumVal == 15 || x.EnumVal == 28));
            // Inserted at index 0 with EnumVal 0, so the first choice matches case 0 in the Type
            // setter.
            types.Insert(0, new Server.Services.Authentication.EnumDescr() { EnumVal = 0, EnumDescr1 = EnumMessageBasicSettingHelper.GetMessage(63651) });
            acbType.ItemsSource = types;
            // The boxes are bound to the context's entity sets, so they fill in when the two loads
            // below finish.
            acbCust.ItemsSource = groupContext.CustomerInformations;
            acbCustGrp.ItemsSource = groupContext.CustomerGroups;
            groupContext.Load(groupContext.GetCustomerInformationsQuery());
            groupContext.Load(groupContext.GetCustomerGroupsQuery());
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window with a false result.
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            string msgInput;
            // For example, Type 15 with CustId null shows the prompt and keeps the dialog open,
            // while Type 0 needs no id and goes straight to confirmation.
            if (((Type == 15 && !CustId.HasValue) || (Type == 28 && !CustGrpId.HasValue)))
            {
                WorkBookMessageInputBox.Show(SharedResources.Language.Strings.IDS_PLEASESELECTANITEM);
                return;
            }
            else msgInput = EnumMessageBasicSettingHelper.GetMessage(64698);
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("WorkBook", msgInput, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            // Cancelling the confirmation leaves this dialog open with no result.
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult == System.Windows.MessageBoxResult.OK)
                {
                    this.DialogResult = true;
                }
            };
            msg.Show();
        }
    }
}
