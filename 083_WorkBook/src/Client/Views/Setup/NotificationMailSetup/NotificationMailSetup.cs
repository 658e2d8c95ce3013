/*
 * A setup page that edits notification mail texts as HTML in two rich editors. The left editor
 * holds the language-neutral text (LCID 0) for the chosen mail type, and the right editor holds
 * the text for the chosen language. Choosing a mail type or language looks up the matching
 * NotificationMailText in the domain context's loaded collection and pushes its BodyHtml into the
 * matching editor; each save button copies its editor's HTML back into the entity and submits.
 * After each refresh of the mail texts the NewMail type is selected, which fills both editors.
 * Picking a field tag starts a one-shot timer that inserts the tag into whichever editor or text
 * box last lost focus.
 */
using System;
using System.Linq;

namespace WorkBook.Client.Views.Setup.NotificationMailSetup {
    /// <summary>
    /// NotificationMailSetup
    /// </summary>
    [Infrastructure.View.UriMapper.UriMappingAttribute("Setup/NotificationMailText")]
    public class NotificationMailSetup : Infrastructure.View.BasePageView {
        
        /// <summary>
        /// One-shot timer restarted on every tag selection. System.Threading.Timer calls back on a
        /// thread-pool thread, so the callback must hand its work to the Dispatcher before touching
        /// any control.
        /// </summary>
        private System.Threading.Timer insertTextTimer;
        
        /// <summary>
        /// Holds the sender of the last LostFocus event. The insertion callback acts only when this
        /// is a RichEditControl or a TextBox and ignores any other type.
        /// </summary>
        private object lastKnowControl;

        /// <summary>
        /// Selected mail type; null clears both editors, and any value re-runs both lookups against
        /// the texts loaded now.
        /// </summary>
        public System.Nullable<int> NotificationMailType {
            get {
                return notificationMailType;
            }
            set {
                notificationMailType = value;
                NotifyPropertyChanged("NotificationMailType");
                // Both lookups use FirstOrDefault, so a missing row leaves that side null and its
                // editor empty. Example: type 3 with rows for LCID 0 and 1033 while LanguageType
                // is 1031 gives DefaultReply the LCID 0 row and sets CustomReplyLanguage to null.
                if (value.HasValue) {
                    this.DefaultReply = this.domainService.NotificationMailTexts.FirstOrDefault(x => 
                    x.LCID == 0 && x.ReferenceType == value);
                    this.CustomReplyLanguage = this.domainService.NotificationMailTexts.FirstOrDefault(x => 
                    x.LCID == this.LanguageType && x.ReferenceType == value);
                }
                else {
                    this.DefaultReply = null;
                    this.CustomReplyLanguage = null;
                }
            }
        }

        /// <summary>
        /// Setting this always rewrites richEditControl1, so unsaved edits in that editor are lost;
        /// btnDefaultReject_Click uses this to discard changes.
        /// </summary>
        public WorkBook.Server.Services.Setup.NotificationMailSetup.NotificationMailText DefaultReply {
            get {
                return defaultReply;
            }
            set {
                defaultReply = value;
                if ((value == null)) {
                    this.richEditControl1.HtmlText = null;
                }
                else {
                    this.richEditControl1.HtmlText = value.BodyHtml;
                }
                this.NotifyPropertyChanged("DefaultReply");
            }
        }

        /// <summary>
        /// Mirror of DefaultReply for the language-specific row, bound to richEditControl2 instead.
        /// </summary>
        public WorkBook.Server.Services.Setup.NotificationMailSetup.NotificationMailText CustomReplyLanguage {
            get {
                return customReplyLanguage;
            }
            set {
                customReplyLanguage = value;
                if ((value == null)) {
                    this.richEditControl2.HtmlText = null;
                }
                else {
                    this.richEditControl2.HtmlText = value.BodyHtml;
                }
                this.NotifyPropertyChanged("CustomReplyLanguage");
            }
        }

