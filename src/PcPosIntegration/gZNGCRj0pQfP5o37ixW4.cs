namespace PcPosIntegration
{
    /// <summary>
    /// How PcPosConnector reaches the terminal: TCP or an RS-232 port.
    /// </summary>
    public enum gZNGCRj0pQfP5o37ixW4
    {
        BaseTCP,
        BaseRS232
    }
}
