/*
 * Marks the menu control active and raises ConfigureControl when it is loaded, and clears that
 * flag on unload only while the control is collapsed. Data loading goes through LoadData, which
 * checks CanLoadData, raises LoadingData and then calls the OnLoadData override. Hot keys reach
 * handlers through PressHotKeys whenever RaisePressHotEvent is called.
 */
namespace Infrastructure.View.MenuFactory {
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using global::WorkBook.UI.Infrastructure.View.HotKeys;
    using Infrastructure.View.PageFactory;

    [BaseViewInfoAttribute(UserControlTypes.MenuUserControl, typeof(MenuInfo))]
    public class BaseMenuUserControl : UserControl, IUserControlView {

        public BaseMenuUserControl() {
            this.Loaded += new RoutedEventHandler(BaseMenuUserControl_Loaded);
            this.Unloaded += new RoutedEventHandler(BaseMenuUserControl_Unloaded);
        }

        /// <summary>
        /// A control unloaded while still visible stays active, so the next Loaded does not
        /// configure it again.
        /// </summary>
        void BaseMenuUserControl_Unloaded(object sender, RoutedEventArgs e) {
            if (Visibility == Visibility.Collapsed) {
                IsActive = false;
            }
        }

        void BaseMenuUserControl_Loaded(object sender, RoutedEventArgs e) {
            // The IsActive guard makes ConfigureControl fire once per activation instead of on
            // every Loaded.
            if (!IsActive) {
                IsActive = true;
                this.OnConfigureControl();
            }
        }

        #region IViewControl Members

        public bool IsActive { get; set; }

        public event EventHandler ConfigureControl;

        protected void OnConfigureControl() {
            if (ConfigureControl != null)
                ConfigureControl(this, new EventArgs());
        }

        #endregion

        #region IDataControl Members

        /// <summary>
        /// Load Data by specified parameter  Data
        /// </summary>
        protected virtual bool CanLoadData() {
            return true;
        }

        public void LoadData() {
            // The flag is passed as a boxed bool, and LoadData(object) reads it back by parsing
            // its text.
            LoadData(true);
        }

        public void LoadData(object parameter) {
            if (parameter != null) {
                bool isReload = false;

                // Parameters whose text is not a bool, such as 1 or yes, are ignored, as is a null
                // parameter; a value of false loads with isReload false.
                if (bool.TryParse(parameter.ToString(), out isReload)) {
                    if (CanLoadData()) {
                        OnLoadingData();
                        OnLoadData(isReload);
                    }
                }
            }
        }

        /// <summary>
        /// Data binding method for prepared Data which you want to bind.
        /// </summary>
        protected virtual void OnLoadData(bool isReload) {
        }

        public event LoadDataHandler LoadingData;

        protected void OnLoadingData() {
            if (LoadingData != null) {
                LoadingData(this);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public bool IsBusy { get; set; }

        #endregion


        #region IDataControl Members


        public event PressHotKeys PressHotKeys;

        internal void RaisePressHotEvent(HotKeyEventArgs e) {
            if (PressHotKeys != null)
                PressHotKeys(e);
        }

        #endregion


        #region IUserControlView Members

        public bool ActivateUserControl(string uriMapping) {
            // Returns true for any mapping without using it.
            return true;
        }


        #endregion
    }
}