        /// <summary>
        /// LCID used for the right-hand editor. Changing it reloads only CustomReplyLanguage,
        /// because DefaultReply is always the LCID 0 row.
        /// </summary>
        public int LanguageType {
            get {
                return languageType;
            }
            set {
                languageType = value;
                NotifyPropertyChanged("LanguageType");
                // The first call comes from the constructor, before OnLoadData has issued any
                // query on this page.
                this.CustomReplyLanguage = this.domainService.NotificationMailTexts.FirstOrDefault(x =>
                    x.LCID == value && x.ReferenceType == this.NotificationMailType);
            }
        }
        
        /// <summary>
        /// One context serves the whole page: NotificationMailTexts feeds both lookups, Langs feeds
        /// the language box, and SubmitChanges from either save button sends every change pending
        /// in it, not only the edited text.
        /// </summary>
        private WorkBook.Server.Services.Setup.NotificationMailSetup.NotificationMailSetupDomainContext domainService = new WorkBook.Server.Services.Setup.NotificationMailSetup.NotificationMailSetupDomainContext();

        private System.Nullable<int> notificationMailType;
        
        private WorkBook.Server.Services.Setup.NotificationMailSetup.NotificationMailText defaultReply;
        
        private WorkBook.Server.Services.Setup.NotificationMailSetup.NotificationMailText customReplyLanguage;
        
        private int languageType;

