/*
 * Abstract base for widgets placed on a grid, with size and coordinate dependency properties, move
 * and resize flags, and a dictionary of named settings. Subclasses supply LoadData, which
 * SettingsUpdated calls. The SaveSetting overloads and SaveAllSettings pass settings, together
 * with the Base object, to whoever handles SaveSettingsEvent, so nothing is stored unless that
 * event has a subscriber.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.Widget
{
    public abstract class BaseWidget : UserControl
    {
        /// <summary>
        /// The default in PropertyMetadata is 0, matching the int type.
        /// </summary>
        public static DependencyProperty SizeXProperty = DependencyProperty.Register("SizeX", typeof(int), typeof(BaseWidget), new PropertyMetadata(0));
        public static DependencyProperty SizeYProperty = DependencyProperty.Register("SizeY", typeof(int), typeof(BaseWidget), new PropertyMetadata(0));
        public static DependencyProperty CordXProperty = DependencyProperty.Register("CordX", typeof(int), typeof(BaseWidget), new PropertyMetadata(0));
        public static DependencyProperty CordYProperty = DependencyProperty.Register("CordY", typeof(int), typeof(BaseWidget), new PropertyMetadata(0));

        //properties that can/should be set by the developer of the widget in the constructor or previous to calling the constructor =IMPORTANT
		public object SideContent {get;set;}
		/// <summary>
		/// The private setter means the dictionary is created once in the constructor; callers can
		/// add or replace entries but cannot swap the dictionary itself.
		/// </summary>
		public Dictionary<string, WidgetSetting> SettingsList { get; private set; }
		
		public int SizeX
		{
			get
			{
				return (int)GetValue(SizeXProperty); 
			}
			set
			{
				SetValue(SizeXProperty, value);
				NotifyPropertyChanged("SizeXProperty");
			}
		}//starting point for size in the grid
        
		public int SizeY
		{
			get{ return (int)GetValue(SizeYProperty); }
			set{ SetValue(SizeYProperty, value);}
		}//starting point for size in the grid

        public int CordX
		{
			get{ return (int)GetValue(CordXProperty); }
			set{ SetValue(CordXProperty, value);}
        }//Cordinate in grid is used for sorting

        public int CordY
		{
			get{ return (int)GetValue(CordYProperty); }
			set{ SetValue(CordYProperty, value);}
        }//Cordinate in grid is used for sorting

        public bool AllowMove { get; set; }
        public bool AllowResize { get; set; }
        public string WidgetName { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// Base is passed unchanged as the second argument of every SaveSettingsEvent call.
        /// </summary>
        public object Base { get; set; }

        #region Delegates
        public delegate void SaveSettingDelegate(List<WidgetSetting> setting, object widgetBase);
		#endregion

		#region Events
		public event SaveSettingDelegate SaveSettingsEvent;
		public abstract void LoadData();
		#endregion
        /// <summary>
        /// The constructor overrides the registered defaults of 0, so a widget starts at size 1 by
        /// 1 and coordinate 1, 1, and can be moved and resized.
        /// </summary>
        public BaseWidget()
        {
			SettingsList = new Dictionary<string, WidgetSetting>();

            SizeX = 1;
            SizeY = 1;
            CordX = 1;
            CordY = 1;
            AllowMove = true;
            AllowResize = true;
            WidgetName = "No name";
        }

		public void SettingsUpdated()
		{
			LoadData();
		}

		public bool SaveSetting(WidgetSetting setting)
		{
            // A setting is passed on only if ContainsValue finds it among the stored values. With
            // no subscriber the method returns false and nothing is sent.
            if (SettingsList.ContainsValue(setting) && SaveSettingsEvent != null)
			{
				List<WidgetSetting> temp = new List<WidgetSetting>();
				temp.Add(setting);
				this.SaveSettingsEvent(temp, Base);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Looks the setting up by its dictionary key. Returns false when the key is missing or no
		/// one handles SaveSettingsEvent, and true once the single-item list has been sent.
		/// </summary>
		public bool SaveSetting(string setting)
		{
			if (!SettingsList.ContainsKey(setting))
			{
				return false;
			}
			if (this.SaveSettingsEvent != null)
			{
				List<WidgetSetting> temp = new List<WidgetSetting>();
                temp.Add(SettingsList[setting]);
				this.SaveSettingsEvent(temp, Base);
				return true;
			}
			return false;
            
		}

		/// <summary>
		/// Sends every stored setting in one call, or an empty list when SettingsList is empty.
		/// With no subscriber nothing happens, and the caller gets no result saying so.
		/// </summary>
		public void SaveAllSettings()
		{
			if (this.SaveSettingsEvent != null)
			{
                this.SaveSettingsEvent(SettingsList.Values.ToList(), Base);
			}
		}

        #region Notify PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
