/*
 * Walks WPF element trees to find elements by name, by exact type or by predicate, to find an
 * ancestor, and to flatten a container so its controls can be switched to read-only. The name and
 * predicate searches follow the visual tree through VisualTreeHelper, but first swap a
 * ContentControl subclass for its Content through ChildOfContentControl. In the predicate search,
 * ItemsControl branches follow the Items collection instead of visual children.
 * FindVisualChildren, FindChildrenOfItemControl and FindChildrenOfControl recurse into each other
 * and append matches to one shared list. GetChildren and SetChildrenReadOnly follow Panel
 * children, Content and Border.Child instead, and FindParent follows the logical Parent chain.
 */
namespace Infrastructure.Helper {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    /// <summary>
    /// provide some UI extension features
    /// </summary>
    public static class UIExtension {

        /// <summary>
        /// search a child control by name
        /// </summary>
        /// <param name="parent">parent control</param>
        /// <param name="name">name of child control</param>
        /// <returns></returns>
        public static DependencyObject FindVisualChildByName(this DependencyObject parent, string name) {
            return FindVisualChildByName<DependencyObject>(parent, name);
        }

        /// <summary>
        /// search a child control by name
        /// </summary>
        /// <typeparam name="T">type of child control</typeparam>
        /// <param name="parent">parent control</param>
        /// <param name="name">name of child control</param>
        /// <returns></returns>
        public static T FindVisualChildByName<T>(this DependencyObject parent, string name) where T : DependencyObject {
            // The search is depth-first: each child's own name is tested, then the name of a
            // ContentControl child's Content, then the search descends, so the first match in tree
            // order wins. A name match whose element is not a T returns null at once and ends the
            // search.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++) {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);

                string nodeName = child.GetValue(FrameworkElement.NameProperty) as string;

                if (name == nodeName)
                    return child as T;

                // When the child is a ContentControl subclass holding an element, the recursion
                // continues inside that content instead of inside the child's own visual children.
                DependencyObject childOfContent = ChildOfContentControl(child);
                if (childOfContent != null) {
                    nodeName = childOfContent.GetValue(FrameworkElement.NameProperty) as string;
                    if (name == nodeName)
                        return childOfContent as T;
                    child = childOfContent;
                }

                T result = FindVisualChildByName<T>(child, name);

                if (result != null)
                    return result;
            }
            // Null when no element under the parent carries the name, including when the parent
            // has no visual children.
            return null;
        }

        /// <summary>
        /// search control by type
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static IList<T> FindVisualChildrenByType<T>(this DependencyObject parent) where T : DependencyObject {

            IList<T> controls = new List<T>();
            // Matches compare the exact runtime type, so for T = TextBox a subclass of TextBox is
            // not collected.
            FindVisualChildren<T>(parent, controls, x => x != null && x.GetType() == typeof(T));
            return controls;
        }

        /// <summary>
        /// search all matched controls
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="predicate"></param>
        public static void FindVisualChildren<T>(this DependencyObject parent, IList<T> controls, Func<DependencyObject, bool> predicate) where T : DependencyObject {
            // A ContentControl subclass is replaced by its Content, so for a Button whose content
            // is a StackPanel, the StackPanel is tested and walked here while the Button is not.
            DependencyObject childOfContent = ChildOfContentControl(parent);
            if (childOfContent != null)
                parent = childOfContent;

            // Only elements whose type strictly derives from UIElement are tested and descended
            // into; content that is any other DependencyObject ends the walk on that branch.
            if (ReflectionHelper.Inherits(parent, typeof(UIElement))) {
                // The Contains check keeps an element that is reached both through Items and
                // through recursion from being listed twice.
                if (predicate(parent) && !controls.Contains(parent as T))
                    controls.Add(parent as T);

                // An ItemsControl is walked through its Items, so only items that are themselves
                // DependencyObjects are reached; data items such as strings are skipped, and
                // generated item containers are not visited.
                ItemsControl itemcontrol = parent as ItemsControl;

                if (itemcontrol != null) {
                    FindChildrenOfItemControl<T>(itemcontrol, controls, predicate);
                } else {
                    FindChildrenOfControl<T>(parent, controls, predicate);
                }
            }
        }

