// Stand-in for MvvmCross: an ObservableCollection with range operations and suppressible events,
// raising CollectionChanged through the main-thread dispatcher.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using MvvmCross.Base;

namespace MvvmCross.ViewModels
{
    public class MvxObservableCollection<T> : ObservableCollection<T>
    {
        private int _suppressionCount;

        public MvxObservableCollection()
        {
        }

        public MvxObservableCollection(IEnumerable<T> items) : base(items)
        {
        }

        protected bool EventsAreSuppressed => _suppressionCount > 0;

        /// <summary>CollectionChanged is held back until the returned object is disposed.</summary>
        protected IDisposable SuppressEvents()
        {
            _suppressionCount++;
            return new Release(() => _suppressionCount--);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (EventsAreSuppressed)
                return;
            MvxMainThread.Execute(() => base.OnCollectionChanged(e));
        }

        /// <summary>Adds all items, then raises one Reset.</summary>
        public virtual void AddRange(IEnumerable<T> items)
        {
            if (items == null)
                throw new ArgumentNullException(nameof(items));
            using (SuppressEvents())
            {
                foreach (var item in items)
                    Add(item);
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>Clears the collection and fills it with the items, then raises one Reset.</summary>
        public virtual void ReplaceWith(IEnumerable<T> items)
        {
            if (items == null)
                throw new ArgumentNullException(nameof(items));
            using (SuppressEvents())
            {
                Clear();
                foreach (var item in items)
                    Add(item);
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private sealed class Release : IDisposable
        {
            private Action _release;
            public Release(Action release) => _release = release;
            public void Dispose()
            {
                _release?.Invoke();
                _release = null;
            }
        }
    }
}
