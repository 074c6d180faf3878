using System;

namespace System_Controller
{
    /// <summary>A monitor of the map: what the map file and the Status view hold.</summary>
    public class cProduct
    {
        public string Model;
        public string Name;
        public int ID;
        public int Interface;       // 0 = COM port, else TCP/IP.
        public string ComPort;
        public string MyIP;
        public string TargetIP;
        public int Status;          // 0 = off, 1 = on, 2 = no response, 3 = not read yet.
        public int Input;
        public int Locked;
        public int noResponceCnt;
        public int Aspect;
        public int ColorTemp;
        public int HRes;
        public int VRes;
        public int Temperature;

        public cProduct(string Model, string Name, int ID, int Interface, string ComPort, string MyIP, string TargetIP, int Status, int Input, int Locked)
        {
            this.Model = Model;
            this.Name = Name;
            this.ID = ID;
            this.Interface = Interface;
            this.ComPort = ComPort;
            this.MyIP = MyIP;
            this.TargetIP = TargetIP;
            this.Status = Status;
            this.Input = Input;
            this.Locked = Locked;
            noResponceCnt = 3;
        }
    }

    /// <summary>The settings of one monitor as the control tabs show them; -1 = no value.</summary>
    public class cValue
    {
        public int Aspect = -1, AudioCh1 = -1, AudioCh2 = -1, AudioGroup1 = -1, AudioGroup2 = -1, AudioOut = -1;
        public int BackLight = -1, Brightness = -1, Caption = -1, Caption608 = -1, Caption708 = -1, CenterMarker = -1;
        public int Color = -1, ColorOnly = -1, ColorSpace = -1, ColorTemp = -1, Contrast = -1, Dithering = -1;
        public int FalseColor = -1, FrontLed = -1;
        public int Function1 = -1, Function2 = -1, Function3 = -1, Function4 = -1, Function5 = -1, Function6 = -1;
        public int GPI1 = -1, GPI2 = -1, GPI3 = -1, GPI4 = -1, GPI5 = -1, GPI6 = -1, GPIEN = -1;
        public int Gamma = -1, IDStyle = -1, InputID = -1, IpMode = -1, KeyLock = -1, LKFS = -1, Levelmeter = -1;
        public int Loudness = -1, LvPos = -1, LvScale = -1, LvSize = -1, LvType = -1;
        public int Marker = -1, MarkerColor = -1, MarkerWidth = -1, NR = -1, Pattern = -1;
        public int PeakingColor = -1, PeakingFilter = -1, PeakingLevel = -1;
        public int PipBlend = -1, PipEn = -1, PipPos = -1, PipSize = -1, PipSoundSrc = -1, PipSource = -1;
        public int RemoteLock = -1, Safety = -1, SafetyColor = -1, Scan = -1, SetID = -1, Sharpness = -1;
        public int TC_POS = -1, TC_SIZE = -1, TC_TONE = -1, Timecode = -1, Tint = -1;
        public int UMD = -1, UMD_BG = -1, UMD_FG = -1, UMD_POS = -1;
        public int UserBlue = -1, UserGreen = -1, UserRed = -1, UserRoad = -1, UserSave = -1;
        public int Volume = -1, Waveform = -1, WfmLineSel = -1, WfmVactorColor = -1;
    }

