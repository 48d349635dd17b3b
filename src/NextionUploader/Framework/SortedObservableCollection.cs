/*
 * Keeps items ordered by a key taken from each item, using the key type's default comparer,
 * provided every item enters through AddSorted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NextionUploader.Framework
{
    public class SortedObservableCollection<T, TKey> : ObservableCollection<T>
    {
        private readonly Func<T, TKey> keySelector;
        private readonly IComparer<TKey> comparer;

        public SortedObservableCollection(Func<T, TKey> keySelector)
        {
            this.keySelector = keySelector;
            this.comparer = Comparer<TKey>.Default;
        }

        /// <summary>
        /// Binary search for the insert point, which needs the list already sorted; for keys 1,3,5
        /// adding 4, start moves to 2, then end to 1, so 4 lands at index 2.
        /// </summary>
        public void AddSorted(T item)
        {
            var startIndex = 0;
            var endIndex = this.Count - 1;

            while (startIndex <= endIndex)
            {
                var middleIndex = (startIndex + endIndex) / 2;
                var comparisonResult =
                    comparer.Compare(keySelector(item), keySelector(this[middleIndex]));

                if (comparisonResult == 0)
                {
                    // An equal key inserts just before the matched element, which need not be the
                    // first equal one.
                    startIndex = middleIndex;
                    break;
                }
                else if (comparisonResult > 0)
                {
                    startIndex = middleIndex + 1;
                }
                else
                {
                    endIndex = middleIndex - 1;
                }
            }

            // Without a match, startIndex is the first position with a greater key; an empty list
            // gives 0.
            Insert(startIndex, item);
        }
    }
}
