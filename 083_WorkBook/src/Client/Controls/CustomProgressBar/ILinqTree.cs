using System.Collections.Generic;

namespace WorkBook.Client.Controls.CustomProgressBar
{
    /// <summary>
    /// Defines the <see cref="ILinqTree{T}" />
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface ILinqTree<T>
    {
        /// <summary>
        /// Defines the Parent
        /// </summary>
        T Parent { get; }

        /// <summary>
        /// Defines the Children
        /// </summary>
        /// <returns>The <see cref="IEnumerable{T}"/></returns>
        IEnumerable<T> Children();
    }
}
