/*
 * Reacts to a click on a button inside a CustomDataGrid row. It finds that grid in the visual
 * tree, then calls ExpandOnClick(true) if the button's row data equals the grid's selected item,
 * or else sets the grid's ClickOnCloseButton flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WorkBook.Client.Controls
{
    public class CloseSubgridButton : Button
    {
        protected override void OnClick()
        {
            CustomDataGrid parentGrid = this.FindParent<CustomDataGrid>(this);
            var rowData = this.DataContext;
            if (parentGrid != null)
            {
                if (parentGrid.SelectedItem != null && rowData.Equals(parentGrid.SelectedItem))
                {
                    parentGrid.ExpandOnClick(true);
                }
                else
                {
                    parentGrid.ClickOnCloseButton = true;
                }
            }
        }

        /// <summary>
        /// Searches ancestors recursively starting from control's parent, so control itself is
        /// never matched; yields null at the root or at a parent that is not a UIElement.
        /// </summary>
        private T FindParent<T>(UIElement control) where T : UIElement
        {
            var parent = VisualTreeHelper.GetParent(control) as UIElement;
            if (parent != null)
            {
                if (parent is T)
                {
                    return parent as T;
                }
                else
                {
                    return FindParent<T>(parent);
                }
            }
            else
            {
                return null;
            }
        }
    }
}
