using System.Windows.Input;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Data;
using C1.Util;
using System.ComponentModel;

namespace C1.Silverlight.FlexGrid
{
    /// <summary>
    /// Drives in-cell editing for one grid: starts and ends cell edits, commits or cancels
    /// whole-row edits, and routes keys between the grid and the active editor.
    /// </summary>
    internal class EditHandler
    {
        internal EditHandler(C1FlexGrid grid)
        {
            _grid = grid;
            _editRange = CellRange.Empty;

            _grid.LostFocus += new RoutedEventHandler(_grid_LostFocus);
            _grid.SelectionChanging += new EventHandler<CellRangeEventArgs>(_grid_SelectionChanging);
            _grid.DoubleClick += new MouseButtonEventHandler(_grid_DoubleClick);
            _grid.KeyDown += new KeyEventHandler(_grid_KeyDown);
            // A scroll would leave an open combo drop-down floating away from its cell, so it is
            // closed before the scroll happens.
            _grid.ScrollPositionChanging += (s, e) =>
            {
                var b = grid.ActiveEditor as Border;
                var cb = (b != null) ? b.Child as C1FlexComboBox : null;
                if (cb != null) cb.IsDroppedDown = false;
            };
            // Keeps only the latest binding error that was added; a Removed notification clears
            // it, so FinishEditing sees only errors still in force.
            _grid.BindingValidationError += (s, e) =>
            {
                _validationErrors = null;
                if (e.Action != ValidationErrorEventAction.Removed)
                    _validationErrors = e;
            };
        }

        // ** object model

