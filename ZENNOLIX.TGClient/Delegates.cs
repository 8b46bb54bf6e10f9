namespace ZENNOLIX.TGClient
{
    /// <summary>
    /// Raised by LoadLocal: the server's address, or "" when none was found or the scan was skipped.
    /// </summary>
    public delegate void LoadLocalEndDelegate(string ip, bool flag);

    /// <summary>
    /// Raised by SetIP with the typed address, or "" on Cancel.
    /// </summary>
    public delegate void SetIpDelegate(string ip);
}
