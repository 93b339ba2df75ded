/*
 * Declares a generic aggregator contract (zero, sum, compare) and an index-offset pair struct.
 */
using System;

namespace C1.WPF
{
	internal interface IAggregator<T>
	{
		T Zero();
		T Sum(T left, T right);
		int Compare(T x, T y);
	}

	internal struct IndexOffset<T>
	{
		public int Index;
		public T Offset;
	}
}
