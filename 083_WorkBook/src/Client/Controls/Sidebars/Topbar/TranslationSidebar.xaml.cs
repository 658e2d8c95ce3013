/*
 * Provides a sidebar for editing UI translations in place. It scans the shown page for controls
 * whose bindings point at known translation keys. It lists each key with its English source text
 * and its current-language text, then saves grid edits back through a domain context. ReLoadData
 * loads translations, plus source translations when the interface LCID is not 1033, before
 * FindTranslations builds the grid. Frame navigation re-runs the scan while the sidebar is active.
 * A successful save is also copied into Strings.Translations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class TranslationSidebar
    {
        /// <summary>
        /// Grid row model: key, English source text and editable translation. Translation raises
        /// PropertyChanged so that the rollback in dataGrid_CellEditEnded shows in the grid.
        /// Binding holds the element's binding expression; it stays null for DataGrid column keys.
        /// </summary>
        public class TranslationSidebarDataGridItem : INotifyPropertyChanged
        {
            private string translation;
            public string TranslationKey { get; set; }
            public string TranslationSource { get; set; }
            public string Translation
            {
                get { return translation; }
                set
                {
                    translation = value;
                    OnPropertyChanged("Translation");
                }
            }
            public BindingExpression Binding { get; set; }

            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <summary>
        /// One context is shared by loading, lookup and submit. Its cached WorkBookTranslations
        /// decide whether ReLoadData goes to the server.
        /// </summary>
        private ProfileSettingDomainContext domainContext = new ProfileSettingDomainContext();
        public TranslationSidebar()
        {
            InitializeComponent();
            domainContext.PropertyChanged += (ss, ee) =>
            {
                // Mirrors the context's busy state, so the sidebar is disabled while a load or
                // submit is running.
                this.IsBusy = domainContext.IsBusy();
                this.IsEnabled = !IsBusy;
            };
            MainPage.Instance.Frame.Navigated += (ss, ee) =>
            {
                // Rescans only while the sidebar is active, because the new page's controls differ
                // from the last scan.
                if (IsActive == true)
                    FindTranslations();
            };
        }

        public override void ReLoadData()
        {
            // If any translation is already cached, the server is skipped and only the page is
            // rescanned. For example, a second call after the first load goes straight to
            // FindTranslations.
            if (domainContext.WorkBookTranslations.Any())
            {
                FindTranslations();
            }
            else
            {
                var load = domainContext.Load(domainContext.GetTranslationsQuery(null));
                load.Completed += (ss, ee) =>
                    {
                        // FindTranslations needs both the current-language row and the 1033 row
                        // for each key. For another LCID, the source translations are loaded as
                        // well before the scan; for 1033 the scan runs straight after the first
                        // load.
                        if (MainPage.Instance.CurrentAccount.InterfaceLCID != 1033)
                        {
                            var loadSource = domainContext.Load(domainContext.GetSourceTranslationsQuery());
                            loadSource.Completed += (sss, eee) =>
                            {
                                FindTranslations();
                            };
                        }
                        else
                            FindTranslations();

                    };
            }
        }

        /// <summary>
        /// Selects every grid row whose key is among keys, scrolls to the first one in column index
        /// 1, and starts editing it. Any exception, such as a null ItemsSource before the first
        /// scan, is swallowed by the empty catch.
        /// </summary>
        public void SelectItem(params string[] keys)
        {
            try
            {
                dataGrid.SelectedItems.Clear();
                dataGrid.ItemsSource.Cast<TranslationSidebarDataGridItem>().Where(x => keys.Contains(x.TranslationKey))
                    .ForEach(x => dataGrid.SelectedItems.Add(x));

                if (dataGrid.SelectedItems.Count > 0)
                {
                    dataGrid.ScrollIntoView(dataGrid.SelectedItems[0], dataGrid.Columns[1]);
                    dataGrid.BeginEdit();
                }
            }
            catch { }
        }

        private void dataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var item = (TranslationSidebarDataGridItem)e.Row.DataContext;
            // An edit is not saved when no row exists for this key in the current interface
            // LCID; SingleOrDefault throws if there is more than one.
            var wbTranslation = domainContext.WorkBookTranslations
                .SingleOrDefault(x => x.Key == item.TranslationKey && x.Lcid == MainPage.Instance.CurrentAccount.InterfaceLCID);
            if (wbTranslation == null)
                return;
            wbTranslation.Value = item.Translation;
            // A submit is started only if the assignment above left the context with pending
            // changes.
            if (domainContext.HasChanges)
            {
                domainContext.DoWhenReady(() =>
                {
                    domainContext.SubmitChanges().Completed += (ss, ee) =>
                    {
                        var thisSubmit = (SubmitOperation)ss;
                        if (thisSubmit.HasError == true)
                        {
                            // RejectChanges restores the entity's original Value, which is then
                            // copied back into the row so the grid shows the saved text again.
                            domainContext.RejectChanges();
                            item.Translation = wbTranslation.Value;
                            return;
                        }
                        // On success, the in-memory translation table is updated under the same
                        // key.
                        Strings.Translations[item.TranslationKey] = item.Translation;
                    };
                });
            }
        }

        private void CheckBox_Changed(object sender, RoutedEventArgs e)
        {
            // Toggling the include-main-page option reruns the load and scan with the new scope.
            ReLoadData();
        }

        private void ForceReloadPage_Click(object sender, RoutedEventArgs e)
        {
            App.ForceReloadCurrentPage();
        }

        private void FindTranslations()
        {
            IList<FrameworkElement> FEs = new List<FrameworkElement>();
            FrameworkElement parent = null;
            // Scope choice: the whole MainPage when checked, otherwise only the frame's current
            // content. A null content skips the scan entirely.
            if (IncludeMainPageCheckBox.IsChecked == true && IncludeMainPageCheckBox.IsChecked.HasValue == true)
            {
                parent = MainPage.Instance;
            }
            else
            {
                parent = MainPage.Instance.Frame.Content as FrameworkElement;
            }
            if (parent != null)
            {
                // The predicate collects every DataGrid (its columns are checked below). It
                // collects other elements only when their text, content or header binding path, or
                // their tooltip binding path, is a known key.
                parent.FindVisualChildren(ref FEs, fm =>
                {
                    var fe = fm as FrameworkElement;
                    if (fe != null)
                    {
                        DependencyProperty dp = null;
                        if (fe is TextBlock)            //check if this element is a textblock and the text is a translation key.
                            dp = TextBlock.TextProperty;
                        else if (fe is Label)
                            dp = Label.ContentProperty;
                        else if (fe is Button)
                            dp = Button.ContentProperty;
                        else if (fe is DataGrid)
                            return true;     // Datagrids columns are handled seperatly
                        else if (fe is TabItem)
                            dp = TabItem.HeaderProperty;
                        else
                            dp = null;

                        BindingExpression bindingExpression = null;

                        if (dp != null)
                            bindingExpression = fe.GetBindingExpression(dp);

                        // The binding's path string itself is the translation key looked up here.
                        if (bindingExpression != null && Strings.Translations.ContainsKey(bindingExpression.ParentBinding.Path.Path))
                            return true;

                        bindingExpression = fe.GetBindingExpression(ToolTipService.ToolTipProperty);

                        if (bindingExpression != null && Strings.Translations.ContainsKey(bindingExpression.ParentBinding.Path.Path))
                            return true;
                    }
                    return false;


                });

                List<TranslationSidebarDataGridItem> items = new List<TranslationSidebarDataGridItem>();

                foreach (var item in FEs)
                {
                    var toolTipBinding = item.GetBindingExpression(ToolTipService.ToolTipProperty);
                    // A tooltip key takes precedence: an element with both a tooltip key and a
                    // content key yields only the tooltip row.
                    if (toolTipBinding != null && Strings.Translations.ContainsKey(toolTipBinding.ParentBinding.Path.Path))
                        items.Add(new TranslationSidebarDataGridItem()
                            {
                                TranslationKey = toolTipBinding.ParentBinding.Path.Path,
                                Binding = toolTipBinding
                            });
                    else
                    {
                        DependencyProperty dp = null;

                        if (item is TextBlock)            //check if this element is a textblock and the text is a translation key.
                            dp = TextBlock.TextProperty;
                        else if (item is Label)
                            dp = Label.ContentProperty;
                        else if (item is Button)
                            dp = Button.ContentProperty;
                        else if (item is TabItem)
                            dp = TabItem.HeaderProperty;
                        else if (item is DataGrid)
                        {
                            // Each column whose attached translation key is known becomes a row
                            // without a Binding.
                            foreach (DataGridColumn col in (item as DataGrid).Columns)
                            {
                                var translationKey = DataGridTranslation.GetTranslationKey(col);
                                if (Strings.Translations.ContainsKey(translationKey))
                                {
                                    items.Add(new TranslationSidebarDataGridItem()
                                    {
                                        TranslationKey = translationKey
                                    });
                                }
                            }
                            continue;
                        }
                        else
                            dp = null;

                        // Elements reaching this point matched on their content binding in the
                        // predicate, so dp and the expression are non-null here.
                        BindingExpression contentBindingExpression = item.GetBindingExpression(dp);

                        items.Add(new TranslationSidebarDataGridItem()
                        {
                            TranslationKey = contentBindingExpression.ParentBinding.Path.Path,
                            Binding = contentBindingExpression
                        });
                    }
                }

                // Fills each row's current-language text and English source. When either is
                // missing, a warning is shown for that key, but return only skips this row's
                // assignment. The row stays listed with empty texts.
                items.ForEach(x =>
                {
                    var localizedWbTranslation = domainContext.WorkBookTranslations.SingleOrDefault(y => y.Lcid == MainPage.Instance.CurrentAccount.InterfaceLCID && y.Key == x.TranslationKey);
                    var engWbTranslation = domainContext.WorkBookTranslations.SingleOrDefault(y => y.Lcid == 1033 && y.Key == x.TranslationKey);

                    if (localizedWbTranslation == null || engWbTranslation == null)
                    {
                        WorkBookMessageInputBox.Show(string.Format("The translation for key: {0} was either missing in English or in the current language", x.TranslationKey), "Translation Error", MessageBoxButtons.OK, MessageBoxType.Warning);
                        return;
                    }

                    x.Translation = localizedWbTranslation.Value;
                    x.TranslationSource = engWbTranslation.Value;
                });

                // Any edit in progress is cancelled before the rows are replaced.
                dataGrid.CancelEdit();
                // A key bound by several controls collapses to its first row. For example, two
                // buttons bound to the same key give one grid row.
                dataGrid.ItemsSource = items.GroupBy(x => x.TranslationKey).Select(x => x.First());
            }
        }

        private void LanguageLayer_Click(object sender, RoutedEventArgs e)
        {
            // Starts the domain context's language-layer operation and shows a progress window for
            // it.
            new OperationInProgressChildWindow(domainContext.RunLanguageLayerMatinance()).Show();
        }
    }
}
