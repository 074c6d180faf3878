// Stand-in for one monitor (a device): its table of values, and its answers to the frames.
using System;
using System.Text;
using System_Controller;

namespace DeviceStub
{
    public class Monitor
    {
        public int ID;
        public byte[] Values = new byte[256];   // indexed by ePARAM
        public bool Power = true;
        public bool Locked = false;
        public bool Silent = false;             // true: answers nothing, as a monitor that is off line
        public byte Input = (byte)eSource.HDMI;
        public int HRes = 1920, VRes = 1080, Temperature = 40;
        public byte[] Matrix = { 1, 2, 3, 4, 5, 6, 1, 2 };
        public string Umd = "MONITOR";
        public byte LastKey;
        public string Version = "V1.00", Firmware = "F1.02", Release = "20261201", Fpga = "FPGA-1.0.3", Calibration, OperatingTime = "000123:45";

        public Monitor(int id)
        {
            ID = id;
            Values[(int)ePARAM.BRIGHTNESS] = Values[(int)ePARAM.CONTRAST] = Values[(int)ePARAM.COLOR] = 50;
            Values[(int)ePARAM.NTSC_TINT] = Values[(int)ePARAM.RF_SHARPNESS] = Values[(int)ePARAM.VOLUME] = 50;
            Values[(int)ePARAM.SCALEMODE] = 1;
            Values[(int)ePARAM.SETID] = (byte)id;
            Calibration = "CAL-" + id.ToString("D5");
        }

        /// <summary>Sets an information string (VERSION, FIRMWARE, RELEASE, FPGA, CALIBRATION,
        /// OPTIME) or a starting value by name, as the command line gives it.</summary>
        public void Set(string name, string value)
        {
            switch (name.ToUpper())
            {
                case "VERSION": Version = value; break;
                case "FIRMWARE": Firmware = value; break;
                case "RELEASE": Release = value; break;
                case "FPGA": Fpga = value; break;
                case "CALIBRATION": Calibration = value; break;
                case "OPTIME": OperatingTime = value; break;
                default: Set(name, int.Parse(value)); break;
            }
        }

        /// <summary>Sets a starting value by name.</summary>
        public void Set(string name, int value)
        {
            switch (name.ToUpper())
            {
                case "POWER": Power = value != 0; break;
                case "INPUT": Input = (byte)value; break;
                case "HRES": HRes = value; break;
                case "VRES": VRes = value; break;
                case "TEMP": Temperature = value; break;
                case "SILENT": Silent = value != 0; break;
                default: Values[(int)(ePARAM)Enum.Parse(typeof(ePARAM), name, true)] = (byte)value; break;
            }
        }

        /// <summary>Answers a frame's payload (ID, command, param, data); null = no answer,
        /// an empty array = a bare 0xF0.</summary>
        public byte[] Handle(byte[] p, Box box)
        {
            if (Silent) return null;
            byte param = p.Length > 2 ? p[2] : (byte)0;
            byte value = p.Length > 3 ? p[3] : (byte)0;
            switch ((eCMD)p[1])
            {
                case eCMD.SET:
                    Values[param] = value;
                    return Reply(param, value);
                case eCMD.GET:
                    return Get((ePARAM)param);
                case eCMD.UMD:
                    Umd = Encoding.ASCII.GetString(p, 2, Math.Min(16, p.Length - 2)).TrimEnd('\0', ' ');
                    return Get(ePARAM.UMD_CHAR);
                case eCMD.POWER:
                    Power = param != 0;
                    return Get(ePARAM.STATUS);
                case eCMD.INPUT:
                    Input = param;
                    return Get(ePARAM.STATUS);
                case eCMD.KEY:
                    LastKey = param;
                    return new byte[0];
                case eCMD.MATRIX:
                    if (param < 8) Matrix[param] = value;
                    return Get(ePARAM.MATRIX);
                default:
                    return box.HandleMonitor(this, p);
            }
        }

        byte[] Get(ePARAM param)
        {
            switch (param)
            {
                case ePARAM.STATUS:
                    return Reply((byte)param, Power ? Input : (byte)0, (byte)((Power ? 1 : 0) | (Locked ? 2 : 0)),
                        Values[(int)ePARAM.SCALEMODE], Values[(int)ePARAM.COLORTEMP],
                        (byte)HRes, (byte)(HRes >> 8), (byte)VRes, (byte)(VRes >> 8), (byte)Temperature, (byte)(Temperature >> 8));
                case ePARAM.MATRIX:
                    return Reply((byte)param, Matrix);
                case ePARAM.UMD_CHAR:
                    return Reply((byte)param, Text(Umd, 16));
                case ePARAM.INFORMATION:
                    // Data offsets as the program reads them: version 0, firmware 10, release 20,
                    // FPGA 28, calibration 40, operating time 50.
                    byte[] info = new byte[63];
                    Text(Version, 10).CopyTo(info, 0);
                    Text(Firmware, 10).CopyTo(info, 10);
                    Text(Release, 8).CopyTo(info, 20);
                    Text(Fpga, 12).CopyTo(info, 28);
                    Text(Calibration, 9).CopyTo(info, 40);
                    Text(OperatingTime, 13).CopyTo(info, 50);
                    return Reply((byte)param, info);
                default:
                    return Reply((byte)param, Values[(int)param]);
            }
        }

        static byte[] Text(string s, int len)
        {
            byte[] b = new byte[len];
            Encoding.ASCII.GetBytes(s, 0, Math.Min(len, s.Length), b, 0);
            return b;
        }

        byte[] Reply(byte param, params byte[] data)
        {
            byte[] r = new byte[2 + data.Length];
            r[0] = (byte)ID;
            r[1] = param;
            data.CopyTo(r, 2);
            return r;
        }
    }
}
