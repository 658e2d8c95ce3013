/*
 * Shows a string collection as tag elements inside a rich text editor and keeps the two in step.
 * Typing text and pressing Enter, Space or Tab splits it into words, adds the new ones to Tags,
 * then strips the typed runs. Each Add or Remove on the collection then inserts or removes the
 * matching tag element. Replacing Tags rebuilds every element and moves the change subscription to
 * the new collection. Deleting a tag element in the editor removes its value from Tags.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using WorkBook.UI.Controls.CommonControls;

namespace WorkBook.UI.Controls.CustomControls
{
    public partial class WBTagControl : UserControl
    {
        /// <summary>
        /// True only while an editor-side deletion is updating Tags, so the collection handler
        /// skips the echo instead of trying to remove the element again.
        /// </summary>
        private bool ignoreCollection;
        /// <summary>
        /// The changed callback rebuilds the elements and rewires the CollectionChanged
        /// subscription whenever the whole collection is replaced.
        /// </summary>
        public static readonly DependencyProperty TagsProperty = DependencyProperty.Register("Tags", typeof(ObservableCollection<string>), typeof(WBTagControl), new PropertyMetadata(null, TagsCollectionChanged));
        public ObservableCollection<string> Tags
        {
            get { return (ObservableCollection<string>)GetValue(TagsProperty); }
            set { SetValue(TagsProperty, value); }
        }
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(WBTagControl), new PropertyMetadata(false, ReadOnlyChanged_PropertyChanged));
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        public WBTagControl()
        {
            InitializeComponent();
            // This assignment runs TagsCollectionChanged, which subscribes to the new empty
            // collection and clears the editor's blocks.
            this.Tags = new ObservableCollection<string>();
            this.ignoreCollection = false;
        }
        private void RichTextControl_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Enter || e.Key == Key.Space || e.Key == Key.Tab)
            {
                string text = RichTextControl.GetPlainText().Trim();
                bool handled = false;
                if (!string.IsNullOrWhiteSpace(text))
                {
                    // Example: "a b\tA" splits into "a", "b" and "A". The check below compares
                    // case-insensitively against entries already added, so "A" is skipped because
                    // "a" is present.
                    string[] values = text.Split(new char[] { ' ', '\n', '\t'}, StringSplitOptions.RemoveEmptyEntries);
                    foreach(string value in values)
                    {
                        if(!this.Tags.Contains(value, StringComparer.InvariantCultureIgnoreCase))
                        {
                            // Raises CollectionChanged while ignoreCollection is false, so
                            // TagCollection_CollectionChanged appends a tag element for the value.
                            this.Tags.Add(value);
                        }


                    }
                    handled = true;
                }

                if(handled)
                {
                    // Removes only the typed Run inlines and keeps the tag containers. The arrays
                    // are copies, so removing items does not change the collections being looped
                    // over.
                    foreach(Paragraph paragraph in RichTextControl.Blocks.OfType<Paragraph>().ToArray())
                    {
                        paragraph.LineStackingStrategy = LineStackingStrategy.MaxHeight;
                        foreach (Inline run in paragraph.Inlines.ToArray())
                        {
                            if (run as Run != null)
                                paragraph.Inlines.Remove(run);
                        }
                        if (paragraph.Inlines.Count == 0)
                        {
                            RichTextControl.Blocks.Remove(paragraph);
                        }
                    }
                    // The key is swallowed only when text was turned into tags. With
                    // whitespace-only input, the space, tab or newline still reaches the editor.
                    e.Handled = true;
                }
                // The caret is moved to the end on every Enter, Space or Tab, whether or not tags
                // were added.
                RichTextControl.Selection.Select(RichTextControl.ContentEnd, RichTextControl.ContentEnd);
            }
        }

        static void ReadOnlyChanged_PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WBTagControl control = d as WBTagControl;
            control.RichTextControl.IsReadOnly = (bool)e.NewValue;
        }

        private static void TagsCollectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

            WBTagControl control = d as WBTagControl;
            // By now Tags already returns the new value, so the rebuild uses the new collection.
            // When it is null, ResetTags leaves the blocks as they are.
            control.ResetTags();
            if (e.NewValue as ObservableCollection<string> != null)
            {
                ((ObservableCollection<string>)e.NewValue).CollectionChanged += control.TagCollection_CollectionChanged;
            }
            // Unsubscribing the old collection stops its later changes from editing this control.
            if (e.OldValue as ObservableCollection<string> != null)
            {
                ((ObservableCollection<string>)e.OldValue).CollectionChanged -= control.TagCollection_CollectionChanged;
            }
        }

        private void TagCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.ignoreCollection) { return; }
            // Replace and Move actions match no branch, so they leave the editor unchanged.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                this.ResetTags();
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (string value in e.NewItems)
                {
                    this.InsertTagElement(value);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (string value in e.OldItems)
                {
                    this.RemoveTagElement(value);
                }
            }
        }

        /// <summary>
        /// Appends one tag element to the first paragraph, creating that paragraph if the editor
        /// has none.
        /// </summary>
        private void InsertTagElement(string value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            InlineUIContainer container = new InlineUIContainer()
            {
                Child = new WBTagElement()
                {
                    Value = value
                }
            };
            Paragraph paragraph = this.RichTextControl.Blocks.OfType<Paragraph>().FirstOrDefault();
            if (paragraph == null)
            {
                paragraph = new Paragraph();
                this.RichTextControl.Blocks.Add(paragraph);
            }
            paragraph.Inlines.Add(container);
        }

        private void RemoveTagElement(string value)
        {
            foreach (Paragraph paragraph in this.RichTextControl.Blocks.OfType<Paragraph>().ToArray())
            {
                foreach (Inline inline in paragraph.Inlines.ToArray())
                {
                    // Matching is exact and case-sensitive. Every matching element in every
                    // paragraph is removed, not just the first.
                    if (inline is InlineUIContainer && ((InlineUIContainer)inline).Child is WBTagElement && ((WBTagElement)((InlineUIContainer)inline).Child).Value == value)
                    {
                        paragraph.Inlines.Remove(inline);
                    }
                }
                // Paragraphs left empty are dropped so no blank lines remain.
                if (paragraph.Inlines.Count == 0)
                {
                    this.RichTextControl.Blocks.Remove(paragraph);
                }
            }
        }

        private void ResetTags()
        {
            if (this.Tags != null)
            {
                // ToList copies the blocks first, because removing items from Blocks while looping
                // over it would fail.
                this.RichTextControl.Blocks.ToList().ForEach(x => this.RichTextControl.Blocks.Remove(x));
                foreach (string value in this.Tags)
                {
                    this.InsertTagElement(value);
                }
            }
        }

        private void RichTextControl_BeforeInlineUIContainerDeleted(object sender, BeforeInlineUIContainerDeletedEventArgs e)
        {
            if (e.Container.Child as WBTagElement != null)
            {
                try
                {
                    this.ignoreCollection = true;
                    // Remove deletes only the first equal entry, using the collection's default
                    // comparison.
                    this.Tags.Remove(((WBTagElement)e.Container.Child).Value);
                }
                finally
                {
                    // The finally block clears the flag even if Remove throws, so later collection
                    // changes are still applied.
                    this.ignoreCollection = false;
                }
            }
        }
    }
}
