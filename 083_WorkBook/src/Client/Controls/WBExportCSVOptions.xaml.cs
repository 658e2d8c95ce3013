/*
 * Lets the user choose CSV export settings (encoding, value separator, text qualifier and
 * formatting culture) and builds a CsvDocumentExporterOptions from them. Each of these four
 * properties reads and writes an application setting every time it is used, falling back to UTF-8,
 * ';', '"' and the current account's interface LCID when the setting is null. The constructor
 * fills the encoding list at once and fills the culture list once an asynchronous language query
 * completes. GetExportOptions asks the server to map the chosen LCID to a culture name, and it
 * hands the built options to a callback only after that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Utils;
using DevExpress.Spreadsheet;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Topbar.MySettings;

namespace WorkBook.Client.Controls
{
    public partial class WBExportCSVOptions : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool noSeperators;
        public bool NoSeperators
        {
            get { return noSeperators; }
            set
            {
                // Setting true hides the separator and qualifier boxes, but GetExportOptions still
                // reads both settings.
                noSeperators = value;

                OnPropertyChanged("NoSeperators");

                valueSeparatorTextBox.Visibility = value ? Visibility.Collapsed : Visibility.Visible;
                textQualifierTextBox.Visibility = value ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public int CodePage
        {
            // A null setting falls back to the code page that DXEncoding reports for UTF-8.
            get { return SettingHelper.GetAppSetting<int?>("CSV_CodePage") ?? DXEncoding.GetEncodingCodePage(System.Text.Encoding.UTF8); }
            set { SettingHelper.UpdateAppSetting("CSV_CodePage", value); OnPropertyChanged("CodePage"); }
        }

        private List<EncodingOption> encodingOptions;
        public List<EncodingOption> EncodingOptions
        {
            get { return encodingOptions; }
            set { encodingOptions = value; OnPropertyChanged("EncodingOptions"); }
        }

        public string ValueSeparator
        {
            get { return SettingHelper.GetAppSetting<string>("CSV_ValueSeparator") ?? ";"; }
            set { SettingHelper.UpdateAppSetting("CSV_ValueSeparator", value); OnPropertyChanged("ValueSeparator"); }
        }

        public string TextQualifier
        {
            get { return SettingHelper.GetAppSetting<string>("CSV_TextQualifier") ?? "\""; }
            set { SettingHelper.UpdateAppSetting("CSV_TextQualifier", value); OnPropertyChanged("TextQualifier"); }
        }

        public int FormattingCultur
        {
            // Without a stored setting this reads MainPage.Instance.CurrentAccount, so the account
            // must be set before then.
            get { return SettingHelper.GetAppSetting<int?>("CSV_FormattingCultur") ?? MainPage.Instance.CurrentAccount.InterfaceLCID; }
            set { SettingHelper.UpdateAppSetting("CSV_FormattingCultur", value); OnPropertyChanged("FormattingCultur"); }
        }

        private List<FormattingCulture> formattingCultures;
        public List<FormattingCulture> FormattingCultures
        {
            get { return formattingCultures; }
            set { formattingCultures = value; OnPropertyChanged("FormattingCultures"); }
        }

        /// <summary>
        /// The language load in the constructor and the LCID lookup in GetExportOptions share this
        /// one context.
        /// </summary>
        MySettingsDomainContext mySettingsDomainContext = new MySettingsDomainContext();

        public WBExportCSVOptions()
        {
            this.InitializeComponent();

            this.EncodingOptions = DXEncoding.GetEncodings().Select(encoding => new EncodingOption() { CodePage = encoding.CodePage, DisplayName = encoding.DisplayName }).ToList();

            // MaxLength 1 keeps each box to the single char that GetExportOptions takes from each
            // setting, and an emptied box gets its default back when it loses focus.
            textQualifierTextBox.MaxLength = 1;
            textQualifierTextBox.LostFocus += (ss, ee) =>
            {
                if (textQualifierTextBox.Text.Length == 0)
                    textQualifierTextBox.Text = "\"";
            };

            valueSeparatorTextBox.MaxLength = 1;
            valueSeparatorTextBox.LostFocus += (ss, ee) =>
            {
                if (valueSeparatorTextBox.Text.Length == 0)
                    valueSeparatorTextBox.Text = ";";
            };

            // FormattingCultures stays null until this load completes, so the culture list is
            // empty during that time.
            var op = mySettingsDomainContext.Load(mySettingsDomainContext.GetLangsQuery());

            op.Completed += (ss, ee) =>
            {
                this.FormattingCultures = mySettingsDomainContext.Langs
                                                 .Select(x => new FormattingCulture() { LCID = x.LCID, DisplayName = x.LangName })
                                                 .ToList();
            };
        }

        public void GetExportOptions(Action<CsvDocumentExporterOptions> callback)
        {
            if (callback == null)
                throw new ArgumentNullException("callback");
            
            // The method returns at once, and the callback runs only when this call completes
            // without error; on error it is not called.
            var invokeOperation = mySettingsDomainContext.LCIDToCultureName(FormattingCultur);
            invokeOperation.Completed += (ss, ee) =>{
                var invokeOp = (InvokeOperation<string>)ss;
                if (!invokeOp.HasError)
                {
                    var csvDocumentExporterOptions = new CsvDocumentExporterOptions();
                    // invokeOp.Value is the culture name the server returns, for example "en-US"
                    // for LCID 1033.
                    csvDocumentExporterOptions.Culture = new System.Globalization.CultureInfo(invokeOp.Value);
                    csvDocumentExporterOptions.Encoding = DXEncoding.GetEncoding(CodePage);
                    // Only the first character of each setting is used. The defaults ';' and '"'
                    // apply only when the setting is null, so an empty stored string would make
                    // [0] throw IndexOutOfRangeException.
                    csvDocumentExporterOptions.ValueSeparator = ValueSeparator[0];
                    csvDocumentExporterOptions.TextQualifier = TextQualifier[0];

                    callback(csvDocumentExporterOptions);
                }
            };
        }

        /// <summary>
        /// The item type for the encoding list: ToString returns DisplayName so the list shows the
        /// name, while CodePage carries the value.
        /// </summary>
        public class EncodingOption
        {
            public int CodePage { get; set; }

            public string DisplayName { get; set; }

            public override string ToString()
            {
                return DisplayName;
            }
        }

        /// <summary>
        /// The item type for the culture list, filled from the server's languages; the list shows
        /// DisplayName and LCID carries the value.
        /// </summary>
        public class FormattingCulture
        {
            public int LCID { get; set; }

            public string DisplayName { get; set; }

            public override string ToString()
            {
                return DisplayName;
            }
        }
    }
}
