using System;
using System.Net;
using System.Text;

namespace HLIB.PRPP
{
    /// <summary>The PRC-400 panel's 768-byte EEPROM table: its name, the monitor ID each button
    /// selects, and the network part.</summary>
    public static class Eeprom
    {
        public const int Size = 768;
        public const int Name = 0, NameLength = 16;
        public const int Buttons = 16, ButtonCount = 8;
        public const int Ip = 0x200, Subnet = 0x204, Gateway = 0x208, Mac = 0x20C;

        public static string Text(byte[] eep)
        {
            return Encoding.ASCII.GetString(eep, Name, NameLength).TrimEnd('\0', ' ');
        }

        public static string Address(byte[] eep, int at)
        {
            byte[] b = new byte[4];
            Array.Copy(eep, at, b, 0, 4);
            return new IPAddress(b).ToString();
        }

        public static string MacText(byte[] eep)
        {
            return BitConverter.ToString(eep, Mac, 6);
        }
    }
}
