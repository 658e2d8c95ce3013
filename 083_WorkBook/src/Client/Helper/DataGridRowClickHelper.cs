/*
 * Relays mouse clicks to subscribers of Click. HandleClick is hooked to a mouse event and checks
 * the Clicked flag under a lock. It then queues the handlers on the sender's dispatcher instead of
 * calling them directly.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace WorkBook.Client.Helper
{
    public class DataGridRowClickHelper
    {
        public DataGridRowClickHelper()
        {
            this.Clicked = true;
        }

        public event MouseButtonEventHandler Click
        {
            add { this._click += value; }
            remove { this._click -= value; }
        }

        private event MouseButtonEventHandler _click;
        private bool Clicked {get;set;}

        public void HandleClick(object sender, MouseButtonEventArgs e)
        {
            lock(this)
            {
                if(this.Clicked)
                {
                    this.OnClick(sender, e);
                }
                else
                {
                    this.Clicked = true;
                }
            }
        }

        private void OnClick(object sender, MouseButtonEventArgs e)
        {
            if(this._click != null)
            {
                var control = sender as Control;
                // BeginInvoke returns at once, so subscribers run later on the control's
                // dispatcher thread, after the current mouse handler has finished. The sender must
                // be a Control.
                control.Dispatcher.BeginInvoke(this._click, sender, e);
            }
        }
    }
}
