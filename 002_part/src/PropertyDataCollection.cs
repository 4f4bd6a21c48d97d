public partial class PropertyDataCollection : System.Collections.ReadOnlyCollectionBase, System.Collections.ICollection, System.Collections.IEnumerable
{
    /// <summary>
    /// Read-only indexer exposed as ent; it ignores index, discriminator, algorithm and flags and
    /// returns false.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("ent")]
    public bool this[object index, char discriminator, int algorithm, ushort flags]
    {
        get { return false; }
    }
}
