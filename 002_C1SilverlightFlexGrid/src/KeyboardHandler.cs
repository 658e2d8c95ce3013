/*
 * Translates key presses on a C1FlexGrid into selection moves, group row collapse and expand,
 * select-all and clipboard actions. The constructor subscribes to the grid's KeyDown event. Each
 * key press goes first to the grid's OnPreviewKeyDown and then to HandleKeyDown. HandleKeyDown
 * acts only when the current selection is valid and the event is not already handled. Navigation
 * keys become a pair of SelMove values (row move, column move) passed to the grid's
 * SelectionHandler, while clipboard keys go through Copy and Paste, which check the grid's copy
 * and paste modes.
 */
using System;
using System.Windows.Input;

namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// Handles grid keyboard behavior.
    /// </summary>
    internal class KeyboardHandler
    {
        private C1FlexGrid _grid;

        /// <summary>
        /// Subscribes to the grid's KeyDown at construction, so keyboard handling starts as soon as
        /// the handler is created.
        /// </summary>
        internal KeyboardHandler(C1FlexGrid grid)
        {
            _grid = grid;
            _grid.KeyDown += new KeyEventHandler(_grid_KeyDown);
        }

        void _grid_KeyDown(object sender, KeyEventArgs e)
        {
            // The preview call runs first, so anything that sets e.Handled there makes
            // HandleKeyDown skip the key, because it checks Handled before doing anything.
            _grid.OnPreviewKeyDown(e);
            HandleKeyDown(e);
        }

        /// <summary>
        /// Handles KeyDown events to provide grid keyboard behavior.
        /// </summary>
        /// <param name="e">KeyEventArgs event data.</param>
        internal void HandleKeyDown(KeyEventArgs e)
        {
            // get selection
            CellRange sel = _grid.Selection;
            if (_grid.IsRangeValid(sel) && !e.Handled)
            {
                // check modifiers
                var shift = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
                // The Apple (Command) key counts as Ctrl, so Command+Arrow jumps to the ends and
                // Command+C copies.
                var ctrl = (Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Apple)) != 0;
                // When Apple is the only modifier held, the event is marked handled whatever the
                // key, even one the switch below ignores.
                if (Keyboard.Modifiers == ModifierKeys.Apple)
                    e.Handled = true;

                // check group row selection
                bool isGroupRow = _grid.Rows[sel.Row] is GroupRow;

                // process keys
                switch (e.Key)
                {
                    // navigate left/right
                    case Key.Left:
                        // Left on an expanded group row, with the selection at or before the first
                        // visible column, collapses the group instead of moving. Otherwise Left
                        // moves one column back, or to the first column with Ctrl.
                        if (isGroupRow && !((GroupRow)_grid.Rows[sel.Row]).IsCollapsed && (sel.LeftColumn <= _grid.Columns.FirstVisibleIndex))
                        {
                            ((GroupRow)_grid.Rows[sel.Row]).IsCollapsed = true;
                        }
                        else
                        {
                            if (ctrl)
                                MoveSelection(SelMove.None, SelMove.Home, shift, 0);
                            else
                                MoveSelection(SelMove.None, SelMove.Previous, shift, 0);
                        }
                        e.Handled = true;
                        break;
                    case Key.Right:
                        // Mirrors Left: Right on a collapsed group row at the first visible column
                        // expands it. Otherwise Right moves one column forward, or to the last
                        // column with Ctrl.
                        if (isGroupRow && ((GroupRow)_grid.Rows[sel.Row]).IsCollapsed && (sel.LeftColumn <= _grid.Columns.FirstVisibleIndex))
                        {
                            ((GroupRow)_grid.Rows[sel.Row]).IsCollapsed = false;
                        }
                        else
                        {
                            if (ctrl)
                                MoveSelection(SelMove.None, SelMove.End, shift, 0);
                            else
                                MoveSelection(SelMove.None, SelMove.Next, shift, 0);
                        }
                        e.Handled = true;
                        break;
                    // navigate up/down
                    case Key.Up:
                        // Vertical moves pass SelMove.None for the column, so the column stays
                        // put. Ctrl jumps to the first or last row, and Shift extends the
                        // selection.
                        if (ctrl)
                            MoveSelection(SelMove.Home, SelMove.None, shift, 0);
                        else
                            MoveSelection(SelMove.Previous, SelMove.None, shift, 0);
                        e.Handled = true;
                        break;
                    case Key.Down:
                        if (ctrl)
                            MoveSelection(SelMove.End, SelMove.None, shift, 0);
                        else
                            MoveSelection(SelMove.Next, SelMove.None, shift, 0);
                        e.Handled = true;
                        break;
                    // page up/dn
                    case Key.PageUp:
                        // The vertical scrollbar's LargeChange is the page size, so one PageUp
                        // moves by one visible page of rows.
                        MoveSelection(SelMove.PreviousPage, SelMove.None, shift,
                                      _grid.ScrollBarVertical.LargeChange);
                        e.Handled = true;
                        break;
                    case Key.PageDown:
                        MoveSelection(SelMove.NextPage, SelMove.None, shift,
                                      _grid.ScrollBarVertical.LargeChange);
                        e.Handled = true;
                        break;
                    // home/end
                    case Key.Home:
                        MoveSelection(SelMove.None, SelMove.Home, shift, 0);
                        e.Handled = true;
                        break;
                    case Key.End:
                        MoveSelection(SelMove.None, SelMove.End, shift, 0);
                        e.Handled = true;
                        break;
                    // Enter, Tab
                    case Key.Enter:
                        if (_grid.KeyActionEnter != KeyAction.None)
                        {
                            // Enter is handled only when KeyActionEnter is not None, and its
                            // action goes through the KeyAction overload of MoveSelection.
                            MoveSelection(_grid.KeyActionEnter == KeyAction.None ? KeyAction.MoveDown : _grid.KeyActionEnter);
                            e.Handled = true;
                        }
                        break;
                    case Key.Tab:
                        if (_grid.KeyActionTab != KeyAction.None && _grid.KeyActionTab != KeyAction.None)
                        {
                            MoveSelection(_grid.KeyActionTab);
                            e.Handled = true;
                            // With MoveAcrossOut, if the Tab move left the selection unchanged
                            // (for example, already at the last cell), the event is left unhandled
                            // so other handlers can process the Tab.
                            if (_grid.KeyActionTab == KeyAction.MoveAcrossOut && _grid.Selection.Equals(sel))
                            {
                                e.Handled = false;
                            }
                        }
                        break;
                    // select all
                    case Key.A:
                        if (ctrl)
                        {
                            _grid.SelectAll();
                            e.Handled = true;
                        }
                        break;
                    // provide Excel clipboard copy/paste behavior
                    case Key.Insert:
                    // Ctrl+Insert, Ctrl+C and Ctrl+X all call Copy, and Shift+Insert pastes.
                    // Whether anything happens depends on the clipboard modes checked in Copy and
                    // Paste.
                    case Key.C:
                    case Key.X:
                        if (ctrl)
                            Copy(e);
                        else if (shift && e.Key == Key.Insert)
                            Paste(e);
                        break;
                    case Key.Delete:
                        // Ctrl+Delete also copies, and Delete without Ctrl is left unhandled here.
                        if (ctrl)
                            Copy(e);
                        break;
                    case Key.V:
                        if (ctrl)
                            Paste(e);
                        break;
                }
            }
        }
        // Provide Excel clipboard copy/paste behavior.
        private void Copy(KeyEventArgs e)
        {
            // The event is marked handled only when copying is enabled, so with
            // ClipboardCopyMode.None the key passes on to other handlers.
            if (_grid.ClipboardCopyMode != ClipboardCopyMode.None)
            {
                _grid.Copy();
                e.Handled = true;
            }
        }
        private void Paste(KeyEventArgs e)
        {
            if (_grid.ClipboardPasteMode != ClipboardPasteMode.None)
            {
                _grid.Paste();
                e.Handled = true;
            }
        }
        // handle tab key action
        private void MoveSelection(KeyAction action)
        {
            // MoveAcross and MoveAcrossOut go to the next cell, or to the previous cell when Shift
            // is held. MoveDown goes one row down. None of these extend the selection, and any
            // other action does nothing.
            switch (action)
            {
                case KeyAction.MoveAcross:
                case KeyAction.MoveAcrossOut:
                    if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0)
                        MoveSelection(SelMove.PreviousCell, SelMove.None, false, 0);
                    else
                        MoveSelection(SelMove.NextCell, SelMove.None, false, 0);
                    break;
                case KeyAction.MoveDown:
                    MoveSelection(SelMove.Next, SelMove.None, false, 0);
                    break;
            }
        }
        // handle navigation keys
        private void MoveSelection(SelMove rowMove, SelMove colMove, bool extend, double pageSize)
        {
            // All navigation ends here. pageSize is 0 except for PageUp and PageDown.
            _grid.SelectionHandler.MoveSelection(rowMove, colMove, extend, pageSize);
        }
    }
}
