using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Animation;

using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.UI;
using System.Windows.Controls;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.Helper;
using System.Windows.Media.Imaging;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Extension methods for UI wise helper methods.
    /// </summary>
    public static class UIExtension
    {
        #region VisualTree

        /// <summary>
        /// Gets all children.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public static List<System.Windows.DependencyObject> GetAllVisualChildren(this System.Windows.DependencyObject obj)
        {
            List<System.Windows.DependencyObject> depObjList = new List<System.Windows.DependencyObject>();
            // Children are added after their own descendants (post-order), so deeper elements come
            // first in the list.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                var depObj = VisualTreeHelper.GetChild(obj, i);
                depObjList.AddRange(GetAllVisualChildren(depObj));
                depObjList.Add(depObj);
            }
            return depObjList;
        }

        /// <summary>
        /// Gets all children of the given type.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <typeparam name="Ttype"></typeparam>
        /// <returns></returns>
        public static List<TType> GetAllVisualChildrenOfType<TType>(this System.Windows.DependencyObject obj)
            where TType : System.Windows.DependencyObject
        {
            List<TType> depObjList = new List<TType>();
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                var depObj = VisualTreeHelper.GetChild(obj, i);
                // The search stops at a match, so an element of the type nested inside another
                // match is not returned.
                if (typeof(TType).IsAssignableFrom(((System.Object)depObj).GetType()))
                {
                    depObjList.Add((TType)(object)depObj);
                }
                else
                {
                    depObjList.AddRange(GetAllVisualChildrenOfType<TType>(depObj));
                }
            }
            return depObjList;
        }

        /// <summary>
        /// Registers for notification.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="callback">The callback.</param>
        public static void RegisterForNotification(this FrameworkElement element, string propertyName, PropertyChangedCallback callback)
        {
            //Bind to a dependency property
            Binding b = new Binding(propertyName)
            {
                Source = element
            };
            // A new attached property is registered on every call, each under its own unique name,
            // so the same property name can be registered for any number of elements.
            var prop = DependencyProperty.RegisterAttached("ListenAttached" + propertyName + System.Guid.NewGuid().ToString("N"), typeof(System.Object), typeof(UserControl), new PropertyMetadata(callback));
            element.SetBinding(prop, b);
        }

        /// <summary>
        /// Finds a Child of a given item in the visual tree.
        /// </summary>
        /// <param name="parent">A direct parent of the queried item.</param>
        /// <param name="name">x:Name or Name of child.</param>
        public static System.Windows.DependencyObject FindVisualChildByName(this System.Windows.DependencyObject parent, string name)
        {
            return FindVisualChildByName<System.Windows.DependencyObject>(parent, name);
        }

        /// <summary>
        /// Finds a Child of a given item in the visual tree.
        /// </summary>
        /// <param name="parent">A direct parent of the queried item.</param>
        /// <param name="name">x:Name or Name of child.</param>
        /// <returns>T, is not found, return null</returns>
        public static T FindVisualChildByName<T>(this DependencyObject parent, string name) where T : System.Windows.DependencyObject
        {
            // Non-UIElement parents have no visual children to search, so the result is null.
            if (!(parent is UIElement)) return default(T);

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);


                string controlName = child.GetValue(FrameworkElement.NameProperty) as string;
                if (controlName == name)
                {
                    return child as T;
                }

                // The direct content of a ContentControl is checked by name too, and the search
                // then goes down from that content instead of from the ContentControl's own
                // template.
                DependencyObject control = ChildOfContentControl(child);

                if (control != null)
                {
                    controlName = control.GetValue(FrameworkElement.NameProperty) as string;
                    if (controlName == name)
                    {
                        return control as T;
                    }
                    else
                    {
                        child = control;
                    }
                }

                // Depth-first: the first match in child order wins; returns null if the name is
                // not found anywhere.
                T result = FindVisualChildByName<T>(child, name);

                if (result != null)
                    return result;
            }
            return default(T);
        }

        public static void FindVisualChildrenByType<T>(this System.Windows.DependencyObject parent, ref IList<T> controls) where T : System.Windows.DependencyObject
        {
            // Matches the exact type or a subtype, assuming Inherits tests derivation.
            FindVisualChildren(parent, ref controls, x => x.Inherits(typeof(T)) || x.GetType() == typeof(T));
        }

        /// <summary>
        /// Collects the items of the visual tree below the given item that match the predicate.
        /// </summary>
        /// <param name="parent">The item to start from.</param>
        /// <param name="controls">The list receiving the matching items.</param>
        /// <param name="predicate">The condition an item must meet.</param>
        public static void FindVisualChildren<T>(this DependencyObject parent, ref IList<T> controls, Func<System.Windows.DependencyObject, bool> predicate) where T : System.Windows.DependencyObject
        {
            // When the start element is a ContentControl with element content, the search begins
            // at that content instead.
            DependencyObject control = ChildOfContentControl(parent);

            if (control != null)
            {
                parent = control;
            }

            if (predicate(parent))
            {
                // The start element itself is also collected when it matches.
                controls.Add(parent as T);
            }

            if (parent.Inherits(typeof(UIElement)))
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(parent, i);

                    if (child != null)
                    {
                        if (predicate(child))
                        {
                            controls.Add(child as T);
                        }
                        else
                        {
                            // The search does not go below a match, so nested matches are left
                            // out.
                            FindVisualChildren(child, ref controls, predicate);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first element of type T found depth-first, including the start element or
        /// its content; null if there is none.
        /// </summary>
        public static T FindVisualChildrenByType<T>(this DependencyObject parent) where T : System.Windows.DependencyObject
        {
            T result = default(T);

            DependencyObject control = ChildOfContentControl(parent);

            if (control != null)
                parent = control;

            if (parent.Inherits(typeof(T)) || parent.GetType() == typeof(T))
                result = (T)(object)parent;

            if (result == null && parent.Inherits(typeof(UIElement)))
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(parent, i);

                    if (child.Inherits(typeof(T)) || child.GetType() == typeof(T))
                    {
                        result = (T)(object)child;
                        break;
                    }
                    else
                    {
                        result = FindVisualChildrenByType<T>(child);

                        if (result != null)
                            break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Find Parent of Control.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="parentType"></param>
        /// <returns></returns>
        public static FrameworkElement FindParent(this FrameworkElement element, Type parentType)
        {
            // Uses the logical parent first and falls back to the visual parent, so elements
            // inside templates and popups are still found.
            FrameworkElement parent = element.Parent as FrameworkElement ?? VisualTreeHelper.GetParent(element) as FrameworkElement;

            while (parent != null)
            {


                // Returns the nearest ancestor assignable to parentType; the element itself is
                // never returned.
                if (parentType.IsAssignableFrom(parent.GetType()))
                    return parent;
                var oldParent = parent;

                parent = parent.Parent as FrameworkElement;

                if (parent == null)
                    parent = VisualTreeHelper.GetParent(oldParent) as FrameworkElement;
            }

            return null;
        }


        /// <summary>
        /// Find Parent of Control.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="element"></param>
        /// <returns></returns>
        public static T FindParent<T>(this FrameworkElement element) where T : DependencyObject
        {
            return element.FindParent(typeof(T)) as T;
        }
        #endregion

        /// <summary>
        /// Loads the selected tab's view only when IsLoadFirstTime is not set; tabs that are not
        /// selected are left untouched.
        /// </summary>
        public static void LoadDataSelectedTab(this TabControl tab)
        {
            if (tab != null)
            {
                TabItem item = tab.SelectedItem as TabItem;
                if ((item != null) && (item.Content != null) && item.Content.Inherits(typeof(BaseUserControlView)))
                {
                    BaseUserControlView vw = item.Content as BaseUserControlView;
                    if (!vw.IsLoadFirstTime)
                    {
                        vw.LoadData();
                    }
                }
            }
        }


        public static void LoadDataSelectedTab(this TabControl tab, bool checkFirstLoad, bool reload = true)
        {
            if (tab != null)
            {
                TabItem item = tab.SelectedItem as TabItem;
                if ((item != null) && (item.Content != null) && item.Content.Inherits(typeof(BaseUserControlView)))
                {
                    BaseUserControlView view = item.Content as BaseUserControlView;

                    // Without checkFirstLoad the view is always handled; with it, only when
                    // IsLoadFirstTime is false.
                    if (checkFirstLoad && !view.IsLoadFirstTime || !checkFirstLoad)
                    {
                        // An inactive view is only marked dirty, so it can reload when it becomes
                        // active; an active view reloads now.
                        if (!view.IsActive)
                        {
                            view.IsDirty = true;
                        }
                        else
                        {
                            // reload loads both parts; otherwise only the details are reloaded.
                            if (reload)
                                view.LoadData(LoadDataOperationArgs.Both);
                            else
                                view.LoadData(LoadDataOperationArgs.OnlyDetails);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Written from its caller (JobPrice, after data was copied in from a price quote, before it reloads): every tab's
        /// view is marked dirty, so each loads again when it is shown.
        /// </summary>
        public static void AllTabsAreDirty(this TabControl tab)
        {
            if (tab != null)
            {
                foreach (TabItem item in tab.Items)
                {
                    var view = item?.Content as BaseUserControlView;
                    if (view != null)
                        view.IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Written from its callers (the next/previous buttons beside a list box): the box selects the next item, if any.
        /// </summary>
        public static void NextItem(this ComboBox comboBox)
        {
            if (comboBox.SelectedIndex < comboBox.Items.Count - 1)
                comboBox.SelectedIndex++;
        }

        /// <summary>
        /// Written from its callers (the next/previous buttons beside a list box): the box selects the previous item, if any.
        /// </summary>
        public static void PreviousItem(this ComboBox comboBox)
        {
            if (comboBox.SelectedIndex > 0)
                comboBox.SelectedIndex--;
        }

        public static void MarkSubControlsDirty(this TabControl tab)
        {
            if (tab != null)
            {
                foreach (TabItem item in tab.Items)
                {
                    if ((item != null) && (item.Content != null) && item.Content.Inherits(typeof(BaseUserControlView)))
                    {
                        BaseUserControlView view = item.Content as BaseUserControlView;

                        // Only the selected tab loads at once; the rest are marked dirty.
                        if (item == tab.SelectedItem)
                        {
                            view.LoadData();
                        }
                        else
                        {
                            view.IsDirty = true;
                        }
                    }
                }
            }
        }

        public static Image CreateImageFromUri(System.Uri uri, double width, double height)
        {
            Image image = new Image();

            image.Stretch = System.Windows.Media.Stretch.Uniform;
            image.Width = width;
            image.Height = height;

            System.Windows.Media.Imaging.BitmapImage imgthumb = new System.Windows.Media.Imaging.BitmapImage(uri);
            image.Source = imgthumb;
            // The Tag keeps the image source address as a string.
            image.Tag = imgthumb.UriSource.ToString();

            return image;
        }

        /// <summary>
        /// Returns the content of a ContentControl when that content is a DependencyObject;
        /// otherwise null.
        /// </summary>
        private static DependencyObject ChildOfContentControl(DependencyObject control)
        {
            if (control != null)
            {
                Type type = control.GetType();
                if (type.Inherits(typeof(ContentControl)))
                {
                    object content = (control as ContentControl).Content;

                    if (content is DependencyObject)
                    {
                        return content as DependencyObject;
                    }
                }
            }
            return null;
        }
    }
}
