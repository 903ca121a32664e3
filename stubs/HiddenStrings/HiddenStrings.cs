/*
 * Stand-in for the hidden-string runtime that the program's code calls (StringTable.Get(n) and the
 * other names below). It decodes nothing and holds no text: every call returns the number it was
 * given as decimal digits (Get(52406) gives "52406"), a call that takes a string returns that string
 * unchanged, and Initialize() does nothing. The code parses some of these values as numbers, which
 * is why digits are returned. Only the names the program calls are here.
 */
using System.Globalization;

public class StringTable
{
    public static string Get(int n) { return n.ToString(CultureInfo.InvariantCulture); }

    public class Decoder
    {
        public static string Get(int n) { return StringTable.Get(n); }
    }
}

public class kgbOBx7BanbFa22Hp9
{
    public static string ol99ukmDA(int n) { return StringTable.Get(n); }
    public static string wJOCTBm2efTyP07sNWmU(int n) { return StringTable.Get(n); }
}

public class Cry2
{
    public static string ptkk90keSdi(string s) { return s; }
}

public class StringResources
{
    public static string Get(int n) { return global::StringTable.Get(n); }

    public class Decoder
    {
        public static string GetString(int n) { return global::StringTable.Get(n); }
    }

    public class StringTable
    {
        public static string GetString(int n) { return global::StringTable.Get(n); }
    }
}

namespace btFy13pd5uf4WC4h18
{
    public class kgbOBx7BanbFa22Hp9 : global::kgbOBx7BanbFa22Hp9 { }
}

namespace ProtectedStrings
{
    public class StringTable : global::StringTable { }

    public class StringDecoder
    {
        public static string Decode(int n) { return global::StringTable.Get(n); }
    }
}

namespace StringProtection
{
    public class StringTable : global::StringTable { }
}

namespace EncodedStrings
{
    public static class StringDecoder
    {
        public static string Decode(int n) { return global::StringTable.Get(n); }
    }
}

namespace ProtectionRuntime
{
    public static class Loader
    {
        public static void Initialize() { }
    }

    public static class Guard
    {
        public static void Initialize() { }
    }
}

namespace TelbeTia
{
    public class EncodedStrings
    {
        public static string Get(int n) { return global::StringTable.Get(n); }
        public static string Decode(int n) { return global::StringTable.Get(n); }

        public class Table
        {
            public static string Get(int n) { return global::StringTable.Get(n); }
        }
    }
}
