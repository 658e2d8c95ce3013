/*
 * Adds an autocomplete drop-down to a TextBox: a ListBox of items shown in a lazily created Popup
 * under the box. Key presses in the box move the list selection or open and close the list. Text
 * changes search for the first item that starts with the typed text, and selecting an item writes
 * its text into the box. Two flags mark programmatic text and selection changes so that each
 * side's handler skips the echo of the other's update. A third flag limits autocomplete to text
 * changes that follow a key press.
 */
using System.Collections.Generic;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using C1.Util;

namespace C1.Silverlight.FlexGrid
{
    internal class DropDownProvider
    {
        /// <summary>
        /// Starts editable with a 150 unit height limit; the popup stays closed until IsDroppedDown
        /// is set or the user presses Down with a modifier.
        /// </summary>
        public DropDownProvider(TextBox tb)
        {
            _tb = tb;
            tb.TextChanged += _tbTextChanged;
            tb.LostFocus += _tbLostFocus;

            _lb = new ListBox();
            _lb.BorderBrush = _ddBrush;
            _lb.IsTabStop = false;
            _lb.SelectionChanged += _lbSelChanged;

            IsEditable = true;
            MaxDropDownHeight = 150;

            tb.KeyDown += _tbKeyDown;
        }
        
        public System.Collections.ICollection DropDownItems
        {
            get { return _lb.Items; }
            set { _lb.ItemsSource = value; }
        }
        public int SelectedIndex
        {
            get { return _lb.SelectedIndex; }
            set { Select(value); }
        }
        public bool IsDroppedDown
        {
            get { return _popup != null && _popup.IsOpen; }
            // Closing selects all text in the box first, and any error raised while closing is
            // swallowed. Opening calls ShowDropDown, which does nothing when the list is empty.
            set
            {
                if (IsDroppedDown && !value)
                {
                    try
                    {
                        _tb.SelectAll();
                        CloseDropDown();
                    }
                    catch { }
                }
                else if (value)
                {
                    ShowDropDown();
                }
            }
        }
        public double MaxDropDownHeight { get; set; }
        public bool IsEditable { get; set; }
        public ListBox ListBox
        {
            get { return _lb; }
        }


        // ** private

        #region ** event handlers

