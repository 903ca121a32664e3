/*
 * Declares the platform-invoke bindings for the native USearch.dll module search library, together
 * with its buffer lengths, state values, return codes and the MODULE_INFO record it exchanges.
 * Callers start the library on a listen port with USearch_Init, then send a broadcast command to a
 * broadcast IP and port, and poll USearch_GetState for the searching or stopped value. The number
 * of replies comes from USearch_GetCount, and each reply is read by index into a MODULE_INFO
 * through USearch_GetModuleInfoEx. An edited record can be sent back to a module with
 * USearch_ConfigModuleEx.
 */
using System.Runtime.InteropServices;

namespace TelbeTia
{
    public class USearch
    {
        [DllImport("USearch.dll", EntryPoint = "USearch_GetVersion")]
        public static extern uint USearch_GetVersion();

        [DllImport("USearch.dll", EntryPoint = "USearch_Init")]
        public static extern int USearch_Init(int iListenPort);

        [DllImport("USearch.dll", EntryPoint = "USearch_Close")]
        public static extern void USearch_Close();

        /// <summary>
        /// No CharSet is given here, so both strings use the DllImport default, which is Ansi in
        /// C#.
        /// </summary>
        [DllImport("USearch.dll", EntryPoint = "USearch_BroadcastStart")]
        public static extern int USearch_BroadcastStart(string sBroadcastIP, int iSearchPort, string sCommand);

        [DllImport("USearch.dll", EntryPoint = "USearch_BroadcastStop")]
        public static extern int USearch_BroadcastStop();

        [DllImport("USearch.dll", EntryPoint = "USearch_GetCount")]
        public static extern int USearch_GetCount();

        /// <summary>
        /// The record is passed by ref, so the native code writes the module's fields into the
        /// caller's struct. With Ansi, each ByValTStr field occupies exactly SizeConst single-byte
        /// characters.
        /// </summary>
        [DllImport("USearch.dll", CharSet = CharSet.Ansi, EntryPoint = "USearch_GetModuleInfoEx")]
        public static extern int USearch_GetModuleInfoEx(int wBoardNo, ref USearch.MODULE_INFO sModuleInfo);

        [DllImport("USearch.dll", EntryPoint = "USearch_GetState")]
        public static extern int USearch_GetState();

        /// <summary>
        /// Unlike the read call, the record is passed by value. The native side gets a marshalled
        /// copy and cannot change the caller's struct.
        /// </summary>
        [DllImport("USearch.dll", CharSet = CharSet.Ansi, EntryPoint = "USearch_ConfigModuleEx")]
        public static extern int USearch_ConfigModuleEx(int wBoardNo, USearch.MODULE_INFO sModuleInfo);

        [DllImport("USearch.dll", CharSet = CharSet.Ansi, EntryPoint = "USearch_SetPos")]
        public static extern int USearch_SetPos(int wBoardNo, int iPosVal);

        [DllImport("USearch.dll", EntryPoint = "USearch_SetOptions")]
        public static extern int USearch_SetOptions(uint searchtimeout, int findNumber);

        [DllImport("USearch.dll", EntryPoint = "USearch_GetLocalIPCount")]
        public static extern int USearch_GetLocalIPCount();

        [DllImport("USearch.dll", EntryPoint = "USearch_EnableBOOTP")]
        public static extern int USearch_EnableBOOTP(int iMode);

        /// <summary>
        /// These lengths match the SizeConst values of the MODULE_INFO string fields. Any change
        /// must be made in both places, or the struct layout will no longer match the native
        /// record.
        /// </summary>
        public const int USEARCH_LEN_IP = 16;

        public const int USEARCH_LEN_IPv6 = 41;

        public const int USEARCH_LEN_MAC = 18;

        public const int USEARCH_LEN_ALIASNAME = 20;

        public const int USEARCH_LEN_VER = 36;

        public const int USEARCH_STATE_STOPPED = 0;

        public const int USEARCH_STATE_SEARCHING = 1;

        public const int USEARCH_NO_ERROR = 0;

        public const int USEARCH_WINSOCK_VER_ERROR = -1;

        public const int USEARCH_SOCK_CREATE_ERROR = -2;

        public const int USEARCH_SOCK_BIND_ERROR = -3;

        public const int USEARCH_NO_LOCAL_IP = -4;

        public const int USEARCH_NO_DATA = -5;

        public const int USEARCH_TIMEOUT_ERROR = -6;

        public const int USEARCH_WINSOCK_ERROR = -7;

        public const int USEARCH_NO_CHANGE = -9;

        public const int USEARCH_SOCK_LOAD_ERROR = -10;

        public const int USEARCH_SOCK_SELECT_ERROR = -11;

        public const int USEARCH_RESPONSE_DUPLICATE = -13;

        public const int USEARCH_RESPONSE_ERROR = -14;

        /// <summary>
        /// One static record is shared by every user of this class. Each read into it overwrites
        /// the data of the module read before.
        /// </summary>
        public static USearch.MODULE_INFO sModuleInfo;

        public delegate void CallBackFun(uint Param);

        /// <summary>
        /// Fields are laid out sequentially in declaration order, so reordering them breaks the
        /// native layout. A ByValTStr field holds at most SizeConst minus one characters plus the
        /// terminating null, for example 15 characters in szIP.
        /// </summary>
        public struct MODULE_INFO
        {
            public uint dwSize;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string szName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string szIP;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string szMask;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string szAlias;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string szGate;

            public int iDhcp;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 18)]
            public string szMac;

            public int iLock;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
            public string szVer;

            public int iPos;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string szIPv6;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string sLinkLocal;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string sSLAAC;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string sMASKv6;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
            public string sGATEv6;

            public int DHCPv6;
        }
    }
}