        /// <summary>
        /// Named XAML elements that InitializeComponent assigns; each stays null until it has run.
        /// The toolbar items come in two parallel sets, one of them ending in 2.
        /// </summary>
        internal Infrastructure.View.BasePageView root;
        internal System.Windows.Controls.Grid LayoutRoot;
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox wbAcbMailType;
        internal WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox wbAcbLanguage;
        internal DevExpress.Xpf.Bars.BarManager barManager;
        internal DevExpress.Xpf.Bars.Bar barFont;
        internal DevExpress.Xpf.Bars.Bar barParagraph;
        internal DevExpress.Xpf.Bars.Bar grpInsert;
        internal DevExpress.Xpf.Bars.Bar barProofing;
        internal DevExpress.Xpf.Bars.BarEditItem biFormatFontName;
        internal DevExpress.Xpf.Bars.BarEditItem biFormatFontSize;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatIncreaseFontSize;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatDecreaseFontSize;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatClearFormatting;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontBold;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontItalic;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontUnderline;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontDoubleUnderline;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontStrikeout;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontDoubleStrikeout;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontSuperscript;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontSubscript;
        internal DevExpress.Xpf.Bars.BarSubItem biEditChangeCase;
        internal DevExpress.Xpf.Bars.BarButtonItem biEditMakeUpperCase;
        internal DevExpress.Xpf.Bars.BarButtonItem biEditMakeLowerCase;
        internal DevExpress.Xpf.Bars.BarButtonItem biEditToggleCase;
        internal DevExpress.Xpf.Office.UI.BarSplitButtonColorEditItem biFormatFontBackColor;
        internal DevExpress.Xpf.Office.UI.BarSplitButtonColorEditItem biFormatFontForeColor;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatFont;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatBulletedList;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatNumberingList;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatMultilevelList;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatDecreaseIndent;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatIncreaseIndent;
        internal DevExpress.Xpf.Bars.BarCheckItem biViewShowWhitespace;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphAlignLeft;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphAlignCenter;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphAlignRight;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphAlignJustify;
        internal DevExpress.Xpf.Bars.BarSubItem biFormatParagraphLineSpacing;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphLineSpacingSingle;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphLineSpacingSesquialteral;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphLineSpacingDouble;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphLineSpacingCustomize;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphAddSpacingBefore;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphRemoveSpacingBefore;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphAddSpacingAfter;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphRemoveSpacingAfter;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraph;
        internal DevExpress.Xpf.Bars.BarButtonItem biInsertPicture;
        internal DevExpress.Xpf.Bars.BarButtonItem biInsertHyperlink;
        internal DevExpress.Xpf.Bars.BarButtonItem biCheckSpelling;
        /// <summary>
        /// Left editor; its HtmlText comes from DefaultReply.BodyHtml and is read back by
        /// btnDefaultSave_Click.
        /// </summary>
        internal DevExpress.Xpf.RichEdit.RichEditControl richEditControl1;
        internal WorkBook.Client.Controls.WBButton btnDefaultReject;
        internal WorkBook.Client.Controls.WBButton btnDefaultSave;
        internal DevExpress.Xpf.Bars.BarManager barManager2;
        internal DevExpress.Xpf.Bars.Bar barFont2;
        internal DevExpress.Xpf.Bars.Bar barParagraph2;
        internal DevExpress.Xpf.Bars.Bar grpInsert2;
        internal DevExpress.Xpf.Bars.Bar barProofing2;
        internal DevExpress.Xpf.Bars.BarEditItem biFormatFontName2;
        internal DevExpress.Xpf.Bars.BarEditItem biFormatFontSize2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatIncreaseFontSize2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatDecreaseFontSize2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatClearFormatting2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontBold2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontItalic2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontUnderline2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontDoubleUnderline2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontStrikeout2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontDoubleStrikeout2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontSuperscript2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatFontSubscript2;
        internal DevExpress.Xpf.Bars.BarSubItem biEditChangeCase2;
        internal DevExpress.Xpf.Bars.BarButtonItem biEditMakeUpperCase2;
        internal DevExpress.Xpf.Bars.BarButtonItem biEditMakeLowerCase2;
        internal DevExpress.Xpf.Bars.BarButtonItem biEditToggleCase2;
        internal DevExpress.Xpf.Office.UI.BarSplitButtonColorEditItem biFormatFontBackColor2;
        internal DevExpress.Xpf.Office.UI.BarSplitButtonColorEditItem biFormatFontForeColor2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatFont2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatBulletedList2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatNumberingList2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatMultilevelList2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatDecreaseIndent2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatIncreaseIndent2;
        internal DevExpress.Xpf.Bars.BarCheckItem biViewShowWhitespace2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphAlignLeft2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphAlignCenter2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphAlignRight2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphAlignJustify2;
        internal DevExpress.Xpf.Bars.BarSubItem biFormatParagraphLineSpacing2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphLineSpacingSingle2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphLineSpacingSesquialteral2;
        internal DevExpress.Xpf.Bars.BarCheckItem biFormatParagraphLineSpacingDouble2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphLineSpacingCustomize2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphAddSpacingBefore2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphRemoveSpacingBefore2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphAddSpacingAfter2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraphRemoveSpacingAfter2;
        internal DevExpress.Xpf.Bars.BarButtonItem biFormatParagraph2;
        internal DevExpress.Xpf.Bars.BarButtonItem biInsertPicture2;
        internal DevExpress.Xpf.Bars.BarButtonItem biInsertHyperlink2;
        internal DevExpress.Xpf.Bars.BarButtonItem biCheckSpelling2;
        /// <summary>
        /// Right editor; its HtmlText comes from CustomReplyLanguage.BodyHtml and is read back by
        /// btnCustomLanguageSave_Click.
        /// </summary>
        internal DevExpress.Xpf.RichEdit.RichEditControl richEditControl2;
        internal WorkBook.Client.Controls.WBButton btnCustomLanguageReject;
        internal WorkBook.Client.Controls.WBButton btnCustomLanguageSave;
        /// <summary>
        /// Lists the field tags; the string form of the selected item is the text the timer
        /// callback inserts.
        /// </summary>
        internal System.Windows.Controls.ListBox lbxFieldTags;

        /// <summary>
        /// Guard that makes InitializeComponent load the XAML only on its first call.
        /// </summary>
        private bool _contentLoaded;
        
