using System.Collections.Generic;

namespace C1.WPF
{
    /// <summary>
    /// Display order of the items of a <see cref="C1TabControl"/>: rank r shows the item at
    /// IndexFromRank(r). Hidden items have no rank (-1); the ranks of the shown items are always
    /// 0..RankedCount - 1.
    /// </summary>
    internal class Ranking
    {
        // item index of each rank, in display order
        private readonly List<int> _order = new List<int>();
        private int _count;

        public int RankedCount
        {
            get { return _order.Count; }
        }

        public int IndexFromRank(int rank)
        {
            return rank >= 0 && rank < _order.Count ? _order[rank] : -1;
        }

        public int RankFromIndex(int index)
        {
            return _order.IndexOf(index);
        }

        /// <summary>
        /// All <paramref name="count"/> items are shown in item order.
        /// </summary>
        public void OnReset(int count)
        {
            _count = count;
            _order.Clear();
            for (int i = 0; i < count; i++)
                _order.Add(i);
        }

        /// <summary>
        /// The new items are shown where the item they push down was shown, or last when that item
        /// is hidden or there is none. When the counts disagree the order is rebuilt.
        /// </summary>
        public void OnAdded(int startIndex, int count, int newTotal)
        {
            if (_count + count != newTotal)
            {
                OnReset(newTotal);
                return;
            }
            int rank = RankFromIndex(startIndex);
            if (rank == -1)
                rank = _order.Count;
            for (int r = 0; r < _order.Count; r++)
            {
                if (_order[r] >= startIndex)
                    _order[r] += count;
            }
            for (int i = 0; i < count; i++)
                _order.Insert(rank + i, startIndex + i);
            _count = newTotal;
        }

        public void OnRemoved(int startIndex, int count)
        {
            _order.RemoveAll(index => index >= startIndex && index < startIndex + count);
            for (int r = 0; r < _order.Count; r++)
            {
                if (_order[r] >= startIndex + count)
                    _order[r] -= count;
            }
            _count -= count;
        }

        /// <summary>
        /// Shows the item at <paramref name="oldIndex"/> at the rank of the item at
        /// <paramref name="newIndex"/>; the ranks between shift by one. Hidden items do not move.
        /// </summary>
        public void VirtualMove(int oldIndex, int newIndex)
        {
            int from = RankFromIndex(oldIndex);
            int to = RankFromIndex(newIndex);
            if (from == -1 || to == -1 || from == to)
                return;
            _order.RemoveAt(from);
            _order.Insert(to, oldIndex);
        }

        /// <summary>
        /// Hides the item; it stays in the items.
        /// </summary>
        public void VirtualRemove(int index)
        {
            _order.Remove(index);
        }
    }
}