    /// <summary>Parameter codes of the monitor protocol.</summary>
    public enum ePARAM : byte
    {
        CMD_NULL = 0x00,
        STATUS = 0x01, INFORMATION = 0x02, MATRIX = 0x03, UMD_CHAR = 0x04, MUTE = 0x05,
        BRIGHTNESS = 0x10, CONTRAST = 0x11, COLOR = 0x12, NTSC_TINT = 0x13, RF_SHARPNESS = 0x14,
        COLORTEMP = 0x15, COLORSPACE = 0x16, USERRED = 0x17, USERGREEN = 0x18, USERBLUE = 0x19,
        PEAKING_FILTER = 0x1A, PEAKING_COLOR = 0x1B, PEAKING_LEVEL = 0x1C,
        SCAN = 0x1D, SCALEMODE = 0x1E, COLORONLY = 0x1F, NOISEREDUCTION = 0x20, FALSECOLOR = 0x21,
        AUDIOOUTPUT1 = 0x28, VOLUME = 0x29, AUDIOGROUP1 = 0x2A, AUDIOGROUP2 = 0x2B,
        AUDIOOUPUTCH1 = 0x2C, AUDIOOUPUTCH2 = 0x2D, AUDIOLEVEL = 0x2E, AUDIO_LV_POS = 0x2F,
        AUDIO_LV_SCALE = 0x30, AUDIO_LV_SIZE = 0x31, AUDIO_LV_TYPE = 0x32, AUDIOLOUDNESS = 0x33, LKFS_TARGET = 0x34,
        MARKER = 0x38, MARKERSAFETY = 0x39, MARKERCENTER = 0x3A, MARKERWIDTH = 0x3B,
        MARKERLINECOLOR = 0x3C, MARKERSAFETYCOLOR = 0x3D,
        TIMECODE = 0x40, TC_SIZE = 0x41, TC_POS = 0x42, TC_TONE = 0x43,
        UMD = 0x44, UMD_POS = 0x45, UMD_FG = 0x46, UMD_BG = 0x47, INFOMASSAGE = 0x48, INPUTNAMEEN = 0x49,
        USERLOAD = 0x4A, USERSAVE = 0x4B, DIM_LEVEL = 0x4C, GAMMA = 0x4D, IPMODE = 0x4E, DITHERING = 0x4F,
        TESTPATTERN = 0x50, FRONTLED = 0x51, KEYLOCK = 0x52, REMOTELOCK = 0x53,
        CAPTIONSEL = 0x54, CAPTIONMODE = 0x55, CAPTION708MODE = 0x56,
        WFM_FORMAT = 0x57, VECTORCOLOR = 0x58, WFMLINE_SEL = 0x59, SETID = 0x5A,
        FUNCTION1 = 91, FUNCTION2 = 92, FUNCTION3 = 93, FUNCTION4 = 94, FUNCTION5 = 95, FUNCTION6 = 96,
        PIPEN = 0x61, PIPSOURCE = 0x62, PIPSIZE = 0x63, PIPLOCATE = 0x64, PIPBLEND = 0x65, SOUNDSRC = 0x66,
        GPIEN = 0x68, GPI1 = 0x69, GPI2 = 0x6A, GPI3 = 0x6B, GPI4 = 0x6C, GPI5 = 0x6D, GPI6 = 0x6E,
    }

    /// <summary>Command codes: the byte after the monitor ID in a frame to a monitor.</summary>
    public enum eCMD : byte
    {
        SET = 0x01,     // param, value: the monitor answers ID, param, value.
        GET = 0x02,     // param: the monitor answers ID, param, data.
        UMD = 0x03,     // 16 characters of UMD text: answered as a UMD_CHAR reply.
        POWER = 0x04,   // param 1 = on, 0 = off: answered with a STATUS reply.
        INPUT = 0x05,   // param = input code: answered with a STATUS reply.
        KEY = 0x06,     // param = remote key code: answered with a bare 0xF0.
        MATRIX = 0x07,  // param = output 0..7, value = input 1..6: answered with a MATRIX reply.
        FW_DATA = 0x10, // offset (3 bytes, low first), firmware bytes: answered ID, FW_DATA, status (0 = ok).
    }

    /// <summary>ReceivedData[0] of a frame with no payload (a bare 0xF0 acknowledge).</summary>
    public enum SYSPARA
    {
        CMD_GET_STATUS = 0x00,
    }

    public enum eSource
    {
        CVBS1 = 1, CVBS2 = 2, CVBS3 = 3, SVIDEO = 4, RGB = 7, YPBPR = 8, PC = 10, HDMI = 11, DVI = 12, SDI1 = 15, SDI2 = 16,
    }

    public enum eInterface
    {
        COMPORT = 0, TCPIP = 1,
    }

    /// <summary>A lower value has more rights.</summary>
    public enum eUserLevel
    {
        Developer = 0, Supervisor = 1, User = 2,
    }

    /// <summary>Columns of fMatrix.dgvOutput.</summary>
    public enum eTable
    {
        OUTPUT = 0, INPUT = 1,
    }
}
