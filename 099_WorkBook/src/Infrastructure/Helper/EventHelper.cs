namespace Infrastructure.Helper {
    using System.Windows;
    using System.Windows.Data;
    using Infrastructure.View;
    using System.Windows.Controls;
    using System.Windows.Input;
    using WorkBook.UI.Infrastructure.View.HotKeys;

    /// <summary>
    /// Static helpers that route key presses on a page to its hot key handlers.
    /// </summary>
    public static class EventHelper {
        public enum EventType {
            KeyDown
        }
        
        /// <summary>
        /// Nothing is raised unless the page is active; only the four shortcut pairs below map to a
        /// command, every other key leaves HotKeys at None.
        /// </summary>
        public static void PressHotKeys(BasePageView page, KeyEventArgs e) {
            if (page.IsActive) {
                HotKeyEventArgs args = new HotKeyEventArgs();
                // PlatformKeyCode is checked as well as Key so the main keyboard "=" and "-" keys
                // match alongside the numeric keypad keys.
                if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift) && (e.PlatformKeyCode == 187 || e.Key == Key.Add) //Ctrl+Shift+=(+) or Ctrl+Shift+NumPad +
                    || (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.Down)) //Ctrl+Down
                {
                    args.HotKeys = HotKeyEventArgs.HotKeyTypes.AddNewRecord;
                } else if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift) && (e.PlatformKeyCode == 189 || e.Key == Key.Subtract)  //Ctrl+Shift+-(_) or Ctrl+Shift+NumPad -
                           || (Keyboard.Modifiers == ModifierKeys.Control && e.Key == Key.Delete)) { //Ctrl+Delete
                    args.HotKeys = HotKeyEventArgs.HotKeyTypes.RemoveRecord;
                } 

                // The page always receives the event first; each active user control then gets it
                // only while no earlier handler has set Handled.
                if (args.HotKeys != HotKeyEventArgs.HotKeyTypes.None) {
                    page.RaisePressHotEvent(args);
                    if (page.UserControls != null) {
                        foreach (var control in page.UserControls) {
                            if (control.IsActive && !args.Handled)
                                control.RaisePressHotEvent(args);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Address the visibility or enabled state changed event of the BasePageView and BaseUserControlView is not raised issue
        /// If invoke RegisterForNotification method on element, it will used RegisterAttached method to register the property 
        /// changed event dynamically. Then Dynamic attached event will auto be attached to the specified element and will 
        /// be invocked when visibility property is changed.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="propertyName">IsEnabled,Visibility</param>
        /// <param name="callback"></param>
        public static void RegisterForNotification(this FrameworkElement element, string propertyName, PropertyChangedCallback callback) {

            // The binding reads the named property from the element itself, so a change there
            // pushes a new value into the attached property and fires the callback.
            Binding binding = new Binding(propertyName) {
                Source = element
            };

            // A new attached property is registered on every call, each under its own unique name,
            // so the same property name can be registered for any number of elements.
            var property = DependencyProperty.RegisterAttached(
                    "ListenAttached" + propertyName + System.Guid.NewGuid().ToString("N"),
                    typeof(object),
                    typeof(UserControl),
                     new PropertyMetadata(callback)
                    );

            element.SetBinding(property, binding);
        }
    }
}
