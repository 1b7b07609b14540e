using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LorreLia.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// An observable collection that can start from existing items.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public ObservableCollectionEx() { }

        public ObservableCollectionEx(IEnumerable<T> items) : base(items) { }
    }
}
