public partial class QualifierDataCollection : System.Collections.ReadOnlyCollectionBase, System.Collections.ICollection, System.Collections.IEnumerable
{
    /// <summary>
    /// Published as ent and getter-only; it returns false for any combination of arguments,
    /// including a null index.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("ent")]
    public bool this[object index, char discriminator, int algorithm, ushort flags]
    {
        get { return false; }
    }
}
