/*
 * Declares a collection interface that adds indexed reads and adds or removes a range given by its
 * two endpoint values.
 */
using System.Windows;
using System.Collections.Generic;

namespace C1.WPF
{
    public interface IOrderedSet<T> : ICollection<T>
    {
        T this[int index] { get; }

        void AddRange(T from, T to);
        bool RemoveRange(T from, T to);
    }
}