        /// <summary>
        /// Order matters here. InitializeComponent must run before the following lines, because
        /// they use wbAcbLanguage and lbxFieldTags, and the LanguageType setter writes into
        /// richEditControl2.
        /// </summary>
        public NotificationMailSetup() {
            this.NewLoadDataMethod = true;
            this.InitializeComponent();
            ((System.Windows.Controls.AutoCompleteBox)(this.wbAcbLanguage)).ItemsSource = this.domainService.Langs;
            ((System.Windows.Controls.ItemsControl)(this.lbxFieldTags)).ItemsSource = Helper.EnumMessageBasicSettingHelper.GetEnumDescr(WorkBook.UI.Controls.SystemReference.Enums._System_Enums.SystemTable.NotificationMailText);
            // The one-argument Timer constructor gives no due time, so the timer does not fire
            // until lbxFieldTags_SelectionChanged calls Change.
            this.insertTextTimer = new System.Threading.Timer(this.InserTextCallback);
            // Any property change on the context recomputes IsBusy, so the page's busy state
            // follows its loads and submits.
            this.domainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.domainService_PropertyChanged);
            // Starts the right-hand editor on the current account's interface language.
            this.LanguageType = MainPage.Instance.CurrentAccount.InterfaceLCID;
        }
        
        /// <summary>
        /// Every load refreshes the mail texts and reloads the active languages.
        /// NotificationMailTextInitialize runs only on the first load.
        /// </summary>
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e) {
            if (e == WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.FirstTime) {
                this.domainService.NotificationMailTextInitialize();
            }
            // A new Completed handler is attached to each refresh operation. When that refresh
            // finishes, NotificationMailSetup_Completed re-selects a type against the fresh rows.
            WorkBook.Client.Helper.DomainContextExtensionLoadMergeRefresh.Refresh(this.domainService, this.domainService.GetNotificationMailTextQuery()).Completed += NotificationMailSetup_Completed;
            this.domainService.Load(this.domainService.GetActiveLanguageQuery());
        }
        
        /// <summary>
        /// The sender and event arguments are ignored; only the helper's IsBusy result for the
        /// context is used.
        /// </summary>
        private void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            this.IsBusy = WorkBook.Client.Helper.DomainContextExtensionSubmitWhenReady.IsBusy(this.domainService);
        }

        /// <summary>
        /// Every completed refresh forces the NewMail type, even if another type was selected
        /// before the reload, and rewrites both editors from the loaded entities.
        /// </summary>
        private void NotificationMailSetup_Completed(object sender, EventArgs e) {
            this.NotificationMailType = (int)UI.Controls.SystemReference.Enums._System_Reference_Enums.BasicSettingNotificationMailText.NewMail;
        }

        /// <summary>
        /// Marshals the insertion to the UI thread with BeginInvoke, since the timer thread may not
        /// touch controls.
        /// </summary>
        private void InserTextCallback(object state) {
            this.Dispatcher.BeginInvoke(new System.Action(() => {
                // Trimmed so that padding around the tag text is not inserted.
                string selectedItemName = this.lbxFieldTags.SelectedItem.ToString().Trim();
                if (this.lastKnowControl is DevExpress.Xpf.RichEdit.RichEditControl) {
                    DevExpress.Xpf.RichEdit.RichEditControl control = (DevExpress.Xpf.RichEdit.RichEditControl)this.lastKnowControl;
                    // Inserts at the editor's caret and then refocuses the editor, so the user can
                    // keep typing after the tag.
                    control.Document.InsertText(control.Document.CaretPosition, selectedItemName);
                    control.Focus();
                }
                if (this.lastKnowControl is System.Windows.Controls.TextBox) {
                    System.Windows.Controls.TextBox control = (System.Windows.Controls.TextBox)this.lastKnowControl;
                    // Splits the text at SelectionStart and keeps any selected text after the tag
                    // rather than replacing it. Example: Text "Dear ," with SelectionStart 5 and
                    // tag "[Name]" gives "Dear [Name],".
                    var textBefore = control.Text.Substring(0, control.SelectionStart);
                    var textAfter = control.Text.Substring(control.SelectionStart);
                    control.Text = textBefore + selectedItemName + textAfter;
                    control.Focus();
                    // Moves the caret just past the tag after focusing; in the example it moves to
                    // position 5 + 6 = 11.
                    control.SelectionStart = (textBefore + selectedItemName).Length;
                }
            }));
        }

        /// <summary>
        /// Records which control lost focus. When focus moves to the tag list, this is the editor
        /// the user was typing in.
        /// </summary>
        private void Control_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
            this.lastKnowControl = sender;
        }

        private void lbxFieldTags_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            // Fires once after 250 ms with no repeat, because -1 is Timeout.Infinite. Each new
            // selection restarts the wait, so quick changes produce a single insertion of the item
            // selected at firing time.
            this.insertTextTimer.Change(250, -1);
        }

        /// <summary>
        /// With no LCID 0 row selected there is nothing to save into, so the click does nothing.
        /// </summary>
        private void btnDefaultSave_Click(object sender, System.Windows.RoutedEventArgs e) {
            if (this.DefaultReply == null) {
                return;
            }
            // The editor HTML reaches the entity only here. Until this runs, edits live only in
            // richEditControl1 and are lost on any reselection.
            this.DefaultReply.BodyHtml = this.richEditControl1.HtmlText;
            this.domainService.SubmitChanges();
        }

        private void barManager_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) {
        }

        private void btnDefaultReject_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Re-reads the LCID 0 row and reassigns it, which rewrites richEditControl1 from the
            // entity's BodyHtml. That is the last submitted or saved HTML, so any unsaved edits
            // are dropped.
            this.DefaultReply = this.domainService.NotificationMailTexts.FirstOrDefault(x => x.LCID == 0 && x.ReferenceType == this.NotificationMailType);
        }

        private void btnCustomLanguageReject_Click(object sender, System.Windows.RoutedEventArgs e) {
        }

        private void btnCustomLanguageSave_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Same guard as the default save: without a language-specific row for this type and
            // language, nothing is saved.
            if (this.CustomReplyLanguage == null) {
                return;
            }
            // Copies richEditControl2's HTML into the language-specific entity. The submit that
            // follows also sends any other change pending in the shared context.
            this.CustomReplyLanguage.BodyHtml = this.richEditControl2.HtmlText;
            this.domainService.SubmitChanges();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WorkBook.Client;component/Views/Setup/NotificationMailSetup/NotificationMailSetup.xa" +
                        "ml", System.UriKind.Relative));
            this.root = ((Infrastructure.View.BasePageView)(this.FindName("root")));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.wbAcbMailType = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("wbAcbMailType")));
            this.wbAcbLanguage = ((WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox)(this.FindName("wbAcbLanguage")));
            this.barManager = ((DevExpress.Xpf.Bars.BarManager)(this.FindName("barManager")));
            this.barFont = ((DevExpress.Xpf.Bars.Bar)(this.FindName("barFont")));
            this.barParagraph = ((DevExpress.Xpf.Bars.Bar)(this.FindName("barParagraph")));
            this.grpInsert = ((DevExpress.Xpf.Bars.Bar)(this.FindName("grpInsert")));
            this.barProofing = ((DevExpress.Xpf.Bars.Bar)(this.FindName("barProofing")));
            this.biFormatFontName = ((DevExpress.Xpf.Bars.BarEditItem)(this.FindName("biFormatFontName")));
            this.biFormatFontSize = ((DevExpress.Xpf.Bars.BarEditItem)(this.FindName("biFormatFontSize")));
            this.biFormatIncreaseFontSize = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatIncreaseFontSize")));
            this.biFormatDecreaseFontSize = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatDecreaseFontSize")));
            this.biFormatClearFormatting = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatClearFormatting")));
            this.biFormatFontBold = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontBold")));
            this.biFormatFontItalic = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontItalic")));
            this.biFormatFontUnderline = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontUnderline")));
            this.biFormatFontDoubleUnderline = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontDoubleUnderline")));
            this.biFormatFontStrikeout = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontStrikeout")));
            this.biFormatFontDoubleStrikeout = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontDoubleStrikeout")));
            this.biFormatFontSuperscript = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontSuperscript")));
            this.biFormatFontSubscript = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontSubscript")));
            this.biEditChangeCase = ((DevExpress.Xpf.Bars.BarSubItem)(this.FindName("biEditChangeCase")));
            this.biEditMakeUpperCase = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biEditMakeUpperCase")));
            this.biEditMakeLowerCase = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biEditMakeLowerCase")));
            this.biEditToggleCase = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biEditToggleCase")));
            this.biFormatFontBackColor = ((DevExpress.Xpf.Office.UI.BarSplitButtonColorEditItem)(this.FindName("biFormatFontBackColor")));
            this.biFormatFontForeColor = ((DevExpress.Xpf.Office.UI.BarSplitButtonColorEditItem)(this.FindName("biFormatFontForeColor")));
            this.biFormatFont = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatFont")));
            this.biFormatBulletedList = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatBulletedList")));
            this.biFormatNumberingList = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatNumberingList")));
            this.biFormatMultilevelList = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatMultilevelList")));
            this.biFormatDecreaseIndent = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatDecreaseIndent")));
            this.biFormatIncreaseIndent = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatIncreaseIndent")));
            this.biViewShowWhitespace = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biViewShowWhitespace")));
            this.biFormatParagraphAlignLeft = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphAlignLeft")));
            this.biFormatParagraphAlignCenter = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphAlignCenter")));
            this.biFormatParagraphAlignRight = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphAlignRight")));
            this.biFormatParagraphAlignJustify = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphAlignJustify")));
            this.biFormatParagraphLineSpacing = ((DevExpress.Xpf.Bars.BarSubItem)(this.FindName("biFormatParagraphLineSpacing")));
            this.biFormatParagraphLineSpacingSingle = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphLineSpacingSingle")));
            this.biFormatParagraphLineSpacingSesquialteral = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphLineSpacingSesquialteral")));
            this.biFormatParagraphLineSpacingDouble = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphLineSpacingDouble")));
            this.biFormatParagraphLineSpacingCustomize = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphLineSpacingCustomize")));
            this.biFormatParagraphAddSpacingBefore = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphAddSpacingBefore")));
            this.biFormatParagraphRemoveSpacingBefore = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphRemoveSpacingBefore")));
            this.biFormatParagraphAddSpacingAfter = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphAddSpacingAfter")));
            this.biFormatParagraphRemoveSpacingAfter = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphRemoveSpacingAfter")));
            this.biFormatParagraph = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraph")));
            this.biInsertPicture = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biInsertPicture")));
            this.biInsertHyperlink = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biInsertHyperlink")));
            this.biCheckSpelling = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biCheckSpelling")));
            this.richEditControl1 = ((DevExpress.Xpf.RichEdit.RichEditControl)(this.FindName("richEditControl1")));
            this.btnDefaultReject = ((WorkBook.Client.Controls.WBButton)(this.FindName("btnDefaultReject")));
            this.btnDefaultSave = ((WorkBook.Client.Controls.WBButton)(this.FindName("btnDefaultSave")));
            this.barManager2 = ((DevExpress.Xpf.Bars.BarManager)(this.FindName("barManager2")));
            this.barFont2 = ((DevExpress.Xpf.Bars.Bar)(this.FindName("barFont2")));
            this.barParagraph2 = ((DevExpress.Xpf.Bars.Bar)(this.FindName("barParagraph2")));
            this.grpInsert2 = ((DevExpress.Xpf.Bars.Bar)(this.FindName("grpInsert2")));
            this.barProofing2 = ((DevExpress.Xpf.Bars.Bar)(this.FindName("barProofing2")));
            this.biFormatFontName2 = ((DevExpress.Xpf.Bars.BarEditItem)(this.FindName("biFormatFontName2")));
            this.biFormatFontSize2 = ((DevExpress.Xpf.Bars.BarEditItem)(this.FindName("biFormatFontSize2")));
            this.biFormatIncreaseFontSize2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatIncreaseFontSize2")));
            this.biFormatDecreaseFontSize2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatDecreaseFontSize2")));
            this.biFormatClearFormatting2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatClearFormatting2")));
            this.biFormatFontBold2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontBold2")));
            this.biFormatFontItalic2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontItalic2")));
            this.biFormatFontUnderline2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontUnderline2")));
            this.biFormatFontDoubleUnderline2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontDoubleUnderline2")));
            this.biFormatFontStrikeout2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontStrikeout2")));
            this.biFormatFontDoubleStrikeout2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontDoubleStrikeout2")));
            this.biFormatFontSuperscript2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontSuperscript2")));
            this.biFormatFontSubscript2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatFontSubscript2")));
            this.biEditChangeCase2 = ((DevExpress.Xpf.Bars.BarSubItem)(this.FindName("biEditChangeCase2")));
            this.biEditMakeUpperCase2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biEditMakeUpperCase2")));
            this.biEditMakeLowerCase2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biEditMakeLowerCase2")));
            this.biEditToggleCase2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biEditToggleCase2")));
            this.biFormatFontBackColor2 = ((DevExpress.Xpf.Office.UI.BarSplitButtonColorEditItem)(this.FindName("biFormatFontBackColor2")));
            this.biFormatFontForeColor2 = ((DevExpress.Xpf.Office.UI.BarSplitButtonColorEditItem)(this.FindName("biFormatFontForeColor2")));
            this.biFormatFont2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatFont2")));
            this.biFormatBulletedList2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatBulletedList2")));
            this.biFormatNumberingList2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatNumberingList2")));
            this.biFormatMultilevelList2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatMultilevelList2")));
            this.biFormatDecreaseIndent2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatDecreaseIndent2")));
            this.biFormatIncreaseIndent2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatIncreaseIndent2")));
            this.biViewShowWhitespace2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biViewShowWhitespace2")));
            this.biFormatParagraphAlignLeft2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphAlignLeft2")));
            this.biFormatParagraphAlignCenter2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphAlignCenter2")));
            this.biFormatParagraphAlignRight2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphAlignRight2")));
            this.biFormatParagraphAlignJustify2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphAlignJustify2")));
            this.biFormatParagraphLineSpacing2 = ((DevExpress.Xpf.Bars.BarSubItem)(this.FindName("biFormatParagraphLineSpacing2")));
            this.biFormatParagraphLineSpacingSingle2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphLineSpacingSingle2")));
            this.biFormatParagraphLineSpacingSesquialteral2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphLineSpacingSesquialteral2")));
            this.biFormatParagraphLineSpacingDouble2 = ((DevExpress.Xpf.Bars.BarCheckItem)(this.FindName("biFormatParagraphLineSpacingDouble2")));
            this.biFormatParagraphLineSpacingCustomize2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphLineSpacingCustomize2")));
            this.biFormatParagraphAddSpacingBefore2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphAddSpacingBefore2")));
            this.biFormatParagraphRemoveSpacingBefore2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphRemoveSpacingBefore2")));
            this.biFormatParagraphAddSpacingAfter2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphAddSpacingAfter2")));
            this.biFormatParagraphRemoveSpacingAfter2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraphRemoveSpacingAfter2")));
            this.biFormatParagraph2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biFormatParagraph2")));
            this.biInsertPicture2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biInsertPicture2")));
            this.biInsertHyperlink2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biInsertHyperlink2")));
            this.biCheckSpelling2 = ((DevExpress.Xpf.Bars.BarButtonItem)(this.FindName("biCheckSpelling2")));
            this.richEditControl2 = ((DevExpress.Xpf.RichEdit.RichEditControl)(this.FindName("richEditControl2")));
            this.btnCustomLanguageReject = ((WorkBook.Client.Controls.WBButton)(this.FindName("btnCustomLanguageReject")));
            this.btnCustomLanguageSave = ((WorkBook.Client.Controls.WBButton)(this.FindName("btnCustomLanguageSave")));
            this.lbxFieldTags = ((System.Windows.Controls.ListBox)(this.FindName("lbxFieldTags")));
        }
    }
}
