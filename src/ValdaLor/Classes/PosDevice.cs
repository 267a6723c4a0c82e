namespace ValdaLor.Classes
{
    /// <summary>
    /// One card-terminal model of Pos.PosDeviceList; ID is the DeviceID that Pos.SendToDevice
    /// switches on.
    /// </summary>
    public class PosDevice
    {
        public int ID;
        public string Name;

        public PosDevice(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
    }
}