        // start editing a new cell
        public bool StartEditing(bool fullEdit, int row, int col)
        {
            // finish any current editing
            if (!FinishEditing(false))
                return false;

            // fix up row and column
            CellRange merged = _grid.GetMergedRange(_grid.Cells, new CellRange(row, col));
            // Editing always targets the top-left cell of a merged range, so a click anywhere in
            // the merge edits the same cell.
            row = merged.Row;
            col = merged.Column;

            // check whether the cells can be edited; do this before checking whether the 
            // current cell is the one we want to edit to catch cases where reference row 
            // and column are read-only but the current cell allows editing (WPF sample)
            if (!AllowEditing(row, col))
            {
                return false;
            }

            // saved this to verify on OnPreparingCellForEdit to catch indirect actions that cancels edits, such as deleting row.
            var oldRow = _grid.Rows[row];

            // raise the beginning edit event
            var e = new CellEditEventArgs(_grid.Cells, merged, null, false);
            // Raised before the selection moves, so a handler that cancels leaves the current cell
            // and scroll position as they were.
            _grid.OnBeginningEdit(e);
            
            // user doesn't want to start editing...
            if (e.Cancel) 
                return false;

            // make sure the new cell is current
            var cell = _grid.Selection;
            // Selecting can run SelectionChanging handlers that commit the row, and those can
            // change or remove rows, hence the checks that follow.
            if (cell.Row != row || cell.Column != col) _grid.Select(row, col, false);
            _grid.ScrollIntoView(row, col);

            // check whether cell can is still editable after changing the selection (MulticellGrid sample)
            // also check editable after preparation (WPF sample)
            if (!AllowEditing(row, col) || oldRow != _grid.Rows[row])
            {
                // If the row object at this index changed (for example a handler deleted a row),
                // the index now points at another item, so editing is refused.
                return false;
            }

            // handle "Add new" rows
            object newItem = _grid.Rows[row].DataItem;
            // Only single-cell edits open an item edit on the collection view; merged-range edits
            // write through the grid indexer cell by cell.
            if (newItem != null && merged.IsSingleCell)
            {
                var editableCollectionView = _grid.CollectionView as IEditableCollectionView;
                if (editableCollectionView != null)
                {
                    if (editableCollectionView.CurrentEditItem != newItem)
                        editableCollectionView.EditItem(newItem);
                }
            }

            // create editor and start editing
            var cellFactory = _grid.GetCellFactory();
            // A null editor means the cell factory offers no editor for this cell; nothing is
            // activated and false is returned.
            _editor = cellFactory.CreateCellEditor(_grid, CellType.Cell, merged);
            if (_editor != null)
            {
                e = new CellEditEventArgs(_grid.Cells, merged, _editor, false);
                _grid.OnPrepareCellForEdit(e);
                // _editRange is set only after the PrepareCellForEdit handlers have run, so those
                // handlers still see no edit in progress.
                _editRange = merged;
                _fullEdit = fullEdit;
                _grid.Cells.ActivateEditor(_editor, _editRange);
                ActivateEditor();
            }

            // done
            return _editor != null;
        }
        // end editing the current cell; cancel if requested
        public bool FinishEditing(bool cancel)
        {
            // Stale errors from an earlier edit must not block this commit, so they are cleared
            // first.
            _validationErrors = null;
            if (_editor == null)
                return true;
            // If rows or columns were removed while editing, the range may no longer exist, and
            // writing values to it would fail, so the edit is cancelled.
            if (!_grid.IsRangeValid(_editRange))
                cancel = true;

            var e = new CellEditEventArgs(_grid.Cells, _editRange, _editor, cancel);
            _grid.OnCellEditEnding(e);
            cancel |= e.Cancel;

            // if we're not canceling, save the new value to the grid
            if (cancel)
            {
                // revert to the original value
                _editor.CancelBindings();

                // refresh error display
                if (_grid.IsRangeValid(_editRange))
                {
                    // The range is checked again because CancelBindings may have changed the row
                    // set.
                    _grid.Rows[e.Row].UpdateErrors();
                }
            }
            else
            {
                // get edited text, convert to an object, save
                if (!_editRange.IsSingleCell)
                {
                    // A merged range gets one value written to every cell it covers. For example,
                    // a 2x2 merge is written four times with the same converted value.
                    var value = _editor.GetValueFromBindings();
                    value = _grid.StringToNumber(value);
                    foreach (var rng in _editRange.Cells)
                    {
                        _grid[rng.Row, rng.Column] = value;
                    }
                }
                else if (_grid.Columns[e.Column].Binding == null || _grid.Rows[e.Row].DataItem == null)
                {
                    var value = _editor.GetValueFromBindings();
                    var col = _grid.Columns[e.Column];

                    if (col.DataType != null)
                    {
                        // for columns populated by XAML generation we should use data type rather than original type values
                        // to be able process Nullable<x> values and ValueConverters
                        _grid.Columns[e.Column].TryChangeType(ref value);
                    }
                    else value = _grid.StringToNumber(value);
                    // Writing through the indexer goes through the grid's own storage, not the
                    // editor binding.
                    _grid[e.Row, e.Column] = value;
                }
                else
                {
                    // A bound cell pushes the value through its binding, and validation errors
                    // come back through BindingValidationError during this call.
                    _editor.UpdateBindingSource();
                    // Returning false keeps _editor set, so the editor stays open and the user can
                    // correct the value.
                    if (_validationErrors != null) return false;
                    _grid.Rows[e.Row].UpdateErrors();
                }
            }
            // make sure the end edit event is raised AFTER accepting new values
            _editor = null;
            _grid.Cells.Invalidate(_editRange);

            // update any aggregates
            _grid.UpdateFooterAggregates(null);

            // raise the end edit event
            _grid.OnCellEditEnded(e);

            // done
            return true;
        }
        // gets the active editor
        public FrameworkElement ActiveEditor { get { return _editor; } }
        // determines whether a cell can be edited
        public bool AllowEditing(int row, int col)
        {
            // check the whole control
            if (_grid.IsReadOnly)
            {
                return false;
            }

            // check that we have a valid cell
            if (row < 0 || col < 0 || row > _grid.Rows.Count - 1 || col > _grid.Columns.Count - 1)
            {
                return false;
            }

            // check column, row
            var column = _grid.Columns[col];
            var dataRow = _grid.Rows[row];
            if (column.IsReadOnly || dataRow.IsReadOnly)
            {
                return false;
            }

            // check binding
            var binding = column.Binding;
            // OneTime and OneWay bindings never write back to the source, so an edit would be
            // lost; those columns count as read-only.
            if (binding != null)
            {
                if (binding.Mode == BindingMode.OneTime || binding.Mode == BindingMode.OneWay)
                {
                    return false;
                }
            }

            // can edit!
            return true;
        }

