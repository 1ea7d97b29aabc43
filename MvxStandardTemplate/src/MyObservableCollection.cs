/*
 * Adds Replace, which swaps the item at index while the base collection's events are suppressed
 * and then raises one Replace notification. A null item throws ArgumentNullException, and an index
 * out of range throws when Items is set.
 */
using System;
using System.Collections.Specialized;
using MvvmCross.ViewModels;

namespace MvxStandardTemplate
{
    public class MyObservableCollection<T> : MvxObservableCollection<T>
    {
        public void Replace(T item, int index)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            using (SuppressEvents())
            {
                Items[index] = item;
            }
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, item, index));
        }
    }
}
