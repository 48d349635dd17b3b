/*
 * Checks that AddSorted keeps items ascending by key, reports each insert's index through
 * CollectionChanged, and puts an equal-key item before its match.
 */
using System.Collections.Generic;
using NextionUploader.Framework;
using Xunit;

namespace NextionUploader.Tests
{
    public class SortedObservableCollectionTests
    {
        [Fact]
        public void AddSortedKeepsKeyOrderAndReportsEachInsert()
        {
            var collection = new SortedObservableCollection<int, int>(x => x);
            var inserts = new List<(object, int)>();
            collection.CollectionChanged += (s, e) => inserts.Add((e.NewItems[0], e.NewStartingIndex));

            foreach (var item in new[] { 5, 1, 3, 4 })
            {
                collection.AddSorted(item);
            }

            Assert.Equal(new[] { 1, 3, 4, 5 }, collection);
            // Traced: 5 enters the empty list at 0, 1 precedes it at 0, 3 lands at 1, and 4 at 2,
            // between 3 and 5.
            Assert.Equal(new List<(object, int)> { (5, 0), (1, 0), (3, 1), (4, 2) }, inserts);
        }

        [Fact]
        public void AddSortedPutsEqualKeyBeforeMatch()
        {
            var collection = new SortedObservableCollection<string, int>(x => x.Length);
            collection.AddSorted("aa");
            collection.AddSorted("bb");

            // Both keys are 2, so "bb" is placed in front of "aa" rather than after it.
            Assert.Equal(new[] { "bb", "aa" }, collection);
        }
    }
}
