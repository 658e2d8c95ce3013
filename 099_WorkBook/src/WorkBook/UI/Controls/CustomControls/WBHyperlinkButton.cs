using System;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// A hyperlink button whose address is given as text (not in the first commit; written from its caller, the hours
    /// grid's job cell, which binds NavigateUrl to a row's address): the text becomes the button's NavigateUri; empty
    /// text is no address.
    /// </summary>
    public class WBHyperlinkButton : HyperlinkButton
    {
        public static readonly DependencyProperty NavigateUrlProperty =
            DependencyProperty.Register("NavigateUrl", typeof(string), typeof(WBHyperlinkButton), new PropertyMetadata(null, OnNavigateUrlChanged));

        public string NavigateUrl
        {
            get { return (string)GetValue(NavigateUrlProperty); }
            set { SetValue(NavigateUrlProperty, value); }
        }

        private static void OnNavigateUrlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var url = (string)e.NewValue;
            ((WBHyperlinkButton)d).NavigateUri = string.IsNullOrEmpty(url) ? null : new Uri(url, UriKind.RelativeOrAbsolute);
        }
    }
}
