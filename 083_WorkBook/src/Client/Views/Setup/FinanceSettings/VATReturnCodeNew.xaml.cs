/*
 * Dialog collecting a code, description and sign flag; OK checks that the code is present and at
 * most 50 characters, then raises VATReturnCodeCreate and leaves the window open. It closes with a
 * true result only when VATReturnCodeCreated is called, so the event's handler decides when
 * creation is done; Cancel closes with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class VATReturnCodeNew : WBChildWindow
    {
        public event EventHandler VATReturnCodeCreate;

        public string Code { get; set; }
        public string Description { get; set; }
        public bool ReverseSign { get; set; }

        public VATReturnCodeNew()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.Code))
            {
                //Kodu bos gecilemez.
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63981));
                return;
            }
            else if (Code.Length > 50)//Kod alanı 50 karakter uzunluğunu aşmamalıdır.
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64821));
                return;
            }
            else
            {
                // With no subscriber, OK does nothing after the checks pass.
                if (VATReturnCodeCreate != null)
                {
                    VATReturnCodeCreate(this, EventArgs.Empty);
                }
            }
        }

        public void VATReturnCodeCreated()
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;            
        }
    }
}
