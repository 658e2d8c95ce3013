// Stand-in for RadiantQ's FlexyNodeData (RadiantQ.Windows.Controls.FlexyGantt): the node that the FlexyGantt's rows
// are bound to, wrapping one item of its hierarchical source (Data) with the node above it and its depth.
// The FlexyGantt makes one for each item of its source.
namespace RadiantQ.Windows.Controls.FlexyGantt
{
    public class FlexyNodeData
    {
        public FlexyNodeData(object data, FlexyNodeData parent)
        {
            Data = data;
            Parent = parent;
            Level = parent == null ? 0 : parent.Level + 1;
        }

        public object Data { get; private set; }

        public FlexyNodeData Parent { get; private set; }

        public int Level { get; private set; }
    }
}
