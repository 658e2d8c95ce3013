// Stand-in for ComponentOne's C1.Silverlight.PropertyChangedEventArgs<T> (no registry serves ComponentOne).
namespace C1.Silverlight
{
    /// <summary>Old and new value of a changed property.</summary>
    public class PropertyChangedEventArgs<T> : EventArgs
    {
        public T OldValue { get; set; }

        public T NewValue { get; set; }
    }
}
