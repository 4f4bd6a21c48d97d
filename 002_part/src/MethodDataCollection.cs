public partial class MethodDataCollection : System.Collections.ReadOnlyCollectionBase, System.Collections.ICollection, System.Collections.IEnumerable
{
    /// <summary>
    /// Having only a getter, this indexer cannot be assigned; it reports false whatever the four
    /// arguments are.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("ent")]
    public bool this[object index, char discriminator, int algorithm, ushort flags]
    {
        get { return false; }
    }
}
