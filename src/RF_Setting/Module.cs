namespace RF_Setting
{
    /// <summary>
    /// Base of every model class. Each model sets its names, presets and tables in its constructor
    /// and packs the six-byte frame (header, ADDH, ADDL, SPED, CHAN, OPTION) its own way. The
    /// settings window reads the fields below, so they are public.
    /// </summary>
    public abstract class Module
    {
        //设置界面的参数项
        public enum Param_string { Addr, AirRate, Channel, FEC, IO, Mode, Parity, Power, UartRate, WOR, Reserved1, Reserved2 }

        //名称
        public string Name;
        //名称的详细型号
        public string IDname;
        //模组一级ID
        public int ID;
        //模组二级ID
        public int Additional;
        //频率起始，以MHz为单位
        public double Freq_base;
        //频率有效步长，以kHz为单位
        public int Freq_step;
        public int CenterFreq;
        //默认参数
        public byte[] Preset_Param;

        public string[] Air_Rate_enum;
        public string[] PA_Level_enum;
        public string[] WOR_enum;

        public bool Is_Reserved1_used = false;
        public bool Is_Reserved2_used = false;
        public string Reserved1_lable_CN;
        public string Reserved1_lable_EN;
        public string Reserved2_lable_CN;
        public string Reserved2_lable_EN;
        public string[] Reserved2_enum_CN;
        public string[] Reserved2_enum_EN;

        // The tables below are the same for every model, each indexed by its field's code.
        //串口波特率，3位
        public string[] Uart_Rate_enum = { "1200bps", "2400bps", "4800bps", "9600bps", "19200bps", "38400bps", "57600bps", "115200bps" };
        //串口校验位，2位：3与0一样无校验
        public string[] Uart_Parity_enum = { "8N1", "8O1", "8E1", "8N1" };
        public string[] FEC_enum_CN = { "关闭FEC", "打开FEC" };
        public string[] FEC_enum_EN = { "FEC Off", "FEC On" };
        public string[] IO_mode_enum_CN = { "开漏输出", "推挽输出" };
        public string[] IO_mode_enum_EN = { "OpenDrain", "PushPull" };
        public string[] Fixed_enum_CN = { "透明传输", "定点传输" };
        public string[] Fixed_enum_EN = { "Transparent", "Fixed-point" };

        /// <summary>
        /// Param order: 0 baud, 1 parity, 2 channel, 3 address, 4 air rate, 5 power, 6 IO mode, 7
        /// FEC, 8 fixed mode, 9 wake timing, 10 reserved 1, 11 reserved 2.
        /// </summary>
        public abstract void Write_Param(uint[] Param);
        public abstract byte[] Convert_from_Parameter_to_Bytes();
        public abstract void Convert_from_Bytes_to_Parameter(byte[] buffer);
        public abstract string Get_Freq_String(string language);
        public abstract string Get_ADDR_String(string language);
        public abstract string Get_Param_Now();
        public abstract string Get_Freq_Now();
        public abstract string Get_Param_String(Param_string Param, string language);
        public abstract string Get_Param_TXB(Param_string Param, string language);
    }
}
