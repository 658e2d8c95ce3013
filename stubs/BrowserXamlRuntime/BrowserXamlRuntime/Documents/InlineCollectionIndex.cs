// Stand-in for the indexed InlineCollection.IndexOf / RemoveAt / Insert of the browser-hosted XAML runtime, whose inline
// collections were lists; WPF's InlineCollection is a linked collection (Remove, InsertBefore, Add).
using System.Linq;

namespace System.Windows.Documents
{
    public static class InlineCollectionIndex
    {
        public static int IndexOf(this InlineCollection inlines, Inline inline)
        {
            int index = 0;
            foreach (var item in inlines)
            {
                if (item == inline)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        public static void RemoveAt(this InlineCollection inlines, int index)
        {
            inlines.Remove(inlines.ElementAt(index));
        }

        public static void Insert(this InlineCollection inlines, int index, Inline inline)
        {
            if (index == inlines.Count)
            {
                inlines.Add(inline);
            }
            else
            {
                inlines.InsertBefore(inlines.ElementAt(index), inline);
            }
        }
    }
}
