namespace ValdaLor.Classes
{
    /// <summary>
    /// Last reply read from a card terminal, as received (PcPosConnector, DeviceConnection).
    /// </summary>
    public class Response
    {
        public string RawResponse { get; set; }
    }
}
