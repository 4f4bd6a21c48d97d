/// <summary>
/// Exposes a read-only four-argument bool indexer, named UpperBound, that returns false whatever
/// arguments it is given.
/// </summary>
public class ProgressEventArgs : global::ManagementEventArgs
{
    [System.Runtime.CompilerServices.IndexerName("UpperBound")]
    public bool this[object index, char discriminator, int algorithm, ushort flags]
    {
        get { return false; }
    }
}

public class ManagementEventArgs : System.EventArgs
{
}
