/*
 * Adds each argument in length order, printing every insert's item and index, then prints the
 * resulting sequence.
 */
#:project src/NextionUploader
using NextionUploader.Framework;

var collection = new SortedObservableCollection<string, int>(x => x.Length);
collection.CollectionChanged += (s, e) => Console.WriteLine($"{e.NewItems![0]} at {e.NewStartingIndex}");
foreach (var arg in args)
{
    collection.AddSorted(arg);
}
Console.WriteLine(string.Join(" ", collection));