        void _lbSelChanged(object sender, SelectionChangedEventArgs e)
        {
            // ensure that selected item is always visible in list box
            if (_lb.SelectedItem != null) _lb.ScrollIntoView(_lb.SelectedItem);

            // ignore programmatic changes
            if (_updatingSelection)
            {
                // The handler clears the flag itself, so each programmatic change skips exactly
                // one event and later user picks are handled normally.
                _updatingSelection = false;
                return;
            }

            // we have a selection, put the data into the text box
            if (_lb.SelectedItem != null)
            {
                SetText(_lb.SelectedItem.ToString());
                _tb.SelectAll();
            }

            // close drop down
            IsDroppedDown = false;
        }
        void _tbTextChanged(object sender, TextChangedEventArgs e)
        {
            // ignore programmatic changes
            if (_updatingText)
            {
                _updatingText = false;
                return;
            }

            // can't do anything without items
            if (_lb.Items.Count == 0) return;

            // code below makes no sense for non-KeyDown events
            var fromKeyDown = _keyDown;
            // Back and Delete never set the flag, so deleting characters does not autocomplete the
            // remaining text back to a full item.
            _keyDown = false;
            if (IsEditable && !fromKeyDown) return;

            // really searching for the item
            var selStart = _tb.Text.Length;
            var index = SearchItem();
            // When the box is not editable and nothing matches, it falls back to the current
            // selection (or item 0) and highlights the whole text from position 0.
            if (index < 0 && !IsEditable)
            {
                selStart = 0;
                if (_lb.Items.Count > 0)
                {
                    index = Math.Max(0, _lb.SelectedIndex);
                }
                else
                {
                    SetText(string.Empty);
                }
            }

            Select(index);
            if (index > -1)
            {
                // Highlights only the completed tail: with items "Apple" and "Banana", typing "Ba"
                // fills in "Banana" and selects from position 2, so "nana" gets replaced as typing
                // continues.
                _tb.Select(selStart, _tb.Text.Length - selStart);
            }
        }
        void _tbKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Back && e.Key != Key.Delete) _keyDown = true;
            if (_lb.Items.Count == 0) return;
            switch (e.Key)
            {
                case Key.Up:
                    // Up wraps around: with no selection it goes to item 0, and from item 0 it
                    // goes to the last item.
                    Select((_lb.SelectedIndex < 0)
                            ? 0
                            : (_lb.SelectedIndex > 0) ? _lb.SelectedIndex - 1 : _lb.Items.Count - 1);
                    e.Handled = true;
                    break;
                case Key.Down:
                    // With a modifier held, Down opens a closed list; otherwise it moves to the
                    // next item, wrapping from the last item to the first.
                    if (!IsDroppedDown && Keyboard.Modifiers != ModifierKeys.None)
                    {
                        IsDroppedDown = true;
                    }
                    else
                    {
                        Select(_lb.SelectedIndex < _lb.Items.Count - 1 ? _lb.SelectedIndex + 1 : 0);
                    }
                    e.Handled = true;
                    break;
                case Key.Enter:
                case Key.Escape:
                    // The caret moves to the end; the key is marked handled only when it closed an
                    // open list, so otherwise it passes on to other handlers.
                    _tb.Select(int.MaxValue, 0);
                    if (IsDroppedDown)
                    {
                        IsDroppedDown = false;
                        e.Handled = true;
                    }
                    break;
                case Key.Tab:
                    IsDroppedDown = false;
                    break;
            }
        }
        void _tbLostFocus(object sender, EventArgs e)
        {
            // Closes only when focus has left the box and its children.
            if (IsDroppedDown && !_tb.ContainsFocus()) IsDroppedDown = false;
        }
        void DropDownProvider_SizeChanged(object sender, EventArgs e)
        {
            CloseDropDown();
        }
        #endregion

        // show/close drop down

        void ShowDropDown()
        {
            // don't popup if no items
            if (_lb.Items.Count == 0) return;

            // need to show the drop-down on the root visual
            UIElement rv = _tb.GetRootVisual() as FrameworkElement;
            if (rv != null)
            {
                // create popup on demand, lazy initialization
                if (_popup == null)
                {
                    // Root SizeChanged is hooked only once, when the popup is created, and closes
                    // the list whenever the root resizes.
                    _popup = new Popup();
                    _popup.Child = _lb;
                    ((FrameworkElement)rv).SizeChanged += DropDownProvider_SizeChanged;
                }

                // show the drop down
                var host = _tb;

                // initialize list style from host control
                _lb.FontFamily = host.FontFamily;
                _lb.FontSize = host.FontSize;
                _lb.Foreground = host.Foreground;

                _lb.MinWidth = host.ActualWidth;
                _lb.MaxHeight = MaxDropDownHeight;
                // Auto width lets the list grow to its widest item, while MinWidth keeps it at
                // least as wide as the box.
                _lb.Width = double.NaN;

                // position the popup
                try
                {
                    _popup.PositionPopup(host);
                }
                catch 
                { 
                    // ThiS can happen for example if the host control is peeking 
                    // just off screen from the right
                    return; 
                }

                // popup open
                _popup.IsOpen = true;

                // fix size and position to fit the list of items
                _lb.UpdateLayout();
                // Positioned once to open, then after layout the measured width is fixed and the
                // popup is positioned again to fit the list.
                _lb.Width = _lb.ActualWidth;
                _popup.PositionPopup(host);
            }
        }
        void CloseDropDown()
        {
            if (_popup != null && _popup.IsOpen)
            {
                _popup.IsOpen = false;
                _tb.Focus(); // retake focus (user may have selected item with mouse)
            }
        }

        private int SearchItem()
        {
            // The search starts at the current selection and wraps: with three items, selection 2
            // and matches at 0 and 2, item 2 is found first.
            int sel = Math.Max(0, _lb.SelectedIndex);

            for (int i = 0; i < _lb.Items.Count; i++)
            {
                int index = (sel + i) % _lb.Items.Count;
                string item = _lb.Items[index].ToString();
                if (item.StartsWith(_tb.Text, StringComparison.OrdinalIgnoreCase)) return index;
            }
            return -1;
        }
        private void Select(int index)
        {
            if (_lb.Items.Count > 0)
            {
                // The flag is set only when the index differs, because an unchanged index raises
                // no SelectionChanged that would clear it.
                _updatingSelection = _lb.SelectedIndex != index;
                _lb.SelectedIndex = index;
            }
            if (_lb.SelectedItem != null)
            {
                SetText(_lb.SelectedItem.ToString());
                _tb.SelectAll();
            }
        }
        private void SetText(string text)
        {
            // The skip flag is set only when the text differs, because equal text raises no
            // TextChanged that would clear it.
            if (_tb.Text != text)
            {
                _updatingText = true;
                _tb.Text = text;
            }
        }

        private TextBox _tb;                        // the editor, a TextBox
        private Popup _popup;                       // the popup that shows the items
        private ListBox _lb;                        // the items in the dropdown
        private bool _updatingText;                 // used to prevent selection events while updating text programmatically
        private bool _updatingSelection;            // used to prevent text events while updating selection programmatically
        /// <summary>
        /// Starts true, so the first text change is treated as typed.
        /// </summary>
        private bool _keyDown = true;
        private static Brush _ddBrush = new SolidColorBrush(Color.FromArgb(255, 192, 192, 192));
    }
}
