/*
 * Holds the identity, network and serial settings, and sensor readings of one device in a single
 * mutable object. Every property reads or writes its own private field with no checks, conversion
 * or notification. The constructor's only job is to give current readings, counters, states and
 * connection settings starting values. Other fields start at the C# defaults: 0, false, null or
 * the enum's zero member.
 */
namespace TelbeTia
{
    /// <summary>
    /// Plain data holder with no methods beyond the constructor. A setter stores whatever it is
    /// given, so ranges and consistency between related fields are left to the code that writes
    /// them.
    /// </summary>
    class DeviceProperty
    {
        string _Key;
        string _MAC;
        string _Name;
        string _Alias;
        /// <summary>
        /// Addresses are kept as strings and never parsed here, so malformed or null values are
        /// stored as given.
        /// </summary>
        string _IP;
        string _Mask;
        string _Gateway;
        string _Description;
        string _Group;
        /// <summary>
        /// Not set in the constructor, so a new object reports false until someone assigns it.
        /// </summary>
        bool _Online;
        /***SHT7X */
      /***CO2 */
        double _CO2;

        /// <summary>
        /// The backing field is declared further down. C# resolves members regardless of their
        /// order in a class, so this compiles.
        /// </summary>
        public int Device_Connected_Old_Count { get => _Device_Connected_Old_Count; set => _Device_Connected_Old_Count = value; }

        /***Temperature  */
        double _T;
        /***Humidity */
        double _H;
        /***Dew Point */
        double _Dew;
        /// <summary>
        /// The constructor never sets the _Old fields, so each starts at 0.0, unlike the current
        /// readings beside them, which start at -100.
        /// </summary>
        double _CO2_Old;
        double _T_Old;
        double _H_Old;
        double _Dew_Old;

        /// <summary>
        /// Like Device_Connected_Old_Count above, this property is backed by a field declared lower
        /// in the class.
        /// </summary>
        public bool Device_Connected_Old { get => _Device_Connected_Old; set => _Device_Connected_Old = value; }

        /// <summary>
        /// Max and min fields are never set by the constructor and start at 0.0. For example, T_Max
        /// and T_min both read 0 until assigned.
        /// </summary>
        double _CO2_Max;

        double _T_Max;
        double _T_min;
        double _H_Max;
        double _H_min;
        double _TF;
        double _TF_Old;
        double _TF_Max;
        /// <summary>
        /// Index fields start at 0, which is also a valid first row index, so a value of 0 alone
        /// does not show whether one was ever assigned.
        /// </summary>
        int _GroupIndex;
        int _GroupRowIndex;
        int _StatusRowIndex;
        /// <summary>
        /// The constructor sets these to 0 explicitly, the same as the int default.
        /// </summary>
        int _ticks;
        int _errorcount;
        /// <summary>
        /// State fields are plain ints with no enum or range check behind them. The constructor
        /// sets only some of them to 0, and the rest start there by default.
        /// </summary>
        int _T_State;
        int _Hum_State;
        int _CO2_State;
        int _Device_Connected_Old_Count;
        bool _Device_Connected_Old;
        /// <summary>
        /// The constructor defaults these to port 502 and slave ID 1. SlaveID is a byte, so values
        /// above 255 cannot be stored.
        /// </summary>
        int _port;
        byte _slaveID;
        public int TCPPort { get => _port; set => _port = value; }
        public byte SlaveID { get => _slaveID; set => _slaveID = value; }

        /// <summary>
        /// Starts as false with number 0, set in the constructor.
        /// </summary>
        bool _tGW;
        public bool tGW { get => _tGW; set => _tGW = value; }
        int _tGWNo;
        public int tGWNo { get => _tGWNo; set => _tGWNo = value; }
        /***WS300-UMB */
        double _Sealevel;
        /// <summary>
        /// Sealevel keeps the full group of Old, Max, min and State fields. Its current value
        /// starts at -9999, not -100.
        /// </summary>
        double _Sealevel_Old;
        double _Sealevel_Max;
        double _Sealevel_min;
        int _Sealevel_State;
        double _Illuminance;
        double _Illuminance_Old;
        double _Illuminance_Max;
        double _Illuminance_min;
        int _Illuminance_State;
        /// <summary>
        /// Wind direction has only a current value, with no Old, Max, min or State companions, and
        /// it starts at -360.
        /// </summary>
        double _WindDirection;
        double _NH3;
        double _NH3_Old;
        double _NH3_Max;
        double _NH3_min;
        int _NH3_State;
        double _WindSpeed;
        double _WindSpeed_Old;
        double _WindSpeed_Max;
        double _WindSpeed_min;
        int _WindSpeed_State;
        double _AirPressure;
        double _AirPressure_Old;
        double _AirPressure_Max;
        double _AirPressure_min;
        int _AirPressure_State;
        double _PreInt;
        double _PreInt_Old;
        double _PreInt_Max;
        double _PreInt_min;
        int _PreInt_State;
        double _AccuPre;
        double _AccuPre_Old;
        double _AccuPre_Max;
        double _AccuPre_min;
        int _AccuPre_State;
        double _O2;
        double _O2_Old;
        double _O2_Max;
        double _O2_min;
        int _O2_State;
        /// <summary>
        /// HCHO, TVOC, H2S and CO have Old, Max and State fields but no min field, unlike the
        /// groups above.
        /// </summary>
        double _HCHO;
        double _HCHO_Old;
        double _HCHO_Max;
        int _HCHO_State;
        double _TVOC;
        double _TVOC_Old;
        double _TVOC_Max;
        int _TVOC_State;
        double _H2S;
        double _H2S_Old;
        double _H2S_Max;
        int _H2S_State;
        double _CO;
        double _CO_Old;
        double _CO_Max;
        int _CO_State;

