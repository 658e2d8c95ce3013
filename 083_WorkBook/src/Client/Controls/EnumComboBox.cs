/*
 * Combo box with extra settings for listing enum values. The class itself acts only on
 * AutoEndEdit: when the drop-down closes, it commits the edit of the DataGrid that contains it.
 * The other properties are plain settings that this class stores but does not read.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.CommonControls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace WorkBook.Client.Controls {
    public class EnumComboBox : WorkBookComboBox {

        /// <summary>
        /// Defaults to false; DisplayTwoColumns and BindingSelectedValue default to true through
        /// their fields further down.
        /// </summary>
        private bool useNullableItemsSource;

        public string BindingField { get; set; }

        public bool DisplayTwoColumns {
            get { return displayTwoColumns; }
            set
            {
                this.displayTwoColumns = value;
            }
        }

        public bool BindingSelectedValue {
            get { return bindingSelectedValue; }
            set
            {
                this.bindingSelectedValue = value;
            }
        }

        public bool UseNullableItemsSource {
            get { return useNullableItemsSource; }
            set { useNullableItemsSource = value; }
        }

        public int EnumId { get; set; }
        public int EnumVal { get; set; }

        public int[] RestrictionEnumValues { get; set; }

        /// <summary>
        /// Registered as a dependency property, unlike the other settings, so markup can bind or
        /// style it; the default is false.
        /// </summary>
        public static readonly DependencyProperty AutoEndEditProperty = DependencyProperty.Register("AutoEndEdit", typeof(bool), typeof(EnumComboBox), new PropertyMetadata(false));

        public bool AutoEndEdit {
            get { return (bool)GetValue(AutoEndEditProperty); }
            set { SetValue(AutoEndEditProperty, value); }
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (AutoEndEdit) {
                // Walks up the visual tree one parent at a time until it reaches a DataGrid or the
                // root, so the box can sit at any depth inside a cell template.
                DependencyObject parent = VisualTreeHelper.GetParent((DependencyObject)this);
                while (parent != null && !(parent is DataGrid)) {
                    parent = VisualTreeHelper.GetParent(parent);
                }
                DataGrid dataGrid = parent as DataGrid;
                // Outside a DataGrid nothing is committed; closing the drop-down then only runs
                // the base behaviour.
                if (dataGrid == null)
                    return;
                dataGrid.CommitEdit();
            }
        }

        private bool displayTwoColumns = true;
        private bool bindingSelectedValue = true;
        public EnumComboBox() {
        }
    }
}
