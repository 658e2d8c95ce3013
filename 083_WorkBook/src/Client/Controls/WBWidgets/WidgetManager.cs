/*
 * Keeps the dashboard widget catalogue in step with the widget classes shipped in the client and
 * builds live widgets from saved dashboard details. The constructor starts asynchronous loads of
 * widgets and details. When the widget load succeeds, the manager scans the deployed assemblies
 * for BaseWidget subclasses. It registers any missing ones along with their WidgetSetting
 * attributes, submits once, and then raises WidgetManagerLoaded. Add, update and remove write
 * through the shared domain context. When the dashboard has no ResourceId, they instead call
 * CreateEmployeeDashboard with state 1, 3 or 2, bracketed by the Begin/End events.
 * CreateBaseWidget turns a DashboardDetail into a widget whose settings and position come from
 * that detail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Widget;
using System.Windows.Data;
using WorkBook.UI.Controls.Widget;
using WidgetSetting = WorkBook.UI.Controls.Widget.WidgetSetting; // the widgets' setting attribute, not the server's entity of that name
using System.Windows.Controls;
// using WorkBook.UI.Shell; (namespace held by no part)
// using Infrastructure.Controls.LoadingIndicator; (namespace held by no part)
using System.Reflection;

namespace WorkBook.Client.Controls.WBWidgets
{
    /// <summary>
    /// This class manages widgets.
    /// </summary>
    public class WidgetManager
    {
        /// <summary>
        /// The DashboardDomainContext.
        /// </summary>
        private DashboardDomainContext domainContext;

        /// <summary>
        /// Raised when the UserDashboards are being created.
        /// </summary>
        public event RoutedEventHandler BeginCreateUserDashboard;

        /// <summary>
        /// Raised when the UserDashboards have been created.
        /// </summary>
        public event RoutedEventHandler EndCreateUserDashboard;

        /// <summary>
        /// The event handler raised when the WidgetManager has loaded.
        /// </summary>
        public event RoutedEventHandler WidgetManagerLoaded;

        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetManager"/> class.
        /// </summary>
        /// <param name="dc">The DashboardDomainContext.</param>
        public WidgetManager(DashboardDomainContext dc)
        {
            // Every method works on this one context, so its loaded sets and pending changes are
            // shared by all callers of the manager.
            domainContext = dc;
            // The load is asynchronous. Only its Completed handler continues with the assembly
            // scan.
            var dWidget = domainContext.Load<DashboardWidget>(domainContext.GetDashboardWidgetsQuery());
            dWidget.Completed += (s, e) =>
                {
                    // On a failed load the scan never runs, so WidgetManagerLoaded is never
                    // raised.
                    if (dWidget.HasError)
                    {
                        return;
                    }

                    // The scan runs only after the load so that its lookup by ClassName sees rows
                    // already stored, rather than registering every widget again.
                    this.GetWidgetAssemblyList();
                };
            // Details load alongside the widgets and nothing here waits for them. GetWidgetList
            // and CreateBaseWidget only see what has arrived so far.
            domainContext.Load<DashboardDetail>(domainContext.GetDashboardDetailsQuery());
        }

        /// <summary>
        /// Registers the widget.
        /// </summary>
        /// <param name="widget">The widget.</param>
        /// <param name="submit">if set to <c>true</c> [submit].</param>
        /// <returns>The <see cref="DashboardWidget"/></returns>
        public DashboardWidget RegisterWidget(BaseWidget widget, bool submit = true)
        {
            // Builds a catalogue entity from the instance's own defaults, so the widget's
            // constructor decides the title, flags, size and comment.
            DashboardWidget dbWidget = new DashboardWidget();
            dbWidget.Title = widget.WidgetName;
            dbWidget.AllowResize = widget.AllowResize;
            dbWidget.AllowMove = widget.AllowMove;
            // Height takes SizeY and width takes SizeX, matching the assignments
            // CreateBaseWidget binds to.
            dbWidget.DefaultCoordinateHeight = widget.SizeY;
            dbWidget.DefaultCoordinateWidth = widget.SizeX;
            dbWidget.Comment = widget.Comment;
            // GetType().ToString() gives the namespace-qualified name without the assembly.
            // CreateBaseWidget resolves it with Type.GetType, which finds such a name only in the
            // calling assembly or mscorlib.
            dbWidget.ClassName = widget.GetType().ToString();

            domainContext.DashboardWidgets.Add(dbWidget);
            // Passing false lets the assembly scan queue many registrations and parameters and
            // send them in a single SubmitChanges.
            if (submit)
            {
                domainContext.SubmitChanges();
            }

            // The entity is returned while its submit, if any, may still be pending, so callers
            // get a tracked but possibly unsaved row.
            return dbWidget;
        }

        /// <summary>
        /// Gets the widget list.
        /// </summary>
        /// <returns>The collection of <see cref="DashboardWidget"/></returns>
        public EntitySet<DashboardWidget> GetWidgetList()
        {
            // The live entity set is returned, not a copy. Its contents grow as the constructor's
            // load and later registrations complete.
            return domainContext.DashboardWidgets;
        }

        /// <summary>
        /// Add the widget to dashboard.
        /// </summary>
        /// <param name="detail">The <see cref="DashboardDetail"/> detail.</param>
        /// <param name="dashboard">The <see cref="Dashboard"/> dashboard.</param>
        /// <returns>The added dashboard.</returns>
        public bool AddWidgetToDashboard(DashboardDetail detail, Dashboard dashboard)
        {
            // While a submit is in flight the detail is not added and false is returned. A null
            // detail also gives false.
            if (domainContext.IsSubmitting) return false;
            if (detail == null) return false;
            // Without a ResourceId the detail is not added locally. It goes to the server through
            // CreateEmployeeDashboard with state 1, and true is returned before that call
            // completes.
            if (!dashboard.ResourceId.HasValue)
            {
                this.CreateEmpDashboardCopy(dashboard, detail, 1);
                return true;
            }

            // Adds the detail and submits at once. The returned true means only that the submit
            // was started.
            domainContext.DashboardDetails.Add(detail);
            domainContext.SubmitChanges();
            return true;
        }

        /// <summary>
        /// Updates the widget.
        /// </summary>
        /// <param name="widget">The widget.</param>
        /// <param name="dashboard">The dashboard.</param>
        public void UpdateWidget(BaseWidget widget, Dashboard dashboard)
        {
            // Only widgets backed by a DashboardDetail are handled. Any other Base leaves this
            // method without effect.
            if (widget.Base is DashboardDetail)
            {
                // The tracked detail with the same id is looked up in the context, so edits land
                // on the instance the context will submit.
                DashboardDetail dbWidget =
                    domainContext.DashboardDetails.FirstOrDefault(
                        x => x.DashboardDetailId == (widget.Base as DashboardDetail).DashboardDetailId);

                if (dbWidget == null)
                {
                    return;
                }

                // RejectChanges discards every pending change in the context, not only this
                // widget's, before leaving.
                if (dbWidget.IsReadOnly)
                {
                    domainContext.RejectChanges();
                    return;
                }

                // Position and size are copied back by hand because the bindings set up in
                // CreateBaseWidget carry values only from the detail to the widget.
                dbWidget.CoordinateX = widget.CordX;
                dbWidget.CoordinateY = widget.CordY;
                dbWidget.CoordinateHeight = widget.SizeY;
                dbWidget.CoordinateWidth = widget.SizeX;
                // For a dashboard without a ResourceId, the edited detail goes to
                // CreateEmployeeDashboard with state 3 instead of being submitted.
                if (!dashboard.ResourceId.HasValue)
                {
                    this.CreateEmpDashboardCopy(dashboard, dbWidget, 3);
                    return;
                }

                // The submit is started only when the context holds changes, so an unchanged
                // layout sends nothing.
                if (domainContext.HasChanges)
                {
                    domainContext.SubmitChangesWhenReadyAndHandleErrors();
                }
            }
        }

        /// <summary>
        /// Removes the widget.
        /// </summary>
        /// <param name="widget">The widget.</param>
        /// <param name="dashboard">The dashboard.</param>
        public void RemoveWidget(BaseWidget widget, Dashboard dashboard)
        {
            // The widget's Base is used as the detail; it is null if Base is not a
            // DashboardDetail.
            DashboardDetail dbWidget = widget.Base as DashboardDetail;

            // For a dashboard without a ResourceId, removal goes to CreateEmployeeDashboard with
            // state 2, carrying the detail to drop.
            if (!dashboard.ResourceId.HasValue)
            {
                this.CreateEmpDashboardCopy(dashboard, dbWidget, 2);
                return;
            }

            // Removal needs the instance tracked in DashboardDetails, matched by id. If none is
            // found, nothing is removed or submitted.
            DashboardDetail db = domainContext.DashboardDetails.FirstOrDefault(x => x.DashboardDetailId == dbWidget.DashboardDetailId);
            if (db == null)
            {
                return;
            }

            domainContext.DashboardDetails.Remove(db);
            domainContext.SubmitChangesWhenReadyAndHandleErrors();
        }

        /// <summary>
        /// Creates the employee dashboard copy.
        /// </summary>
        /// <param name="dashboard">The dashboard.</param>
        /// <param name="detail">The detail.</param>
        /// <param name="state">The state.</param>
        private void CreateEmpDashboardCopy(Dashboard dashboard, DashboardDetail detail, int state)
        {
            // BeginCreateUserDashboard is raised synchronously, before the cached sets are cleared
            // and the server call starts.
            if (this.BeginCreateUserDashboard != null)
            {
                this.BeginCreateUserDashboard(this, null);
            }

            // Every cached detail and parameter data row is dropped from the client sets. Nothing
            // here reloads them after the server call.
            this.domainContext.DashboardDetails.Clear();
            this.domainContext.DashboardParameterDatas.Clear();

            // The detail and the state code (1 add, 2 remove, 3 update, as passed by the callers
            // above) go to the server. EndCreateUserDashboard is raised when the call completes,
            // whether or not it failed.
            this.domainContext.CreateEmployeeDashboard(dashboard.DashBoardId, detail, state).Completed += (s, e) =>
            {
                if (this.EndCreateUserDashboard != null)
                {
                    this.EndCreateUserDashboard(this, null);
                }
            };
        }

        /// <summary>
        /// Gets the widget assembly list.
        /// </summary>
        private void GetWidgetAssemblyList()
        {
            // Despite its name, this list collects widget types, not assemblies.
            List<Type> lstAssemblies = new List<Type>();
            List<Assembly> lstwidgetAssemblies = new List<Assembly>();
            // Each deployment part whose Source contains "WorkBook" is read from the application
            // package and loaded as an assembly.
            foreach (var v in Deployment.Current.Parts.Where(x => x.Source.Contains("WorkBook")))
            {
                using (System.IO.Stream stream = Application.GetResourceStream(new Uri(v.Source, UriKind.Relative)).Stream)
                {
                    Assembly ss = v.Load(stream);
                    lstwidgetAssemblies.Add(ss);
                }
            }

            foreach (var assembly in lstwidgetAssemblies)
            {
                // Only the first loaded assembly whose full name contains "WorkBook.Client" is
                // searched. The break ignores any later match.
                if (assembly.FullName.Contains("WorkBook.Client"))
                {
                    // Takes every type assignable to BaseWidget except BaseWidget itself.
                    lstAssemblies.AddRange(assembly.GetTypes().Where(x => typeof(BaseWidget).IsAssignableFrom(x) && x != typeof(BaseWidget)));
                    break;
                }
            }

            foreach (var widgetType in lstAssemblies)
            {
                // Catalogue rows are matched on the stored ClassName string, the same text
                // RegisterWidget writes.
                DashboardWidget widgetDB = domainContext.DashboardWidgets.FirstOrDefault(x => x.ClassName == widgetType.ToString());
                if (widgetDB == null)
                {
                    // A new type is instantiated through its parameterless constructor only so
                    // that RegisterWidget can read its defaults. Registration is not submitted
                    // here.
                    var widt = Activator.CreateInstance(widgetType) as BaseWidget;
                    widgetDB = this.RegisterWidget(widt, false);
                }

                // With inherit set to true, WidgetSetting attributes declared on base classes
                // count as well. Each one may add a parameter row.
                foreach (Attribute t in widgetType.GetCustomAttributes(typeof(WidgetSetting), true))
                {
                    this.UpdateWidgetSettings(t as WidgetSetting, widgetDB);
                }
            }

            // One submit carries all new widgets and parameters from the scan. WidgetManagerLoaded
            // follows its completion, whether it succeeded or failed.
            domainContext.SubmitChanges().Completed += (s, e) =>
            {
                if (this.WidgetManagerLoaded != null)
                {
                    this.WidgetManagerLoaded(this, null);
                }
            };
        }

        /// <summary>
        /// Registers the widget list.
        /// </summary>
        /// <param name="widgetTypes">The widget types.</param>
        private void RegisterWidgetList(List<Type> widgetTypes)
        {
            // Registers and submits one type at a time, recursing from each Completed handler. For
            // [A, B]: register A, submit, remove A, register B, submit, remove B, and stop at
            // count 0. The caller's list is emptied as it goes.
            if (widgetTypes.Count > 0)
            {
                var widt = Activator.CreateInstance(widgetTypes[0]) as BaseWidget;
                this.RegisterWidget(widt, false);
                domainContext.SubmitChanges().Completed += (s, e) =>
                    {
                        widgetTypes.RemoveAt(0);
                        this.RegisterWidgetList(widgetTypes);
                        return;
                    };
            }
        }

        /// <summary>
        /// Creates the base widget.
        /// </summary>
        /// <param name="dd">The dashboard detail.</param>
        /// <returns>The <see cref="BaseWidget"/></returns>
        public BaseWidget CreateBaseWidget(DashboardDetail dd)
        {
            // Null is returned when the detail's widget row is not loaded, has no ClassName, or
            // names a type Type.GetType cannot resolve.
            DashboardWidget dbw = domainContext.DashboardWidgets.FirstOrDefault(x => x.DashboardWidgetId == dd.DashboardWidgetId);

            if (dbw == null)
            {
                return null;
            }

            if (dbw.ClassName == null)
            {
                return null;
            }

            var type = Type.GetType(dbw.ClassName);
            if (type == null)
            {
                return null;
            }

            var newwidget = Activator.CreateInstance(type) as BaseWidget;
            newwidget.WidgetName = dbw.Title;
            newwidget.Base = dd;
            newwidget.AllowMove = dbw.AllowMove;
            newwidget.AllowResize = dbw.AllowResize;
            
            // create widget settings
            if (dbw.DashboardWidgetParameters.Count > 0 || newwidget.SideContent != null)
            {
                // Parameters are taken in ParmIndex order, so settings are added in the order the
                // attributes' SortIndex gave them.
                foreach (DashboardWidgetParameter parm in dbw.DashboardWidgetParameters.OrderBy(x => x.ParmIndex))
                {
                    // A setting name the widget already holds in SettingsList keeps the widget's
                    // own entry.
                    if (!newwidget.SettingsList.ContainsKey(parm.Setting))
                    {
                        // DataType is parsed ignoring case. UpdateWidgetSettings stores it as the
                        // enum name, so the two round-trip.
                        WidgetSettingType newtype = (WidgetSettingType)Enum.Parse(typeof(WidgetSettingType), parm.DataType, true);

                        // Parameters without a RecordSetRefId produce no setting at all.
                        if (parm.RecordSetRefId != null)
                        {
                            // A null ParmIndex becomes 1 and a null Automatic becomes true.
                            WidgetSetting newsetting = new WidgetSetting(parm.Setting, newtype, 0, parm.Label, parm.ParmIndex ?? 1, parm.RecordSetRefId != null ? (int)parm.RecordSetRefId : 0, parm.Automatic ?? true);

                            // A detail with id 0 has not been saved yet. A data row seeded with
                            // the parameter's default is attached to it, so saving the detail also
                            // saves its setting values.
                            if (dd.DashboardDetailId == 0)
                            {
                                DashboardParameterData data = new DashboardParameterData();
                                data.DashboardDetailId = dd.DashboardDetailId;
                                data.DashboardWidgetParameterId = parm.DashboardWidgetParameterId;
                                data.Value = parm.DefaultValue;
                                dd.DashboardParameterDatas.Add(data);
                                newsetting.Value = ConvertWidgetSettingType(data.Value, newtype);
                                newsetting.SettingParent = data;
                            }
                            else if (dd.DashboardParameterDatas.Count == 0)
                            {
                                // A saved detail with no data rows shows the default, and the
                                // setting's parent is the parameter definition itself.
                                newsetting.Value = ConvertWidgetSettingType(parm.DefaultValue, newtype);
                                newsetting.SettingParent = parm;
                            }
                            else
                            {
                                // Otherwise the detail's data row for this parameter supplies the
                                // value. If none matches, Value and SettingParent keep what the
                                // constructor gave them.
                                DashboardParameterData datas = dd.DashboardParameterDatas.FirstOrDefault(x => x.DashboardWidgetParameterId == parm.DashboardWidgetParameterId);
                                if (datas != null)
                                {
                                    newsetting.Value = ConvertWidgetSettingType(datas.Value, newtype);
                                    newsetting.SettingParent = datas;
                                }
                            }

                            if (!newwidget.SettingsList.ContainsKey(parm.Setting))
                            {
                                newwidget.SettingsList.Add(parm.Setting, newsetting);
                            }
                        }
                    }
                }

                // The side content is replaced by a settings control over the whole list, and its
                // Apply button calls SaveAllSettings on the widget.
                newwidget.SideContent = new WidgetSettingsControl(newwidget.SettingsList);
                (newwidget.SideContent as WidgetSettingsControl).ApplyButtonClicked += (s, e) =>
                    {
                        newwidget.SaveAllSettings();
                    };
            }

            // The handler receives the settings and the widget's detail. While the context is
            // loading or submitting, the save is dropped, not queued.
            newwidget.SaveSettingsEvent += (s, o) =>
                {
                    if (domainContext.IsLoading || domainContext.IsSubmitting)
                    {
                        return;
                    }

                    foreach (var setting in s)
                    {
                        // Each setting is written into the matching data row of the detail.
                        // Settings without a row are skipped inside UpdateSetting.
                        this.UpdateSetting(setting, (o as DashboardDetail).DashboardDetailId);
                    }

                    // The submit waits for the context to be ready, and the widget reloads its
                    // data only after the submit completes.
                    domainContext.DoWhenReady(() =>
                    {
                        domainContext.SubmitChanges().Completed += (s2, e2) =>
                        {
                            newwidget.LoadData();
                        };
                    });
                };

            Binding widthbind = new Binding("CoordinateWidth");
            Binding heightbind = new Binding("CoordinateHeight");
            Binding xbind = new Binding("CoordinateX");
            Binding ybind = new Binding("CoordinateY");

            // A null or zero width or height is set to 1 on the detail itself before binding, so
            // the widget never starts at zero size.
            if (dd.CoordinateWidth == null || dd.CoordinateWidth == 0)
            {
                dd.CoordinateWidth = 1;
            }

            if (dd.CoordinateHeight == null || dd.CoordinateHeight == 0)
            {
                dd.CoordinateHeight = 1;
            }

            // All four bindings read the same detail object that became the widget's Base, so the
            // widget's size and position follow that entity.
            widthbind.Source = newwidget.Base as DashboardDetail;
            heightbind.Source = newwidget.Base as DashboardDetail;
            xbind.Source = newwidget.Base as DashboardDetail;
            ybind.Source = newwidget.Base as DashboardDetail;

            newwidget.SetBinding(BaseWidget.SizeXProperty, widthbind);
            newwidget.SetBinding(BaseWidget.SizeYProperty, heightbind);
            newwidget.SetBinding(BaseWidget.CordXProperty, xbind);
            newwidget.SetBinding(BaseWidget.CordYProperty, ybind);
            return newwidget;
        }

        /// <summary>
        /// Updates the setting.
        /// </summary>
        /// <param name="setting">The setting.</param>
        /// <param name="dashbarodDetailId">The Dashboard Detail identifier.</param>
        private void UpdateSetting(WidgetSetting setting, int dashbarodDetailId)
        {
            // The data row of the detail whose parameter matches the setting name is taken.
            DashboardParameterData data =
                domainContext.DashboardParameterDatas.FirstOrDefault(
                    x => x.DashboardDetailId == dashbarodDetailId
                        && domainContext.DashboardWidgetParameters.Any(p => p.DashboardWidgetParameterId == x.DashboardWidgetParameterId && p.Setting == setting.Setting));

            // If the detail has no data row for this setting, the new value is not stored
            // anywhere.
            if (data != null)
            {
                // Decimal and double values are stored with the invariant culture, as Double and
                // Money are read back with it.
                data.Value = (setting.Value is decimal || setting.Value is double) ? Convert.ToString(setting.Value, System.Globalization.CultureInfo.InvariantCulture) : setting.Value.ToString();
            }
        }

        /// <summary>
        /// Updates the widget settings.
        /// </summary>
        /// <param name="widgetsetting">The widgetsetting.</param>
        /// <param name="widget">The widget.</param>
        private void UpdateWidgetSettings(WidgetSetting widgetsetting, DashboardWidget widget)
        {
            // check to see if the widget setting has already been created
            foreach (DashboardWidgetParameter parm in widget.DashboardWidgetParameters)
            {
                // A parameter of the same name already on this widget entity ends the method.
                // Names are compared with exact, case-sensitive string equality.
                if (widgetsetting.Setting == parm.Setting)
                {
                    return;
                }
            }

            DashboardWidgetParameter newParm = new DashboardWidgetParameter();
            newParm.Label = widgetsetting.Label;
            newParm.Setting = widgetsetting.Setting;
            // The default is stored as text and the type as the enum name. CreateBaseWidget reads
            // both back through ConvertWidgetSettingType and Enum.Parse.
            newParm.DefaultValue = widgetsetting.Value.ToString();
            newParm.DataType = widgetsetting.SettingType.ToString();
            newParm.RecordSetRefId = widgetsetting.RecordRefId;
            newParm.ParmIndex = widgetsetting.SortIndex;
            newParm.DashboardWidgetId = widget.DashboardWidgetId;

            // The parameter is added only for a widget in the set with a non-zero id. A widget
            // whose id is still 0, such as one registered earlier in the same scan, gets no
            // parameters on this run.
            if (domainContext.DashboardWidgets.Contains(widget) && domainContext.DashboardWidgets.FirstOrDefault(x => x == widget).DashboardWidgetId != 0)
            {
                // The check is within this widget, so a setting name used by another widget is
                // still added here.
                if (domainContext.DashboardWidgetParameters.FirstOrDefault(x => x.Setting == widgetsetting.Setting && x.DashboardWidgetId == widget.DashboardWidgetId) == null)
                {
                    domainContext.DashboardWidgetParameters.Add(newParm);
                }
            }
        }

        /// <summary>
        /// Converts the widget setting type.
        /// </summary>
        /// <param name="stringvalue">The stringvalue.</param>
        /// <param name="type">The type.</param>
        /// <returns>The value</returns>
        private object ConvertWidgetSettingType(string stringvalue, WidgetSettingType type)
        {
            // Any type not handled below returns this empty string.
            object value = "";
            switch (type)
            {
                case WidgetSettingType.User:
                    // User, Employee, AccountingCode and Client values are parsed as int with the
                    // current culture.
                    value = Convert.ChangeType(stringvalue, typeof(int), null);
                    break;
                case WidgetSettingType.Employee:
                    value = Convert.ChangeType(stringvalue, typeof(int), null);
                    break;
                case WidgetSettingType.AccountingCode:
                    value = Convert.ChangeType(stringvalue, typeof(int), null);
                    break;
                case WidgetSettingType.Client:
                    value = Convert.ChangeType(stringvalue, typeof(int), null);
                    break;
                case WidgetSettingType.String:
                    value = stringvalue;
                    break;
                case WidgetSettingType.Bool:
                    // Bool text such as "True" or "False", which is how bool.ToString stores it,
                    // parses back here.
                    value = Convert.ChangeType(stringvalue, typeof(bool), null);
                    break;
                case WidgetSettingType.DateTime:
                    {
                        DateTime date;
                        // Ordinary date text is returned directly as parsed.
                        if (DateTime.TryParse(stringvalue, out date))
                        {
                            return date;
                        }

                        // Splitting on the sign drops it, so the sign is read from the original text.
                        var strArr = stringvalue.Split(new string[] { "-", "+" }, StringSplitOptions.None);
                        // Otherwise the text is a token with an optional offset. "dd" is now, time
                        // included. "nw" is the next Sunday, e.g. on a Wednesday (DayOfWeek 3) it
                        // is today plus 4, and on a Sunday plus 7. "nm" is the first of next
                        // month, e.g. the 15th of a 30-day month gives today plus 16.
                        if (strArr.Length >= 1)
                        {
                            if (strArr[0] == "dd")
                            {
                                value = DateTime.Now;
                            }
                            else if (strArr[0] == "nw")
                            {
                                value = DateTime.Today.AddDays(7 - (int)DateTime.Today.DayOfWeek);
                            }
                            else if (strArr[0] == "nm")
                            {
                                value = DateTime.Today.AddDays(DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month) - DateTime.Today.Day + 1);
                            }
                        }

                        // Only the second piece is used as the offset. "nw+3" gives next Sunday
                        // plus 3 days, and "dd-2" splits to "dd" and "2" and becomes now minus 2
                        // days. An offset that fails to parse counts as 0.
                        if (strArr.Length >= 2)
                        {
                            int num = 0;
                            int.TryParse(strArr[1], out num);
                            if (stringvalue.Contains("-"))
                            {
                                num = -num;
                            }
                            value = ((DateTime)value).AddDays(num);
                        }

                        break;
                    }

                case WidgetSettingType.Double:
                    // Double and Money are both read as decimal with the invariant culture,
                    // matching how UpdateSetting writes decimals.
                    value = Convert.ChangeType(stringvalue, typeof(decimal), System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case WidgetSettingType.Money:
                    value = Convert.ChangeType(stringvalue, typeof(decimal), System.Globalization.CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }

            return value;
        }
    }
}