        /// <summary>
        /// Tests each item that is a T against the predicate, then recurses into it whatever the
        /// outcome, so matches nested inside an item are still found.
        /// </summary>
        private static void FindChildrenOfItemControl<T>(ItemsControl parent, IList<T> controls, Func<DependencyObject, bool> predicate) where T : DependencyObject {
            if (parent != null) {
                T element = default(T);
                foreach (var item in parent.Items) {
                    DependencyObject d = item as DependencyObject;
                    if (null != d) {
                        element = d as T;
                        if (element != null && predicate(d) && !controls.Contains(element))
                            controls.Add(element);

                        FindVisualChildren<T>(d, controls, predicate);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the visual children of an element that is not an ItemsControl, testing each one
        /// before recursing into it through FindVisualChildren, which then walks the Content of a
        /// ContentControl child.
        /// </summary>
        private static void FindChildrenOfControl<T>(this DependencyObject parent, IList<T> controls, Func<DependencyObject, bool> predicate) where T : DependencyObject {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++) {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (predicate(child))
                    controls.Add(child as T);

                FindVisualChildren(child, controls, predicate);
            }
        }
        /// <summary>
        /// Returns the Content of a control whose type strictly derives from ContentControl when
        /// that content is a DependencyObject, and null otherwise. Text content or a null control
        /// gives null, and so does an instance whose type is exactly ContentControl, because
        /// IsSubclassOf excludes the type itself.
        /// </summary>
        private static DependencyObject ChildOfContentControl(DependencyObject control) {
            if (control != null) {
                Type t = control.GetType();

                if (ReflectionHelper.Inherits(t, typeof(ContentControl))) {
                    object content = (control as ContentControl).Content;

                    if (content is DependencyObject)
                        return content as DependencyObject;
                }
            }
            return null;
        }

        /// <summary>
        /// find parent control by type
        /// </summary>
        /// <param name="element"></param>
        /// <param name="parentType"></param>
        /// <returns></returns>
        public static FrameworkElement FindParent(this FrameworkElement element, Type parentType) {
            // The test is exact type equality, so asking for Grid skips an ancestor whose type
            // only derives from Grid.
            return element.FindParent(parent => parent.GetType().Equals(parentType));
        }

        /// <summary>
        /// find parent control by predicate
        /// </summary>
        /// <param name="element"> element as a  anchor to search</param>
        /// <param name="predicate">predicate for matching</param>
        /// <returns></returns>
        public static FrameworkElement FindParent(this FrameworkElement element, Func<DependencyObject, bool> predicate) {
            // Starts at the element's logical parent, so the element itself is never returned.
            // Returns null at the first parent that is not a FrameworkElement, or at the root.
            var parent = element.Parent as FrameworkElement;
            while (parent != null) {
                if (predicate(parent))
                    return parent;
                parent = parent.Parent as FrameworkElement;
            }

            return null;
        }

        /// <summary>
        /// Set child elements attached in root container read-only
        /// refer to: http://stackoverflow.com/questions/774457/can-i-set-all-controls-in-wpf-form-to-readonly
        /// </summary>
        /// <param name="element">Root container element</param>
        /// <param name="isReadonly"> true - read-only</param>
        public static void SetChildrenReadOnly(this FrameworkElement root, bool isReadOnly) {
            // The flattened list already holds every descendant, so container types are skipped
            // below instead of recursed into. The checks run in order: DataGrid is exempted from
            // the ItemsControl skip and CheckBox from the ContentControl skip, so both reach their
            // own branches.
            foreach (var element in root.GetChildren()) {
                #region process Items Control
                ItemsControl ictrl = element as ItemsControl;
                if (ictrl != null && !(element is DataGrid)) {
                    continue;
                }
                #endregion
                #region process Panels
                Panel panel = element as Panel;
                if (panel != null) {
                    continue;
                }
                #endregion

                #region process ContentControl
                ContentControl ccrl = element as ContentControl;
                if (ccrl != null && !(element is CheckBox)) {
                    continue;
                }
                #endregion
                #region process UserControl
                UserControl uctrl = element as UserControl;
                if (uctrl != null) {
                    continue;
                }
                #endregion
                #region process Border
                Border border = element as Border;
                if (border != null) {
                    continue;
                }
                #endregion
                #region process ScrollViewer
                ScrollViewer scorllViewer = element as ScrollViewer;
                if (scorllViewer != null) {
                    continue;
                }
                #endregion

                #region TextBox
                var textBox = element as TextBox;
                if (textBox != null) {
                    textBox.IsReadOnly = isReadOnly;
                    continue;
                }
                #endregion
                #region DataGrid
                var dataGrid = element as DataGrid;
                if (dataGrid != null) {
                    dataGrid.IsReadOnly = isReadOnly;
                    continue;
                }
                #endregion

                #region CheckBox
                var checkBox = element as CheckBox;
                if (checkBox != null) {
                    // Only the check box with this name follows the flag, switched through
                    // IsEnabled; other check boxes are left unchanged.
                    if (checkBox.Name == "vatCheckbox")
                        checkBox.IsEnabled = !isReadOnly;
                    continue;
                }
                #endregion
                #region other control
                // Remaining controls are disabled instead of made read-only, so isReadOnly true
                // sets IsEnabled false.
                if (element is Control) {
                    ((Control)element).IsEnabled = !isReadOnly;
                }
                #endregion
            }
        }

        /// <summary>
        /// get child control within specific root element
        /// refer to:  http://stackoverflow.com/questions/774457/can-i-set-all-controls-in-wpf-form-to-readonly
        /// </summary>
        /// <param name="root"></param>
        /// <returns></returns>
        public static FrameworkElement[] GetChildren(this FrameworkElement root) {
            // Flattens the tree in pre-order: each child is added before its own descendants, and
            // the root itself is not included.
            List<FrameworkElement> result = new List<FrameworkElement>();

            ItemsControl ictrl = root as ItemsControl;
            Panel panel = root as Panel;
            ContentControl ccrl = root as ContentControl;
            UserControl uctrl = root as UserControl;
            Border border = root as Border;
            ScrollViewer scorllViewer = root as ScrollViewer;

            #region process Items Control
            // Only items that are FrameworkElements are followed, so data objects held in Items
            // add nothing.
            if (ictrl != null) {
                foreach (var item in ictrl.Items.OfType<FrameworkElement>()) {
                    result.Add(item);
                    result.AddRange(GetChildren(item));
                }
            }
            #endregion
            #region process Panels
            else if (panel != null) {
                foreach (FrameworkElement child in panel.Children) {
                    result.Add(child);
                    result.AddRange(GetChildren(child));
                }
            }
            #endregion

            #region process ContentControl
            else if (ccrl != null) {
                FrameworkElement child = ccrl.Content as FrameworkElement;
                if (child != null) {
                    result.Add(child);
                    result.AddRange(GetChildren(child));
                }
            }
            #endregion

            #region process UserControl
            else if (uctrl != null) {
                FrameworkElement child = uctrl.Content as FrameworkElement;
                if (child != null) {
                    result.Add(child);
                    result.AddRange(GetChildren(child));
                }
            }
            #endregion
            #region process Border
            else if (border != null) {
                // Border is reached through Child because its content is not exposed as Content.
                FrameworkElement child = border.Child as FrameworkElement;
                if (child != null) {
                    result.Add(child);
                    result.AddRange(GetChildren(child));
                }
            }
            #endregion
            #region process ScrollViewer
            else if (scorllViewer != null) {
                FrameworkElement child = scorllViewer.Content as FrameworkElement;
                if (child != null) {
                    result.Add(child);
                    result.AddRange(GetChildren(child));
                }
            }
            #endregion

            // Empty when the root is none of these container types or has no element content.
            return result.ToArray();
        }
    }
}
