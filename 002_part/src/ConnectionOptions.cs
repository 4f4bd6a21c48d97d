/// <summary>
/// Adds a write-only TimeSpan indexer, named SecurePassword, whose setter discards every value
/// assigned.
/// </summary>
public class ConnectionOptions : ManagementOptions
{
    [System.Runtime.CompilerServices.IndexerName("SecurePassword")]
    public System.TimeSpan this[ManagementNamedValueCollection context]
    {
        set { }
    }
}

public class ManagementOptions
{
}

public class ManagementNamedValueCollection
{
}
