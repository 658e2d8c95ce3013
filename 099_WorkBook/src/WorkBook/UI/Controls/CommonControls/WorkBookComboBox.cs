/*
 * A ComboBox that can show a placeholder entry for "no value" at the top of its list. Setting
 * NullableItemsSource builds a copy of the given list with an extra leading item and uses that
 * copy as ItemsSource. It also keeps the copy in step with later changes to the source collection.
 * When the first item's container is prepared, its content and template are replaced by
 * NullValueContent and NullValueContentTemplate. That container is kept in NullValueListBoxItem so
 * later changes to those two properties can be pushed into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.Helper;

namespace WorkBook.UI.Controls.CommonControls
{
    public class WorkBookComboBox : ComboBox
    {
        public static readonly DependencyProperty NullableItemsSourceProperty
            = DependencyProperty.Register("NullableItemsSource"
                                          , typeof(IEnumerable)
                                          , typeof(WorkBookComboBox)
                                          , new PropertyMetadata(OnNullableItemsSourcePropertyChanged));
        public static readonly DependencyProperty NullValueContentProperty
            = DependencyProperty.Register("NullValueContent"
                                          , typeof(object)
                                          , typeof(WorkBookComboBox)
                                          , new PropertyMetadata(OnNullValueContentPropertyChanged));
        public static readonly DependencyProperty NullValueContentTemplateProperty
            = DependencyProperty.Register("NullValueContentTemplate"
                                          , typeof(object)
                                          , typeof(WorkBookComboBox)
                                          , new PropertyMetadata(OnNullValueContentTemplatePropertyChanged));

        public IEnumerable NullableItemsSource
        {
            get
            {
                return GetValue(NullableItemsSourceProperty) as IEnumerable;
            }
            set
            {
                SetValue(NullableItemsSourceProperty, value);
            }
        }
        public object NullValueContent
        {
            get
            {
                return GetValue(NullValueContentProperty);
            }
            set
            {
                SetValue(NullValueContentProperty, value);
            }
        }
        public DataTemplate NullValueContentTemplate
        {
            get
            {
                return GetValue(NullValueContentTemplateProperty) as DataTemplate;
            }
            set
            {
                SetValue(NullValueContentTemplateProperty, value);
            }
        }
        /// <summary>
        /// Holds the container showing the placeholder. It is null until the first item's container
        /// is prepared, and reset when the items are reset.
        /// </summary>
        protected ListBoxItem NullValueListBoxItem { get; set; }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    NullValueListBoxItem = null;
                    break;
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                    // The reference is also dropped when the removed or replaced items include
                    // null.
                    if (e.OldItems.Contains(null))
                        NullValueListBoxItem = null;
                    break;
            }
            // The selection is captured before base item handling and set back afterwards, so a
            // change to the items does not move or clear it.
            var oldValue = SelectedItem;
            base.OnItemsChanged(e);
            SelectedItem = oldValue;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element
            , object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var listBoxItem = element as ListBoxItem;
            // This applies only when NullableItemsSource is in use. The check matches the
            // container whose item equals the first entry, which is the placeholder in the built
            // copy.
            if (NullableItemsSource != null && Items.FirstOrDefault().Equals(item) && listBoxItem != null)
            {
                listBoxItem.Content = NullValueContent;
                listBoxItem.ContentTemplate = NullValueContentTemplate;
                NullValueListBoxItem = listBoxItem;
            }
        }

        private static void OnNullableItemsSourcePropertyChanged(DependencyObject d
            , DependencyPropertyChangedEventArgs e)
        {
            ((WorkBookComboBox)d).OnNullableItemsSourceChanged(e.OldValue, e.NewValue);
        }
        private static void OnNullValueContentPropertyChanged(DependencyObject d
            , DependencyPropertyChangedEventArgs e)
        {
            ((WorkBookComboBox)d).OnNullValueContentChanged(e.OldValue, e.NewValue);
        }
        private static void OnNullValueContentTemplatePropertyChanged(DependencyObject d
            , DependencyPropertyChangedEventArgs e)
        {
            ((WorkBookComboBox)d).OnNullValueContentTemplateChanged(e.OldValue as DataTemplate, e.NewValue as DataTemplate);
        }

        private void OnNullableItemsSourceChanged(object oldValue, object newValue)
        {
            IList newList = newValue as IList;
            if (newValue == null)
            {
                ItemsSource = null;
                return;
            }

            // The copy has the same runtime type as the source, so that type needs a parameterless
            // constructor. For example, a source of three Person items gives a copy of [new
            // Person(), p1, p2, p3]. An empty source gets no placeholder until its first item
            // arrives.
            IList destinationList = Activator.CreateInstance(newValue.GetType()) as IList;
            if (newList != null && newList.Count > 0)
                destinationList.Add(Activator.CreateInstance(newList[0].GetType()));
            foreach (var item in newList)
                destinationList.Add(item);

            INotifyCollectionChanged newCollecion = newValue as INotifyCollectionChanged;
            // Source changes are mirrored into the copy. The original list is not used as
            // ItemsSource, so the placeholder never appears in it.
            if (newCollecion != null)
                newCollecion.CollectionChanged += delegate(object s, NotifyCollectionChangedEventArgs ev)
                {
                    // A Reset empties the copy, placeholder included. The count check below
                    // recreates the placeholder with the next added item.
                    if (ev.Action == NotifyCollectionChangedAction.Reset)
                    {
                        destinationList.Clear();
                    }
                    else
                    {
                        // New items are appended at the end whatever their index in the source.
                        // Old items are removed by first equal match.
                        if (ev.NewItems != null)
                            foreach (var item in ev.NewItems)
                            {
                                if (destinationList.Count == 0)
                                    destinationList.Add(Activator.CreateInstance(item.GetType()));
                                destinationList.Add(item);
                            }
                        if (ev.OldItems != null)
                            foreach (var item in ev.OldItems)
                                destinationList.Remove(item);
                    }
                };
            ItemsSource = destinationList;
        }
        private void OnNullValueContentChanged(object oldValue, object newValue)
        {
            // Only a container that already exists is updated. Otherwise the new value is picked
            // up when the first container is prepared.
            if (NullValueListBoxItem != null)
            {
                NullValueListBoxItem.Content = newValue;
                this.OnApplyTemplate();
            }
        }
        private void OnNullValueContentTemplateChanged(DataTemplate oldValue, DataTemplate newValue)
        {
            if (NullValueListBoxItem != null)
            {
                NullValueListBoxItem.ContentTemplate = newValue;
                this.OnApplyTemplate();
            }
        }


    }
}
