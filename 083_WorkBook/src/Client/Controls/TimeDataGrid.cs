/*
 * Extends a DataGrid so that keyboard and focus movement skip read-only columns and each newly
 * reached editable cell goes straight into edit mode. OnKeyDown and OnCurrentCellChanged drive
 * navigation through the recursive MoveToNextEditableCell and MoveBackToNextEditableCell walkers.
 * The field currentColumnTmp remembers the previous column so the direction of travel can be told.
 * Custom check box columns get a gate: OnIsValid pushes the current text cell to its source, and a
 * validation error from an editing element clears the shared allowedChangeCheckBoxValue flag
 * before the gate answers. CheckHotKey sorts Ctrl+Shift key combinations into ActionType values,
 * and the class's own IsReadOnly property restacks a named border in template cell content.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Data;
using WorkBook.UI.Controls.CommonControls;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Die TimeDataGrid bietet zusätzliche Funktionen für die Eingabe in einer DataGird an.
    /// -> Eingabe nur in editierbare Felder (springt Spalten und Zeilen weiter),
    ///    ohne das dabei die Editiermodus bei Entfernung der Zelle endet, sondern bei unteren oder oberen Zelle wieder in den Editiermodus beginnt.
    /// </summary>
    public class TimeDataGrid : DataGrid
    {
        /// <summary>
        /// Column indices for which TurnOnEditMode does not start editing; when null, every column
        /// it is called on enters edit mode.
        /// </summary>
        public System.Collections.Generic.List<int> ComboBoxCollection { get; set; }
        /// <summary>
        /// Column that was current at the last cell change or walker step; OnCurrentCellChanged
        /// compares its index with the new current column to tell whether the user moved right or
        /// left.
        /// </summary>
        private DataGridColumn currentColumnTmp;
        /// <summary>
        /// When true, OnCurrentCellChanged searches forward for an editable cell whatever the
        /// direction, then clears the flag.
        /// </summary>
        private bool rowChanged;
        private bool isReadOnly;
        /// <summary>
        /// Set back to true at the start of each OnIsValid call and cleared by
        /// EditingElement_BindingValidationError, so at OnIsValid's return it reflects only errors
        /// added between the reset and the return.
        /// </summary>
        private bool allowedChangeCheckBoxValue = true;

        /// <summary>
        /// Konstruktor der Klasse.
        /// </summary>
        public TimeDataGrid()
        {
            // If the resource key is missing, the cast yields null and the grid gets no explicit
            // style.
            this.Style = Application.Current.Resources["CustomDataGridStyle"] as Style;
            this.Loaded += new RoutedEventHandler(TimeDataGrid_Loaded);
        }

        #region Events

        /// <summary>
        /// Diese Ereignis wird ausgelöst nach der Anzeigen aller Elements.
        /// </summary>
        private void TimeDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            AddBordersToDataTemplateColumn();  
        }

        #endregion

        #region Methods

        /// <summary>
        /// Diese Methode wird zum nächsten editierbaren Zelle bewegt.
        /// </summary>
        public void MoveToNextEditableCell()
        {
            // Steps right one column and recurses while the new column is read-only; with columns
            // [A, B, C(ro), D] and B current, C is read-only, so the call repeats and stops on D.
            // It stops on the last column even if that one is read-only, does nothing when already
            // on the last column, and with no current column IndexOf gives -1, so it starts at
            // column 0.
            var currentCellIndex = Columns.IndexOf(CurrentColumn);
            if (currentCellIndex < Columns.Count - 1)
            {
                CurrentColumn = Columns[currentCellIndex + 1];

                this.currentColumnTmp = this.CurrentColumn;
                if (CurrentColumn.IsReadOnly)
                {
                    this.MoveToNextEditableCell();
                }
            }
        }

        /// <summary>
        /// Diese Methode schaltet Editiermodus ein.
        /// </summary>
        public void TurnOnEditMode()
        {
            // The flag is set when the current column's index appears in ComboBoxCollection; such
            // columns stay out of edit mode, e.g. with ComboBoxCollection {2} and column 2
            // current, nothing happens.
            bool turnTheEditMode = false;
            if (this.ComboBoxCollection != null)
            {
                foreach (int item in ComboBoxCollection)
                {
                    if (this.Columns.IndexOf(CurrentColumn) == item)
                        turnTheEditMode = true;
                }
            }

            if (!turnTheEditMode)
            {
                this.BeginEdit();
                this.Focus();
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Check box columns are wired after the base template is applied, so only columns
            // already in Columns at this point get the validity gate and the commit handler.
            this.RegisterCheckBoxColumns();
        }

        /// <summary>
        /// In dieser Methode wird auf die Keyboardeingabe reagiert.
        /// Nach der Eingabe zum Tab wechselt der Fokus auf den nächsten Editierzelle auch Bewegung nach links und oben ist möglich.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Without a current column every key is dropped here, base handling included.
            if (this.CurrentColumn == null)
                return;

            // Space toggles check box cells and still falls through to the switch below; its own
            // case there does not call the base handler.
            if (e.Key == Key.Space)
            {
                //Das ist für CheckBox Spalte das CheckBox Value wird auf false and true abwechslung gesetzt
                ChangeCheckBoxColumnValue();
            }

            switch (e.Key)
            {
                case Key.Enter:
                    // Enter is taken over only on an editable cell whose content is a TextBox; on
                    // any other cell the key reaches neither the walkers nor the base handler.
                    if (!CurrentColumn.IsReadOnly && CurrentColumn.GetCellContent(this.SelectedItem) is System.Windows.Controls.TextBox == true)
                    {
                        // A multi-line TextBox keeps Enter for itself: the method returns with the
                        // event unhandled and no navigation.
                        if (((TextBox)this.CurrentColumn.GetCellContent(this.SelectedItem)).AcceptsReturn == true)
                            return;

                        e.Handled = true;
                        // Moves right to the next editable column in the same row and reopens edit
                        // mode there.
                        MoveToNextEditableCell();
                        this.BeginEdit();
                        this.Focus();
                    }
                    break;

                case Key.Left:
                    // Left on the first column wraps to the previous row: SelectedIndex goes back
                    // one and the last editable column of that row becomes current; on row 0 or
                    // any other column the base handler deals with the key.
                    if (Columns.IndexOf(CurrentColumn) == 0)
                    {
                        if (this.SelectedIndex > 0)
                        {
                            SelectedIndex--;
                            e.Handled = true;
                            this.MoveToLastEditableCell();
                        }
                        else
                            base.OnKeyDown(e);
                    }
                    else
                        base.OnKeyDown(e);
                    break;

                case Key.Right:
                    // Right on the last column wraps to the next row; rowChanged is cleared before
                    // MoveToFirstEditableCell, and any exception from the row change or the walk
                    // is caught and ignored.
                    if (Columns.IndexOf(CurrentColumn) == Columns.Count - 1)
                    {
                        try
                        {
                            SelectedIndex++;
                            e.Handled = true;
                            this.rowChanged = false;
                            this.MoveToFirstEditableCell();
                        }
                        catch (Exception) { }
                    }
                    else
                        base.OnKeyDown(e);
                    break;

                case Key.Tab:
                    // Tab is handled here only on a read-only column, where it jumps to the next
                    // editable cell; on an editable column it is neither marked handled nor passed
                    // to the base handler.
                    if (this.CurrentColumn.IsReadOnly)
                    {
                        e.Handled = true;
                        MoveToNextEditableCell();
                        BeginEdit();
                        this.Focus();
                    }
                    break;

                case Key.Space:
                    break;

                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        /// <summary>
        /// In dieser Methode wird das Ereignis CurrentCell behandelt, wenn die aktuelle Spalte durch eine andere Spalte ersetzt wird.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            if (this.CurrentColumn == null)
                return;

            // An editable column goes straight into edit mode; a read-only one is skipped in the
            // direction the user came from.
            if (!this.CurrentColumn.IsReadOnly)
                this.TurnOnEditMode();
            else if (this.Columns.IndexOf(this.currentColumnTmp) < this.Columns.IndexOf(this.CurrentColumn) || this.currentColumnTmp == null || this.rowChanged == true)
            {
                // Forward search for rightward moves, a missing previous column (IndexOf(null) is
                // -1, below any index) or a set rowChanged; e.g. previous A at 0 and current B(ro)
                // at 1 lands on C at 2.
                this.MoveToNextEditableCell();
                this.rowChanged = false;
            }
            else if (this.Columns.IndexOf(this.currentColumnTmp) > this.Columns.IndexOf(this.CurrentColumn))
            {
                // Backward search for leftward moves; e.g. previous C at 2 and current B(ro) at 1
                // lands on A at 0. With equal indices nothing moves.
                this.MoveBackToNextEditableCell();
            }

            // Remembered so the next change can compute its direction again.
            currentColumnTmp = this.CurrentColumn;

            // Runs after any walk, so edit mode is attempted on whatever column the walk stopped
            // on, including a read-only one at either edge.
            TurnOnEditMode();
        }

        /// <summary>
        /// In dieser Methode wird das Ereignis OnPreparingCellForEdit behandelt.
        /// </summary>
        /// <param name="e">Die Ereignisdaten.</param>
        protected override void OnPreparingCellForEdit(DataGridPreparingCellForEditEventArgs e)
        {
            if (e.EditingElement is ComboBox)
            {
                ComboBox comboBoxField = e.EditingElement as ComboBox;
                // A combo box cell opens its drop-down as soon as editing starts.
                comboBoxField.IsDropDownOpen = true;
            }

            if (e.EditingElement is DatePicker)
            {
                DatePicker datePickerField = e.EditingElement as DatePicker;
                // Datepicker_KeyDown is attached to KeyUp, not KeyDown, and removes itself after a
                // confirmed Enter.
                datePickerField.KeyUp += Datepicker_KeyDown;
            }

            CustomCheckBox checkBoxField = e.EditingElement as CustomCheckBox;
            if (checkBoxField != null)
            {
                // CustomCheckBox's PreviewKeyUp takes a handler returning bool;
                // CustomCheckBox_PreviewKeyUp answers false for the insert and remove hotkeys.
                checkBoxField.PreviewKeyUp += CustomCheckBox_PreviewKeyUp;
            }

            // Validation errors from the editing element's bindings reach
            // EditingElement_BindingValidationError, which feeds the check box gate.
            Validation.AddErrorHandler(e.EditingElement, EditingElement_BindingValidationError);

            base.OnPreparingCellForEdit(e);
        }
        #endregion

        #region Logik

        private void RegisterCheckBoxColumns()
        {
            foreach (var column in Columns)
            {
                var cb = column as CustomDataGridCheckBoxColumn;
                if (cb != null)
                {
                    // OnIsValid answers CheckBeforeChangeValue with a bool built from this class's
                    // IsReadOnly and the validation flag.
                    cb.CheckBeforeChangeValue += OnIsValid;
                    cb.ChangeCurrentCellValue += (sender ,e) =>
                        {
                            // When the check box belongs to another row, that row and its column
                            // are made current first, so the following CommitEdit acts on the row
                            // holding the check box.
                            if (e.DataItem != null && this.SelectedItem != e.DataItem)
                            {
                                this.SelectedItem = e.DataItem;
                                this.CurrentColumn = (DataGridColumn)e.Column;
                            }
                            this.CommitEdit();
                        };
                }
            }
        }

        private void EditingElement_BindingValidationError(object sender, System.Windows.Controls.ValidationErrorEventArgs e)
        {
            // Only newly added errors clear the flag and are marked handled; removed errors leave
            // it as is, and only OnIsValid sets it back to true.
            if (e.Action == ValidationErrorEventAction.Added)
            {
                allowedChangeCheckBoxValue = false;
                e.Handled = true;
            }
        }


        private bool OnIsValid(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            allowedChangeCheckBoxValue = true;

            if (this.CurrentColumn != null && !(this.CurrentColumn is CustomDataGridCheckBoxColumn))
            {
                // Pushing the current text cell to its source runs its validation now; if that
                // cell was prepared for edit, a failure clears allowedChangeCheckBoxValue through
                // the error handler before the return below. For example, invalid text in an open
                // text cell makes the gate answer false.
                var cell = this.CurrentColumn.GetCellContent(e.DataItem) as TextBox;
                if (cell != null)
                {
                    BindingExpression binding = cell.GetBindingExpression(TextBox.TextProperty);
                    if (binding != null)
                    {
                        binding.UpdateSource();
                    }
                }
            }

            // IsReadOnly here is this class's own property, not DataGrid.IsReadOnly; either a true
            // IsReadOnly or a cleared flag gives false.
            return (!IsReadOnly && allowedChangeCheckBoxValue ? true : false);
        }

        /// <summary>
        /// Ändert die Wert der Zeile für CheckBoxColumn. Ist der wert false, dann wechselt der einen true,
        /// ist der Wert true, dann wechselt es einen false.
        /// </summary>
        private void ChangeCheckBoxColumnValue()
        {
            // Toggles only when a current cell, a selected item and CustomCheckBox cell content
            // all exist.
            if (this.CurrentColumn != null && this.CurrentItem != null)
            {
                var col = this.CurrentColumn as CustomDataGridCheckBoxColumn;
                if (col != null && this.SelectedItem != null)
                {
                    var box = col.GetCellContent(this.SelectedItem) as CustomCheckBox;
                    if (box != null)
                    {
                        // True and false swap; an indeterminate null value stays null.
                        box.IsChecked = box.IsChecked != null ? !box.IsChecked : null;
                    }
                }
            }
        }

        /// <summary>
        /// Enthält die operation Type von Quick Editing über Hotkeys
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// Neue Zeile
            /// </summary>
            InsertRecord,

            /// <summary>
            /// Zeile löschen
            /// </summary>
            RemoveRecord,
            /// <summary>
            /// Left spalte
            /// </summary>
            MoveLeft,

            /// <summary>
            /// right spalte
            /// </summary>
            MoveRight,

            /// <summary>
            /// commit
            /// </summary>
            CommitEdit,

            /// <summary>
            /// none
            /// </summary>
            None
        }

        /// <summary>
        /// Überpruffung der HotKeys
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public ActionType CheckHotKey(KeyEventArgs e)
        {
            // Matches platform key code 187 or Key.Add, and only with exactly Control plus Shift
            // held: Ctrl+Shift+Alt fails the equality test and gives None. MoveLeft, MoveRight and
            // CommitEdit are never returned by this method.
            if (e.PlatformKeyCode == 187 || e.Key == Key.Add)
            {
                if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
                {
                    return ActionType.InsertRecord;
                }
            }

            // Same rule for removal, with key code 189 or Key.Subtract.
            if (e.PlatformKeyCode == 189 || e.Key == Key.Subtract)
            {
                if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
                {
                    return ActionType.RemoveRecord;
                }
            }

            return ActionType.None;
        }

        private bool CustomCheckBox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            var func = this.CheckHotKey(e);
            // Returns true for any key that is not one of the two Ctrl+Shift hotkeys.
            if (func != ActionType.InsertRecord && func != ActionType.RemoveRecord)
            {
                return true;
            }
            return false;
        }

        private void MoveBackToNextEditableCell()
        {
            // Mirror of MoveToNextEditableCell towards column 0: it recurses left past read-only
            // columns and stops at column 0 even if that one is read-only.
            var currentCellIndex = Columns.IndexOf(CurrentColumn);
            if (currentCellIndex > 0)
            {
                CurrentColumn = Columns[currentCellIndex - 1];

                this.currentColumnTmp = this.CurrentColumn;
                if (CurrentColumn.IsReadOnly)
                {
                    this.MoveBackToNextEditableCell();
                }
            }
        }

        private void MoveToFirstEditableCell()
        {
            // Column 0 is made current and the forward walk starts from it, so the search ends on
            // the first editable column after column 0, or on the last column.
            CurrentColumn = Columns[0];
            this.MoveToNextEditableCell();
            this.TurnOnEditMode();
        }

        private void MoveToLastEditableCell()
        {
            // Starts from the last column and walks left to the first editable column before it,
            // or to column 0.
            CurrentColumn = Columns[Columns.Count - 1];
            this.MoveBackToNextEditableCell();
            this.TurnOnEditMode();
        }

        /// <summary>
        /// hier wird prüft,ob Datepicker kein leerer Wert enthaltet, dann Focus wird auf einem anderen TextBoxen feuern.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Datepicker_KeyDown(object sender, KeyEventArgs e)
        {
            var datepicker = sender as DatePicker;

            if (datepicker != null && e.Key == Key.Enter)
            {
                switch (e.Key)
                {
                    case Key.Enter:
                        // With a date chosen in an editable column, the handler unhooks itself and
                        // moves on to the next editable cell; with no date, the key goes to the
                        // grid's base KeyUp handling.
                        if (datepicker.SelectedDate.HasValue && !this.CurrentColumn.IsReadOnly)
                        {
                            datepicker.KeyUp -= this.Datepicker_KeyDown;
                            if (this.CurrentColumn.GetCellContent(this.SelectedItem) is DatePicker)
                            {
                                e.Handled = true;
                                MoveToNextEditableCell();
                                BeginEdit();
                                this.Focus();
                            }
                        }
                        else
                            base.OnKeyUp(e);
                        break;

                    case Key.Down:
                        if (this.SelectedItem != null && this.CurrentColumn.GetCellContent(this.SelectedItem) is DatePicker)
                        {
                            e.Handled = true;
                            SelectedIndex++;
                            this.ScrollIntoView(SelectedItem, CurrentColumn);
                            this.BeginEdit();
                            this.Focus();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Diese Methode adds borders to DataTemplateColumns
        /// </summary>
        private void AddBordersToDataTemplateColumn()
        {
            foreach (var dataGridColumn in this.Columns)
            {
                var dataTemplateColumn = dataGridColumn as DataGridTemplateColumn;
                if(dataTemplateColumn != null)
                {
                    var dataTemplate = dataTemplateColumn.CellTemplate;
                    if(dataTemplate != null)
                    {
                        // LoadContent builds a new instance of the template's content on each
                        // call.
                        var element = dataTemplate.LoadContent() as FrameworkElement;
                        if(element != null)
                        {
                            // The content shares row 0 of a new Grid with a Border named
                            // brdReadOnly at z-index 0; the border is added first, so at equal
                            // z-index it lies below the content. OnIsReadOnlyChanged looks up this
                            // name.
                            Grid grid = new Grid();

                            grid.RowDefinitions.Add(new RowDefinition());

                            Grid.SetRow(element, 0);

                            Border border = new Border();
                            border.Name = "brdReadOnly";
                            border.SetValue(Canvas.ZIndexProperty, 0);
                            border.SetValue(Grid.RowProperty, 0);
                            grid.Children.Add(border);
                            grid.Children.Add(element);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Hides DataGrid.IsReadOnly, so setting it leaves the base property unchanged. OnIsValid
        /// reads it, and every set re-runs OnIsReadOnlyChanged, even with an unchanged value.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return this.isReadOnly;
            }
            set
            {
                this.isReadOnly = value;
                OnIsReadOnlyChanged(isReadOnly);
            }
        }

        void OnIsReadOnlyChanged(bool isReadOnly)
        {
            foreach (var dataGridColumn in this.Columns)
            {
                var dataTemplateColumn = dataGridColumn as DataGridTemplateColumn;

                if (dataTemplateColumn != null)
                {
                    var dataTemplate = dataTemplateColumn.CellTemplate;

                    if (dataTemplate != null)
                    {
                        // Only template content whose root is a Grid is searched for the border.
                        var element = dataTemplate.LoadContent() as Grid;

                        if (element != null)
                        {
                            var border = element.FindVisualChildByName("brdReadOnly") as Border;
                            if (border != null)
                            {
                                if (isReadOnly)
                                {
                                    // Raises the border by 2 over its current value, e.g. from 0
                                    // to 2, above content left at z-index 0.
                                    border.SetValue(Canvas.ZIndexProperty, (border.GetValue(Canvas.ZIndexProperty) as int?) + 2);
                                }
                                else
                                {
                                    // Clearing read-only puts the border back to 0.
                                    border.SetValue(Canvas.ZIndexProperty, 0);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