        // ** implementation

        // called by the grid when an editor is created
        private void ActivateEditor()
        {
            // handle keyboard events
            if (_editor != null)
            {
                // The handler is attached to each new editor instance. It is never detached here,
                // so a reused editor would receive it more than once.
                _editor.KeyDown += new KeyEventHandler(_editor_KeyDown);

                // set editor focus
                var ctl = _editor.GetFirstChildOfType<Control>();
                if (ctl != null)
                {
                    ctl.Focus();

                    // select all text
                    var tb = ctl.GetFirstChildOfType<TextBox>();
                    // Selecting all text means typing replaces the old value instead of inserting
                    // into it.
                    if (tb != null) tb.SelectAll();
                }
            }
        }
        /// <summary>
        /// Ends the row-level edit. Returns false only when RowEditEnding handlers cancel it, in
        /// which case the collection view edit stays open.
        /// </summary>
        private bool CommitRowChanges(bool cancel)
        {
            if (_grid.IsRangeValid(_editRange))
            {
                // close editor, save changes
                var e = new CellEditEventArgs(_grid.Cells, _editRange, _editor, cancel);
                // A failed cell commit, such as a validation error, is turned into a cancelled
                // row-end event, so the row is not committed.
                if (!FinishEditing(cancel))
                    e.Cancel = true;
                _grid.OnRowEditEnding(e);
                if (e.Cancel)
                    return false;
                // The range is cleared before the view commit, so commit side effects that raise
                // SelectionChanging or LostFocus do not commit a second time.
                _editRange = CellRange.Empty;

                // notify edit view
                var editableCollectionView = _grid.CollectionView as IEditableCollectionView;
                if (editableCollectionView != null && editableCollectionView.IsEditingItem)
                {
                    if (cancel && editableCollectionView.CanCancelEdit)
                        editableCollectionView.CancelEdit();
                    else
                        editableCollectionView.CommitEdit();
                }
                _grid.OnRowEditEnded(e);

                // invalidate the row to erase the editing marker (WPF sample)
                _grid.Cells.Invalidate(new CellRange(_editRange.Row, -1));
                _grid.RowHeaders.Invalidate(new CellRange(_editRange.Row, -1));
            }
            return true;
        }

