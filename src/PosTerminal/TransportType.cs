namespace PosTerminal
{
    /// <summary>
    /// How PosClient reaches the terminal; anything other than SERIAL goes over TCP.
    /// </summary>
    public enum TransportType
    {
        SERIAL,
        TCP
    }
}
