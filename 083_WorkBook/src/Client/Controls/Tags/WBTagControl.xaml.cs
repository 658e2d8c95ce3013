/*
 * Edits a list of tag strings inside a rich text box, showing each tag as a WBTagElement in an
 * InlineUIContainer. Tags is the source: its change callback rebuilds all elements and moves the
 * CollectionChanged subscription, and each later Add, Remove or Reset adds, removes or rebuilds
 * elements. Typed words become tags on Tab, Enter or Space, and the add button collects tags from
 * a dialog. Deleting an element in the editor removes its string from Tags, with ignoreCollection
 * set so the element is not removed twice.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CommonControls;

namespace WorkBook.Client.Controls.Tags
{
    public partial class WBTagControl : UserControl
    {
        /// <summary>
        /// Setting the style also makes the grid behind the editor transparent.
        /// </summary>
        public Style WBRichTextBoxStyle
        {
            get { return RichTextControl.Style; }
            set {
            RichTextControl.Style = value;
            LayoutRoot.Background = new SolidColorBrush(System.Windows.Media.Colors.Transparent);
            }
        }

        /// <summary>
        /// The default is null; the constructor replaces it with an empty collection, which runs
        /// TagsCollectionChanged and subscribes to that collection.
        /// </summary>
        public static readonly DependencyProperty TagsProperty = DependencyProperty
            .Register("Tags",
            typeof(ObservableCollection<string>), 
            typeof(WBTagControl),
            new PropertyMetadata(null, TagsCollectionChanged));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty
            .Register("IsReadOnly",
            typeof (bool), 
            typeof (WBTagControl), 
            new PropertyMetadata(false, ReadOnlyChanged_PropertyChanged));

        public static readonly DependencyProperty AddButtonVisibilityProperty = DependencyProperty
            .Register("AddButtonVisibility",
            typeof(Visibility), 
            typeof(WBTagControl),
            new PropertyMetadata(Visibility.Visible));
        
        public WBTagControl()
        {
            InitializeComponent();

            Tags = new ObservableCollection<string>();
            ignoreCollection = false;
        }
        
        /// <summary>
        /// True only while a string is being removed from Tags because the editor deleted its
        /// element, so the resulting Remove notice is skipped.
        /// </summary>
        private bool ignoreCollection;

        public ObservableCollection<string> Tags
        {
            get { return (ObservableCollection<string>)GetValue(TagsProperty); }
            set { SetValue(TagsProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public Visibility AddButtonVisibility
        {
            get { return (Visibility)GetValue(AddButtonVisibilityProperty); }
            set { SetValue(AddButtonVisibilityProperty, value); }
        }

        /// <summary>
        /// The plain text is trimmed and split on spaces, newlines and tabs, and each word not
        /// already in Tags (ignoring case) is added, which inserts its element through
        /// CollectionChanged. Example: typing "a B a" while Tags holds "b" adds only "a".
        /// </summary>
        private void RichTextControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab || e.Key == Key.Enter || e.Key == Key.Space)
            {
                var txtContent = RichTextControl.GetPlainText().Trim();
                var res = false;
                if (!string.IsNullOrWhiteSpace(txtContent))
                {
                    foreach (var tag in txtContent.Split(new[] {' ', '\n', '\t'}, StringSplitOptions.RemoveEmptyEntries))
                    {

                        if (!Tags.Contains(tag, StringComparer.InvariantCultureIgnoreCase))
                        {
                            Tags.Add(tag);
                        }

                    }
                    res = true;
                }
                // Typed text sits in Run inlines while tags sit in InlineUIContainers, so removing
                // the Runs leaves only tag elements; paragraphs left empty are dropped. Handled
                // keeps the key out of the editor; with blank text the key passes through.
                if (res)
                {
                    foreach (var paragraph in RichTextControl.Blocks.OfType<Paragraph>().ToArray())
                    {
                        paragraph.LineStackingStrategy = LineStackingStrategy.BlockLineHeight;
                        foreach (var item in paragraph.Inlines.ToArray())
                        {
                            if (item is Run)
                            {
                                paragraph.Inlines.Remove(item);
                            }
                        }
                        if (paragraph.Inlines.Count == 0)
                        {
                            RichTextControl.Blocks.Remove(paragraph);
                        }
                    }
                    e.Handled = true;
                }
                // The caret moves to the end so further typing follows the last tag.
                RichTextControl.Selection.Select(RichTextControl.ContentEnd, RichTextControl.ContentEnd);
            }
        }

        private static void ReadOnlyChanged_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((WBTagControl)d).RichTextControl.IsReadOnly = (bool)e.NewValue;
        }

        /// <summary>
        /// Tags already returns the new collection here, so ResetTags shows its items; a null new
        /// value leaves the editor's blocks as they are.
        /// </summary>
        private static void TagsCollectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((WBTagControl)d).ResetTags();

            var coll = e.NewValue as ObservableCollection<string>;
            if (coll != null)
                coll.CollectionChanged += ((WBTagControl)d).TagCollection_CollectionChanged;

            var _oldColl = e.OldValue as ObservableCollection<string>;
            if (_oldColl != null)
                _oldColl.CollectionChanged -= ((WBTagControl)d).TagCollection_CollectionChanged;
        }

        /// <summary>
        /// Only Add, Remove and Reset change the display; other actions such as Replace or Move do
        /// nothing here.
        /// </summary>
        private void TagCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ignoreCollection)
                return;

            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                ResetTags();
                return;
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    InsertTagElement(item as string);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems)
                {
                    RemoveTagElement(item as string);
                }

            }
        }

        /// <summary>
        /// Nothing changes unless DialogResult is true. Dialog tags are added as they are, without
        /// the case-insensitive check used when typing.
        /// </summary>
        private void AddTag_Click(object sender, RoutedEventArgs e)
        {
            var addTagDialog = new AddTagToControlDlg();
            addTagDialog.Closed += (ss, ee) =>
                {
                    if (addTagDialog.DialogResult == true)
                    {
                        foreach (var tag in addTagDialog.tagControl.Tags)
                        {
                            Tags.Add(tag);
                        }
                    }
                };
            addTagDialog.Show();
        }

        /// <summary>
        /// Each new element goes at the end of the first paragraph, which is created if the editor
        /// has none.
        /// </summary>
        private void InsertTagElement(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            var container = new InlineUIContainer
            {
                Child = new WBTagElement
                {
                    Value = value,
                }
            };

            var paragraph = RichTextControl.Blocks.OfType<Paragraph>().FirstOrDefault();
            if (paragraph == null)
            {
                paragraph = new Paragraph ();
                RichTextControl.Blocks.Add (paragraph);
            }

            paragraph.Inlines.Add(container);
        }

        /// <summary>
        /// Removes every element whose Value equals value by case-sensitive comparison, so
        /// duplicates all go, and drops any paragraph left with no inlines.
        /// </summary>
        private void RemoveTagElement(string value)
        {
            foreach (var paragraph in RichTextControl.Blocks.OfType<Paragraph>().ToArray())
            {
                foreach (var item in paragraph.Inlines.ToArray())
                {
                    if (item is InlineUIContainer)
                    {
                        if (((InlineUIContainer) item).Child is WBTagElement)
                        {
                            if (((WBTagElement)((InlineUIContainer)item).Child).Value == value)
                            {
                                paragraph.Inlines.Remove(item);
                            }
                        }
                    }
                }
            if (paragraph.Inlines.Count == 0)
            {
                RichTextControl.Blocks.Remove(paragraph);
            }
            }
        }

        /// <summary>
        /// Clears every block, typed text included, then inserts one element per tag in collection
        /// order.
        /// </summary>
        private void ResetTags()
        {
            if(Tags != null)
            {
                RichTextControl.Blocks.ToList().ForEach(x => RichTextControl.Blocks.Remove(x));
                foreach (var tag in Tags)
                {
                    InsertTagElement(tag);
                }
            }
        }

        /// <summary>
        /// The editor calls this before deleting a container; Tags.Remove drops the first equal
        /// string.
        /// </summary>
        private void RichTextControl_BeforeInlineUIContainerDeleted(object sender, BeforeInlineUIContainerDeletedEventArgs e)
        {
            if(e.Container.Child is WBTagElement)
            {
                try
                {
                    ignoreCollection = true;
                    Tags.Remove(((WBTagElement) e.Container.Child).Value);
                }
                finally
                {
                    ignoreCollection = false;
                }
            }
        }
    }
}
