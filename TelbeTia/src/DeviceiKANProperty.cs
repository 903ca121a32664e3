using System.IO.Ports;

namespace TelbeTia
{
    /// <summary>
    /// Holds one iKAN device's identity, network, serial and Modbus settings, along with its
    /// runtime polling state.
    /// </summary>
    class DeviceiKANProperty
    {
        private string _Key;
        private string _MAC;						// iKAN Serial Number, unique number
        private string _Name;
        private string _Alias;						// Display name string
        private string _IP;							// IP address
        private string _Mask;						// IP Mask
        private string _Gateway;					// Gateway
        private string _Description;
        private string _Group;						// Location or group
        private bool _Online;
        /// <summary>
        /// Pipe-separated MACs, e.g. "A|B" lists two devices. WriteDeviceCount is kept separately
        /// and is not derived from this string.
        /// </summary>
        private string _WriteDevice;				// List of pipe separated MAC	
        private int _WriteDeviceCount;
        private int _GroupIndex;					// Keep track group tab control index
        private int _GroupRowIndex;					// Keep track group order in group tab control
        private int _StatusRowIndex;				// Keep track device tab order in status tab control
        /// <summary>
        /// Ticks and ErrorCount are runtime counters starting at 0. Per the field notes, ErrorCount
        /// goes back to zero after OnReply while Ticks does not.
        /// </summary>
        private int _ticks;							// Count when reply is false
        private int _errorcount;					// Count when reply is false, return to zero after call back function call OnReply 
        private int _port;							// Port for keeping track
        private byte _slaveID;						// Modbus slave ID keep track same number as others variable
        // RS485 / COM port setting
        private string _COMport;					// COM port
        private int _Baudrate;						// Serial port baud rate
        private System.IO.Ports.Parity _parity;					// Serial port parity
        private int _databit;						// Serial port data bit
        private System.IO.Ports.StopBits _stopbit;				// Serial port stop bit
        /// <summary>
        /// With tGW set, the device is reached through a gateway, and tGWNo gives the number of
        /// remote slaves behind it.
        /// </summary>
        private bool _tGW;                          // Access gateway flag
        private int _tGWNo;                         // Number of remote slave through gateway

        public int TCPPort
        {
            get { return _port; }
            set { _port = value; }
        }
        public byte SlaveID
        {
            get { return _slaveID; }
            set { _slaveID = value; }
        }
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        public string MAC
        {
            get { return _MAC; }
            set { _MAC = value; }
        }
        public string Mask
        {
            get { return _Mask; }
            set { _Mask = value; }
        }
        public string Gateway
        {
            get { return _Gateway; }
            set { _Gateway = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string Alias
        {
            get { return _Alias; }
            set { _Alias = value; }
        }
        public string IP
        {
            get { return _IP; }
            set { _IP = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public string Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        public bool Online
        {
            get { return _Online; }
            set { _Online = value; }
        }
        public int GroupIndex
        {
            get { return _GroupIndex; }
            set { _GroupIndex = value; }
        }
        public int GroupRowIndex
        {
            get { return _GroupRowIndex; }
            set { _GroupRowIndex = value; }
        }
        public int StatusRowIndex
        {
            get { return _StatusRowIndex; }
            set { _StatusRowIndex = value; }
        }
        public int Ticks
        {
            get { return _ticks; }
            set { _ticks = value; }
        }
        public int ErrorCount
        {
            get { return _errorcount; }
            set { _errorcount = value; }
        }
        public string COMPort
        {
            get { return _COMport; }
            set { _COMport = value; }
        }
        public int Baudrate
        {
            get { return _Baudrate; }
            set { _Baudrate = value; }
        }
        public System.IO.Ports.Parity theParity
        {
            get { return _parity; }
            set { _parity = value; }
        }
        public int Databit
        {
            get { return _databit; }
            set { _databit = value; }
        }
        public System.IO.Ports.StopBits StopBit
        {
            get { return _stopbit; }
            set { _stopbit = value; }
        }
        public string WriteDevice
        {
            get { return _WriteDevice; }
            set { _WriteDevice = value; }
        }
        public int WriteDeviceCount
        {
            get { return _WriteDeviceCount; }
            set { _WriteDeviceCount = value; }
        }
        public bool tGW
        {
            get { return _tGW; }
            set { _tGW = value; }
        }
        public int tGWNo
        {
            get { return _tGWNo; }
            set { _tGWNo = value; }
        }

        /// <summary>
        /// The defaults are the standard Modbus TCP port 502, slave ID 1 and no gateway. Serial
        /// settings stay at type defaults (null COM port, 0 baud, Parity.None, StopBits.None) until
        /// assigned.
        /// </summary>
        public DeviceiKANProperty()
        {
            _ticks = 0;
            _errorcount = 0;
            // Modbus TCP listens on 502 by default. Change TCPPort only for devices configured
            // otherwise.
            _port = 502;
            // Slave ID is a byte, so 0–255. ID 1 is the usual single-device address.
            _slaveID = 1;
            _tGW = false;
            _tGWNo = 0;
        }
    }
}