        /***RS485 */
        string _COMport;
        /// <summary>
        /// None of the serial settings are set by the constructor. COMport starts as null, and
        /// Baudrate and the data-bit count start at 0.
        /// </summary>
        int _Baudrate;
        /// <summary>
        /// Enum fields start at their zero member, Parity.None and StopBits.None, until assigned.
        /// </summary>
        System.IO.Ports.Parity _parity;
        int _databit;
        System.IO.Ports.StopBits _stopbit;

        /***PM2.5 */
        double _pm25;
        /// <summary>
        /// The PM2.5 group has Old, State and Max fields but no min field. _PM_State and _PM_Max
        /// are named without the "25".
        /// </summary>
        double _pm25_old;
        int _PM_State;
        double _PM_Max;

        /// <summary>
        /// Public names differ in spelling or case from their fields, for example COMPort over
        /// _COMport and Databit over _databit.
        /// </summary>
        public string COMPort { get => _COMport; set => _COMport = value; }
        public int Baudrate { get => _Baudrate; set => _Baudrate = value; }
        /// <summary>
        /// Exposed as theParity rather than Parity, so it does not share a name with the
        /// System.IO.Ports.Parity type it returns.
        /// </summary>
        public System.IO.Ports.Parity theParity { get => _parity; set => _parity = value; }
        public int Databit { get => _databit; set => _databit = value; }
        public System.IO.Ports.StopBits StopBit { get => _stopbit; set => _stopbit = value; }
        public double pm25 { get => _pm25; set => _pm25 = value; }
        public double pm25_Old { get => _pm25_old; set => _pm25_old = value; }
        public int PM_State { get => _PM_State; set => _PM_State = value; }
        public double PM_Max { get => _PM_Max; set => _PM_Max = value; }
        public string Key { get => _Key; set => _Key = value; }
        /// <summary>
        /// Block-bodied accessors here behave the same as the expression-bodied ones above.
        /// </summary>
        public string MAC { get { return _MAC; } set { _MAC = value; } }
        public string Mask { get { return _Mask; } set { _Mask = value; } }
        public string Gateway { get { return _Gateway; } set { _Gateway = value; } }
        public string Name { get { return _Name; } set { _Name = value; } }
        public string Alias { get => _Alias; set => _Alias = value; }
         public string IP { get { return _IP; } set { _IP = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }
        public string Group { get { return _Group; } set { _Group = value; } }
        public bool Online { get { return _Online; } set { _Online = value; } }
        /***SHT7X */
       /***CO2 */
        public double CO2 { get { return _CO2; } set { _CO2 = value; } }
       /***Temperature  */
        public double T { get { return _T; } set { _T = value; } }
        /***Humidity */
        public double H { get { return _H; } set { _H = value; } }
        /***Dew Point */
        public double Dew { get { return _Dew; } set { _Dew = value; } }
        /// <summary>
        /// Dew_Old is exposed, but there is no Dew_Max or Dew_min.
        /// </summary>
        public double Dew_Old { get { return _Dew_Old; } set { _Dew_Old = value; } }
        public double CO2_Old { get { return _CO2_Old; } set { _CO2_Old = value; } }
        public double CO2_Max { get { return _CO2_Max; } set { _CO2_Max = value; } }
        public double T_Old { get { return _T_Old; } set { _T_Old = value; } }
        public double T_Max { get { return _T_Max; } set { _T_Max = value; } }
        public double T_min { get { return _T_min; } set { _T_min = value; } }
        public double H_Old { get { return _H_Old; } set { _H_Old = value; } }
        public double H_Max { get { return _H_Max; } set { _H_Max = value; } }
        public double H_min { get { return _H_min; } set { _H_min = value; } }
        /// <summary>
        /// TF's current value starts at -100 like T. TF_Old and TF_Max start at 0.
        /// </summary>
        public double TF { get { return _TF; } set { _TF = value; } }
        public double TF_Old { get { return _TF_Old; } set { _TF_Old = value; } }
        public double TF_Max { get { return _TF_Max; } set { _TF_Max = value; } }
        /// <summary>
        /// These three indices start at 0 and are never changed inside this class.
        /// </summary>
        public int GroupIndex { get { return _GroupIndex; } set { _GroupIndex = value; } }
        public int GroupRowIndex { get { return _GroupRowIndex; } set { _GroupRowIndex = value; } }
        public int StatusRowIndex { get { return _StatusRowIndex; } set { _StatusRowIndex = value; } }
        /// <summary>
        /// Nothing here increments Ticks or ErrorCount. If a caller does so in C#'s default
        /// unchecked context, int.MaxValue + 1 wraps to int.MinValue.
        /// </summary>
        public int Ticks { get { return _ticks; } set { _ticks = value; } }
        public int ErrorCount { get { return _errorcount; } set { _errorcount = value; } }
        public int T_State { get { return _T_State; } set { _T_State = value; } }
        public int Hum_State { get { return _Hum_State; } set { _Hum_State = value; } }
        public int CO2_State { get { return _CO2_State; } set { _CO2_State = value; } }
        /// <summary>
        /// The CO group follows the same pattern of current, Old, Max and State, with no min.
        /// </summary>
        public double CO { get { return _CO; } set { _CO = value; } }
        public double CO_Old { get { return _CO_Old; } set { _CO_Old = value; } }
        public double CO_Max { get { return _CO_Max; } set { _CO_Max = value; } }
        public int CO_State { get { return _CO_State; } set { _CO_State = value; } }
        public double H2S { get { return _H2S; } set { _H2S = value; } }
        public double H2S_Old { get { return _H2S_Old; } set { _H2S_Old = value; } }
        public double H2S_Max { get { return _H2S_Max; } set { _H2S_Max = value; } }
        public int H2S_State { get { return _H2S_State; } set { _H2S_State = value; } }
        public double HCHO { get { return _HCHO; } set { _HCHO = value; } }
        public double HCHO_Old { get { return _HCHO_Old; } set { _HCHO_Old = value; } }
        public int HCHO_State { get { return _HCHO_State; } set { _HCHO_State = value; } }
        public double HCHO_Max { get { return _HCHO_Max; } set { _HCHO_Max = value; } }
        public double TVOC { get { return _TVOC; } set { _TVOC = value; } }
        public double TVOC_Old { get { return _TVOC_Old; } set { _TVOC_Old = value; } }
        public int TVOC_State { get { return _TVOC_State; } set { _TVOC_State = value; } }
        public double TVOC_Max { get { return _TVOC_Max; } set { _TVOC_Max = value; } }
        public double O2 { get { return _O2; } set { _O2 = value; } }
        public double O2_Old { get { return _O2_Old; } set { _O2_Old = value; } }
        public int O2_State { get { return _O2_State; } set { _O2_State = value; } }
        public double O2_Max { get { return _O2_Max; } set { _O2_Max = value; } }
        /// <summary>
        /// O2 is the only gas reading with a min field.
        /// </summary>
        public double O2_min { get { return _O2_min; } set { _O2_min = value; } }
        public double WindSpeed { get { return _WindSpeed; } set { _WindSpeed = value; } }
        public double WindSpeed_Old { get { return _WindSpeed_Old; } set { _WindSpeed_Old = value; } }
        public int WindSpeed_State { get { return _WindSpeed_State; } set { _WindSpeed_State = value; } }
        public double WindSpeed_Max { get { return _WindSpeed_Max; } set { _WindSpeed_Max = value; } }
        public double WindSpeed_min { get { return _WindSpeed_min; } set { _WindSpeed_min = value; } }
        public double AirPressure { get { return _AirPressure; } set { _AirPressure = value; } }
        public double AirPressure_Old { get { return _AirPressure_Old; } set { _AirPressure_Old = value; } }
        public int AirPressure_State { get { return _AirPressure_State; } set { _AirPressure_State = value; } }
        public double AirPressure_Max { get { return _AirPressure_Max; } set { _AirPressure_Max = value; } }
        public double AirPressure_min { get { return _AirPressure_min; } set { _AirPressure_min = value; } }
        public double PreInt { get { return _PreInt; } set { _PreInt = value; } }
        public double PreInt_Old { get { return _PreInt_Old; } set { _PreInt_Old = value; } }
        public int PreInt_State { get { return _PreInt_State; } set { _PreInt_State = value; } }
        public double PreInt_Max { get { return _PreInt_Max; } set { _PreInt_Max = value; } }
        public double PreInt_min { get { return _PreInt_min; } set { _PreInt_min = value; } }
        public double AccuPre { get { return _AccuPre; } set { _AccuPre = value; } }
        public double AccuPre_Old { get { return _AccuPre_Old; } set { _AccuPre_Old = value; } }
        public int AccuPre_State { get { return _AccuPre_State; } set { _AccuPre_State = value; } }
        public double AccuPre_Max { get { return _AccuPre_Max; } set { _AccuPre_Max = value; } }
        public double AccuPre_min { get { return _AccuPre_min; } set { _AccuPre_min = value; } }
        public double NH3 { get { return _NH3; } set { _NH3 = value; } }
        public double NH3_Old { get { return _NH3_Old; } set { _NH3_Old = value; } }
        public int NH3_State { get { return _NH3_State; } set { _NH3_State = value; } }
        public double NH3_Max { get { return _NH3_Max; } set { _NH3_Max = value; } }
        public double NH3_min { get { return _NH3_min; } set { _NH3_min = value; } }
        /// <summary>
        /// The only accessor for wind direction, matching its single field.
        /// </summary>
        public double WindDirection { get { return _WindDirection; } set { _WindDirection = value; } }
        public double Illuminance { get { return _Illuminance; } set { _Illuminance = value; } }
        public double Illuminance_Old { get { return _Illuminance_Old; } set { _Illuminance_Old = value; } }
        public int Illuminance_State { get { return _Illuminance_State; } set { _Illuminance_State = value; } }
        public double Illuminance_Max { get { return _Illuminance_Max; } set { _Illuminance_Max = value; } }
        public double Illuminance_min { get { return _Illuminance_min; } set { _Illuminance_min = value; } }
        /// <summary>
        /// Sealevel_min, like the other min fields, starts at 0.0 until assigned.
        /// </summary>
        public double Sealevel { get { return _Sealevel; } set { _Sealevel = value; } }
        public double Sealevel_Old { get { return _Sealevel_Old; } set { _Sealevel_Old = value; } }
        public int Sealevel_State { get { return _Sealevel_State; } set { _Sealevel_State = value; } }
        public double Sealevel_Max { get { return _Sealevel_Max; } set { _Sealevel_Max = value; } }
        public double Sealevel_min { get { return _Sealevel_min; } set { _Sealevel_min = value; } }
        /// <summary>
        /// Sets starting values only. Nothing here connects to the device or checks the address,
        /// port or serial settings.
        /// </summary>
        public DeviceProperty()
        {
            /***SHT7X */
           /***CO2 */
            _CO2 = -100;
            /***Temperature  */
            _T = -100;
            /***Humidity */
            _H = -100;
            /***Dew Point */
            _Dew = -100;
            // TF shares the -100 start with the other current readings.
            _TF = -100;
            _ticks = 0;
            _errorcount = 0;
            _T_State = 0;
            _Hum_State = 0;
            _CO2_State = 0;
            _Device_Connected_Old_Count = 0;
            _Device_Connected_Old = false;
            // A device created without further setup keeps port 502 and slave ID 1.
            _port = 502;
            _slaveID = 1;
            _tGW = false;
            _tGWNo = 0;
            /***WS300-UMB */
            _Sealevel = -9999;
            // Each State assignment here only restates the int default of 0.
            _Sealevel_State = 0;
            // Illuminance, NH3, wind speed, air pressure, PreInt, AccuPre, O2, HCHO, TVOC, H2S and
            // CO all start at -100. A real reading of 0 is therefore distinct from an unassigned
            // one.
            _Illuminance = -100;
            _Illuminance_State = 0;
            // -360 for wind direction sits apart from the -100 used elsewhere in this constructor.
            _WindDirection = -360;
            _NH3 = -100; 
            _NH3_State = 0;
            _WindSpeed = -100;
            _WindSpeed_State = 0;
            _AirPressure = -100; 
            _AirPressure_State = 0;
            _PreInt = -100; 
            _PreInt_State = 0;
            _AccuPre = -100; 
            _AccuPre_State = 0;
            _O2 = -100; 
            _O2_State = 0;
            _HCHO = -100; 
            _HCHO_State = 0;
            _TVOC = -100; 
            _TVOC_State = 0;
            _H2S = -100; 
            _H2S_State = 0;
            _CO = -100; 
            _CO_State = 0;
            // PM2.5 also starts at -100. pm25_Old and PM_Max start at 0.
            _pm25 = -100;
            _PM_State = 0;
        }
    }
}
