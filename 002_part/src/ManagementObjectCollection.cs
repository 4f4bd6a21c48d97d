public partial class ManagementObjectCollection : System.Collections.ReadOnlyCollectionBase, System.Collections.ICollection, System.Collections.IEnumerable, System.IDisposable
{
    /// <summary>
    /// IndexerName publishes this indexer as property ent instead of Item; every lookup returns
    /// false.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("ent")]
    public bool this[object index, char discriminator, int algorithm, ushort flags]
    {
        get { return false; }
    }

    public void Dispose()
    {
        InnerList.Clear();
    }
}
