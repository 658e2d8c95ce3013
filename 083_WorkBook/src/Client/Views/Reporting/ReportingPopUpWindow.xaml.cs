/*
 * Builds a report-parameter dialog at run time and turns the user's choices into a saved parameter
 * record, then opens the report page in a browser window. Construction with a report id starts
 * four asynchronous loads on one shared ReportDomainContext. Their Completed handlers fill the
 * format, layout and language combos and generate a caption and an input control per parameter
 * record into stack_settings. Records tied to controls on the parent Frame are either kept aside
 * or written at once as list rows, and are read later through a visual-tree search. PrintReport
 * loads the RepParmData entities, copies each generated control's value onto the matching entity
 * property by reflection, submits, and only after the submit completes invokes the page's
 * openNewWindow script with the built URL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Report;
using System.Windows.Ria;
using System.Windows.Browser;



namespace WorkBook.Client.Views.Reporting
{
    public partial class ReportPrintingPopUpWindow : ChildWindow
    {
        /// <summary>
        /// Format placeholders: {0} is the RepParmDataId read in PrintReportGetData_Completed, and
        /// {1} is the Tag of the selected combo_format item, an EnumName. For example, id 12 and
        /// tag T give /Reporting/default.aspx?repparmdataid=12&amp;type=T.
        /// </summary>
        private const string PrintURL = "/Reporting/default.aspx?repparmdataid={0}&type={1}";
        /// <summary>
        /// Top margin in pixels above each generated caption and checkbox; checkboxes take their
        /// left margin from IndentPixels instead.
        /// </summary>
        private const int SpaceBetwenControls = 5;
        /// <summary>
        /// One context shared by every load and submit in the window, so the entity edited for
        /// printing and the list rows added in SaveRecordSetFromControl are tracked by the same
        /// context until SubmitChanges.
        /// </summary>
        private ReportDomainContext reportDomainContext = new ReportDomainContext();
        /// <summary>
        /// Passed as the load's user state in PrintReport and read back after the submit; Show and
        /// Print each open a window.
        /// </summary>
        public enum ReportCommnad{Show,Print,Download,Send};

        /// <summary>
        /// Id of the report whose settings were last requested; PrintReportGetData_Completed uses
        /// it to pick the RepParmData entity to fill.
        /// </summary>
        private int currentReport;
        public int CurrentReport
        {get{return this.currentReport;}}

        /// <summary>
        /// Set from the chosen entity when printing and placed into the report URL.
        /// </summary>
        private int repParmDataId;

        /// <summary>
        /// Parameter records whose values come from controls on the parent Frame rather than from
        /// generated controls; collected while the form is built and read when printing.
        /// </summary>
        private List<RepParmGetControlListResult> repParmFormControlValues = new List<RepParmGetControlListResult>();
        /// <summary>
        /// Root of the visual-tree search for controls named by SLControlName; it stays null with
        /// the parameterless constructor, and FindName then throws ArgumentNullException for any
        /// form-linked record.
        /// </summary>
        private Frame parent;
        /// <summary>
        /// Builds the window without loading settings or setting parent; LoadReportSettings must be
        /// called before the form has any content.
        /// </summary>
        public ReportPrintingPopUpWindow()
        {
            InitializeComponent();
        }
        public ReportPrintingPopUpWindow(Frame parent)
        {
            InitializeComponent();
            this.parent = parent;
            this.LoadReportSettings(330);//Load Default Report Settings
        }
        public ReportPrintingPopUpWindow(Frame parent, int repId)
        {
            InitializeComponent();
            this.parent = parent;
            this.LoadReportSettings(repId);
        }


        /// <summary>
        /// Starts four independent loads whose Completed handlers may run in any order, each
        /// filling only its own part of the window. currentReport is set first because printing
        /// looks the entity up by it. A second call appends to stack_settings and combo_format,
        /// while the layout and language combos are cleared before refilling.
        /// </summary>
        public void LoadReportSettings(int repId)
        {
            currentReport = repId;
            //Get ReportControls
            reportDomainContext.Load<RepParmGetControlListResult>(reportDomainContext.GetRepParmControlListQuery(repId)).Completed += new EventHandler(ReportPrintingPopUpWindowControlList_Completed);
            //Get AvailableLayouts
            reportDomainContext.Load<RepLayout>(reportDomainContext.GetAvailableLayoutsQuery(repId)).Completed += new EventHandler(ReportPrintingPopUpWindowLayouts_Completed);
            //Get AvailableLanguages
            reportDomainContext.Load<Lang>(reportDomainContext.GetAvailableLanguagesQuery()).Completed += new EventHandler(ReportPrintingPopUpWindowLanguages_Completed);
            //Get Export Foramts
            reportDomainContext.Load<GetEnumListResult>(reportDomainContext.GetEnumListQuery(563)).Completed += new EventHandler(ReportPrintingPopUpWindowFormatEnumQuery_Completed);

        }

        /// <summary>
        /// Saving happens in the completion handler: the command travels as the load's user state
        /// so that handler knows which window to open after the submit.
        /// </summary>
        public void PrintReport(ReportCommnad command)
        {
            //Save Settings and get ReportObject
            reportDomainContext.Load<RepParmData>(reportDomainContext.GetRepParmDatasQuery(),null, command).Completed += new EventHandler(PrintReportGetData_Completed);

        }



        /// <summary>
        /// Builds the parameter controls once the control list arrives; a load error is shown in an
        /// ErrorWindow and the dialog is closed.
        /// </summary>
        private void ReportPrintingPopUpWindowControlList_Completed(object sender, EventArgs e)
        {
            var s = (LoadOperation<RepParmGetControlListResult>)sender;

            if (s.Error != null)
            {
                new ErrorWindow(s.Error).Show();
                this.Close();
            }
            if (s.Entities.Count() != 0)
            {
                //Fill Settings
                this.FillSettings(s.Entities.ToArray());
            }
        }

        /// <summary>
        /// Creates controls in record order, each named after record.CtlSource so
        /// PrintReportGetData_Completed can find it and write its value to the RepParmData property
        /// of the same name. Captions get that name with a leading underscore, which is how
        /// printing tells them apart from inputs.
        /// </summary>
        private void FillSettings(RepParmGetControlListResult[] records)
        {

            foreach (var record in records)
            {


                #region "Hidden"
                // Hidden records get no control and are not kept for printing.
                if (record.IsHidden)
                {

                    continue;
                }
                #endregion

                #region "Add Controls"
                
                
                // The control type is matched case-insensitively via ToLower; an unknown type
                // shows an error window and the loop continues with the next record.
                switch (record.CtlType.ToLower())
                {
                    case "chk":
                        CheckBox chk = new CheckBox();
                        chk.Name = record.CtlSource;
                        // IndentPixels is cast to double here; among the generated controls,
                        // checkboxes alone use it.
                        chk.Margin = new Thickness((double)record.IndentPixels, SpaceBetwenControls, 0, 0);
                        chk.Content = record.ParmCaption;
                        stack_settings.Children.Add(chk);
                        break;
                    case "list":
                        #region "Caption"
                        // A caption of a single underscore suppresses the label for lists; combo,
                        // num and date controls always add one.
                        if (record.ParmCaption != "_")
                        {
                            //Caption
                            Label l = new Label();
                            l.Name = "_" + record.CtlSource;
                            l.Content = record.ParmCaption;
                            l.Margin = new Thickness(0, SpaceBetwenControls, 0, 0);

                            stack_settings.Children.Add(l);
                        }
                        #endregion
                        
                        ListBox l_l = new ListBox();
                        l_l.Name = record.CtlSource;

                        #region "Listbox Source"
                        
                        // Type 1 shows a not-implemented error and leaves the list empty, 2 parses
                        // ListRowSource, 3 fills the list later from an enum load, and any other
                        // value leaves it empty.
                        switch (record.ListRowSourceType)
                        {
                            case 1:
                                new ErrorWindow(new NotImplementedException("SQL Query")).Show();
                                break;
                            case 2:
                                #region "Manual Values"
                                // ListRowSource holds alternating value;caption tokens. While p is
                                // false the token is a value and goes into Tag; while p is true it
                                // is a caption, becomes Content with single quotes removed, and
                                // the item is added before a fresh one is started. For
                                // "1;'Yes';2;'No'" this gives Yes with Tag "1" and No with Tag
                                // "2"; a trailing value with no caption is dropped.
                                bool p = false;
                                ListBoxItem li = new ListBoxItem();

                                //Seperate and add to listbox
                                for (int i = 0; i < record.ListRowSource.Split(';').Length; i++)
                                {
                                    if (p)
                                    {
                                        li.Content = record.ListRowSource.Split(';')[i].Replace("'", string.Empty);
                                        l_l.Items.Add(li);
                                        p = false;
                                        li = new ListBoxItem();
                                    }
                                    else
                                    {
                                        p = true;
                                        li.Tag = record.ListRowSource.Split(';')[i];
                                    }
                                }

                                if (l_l.Items.Count != 0)
                                {
                                    l_l.SelectedIndex = 0;
                                }
                                #endregion
                                break;
                            case 3:
                                #region "EnumVal"
                                // The ListBox rides along as user state so the shared enum handler
                                // knows which control to fill; its items arrive after the form is
                                // built.
                                reportDomainContext.Load<GetEnumListResult>(reportDomainContext.GetEnumListQuery(record.ListEnumHdrId),null,l_l).Completed += new EventHandler(EnumLoadedReportPrintingPopUpWindow_Completed);
                                #endregion
                                break;
                        }
                        #endregion

                        stack_settings.Children.Add(l_l);
                        // For manual lists the first item is already selected; an enum list is
                        // still empty at this point, so its selection is made in the enum handler.
                        if (l_l.Items.Count != 0)
                        {
                            l_l.SelectedIndex = 0;
                        }
                        break;
                    case "combo":
                        #region "Caption"
                        Label l2 = new Label();
                        l2.Name = "_" + record.CtlSource;
                        l2.Content = record.ParmCaption;
                        l2.Margin = new Thickness(0, SpaceBetwenControls, 0, 0);

                        stack_settings.Children.Add(l2);
                        #endregion
                        ComboBox c1 = new ComboBox();
                        c1.Name = record.CtlSource;

                        #region "Combo Source"
                        switch (record.ListRowSourceType)
                        {
                            case 1:
                                new ErrorWindow(new NotImplementedException("SQL Query")).Show();
                                break;
                            case 2:
                                #region "Manual Values"
                                // Same value;caption pairing as the list case: Tag takes the value
                                // token as written, quotes included, and Content takes the caption
                                // with single quotes stripped.
                                bool b = false;
                                ComboBoxItem it = new ComboBoxItem();

                                //Seperate and add to combobox
                                for (int i = 0; i < record.ListRowSource.Split(';').Length; i++)
                                {
                                    if (b)
                                    {
                                        it.Content = record.ListRowSource.Split(';')[i].Replace("'", string.Empty);
                                        c1.Items.Add(it);
                                        b = false;
                                        it = new ComboBoxItem();
                                    }
                                    else
                                    {
                                        b = true;
                                        it.Tag = record.ListRowSource.Split(';')[i];
                                    }
                                }

                                if (c1.Items.Count != 0)
                                {
                                    c1.SelectedIndex = 0;
                                }
                                
                                #endregion
                                break;
                            case 3:
                                #region "EnumVal"
                                // The ComboBox is passed as user state and is filled by the shared
                                // enum handler once the load completes.
                                reportDomainContext.Load<GetEnumListResult>(reportDomainContext.GetEnumListQuery(record.ListEnumHdrId),null,c1).Completed += new EventHandler(EnumLoadedReportPrintingPopUpWindow_Completed);
                                #endregion
                                break;
                        }
                        #endregion

                        stack_settings.Children.Add(c1);
                        break;
                    case "num":
                        #region "Caption"
                        Label l3 = new Label();
                        l3.Name = "_" + record.CtlSource;
                        l3.Content = record.ParmCaption;
                        l3.Margin = new Thickness(0, SpaceBetwenControls, 0, 0);

                        stack_settings.Children.Add(l3);
                        #endregion

                        // Numbers are entered as free text; conversion and validation happen when
                        // printing and are chosen by the name prefix, not by this control type.
                        var txt_n = new TextBox();
                        txt_n.Name = record.CtlSource;
                        stack_settings.Children.Add(txt_n);
                        break;
                    case "date":
                        #region "Caption"
                        Label l4 = new Label();
                        l4.Name = "_" + record.CtlSource;
                        l4.Content = record.ParmCaption;
                        l4.Margin = new Thickness(0, SpaceBetwenControls, 0, 0);

                        stack_settings.Children.Add(l4);
                        #endregion

                        var date_t = new System.Windows.Controls.DatePicker();
                        date_t.Name = record.CtlSource;
                        stack_settings.Children.Add(date_t);
                        break;
                    // Adds no visible control: the parent form's collection is written straight to
                    // RepParmDataList rows.
                    case "formrecordset":
                        SaveRecordSetFromControl(record);
                        break;
                    // Both form-value types are kept and resolved at print time, when the parent
                    // control holds its current value.
                    case "formctlvalueid":
                        this.repParmFormControlValues.Add(record);
                        break;
                    case "formctlvaluecd":
                        this.repParmFormControlValues.Add(record);
                        break;
                    default:
                        new ErrorWindow(new Exception("Unknowen control type detected\nType: " + record.CtlType + "\nCap: " + record.ParmCaption)).Show();
                        break;
                #endregion
                }
            }



        }

        /// <summary>
        /// Fills the combo or list box passed as user state with one item per enum entry,
        /// description as Content and EnumVal as Tag, and selects the first item; any other user
        /// state is ignored.
        /// </summary>
        private void EnumLoadedReportPrintingPopUpWindow_Completed(object sender, EventArgs e)
        {
            var s = (LoadOperation<GetEnumListResult>)sender;

            if (s.UserState is ComboBox)
            {
                foreach (var item in s.Entities)
                {
                    ComboBoxItem temp_item = new ComboBoxItem();
                    temp_item.Content = item.EnumDesc;
                    temp_item.Tag = item.EnumVal;
                    ((ComboBox)s.UserState).Items.Add(temp_item);
                }
                if (((ComboBox)s.UserState).Items.Count != 0)
                {
                    ((ComboBox)s.UserState).SelectedIndex = 0;
                }
            }
            else if(s.UserState is ListBox)
            {
                foreach (var item in s.Entities)
                {
                    ListBoxItem temp = new ListBoxItem();
                    temp.Content = item.EnumDesc;
                    temp.Tag = item.EnumVal;
                    ((ListBox)s.UserState).Items.Add(temp);
                    if (((ListBox)s.UserState).Items.Count != 0)
                    {
                        ((ListBox)s.UserState).SelectedIndex = 0;
                    }
                }
                
            }
        }

        /// <summary>
        /// Fills combo_format with "EnumDesc (EnumName)" items; the EnumName Tag becomes the type
        /// parameter of the report URL.
        /// </summary>
        private void ReportPrintingPopUpWindowFormatEnumQuery_Completed(object sender, EventArgs e)
        {
            var s = (LoadOperation<GetEnumListResult>)sender;

            foreach (var item in s.Entities)
            {
                ComboBoxItem temp_item = new ComboBoxItem();
                temp_item.Content = string.Format("{0} ({1})", item.EnumDesc, item.EnumName);
                temp_item.Tag = item.EnumName;
                combo_format.Items.Add(temp_item);
            }
            if (combo_format.Items.Count != 0)
            {
                combo_format.SelectedIndex = 0;
            }
        
        }

        /// <summary>
        /// Expects one loaded RepParmData whose RepId equals currentReport; SingleOrDefault throws
        /// if several match.
        /// </summary>
        private void PrintReportGetData_Completed(object sender, EventArgs e)
        {
            var s = (LoadOperation<RepParmData>)sender;

            var temp = s.Entities.SingleOrDefault(x => x.RepId == this.currentReport);
            this.repParmDataId = temp.RepParmDataId;
 

            //Get All Items with value
            foreach (var item in this.stack_settings.Children.Where(y => y is Control).Cast<Control>().Where(x => !x.Name.StartsWith("_")))
            {
                if (item.Name.StartsWith("Txt"))
                {
                    var t_txt = (TextBox)this.stack_settings.Children.Cast<Control>().SingleOrDefault(x => x.Name == item.Name);
                    
                    if (string.IsNullOrEmpty(t_txt.Text))
                    {
                        MessageBox.Show("Please fill out all the Text Fields");
                        return;
                    }
                    
                    // Text values are stored as the raw text.
                    typeof(RepParmData).GetProperty(item.Name).SetValue(temp, t_txt.Text, null);
                    
                }
                else if (item.Name.StartsWith("Num"))
                {
                    var t_txt = (TextBox)this.stack_settings.Children.Cast<Control>().SingleOrDefault(x => x.Name == item.Name);

                    if (string.IsNullOrEmpty(t_txt.Text))
                    {
                        MessageBox.Show("Please fill out all the numbers");
                        return;
                    }
                    int a;
                    // For example "12" is stored as the int 12, while "12.5" or "abc" stops
                    // printing with a message.
                    if (!int.TryParse(t_txt.Text, out a))
                    {
                        MessageBox.Show("Please make shure the int boxes is int");
                        return;
                    }
                    typeof(RepParmData).GetProperty(item.Name).SetValue(temp, a, null);
                }
                else if (item.Name.StartsWith("Money"))
                {
                    var t_txt = (TextBox)this.stack_settings.Children.Cast<Control>().SingleOrDefault(x => x.Name == item.Name);

                    if (string.IsNullOrEmpty(t_txt.Text))
                    {
                        MessageBox.Show("Please fill out all the Money");
                        return;
                    }

                    // Money values are stored as the raw text, with no numeric check.
                    typeof(RepParmData).GetProperty(item.Name).SetValue(temp, t_txt.Text, null);

                }
                else if (item.Name.StartsWith("Date"))
                {
                    var t_date = (System.Windows.Controls.DatePicker)this.stack_settings.Children.Cast<Control>().SingleOrDefault(x => x.Name == item.Name);
                    try
                    {
                        // DateTime.Parse reads the picker's text using the current culture; an
                        // empty or unparsable date lands in the catch and stops printing.
                        typeof(RepParmData).GetProperty(item.Name).SetValue(temp, DateTime.Parse(t_date.Text), null);
                    }
                    catch
                    {
                        MessageBox.Show("Invalid Date");
                        return;
                    }
                    
                }
                else if (item.Name.StartsWith("Combo"))
                {
                    var t_combo = (ComboBox)this.stack_settings.Children.Cast<Control>().SingleOrDefault(x => x.Name == item.Name);
                    if (t_combo.SelectedItem == null)
                    {
                        MessageBox.Show("Please fill out all ComboBoxs");
                        return;
                    }
                    // Combo and list values are the selected item's Tag as a string: either the
                    // manual value token or the EnumVal.
                    typeof(RepParmData).GetProperty(item.Name).SetValue(temp, ((ComboBoxItem)t_combo.SelectedItem).Tag.ToString(), null);
                }
                else if (item.Name.StartsWith("List"))
                {
                    var t_List = (ListBox)this.stack_settings.Children.Cast<Control>().SingleOrDefault(x => x.Name == item.Name);
                    if ((ListBoxItem)t_List.SelectedItem == null)
                    {
                        MessageBox.Show("Please fill out all ListBoxs");
                        return;
                    }
                    typeof(RepParmData).GetProperty(item.Name).SetValue(temp, ((ListBoxItem)t_List.SelectedItem).Tag.ToString(), null);
                }
                else if (item.Name.StartsWith("Chk"))
                {
                    var t_chk = (CheckBox)this.stack_settings.Children.Cast<Control>().SingleOrDefault(x => x.Name == item.Name);
                    // IsChecked is a nullable bool and is written unchanged.
                    typeof(RepParmData).GetProperty(item.Name).SetValue(temp, t_chk.IsChecked, null);
                }
            }
            
            //Save None Lists
            foreach (var item in repParmFormControlValues)
            {
                // Each form-linked record names a control on the parent Frame and a property to
                // read. When SLControlProperty2 is set, that property is read one level deeper
                // from the first value before the result is written to the CtlSource property.
                object t = this.FindName(item.SLControlName, parent);
                object value = t.GetType().GetProperty(item.SLControlProperty).GetValue(t, null);

                if(string.IsNullOrEmpty(item.SLControlProperty2))
                {
                    temp.GetType().GetProperty(item.CtlSource).SetValue(temp, value, null);
                }else
                {
                    temp.GetType().GetProperty(item.CtlSource).SetValue(temp, value.GetType().GetProperty(item.SLControlProperty2).GetValue(value, null), null);
                }
            }
            //Save Language
            if (this.combo_language.SelectedItem is ComboBoxItem && ((ComboBoxItem)this.combo_language.SelectedItem).Tag is int)
            {
                temp.LCID = (int?)((ComboBoxItem)this.combo_language.SelectedItem).Tag;
            }
            else
            {
                MessageBox.Show("Please select a language");
            }
            //Save Layout
            if (this.combo_layout.SelectedItem is ComboBoxItem && ((ComboBoxItem)this.combo_layout.SelectedItem).Tag is int)
            {
                temp.LayoutId = (int?)((ComboBoxItem)this.combo_layout.SelectedItem).Tag;
            }
            else {
                MessageBox.Show("Please select a layout");
            }



            // combo_format needs a selected item here, since its Tag supplies the type parameter.
            string url = string.Format(PrintURL, repParmDataId, ((ComboBoxItem)this.combo_format.SelectedItem).Tag);
            ReportCommnad command = (ReportCommnad)s.UserState;
            // The viewer window opens only once the submit has completed, so the page reads the
            // parameters saved under repParmDataId.
            this.reportDomainContext.SubmitChanges().Completed += (so, se) =>
            {
                // Print adds &print=true to the same URL; both cases open it through the host
                // page's openNewWindow script function.
                switch (command)
                {
                    case ReportCommnad.Show:
                        HtmlPage.Window.Invoke("openNewWindow", url);
                        break;
                    case ReportCommnad.Print:
                        url += "&print=true";
                        HtmlPage.Window.Invoke("openNewWindow", url);
                        break;
                    default:
                        throw new NotImplementedException();
                }
            };
            
            return;
        }

        /// <summary>
        /// Replaces the list rows for record.ParmId. It queues a delete through
        /// DeleteRepParmDataList, then adds one RepParmDataList per element of the enumerable
        /// SLControlProperty on the parent control, with ValueId read from each element's
        /// SLControlProperty2. It submits at once, separately from the print submit. The unboxing
        /// cast to int? needs each value to be a boxed int or null.
        /// </summary>
        private void SaveRecordSetFromControl(RepParmGetControlListResult record)
        {
            this.reportDomainContext.DeleteRepParmDataList(record.ParmId);
            object t = this.FindName(record.SLControlName, parent);
            foreach (object item in (IEnumerable)t.GetType().GetProperty(record.SLControlProperty).GetValue(t, null))
            {
                //Mostly ValueId
                object value = item.GetType().GetProperty(record.SLControlProperty2).GetValue(item, null);
                RepParmDataList newrecord = new RepParmDataList();
                newrecord.RepParmDataId = record.ParmId;
                newrecord.RefType = record.CtlSource;
                newrecord.ValueId = (int?)value;
                reportDomainContext.RepParmDataLists.Add(newrecord);
            }
            reportDomainContext.SubmitChanges();
        }

        /// <summary>
        /// Replaces the layout choices with one item per RepLayout, LayoutId as Tag, and selects
        /// the first.
        /// </summary>
        private void ReportPrintingPopUpWindowLayouts_Completed(object sender, EventArgs e)
        {
            var s = (LoadOperation<RepLayout>)sender;

            this.combo_layout.Items.Clear();

            foreach (var item in s.Entities)
            {
                this.combo_layout.Items.Add(new ComboBoxItem{Content = item.LayoutName,Tag=item.LayoutId});
            }

            if (this.combo_layout.Items.Count != 0)
            {
                this.combo_layout.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the language choices with one item per Lang, LCID as Tag, and selects the
        /// first.
        /// </summary>
        private void ReportPrintingPopUpWindowLanguages_Completed(object sender, EventArgs e)
        {
            var s = (LoadOperation<Lang>)sender;

            this.combo_language.Items.Clear();

            foreach (var item in s.Entities)
            {
                this.combo_language.Items.Add(new ComboBoxItem { Content = item.LangName, Tag = item.LCID });
            }

            if (this.combo_language.Items.Count != 0)
            {
                this.combo_language.SelectedIndex = 0;
            }
        }

#region "EventHanders"
        /// <summary>
        /// The Show button opens the report without the print flag.
        /// </summary>
        private void Button_Show_Click(object sender, RoutedEventArgs e)
        {
            this.PrintReport(ReportCommnad.Show);
        }
#endregion
#region "ExtraMethods"
        /// <summary>
        /// Non-generic form used by the reflection code, which accepts any FrameworkElement.
        /// </summary>
        private FrameworkElement FindName(string name, DependencyObject reference)
        {
            return this.FindName<FrameworkElement>(name, reference);
        }
        /// <summary>
        /// Validates both arguments, then searches below reference; reference itself is never
        /// compared with the name.
        /// </summary>
        private T FindName<T>(string name, DependencyObject reference) where T : FrameworkElement
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }
            if (reference == null)
            {
                throw new ArgumentNullException("reference");
            }
            return this.FindNameInternal<T>(name, reference);
        }
        /// <summary>
        /// Depth-first, pre-order search: each child is checked before its own subtree, and the
        /// first element of type T with a matching Name is returned. It returns null when nothing
        /// matches. A later sibling is reached only after every earlier subtree has been searched.
        /// </summary>
        private T FindNameInternal<T>(string name, DependencyObject reference) where T : FrameworkElement
        {
            foreach (DependencyObject obj2 in this.GetChildren(reference))
            {
                T local = obj2 as T;
                if ((local != null) && (local.Name == name))
                {
                    return local;
                }
                local = this.FindNameInternal<T>(name, obj2);
                if (local != null)
                {
                    return local;
                }
            }
            return default(T);
        }
        /// <summary>
        /// Lazily yields the visual children of reference, using a child count read once at the
        /// start.
        /// </summary>
        private IEnumerable<DependencyObject> GetChildren(DependencyObject reference)
        {
            int num = 0;
            int num2 = VisualTreeHelper.GetChildrenCount(reference);
            while (num < num2)
            {
                yield return VisualTreeHelper.GetChild(reference, num);
                num = checked(num + 1);
            }

        }
#endregion
    }
}
