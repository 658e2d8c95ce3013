/*
 * Shows a list of people mentioned in a conversation, and turns status values into brushes.
 * Callers add entries through AddMention, which also builds each entry's display text. The list
 * box is bound to the same collection once in the constructor, so adds and clears appear without
 * rebinding. CheckIfSupposeToBeOpen tells callers whether there is anything to show. SetSize moves
 * the control according to its measured size after hovering changes the first row's height.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using System.Globalization;
// using WorkBook.Client.ViewModels; (namespace held by no part)
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.ConversationCenter;
// using WorkBook.Server.Domain; (namespace held by no part)
using WorkBook.SharedResources.Language;
namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationAddPersonNotification : UserControl
    {
        /// <summary>
        /// This is the list box source bound in the constructor; assigning a new instance instead
        /// of clearing this one would leave the list box on the old collection.
        /// </summary>
        public ObservableCollection<TMPMENRES> MentionList = new ObservableCollection<TMPMENRES>();

        public bool PlaceConversationTop { get; set; }

        /// <summary>
        /// Pixel gaps added to the right, bottom and top margins computed in SetSize.
        /// </summary>
        private int rightoffset = 2;
        private int bottomoffset = 2;
        private int topoffset = 2;

        public ConversationAddPersonNotification()
        {
            InitializeComponent();
            mentionListBox.ItemsSource = MentionList;

        }

        public void AddMention(TMPMENRES menres)
        {
            // Entries are unique by Mention; a second entry with the same Mention is dropped, and
            // its Display is left unset.
            if (MentionList.FirstOrDefault(x => x.Mention == menres.Mention) != null)
            {
                return;
            }

            // Without a Name, the lowercased Mention stands in, so Mention "AB" with an empty Name
            // gives "@AB - ab".
            menres.Display = string.Format("@{0} - {1}", menres.Mention, string.IsNullOrEmpty(menres.Name) ? menres.Mention.ToLower() : menres.Name);
            MentionList.Add(menres);
        }

        public void RemoveMentionAll()
        {
            MentionList.Clear();
        }

        public bool CheckIfSupposeToBeOpen()
        {
            if (MentionList.Count == 0)
            {
                return false;
            }

            return true;
        }

        private void LayoutRoot_MouseEnter(object sender, MouseEventArgs e)
        {
            Opacity = 1;
            // Auto height shows row 0 on hover and leaving sets it to zero; both paths resize
            // because the height change alters ActualHeight.
            LayoutRoot.RowDefinitions[0].Height = new GridLength(1,GridUnitType.Auto);
            SetSize();
        }

        private void LayoutRoot_MouseLeave(object sender, MouseEventArgs e)
        {
            Opacity = 0.6;
            LayoutRoot.RowDefinitions[0].Height = new GridLength(0);
            SetSize();
        }

        public void SetSize()
        {

            // Forcing layout first makes ActualWidth and ActualHeight reflect the row height just
            // changed.
            LayoutRoot.UpdateLayout();

            // Negative left and top margins shift the control by its own size; width 200 and
            // height 50 with PlaceConversationTop false give Thickness(-200, -52, 2, 2).
            Margin = new Thickness(LayoutRoot.ActualWidth *-1, PlaceConversationTop ? 0 : (LayoutRoot.ActualHeight + topoffset) * -1, rightoffset, bottomoffset);

        }
    }

    public class ColorConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string col = "FFFFFF";

            // The value must be a boxed int; 2 and 10 share one color, 666 and 0 each have their
            // own, and any other value keeps the default.
            int j = (int)value;

            if (j == 2 || j == 10)
            {
                col = "00B200";
            }
            if (j == 666)
            {
                col = "6262FF";
            }

            if (j == 0)
            {
                col = "FF3C3C";
            }
            // Each pair of hex digits is parsed in base 16 into one channel, so the default
            // "FFFFFF" yields 255, 255, 255; alpha is fixed at 255.
            byte r = System.Convert.ToByte(System.Convert.ToUInt32(col.Substring(0, 2), 16));
            byte g = System.Convert.ToByte(System.Convert.ToUInt32(col.Substring(2, 2), 16));
            byte b = System.Convert.ToByte(System.Convert.ToUInt32(col.Substring(4, 2), 16));

            return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, r, g, b));

        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
