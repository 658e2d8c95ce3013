/*
 * Shows a number in the canvas's "mytext" text block that rises by one each second. Page_Loaded
 * finds the text block and starts a thread-pool timer. Each callback is passed to the UI thread,
 * where Move raises the count and writes it out.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Threading;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public class Page : Canvas
    {
        public int countdown = 10;
        public TextBlock mytext;
        public Timer timer;

        public void Page_Loaded(object o, EventArgs e)
        {
            mytext = this.FindName("mytext") as TextBlock;
            // First tick after 1000 ms, then every 1000 ms. Each tick runs Move on the UI thread.
            timer = new System.Threading.Timer(s => Dispatcher.BeginInvoke(new Action(() => Move(s))), null, 1000, 1000);
        }

        public void Move(object state)
        {
            try
            {
                countdown++;
                // The count starts at 10, so the 490th tick reaches 500 and disposes the timer;
                // 500 is still written below.
                if (countdown >= 500)
                {
                    timer.Dispose();
                }

                mytext.Text = countdown.ToString();
            }
            catch (Exception e)
            {
                // Any exception from the update is shown in the same text block in place of the
                // count.
                mytext.Text = e.ToString();
            }
        }
    }
}
