namespace DeviceClient
{
    /// <summary>
    /// How DeviceConnection reaches the terminal.
    /// </summary>
    public enum ConnectionMode
    {
        SERIAL,
        ETHERNET
    }
}
