/*
 * Base for widgets: it carries busy, empty and title state with change notification, and keeps
 * per-user settings as invariant-culture strings in a WidgetSetting entity collection. Settings
 * are written under the current EmployeeId. They are read first for that user and then for
 * OwnerResourceId, so a user's own value overrides the owner's. Writes raise a change notification
 * for "Settings", and subclasses supply LoadData.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using WorkBook.Server.Services.Widget;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls.Widgets
{
    public abstract class BaseWidget : UserControl, INotifyPropertyChanged
    {
        public abstract void LoadData();
        private bool isEmpty;

        private bool isBusy;
        private string title;
   

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual int CompanyId { get; set; }
        public virtual int EmployeeId { get; set; }


        public virtual bool IsEmpty
        {
            get { return this.isEmpty; }
            set
            {
                if (value != this.isEmpty)
                {
                    this.isEmpty = value;
                    this.NotifyPropertyChanged("IsEmpty");
                }
            }
        }
        public bool IsBusy
        {
            get
            {
                return this.isBusy;
            }
            set
            {
                if (this.isBusy != value)
                {
                    this.isBusy = value;
                    this.NotifyPropertyChanged("IsBusy");
                }
            }
        }
        
        public string Title
        {
            get
            {
                return this.title;
            }
            internal set
            {
                if (this.title != value)
                {
                    this.title = value;
                    this.NotifyPropertyChanged("Title");
                }
            }
        }

        
        public int WidgetID { get; set; }
        public Guid WidgetGuid { get; set; }

        /// <summary>
        /// Entries are matched by Setting name and UserID; reads tolerate a null collection, but
        /// adding a new entry requires it to be set.
        /// </summary>
        internal EntityCollection<WidgetSetting> Settings { get; set; }
        /// <summary>
        /// Fallback user ID that GetSetting uses when the current employee has no entry.
        /// </summary>
        internal int OwnerResourceId { get; set; }

        public virtual void OnDeleteWidget()
        {

        }

        protected void NotifyPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// A null value is stored as an empty string, e.g. a null int? saves "" while 5 saves "5".
        /// </summary>
        protected void UpdateSetting<T>(string settingName, T? value) where T : struct, IConvertible
        {
            if (value.HasValue)
            {
                UpdateSetting<T>(settingName, value.Value);                
            }
            else
            {
                UpdateSetting(settingName, string.Empty);
            }
        }

        protected void UpdateSetting<T>(string settingName, T value) where T : IConvertible
        {
            // Invariant culture keeps the text culture-independent, e.g. 2.5 becomes "2.5" even
            // where a comma is the decimal separator.
            string valueAsString = value.ToString(CultureInfo.InvariantCulture);

            // An existing entry for this name and employee is updated in place; Single requires
            // that there is exactly one such entry.
            if (Settings != null && Settings.Where(s => s.Setting == settingName && s.UserID == this.EmployeeId).Count() > 0)
            {
                this.Settings.Where(s => s.Setting == settingName && s.UserID == this.EmployeeId).Single().Value = valueAsString;
            }
            else
            {
                // Otherwise a new entry is added, carrying this widget's ID and the current
                // employee.
                WidgetSetting newSetting = new WidgetSetting() { WidgetID = this.WidgetID, UserID = this.EmployeeId, Setting = settingName, Value = valueAsString };
                this.Settings.Add(newSetting);
            }

            NotifyPropertyChanged("Settings");
        }

        /// <summary>
        /// Looks up the employee's own entry first, then the owner's; SingleOrDefault throws if a
        /// name has more than one entry for the same user.
        /// </summary>
        protected T GetSetting<T>(string settingName)
        {
            WidgetSetting setting = null;
            if (Settings != null)
            {
                setting = Settings.Where(s => s.Setting == settingName && s.UserID == this.EmployeeId).SingleOrDefault();

                if (setting == null)
                {
                    setting = Settings.Where(s => s.Setting == settingName && s.UserID == this.OwnerResourceId).SingleOrDefault();
                }
            }

            if (setting != null)
            {
                try
                {
                    // Parsing with invariant culture mirrors UpdateSetting, so "2.5" reads back as
                    // 2.5 for double.
                    return (T)Convert.ChangeType(setting.Value, typeof(T), CultureInfo.InvariantCulture);
                }
                catch (Exception e)
                {
                    // A value that cannot be converted, such as "abc" read as int, shows this
                    // message and then falls through to return the default, 0.
                    WorkBookMessageInputBox.Show(string.Format("Error loading widget setting '{0}'. The system provided this error message: \n\n{1}", settingName, e.Message));
                }
            }

            // A missing setting and a null collection both yield default(T), e.g. false for bool
            // or null for string.
            return default(T);
        }
    }
}