        // called when the grid receives keystrokes
        void _grid_KeyDown(object sender, KeyEventArgs e)
        {
            var sel = _grid.Selection;
            // Escape with an open row edit cancels the whole row, not just the current cell.
            if (e.Key == Key.Escape && _grid.IsRangeValid(_editRange))
            {
                e.Handled = true;
                CommitRowChanges(true);
                return;
            }
            else if (e.Key == Key.F2 && _grid.IsRangeValid(sel))
            {
                e.Handled = true;
                StartEditing(true, sel.Row, sel.Column);
                return;
            }
            else
            {
                // Typing a printable key with no modifier other than Shift starts a quick edit.
                // Ctrl and Alt combinations stay free for shortcuts.
                if (WantsInputKey(e) && ActiveEditor == null && (Keyboard.Modifiers & ~ModifierKeys.Shift) == ModifierKeys.None)
                {
                    _grid.StartEditing(false);

                    // if we have started editing  a textbox cell, select all
                    var tb = _editor.GetFirstChildOfType<TextBox>();
                    if (tb != null)
                    {
                        // The text box is selected and focused so the keystroke that started the
                        // edit replaces its content.
                        tb.SelectAll();
                        tb.Focus();
                        return;
                    }
                    // if we have started editing a checkbox cell, toggle the value (same as F2)
                    if (e.Key == Key.Space)
                    {
                        var cb = _editor.GetFirstChildOfType<CheckBox>();
                        // A null (indeterminate) check state becomes checked; otherwise the value
                        // flips.
                        if (cb != null) cb.IsChecked = cb.IsChecked == null ? true : !cb.IsChecked.Value;
                    }
                }
            }
        }
        // determines whether a key allows in-cell editing
        static bool WantsInputKey(KeyEventArgs e)
        {
            // Letters, top-row digits and keypad digits start an edit.
            if ((e.Key >= Key.D0 && e.Key <= Key.D9) ||
                (e.Key >= Key.A && e.Key <= Key.Z) ||
                (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
                return true;
            switch (e.Key)
            {
                case Key.Space:
                case Key.Multiply:
                case Key.Add:
                case Key.Separator:
                case Key.Divide:
                case Key.Subtract:
                case Key.Decimal:
                    return true;
            }
            // Window specific
            switch (e.PlatformKeyCode)
            {
                case 186: // VK_OEM_1 
                case 187: // VK_OEM_PLUS
                case 188: // VK_OEM_COMMA
                case 189: // VK_OEM_MINUS
                case 190: // VK_OEM_PERIOD
                case 191: // VK_OEM_2  
                case 219: // VK_OEM_4  
                case 220: // VK_OEM_5  
                case 221: // VK_OEM_6  
                case 222: // VK_OEM_7  
                    return true;
            }
            return false;
        }

        // called when the user double-clicks the grid
        void _grid_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            var hit = _grid.HitTest(e);
            if (hit.CellType == CellType.Cell)
            {
                var sel = _grid.Selection;
                var rng = hit.CellRange;
                // A double-click starts editing only on the cell that is already current; the
                // first click of the pair sets the selection.
                if (rng.Row == sel.Row && rng.Column == sel.Column)
                {
                    e.Handled = true;
                    StartEditing(true, sel.Row, sel.Column);
                }
            }
        }
        // called when the grid loses focus
        void _grid_LostFocus(object sender, RoutedEventArgs e)
        {
            //Defect#138175
            if (_grid.IsRangeValid(_editRange) && !_grid.ContainsFocus()) CommitRowChanges(false);
        }
        // called when the user selects a new cell
        void _grid_SelectionChanging(object sender, CellRangeEventArgs e)
        {
            // Moving to another row commits the row edit and can veto the move. Moving within the
            // same row only ends the cell edit.
            if (_grid.IsRangeValid(_editRange) && (_editRange.Row != e.Row))
            {
                if (!CommitRowChanges(false)) e.Cancel = true;
            }
            else if (_editor != null)
            {
                FinishEditing(false);
            }
        }
        // editing with F2 (toggle full edit), TAB/Enter/navigation keys (move to another cell)
        void _editor_KeyDown(object sender, KeyEventArgs e)
        {
            // handle keys
            switch (e.Key)
            {
                case Key.F2:
                    e.Handled = true;
                    // In full-edit mode the arrow, Home, End and Page keys move the caret in the
                    // editor instead of leaving the cell.
                    _fullEdit = !_fullEdit;
                    break;
                case Key.Tab:
                case Key.Enter:
                    if (FinishEditing(false))
                    {
                        _grid.Focus();
                        // Once the edit is committed, the key is handed to the grid so Tab or
                        // Enter still moves to the next cell.
                        _grid.HandleKeyDown(e);
                    }
                    else e.Handled = true;
                    break;
                case Key.Escape:
                    e.Handled = true;
                    if (FinishEditing(true))
                        _grid.Focus();
                    break;
                case Key.PageUp:
                case Key.PageDown:
                case Key.End:
                case Key.Home:
                case Key.Left:
                case Key.Up:
                case Key.Right:
                case Key.Down:
                    // The key is marked handled even in full-edit mode, so the grid never
                    // navigates while the editor keeps the keystroke.
                    if (!_fullEdit && FinishEditing(false))
                    {
                        _grid.Focus();
                        _grid.HandleKeyDown(e);
                    }
                    e.Handled = true;
                    break;
            }
        }

        private bool _fullEdit;
        private C1FlexGrid _grid;
        private FrameworkElement _editor;
        private CellRange _editRange;
        private ValidationErrorEventArgs _validationErrors;
    }
}
