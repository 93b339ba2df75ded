// Stand-in for System.Data.Services.Client: the observable collection a client record keeps its
// related records in, and its tracking mode.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System.Data.Services.Client
{
    public enum TrackingMode
    {
        None = 0,
        AutoChangeTracking = 1
    }

    public class DataServiceCollection<T> : ObservableCollection<T>
    {
        public DataServiceCollection(IEnumerable<T> items, TrackingMode trackingMode)
            : base(items ?? new T[0])
        {
            TrackingMode = trackingMode;
        }

        public TrackingMode TrackingMode { get; private set; }
    }
}
