/*
 * Models the configuration of 170 MHz E32 radio modules, and also gives bit-field classes for the
 * E70_900 layout. Each module object holds one parameter instance. Write_Param fills it from a
 * uint array of UI indices. Convert_from_Parameter_to_Bytes packs it into a six-byte frame: a 0xC0
 * header, then ADDH, ADDL, SPED, CHAN and OPTION. Convert_from_Bytes_to_Parameter unpacks such a
 * frame back into the same instance. The Get_* methods then render the current values and help
 * text in "CN" or "EN", so the instance must be filled before rendering.
 */
using System;

namespace RF_SettingE32
{
    /// <summary>
    /// Module for the 170 MHz E32 variant; every override reads or writes the single Param field,
    /// so values set by Write_Param or Convert_from_Bytes_to_Parameter are what the Get_* methods
    /// and the packed frame show.
    /// </summary>
    public class E32_170TTL_30D : RF_Setting.Module
    {
        //E32_170TTL_30D

        E32_170TTL_30D_Parameter Param = new E32_170TTL_30D_Parameter();

        /// <summary>
        /// Hint texts for the channel and address ranges; the channel formula matches Get_Freq_Now
        /// with Freq_base 160.0 and Freq_step 250 kHz set in the constructor.
        /// </summary>
        string Freq_string_CN = "信道CH:0 - 54  对应频率:160MHz + CH*0.25MHz";
        string Freq_string_EN = "Channel:0 - 54  Frequency:160MHz + CH*0.25MHz";
        string ADDR_string_CN = "地址AD: 0 - 0xFFFF";
        string ADDR_string_EN = "Address: 0 - 0xFFFF";

        /// <summary>
        /// Fills the tables and identifiers inherited from RF_Setting.Module; Preset_Param is the
        /// default six-byte frame, in the same byte order that Convert_from_Parameter_to_Bytes
        /// produces.
        /// </summary>
        public E32_170TTL_30D()
        {
            //Initial Parameters

            //设置数组长度
            Preset_Param = new byte[6];
            //默认参数
            Preset_Param[0] = 0xC0;
            // Bytes 1 and 2 are ADDH and ADDL, so the default address is 0.
            Preset_Param[1] = 0x00;
            Preset_Param[2] = 0x00;
            // These SPED, CHAN and OPTION defaults are the same bytes the 30S class uses; their
            // field meanings are worked out there.
            Preset_Param[3] = 0x1B;
            Preset_Param[4] = 0x28;
            Preset_Param[5] = 0x44;

            //空速
            Air_Rate_enum = new string[8];
            // Indexed by the 3-bit air-rate field, so all eight values 0–7 need an entry; indices
            // 5, 6 and 7 all display 9.6Kbps.
            Air_Rate_enum[0] = "0.3Kbps";
            Air_Rate_enum[1] = "0.6Kbps";
            Air_Rate_enum[2] = "1.2Kbps";
            Air_Rate_enum[3] = "2.4Kbps";
            Air_Rate_enum[4] = "4.8Kbps";
            Air_Rate_enum[5] = "9.6Kbps";
            Air_Rate_enum[6] = "9.6Kbps";
            Air_Rate_enum[7] = "9.6Kbps";
            //功率
            PA_Level_enum = new string[4];
            // Indexed by the 2-bit PA level; index 0 is the highest power and each step down
            // lowers it.
            PA_Level_enum[0] = "30dbm";
            PA_Level_enum[1] = "27dbm";
            PA_Level_enum[2] = "24dbm";
            PA_Level_enum[3] = "20dbm";
            //唤醒模式
            WOR_enum = new string[8];
            // Indexed by the 3-bit WOR timing field; entry n reads (n + 1) × 250ms, so index 7 is
            // 2000ms.
            WOR_enum[0] = "250ms";
            WOR_enum[1] = "500ms";
            WOR_enum[2] = "750ms";
            WOR_enum[3] = "1000ms";
            WOR_enum[4] = "1250ms";
            WOR_enum[5] = "1500ms";
            WOR_enum[6] = "1750ms";
            WOR_enum[7] = "2000ms";

            //名称
            Name = "E32";
            //名称的详细型号
            IDname = "E32-170T30D-V2.0";
            //模组一级ID
            ID = 0x45;
            //模组二级ID
            Additional = 30;
            //频率起始
            Freq_base = 160.0;
            //频率有效步长，以kHz为单位
            Freq_step = 250;
        }

        //override写的函数都是重载，父类有同名函数
        public override void Write_Param(uint[] Param)
        {
            // The incoming array is positional: 0 baud, 1 parity, 2 channel, 3 address, 4 air
            // rate, 5 PA, 6 IO, 7 FEC, 8 fixed mode, 9 WOR; it must hold at least ten items.
            this.Param.SPED.UART_Baud = (byte)Param[0];
            this.Param.SPED.Parity = (byte)Param[1];
            // Clamps the channel to the 0–54 range; because arrays are passed by reference, the
            // clamped value is also written back into the caller's array.
            if (Param[2] > 54) Param[2] = 54;
            this.Param.CHAN = (byte)Param[2];
            // Clamps the address to 16 bits and then splits it, e.g. 4660 (0x1234) gives ADDH 0x12
            // and ADDL 0x34.
            if (Param[3] > 65535) Param[3] = 65535;
            this.Param.ADDH = (byte)(Param[3] >> 8 & 0xFF);
            this.Param.ADDL = (byte)(Param[3] >> 0 & 0xFF);
            // These indices are only narrowed to byte here, so callers must keep each one within
            // its field width (air rate 0–7, PA 0–3, one-bit flags 0–1) before the Get_value
            // methods shift them together.
            this.Param.SPED.Air_rate = (byte)Param[4];
            this.Param.OPTION.PA_level = (byte)Param[5];
            this.Param.OPTION.IO_mode = (byte)Param[6];
            this.Param.OPTION.FEC_enable = (byte)Param[7];
            this.Param.OPTION.Fixed_enable = (byte)Param[8];
            this.Param.OPTION.WOR_timing = (byte)Param[9];
        }

        /// <summary>
        /// Builds a fresh frame from the current fields each time, so it reflects the latest
        /// Write_Param or parsed frame.
        /// </summary>
        public override byte[] Convert_from_Parameter_to_Bytes()
        {
            // Byte 0 is always 0xC0 here, whatever Preset_Param holds.
            byte[] buffer = new byte[] { 0xC0, 0, 0, 0, 0, 0 };

            buffer[1] = Param.ADDH;
            buffer[2] = Param.ADDL;
            buffer[3] = Param.SPED.Get_value();
            buffer[4] = Param.CHAN;
            buffer[5] = Param.OPTION.Get_value();
            return buffer;
        }

        public override void Convert_from_Bytes_to_Parameter(byte[] buffer)
        {
            // Parsing is delegated to the parameter object, which reads indices 1–5, so the buffer
            // needs at least six bytes.
            Param.Convert_from_Bytes_to_Parameter(buffer);
        }

        /// <summary>
        /// Any language code other than "CN" or "EN" yields null; the same holds for
        /// Get_ADDR_String below.
        /// </summary>
        public override string Get_Freq_String(string language)
        {
            if (language == "CN") { return Freq_string_CN; }
            else if (language == "EN") { return Freq_string_EN; }
            return null;
        }

        public override string Get_ADDR_String(string language)
        {
            if (language == "CN") { return ADDR_string_CN; }
            else if (language == "EN") { return ADDR_string_EN; }
            return null;
        }

        public override string Get_Param_Now()
        {
            // Lists bytes 1–5 of the frame (without the header) as lowercase hex with no zero
            // padding, e.g. ADDL 0x05 shows as "0x5".
            return "0x" + Convert.ToString(Param.ADDH, 16) + ", 0x" + Convert.ToString(Param.ADDL, 16) + ", 0x" + Convert.ToString(Param.SPED.Get_value(), 16) + ", 0x" + Convert.ToString(Param.CHAN, 16) + ", 0x" + Convert.ToString(Param.OPTION.Get_value(), 16);
        }

        public override string Get_Freq_Now()
        {
            //计算Freq
            return (Param.CHAN * Freq_step / 1000.0 + Freq_base).ToString("f2") + "MHz";
        }

        /// <summary>
        /// Turns one field into display text by indexing the lookup tables with the stored field
        /// value; the parameter named Param shadows the field, hence the this.Param accesses.
        /// </summary>
        public override string Get_Param_String(Param_string Param, string language)
        {
            switch (Param)
            {
                case Param_string.Addr:
                    {
                        // Rejoins the two address bytes and prints them in decimal, e.g. 0x12 and
                        // 0x34 give "4660".
                        return Convert.ToString((this.Param.ADDH << 8 | this.Param.ADDL), 10);
                    }
                case Param_string.AirRate:
                    {
                        // The field value is used directly as an index, so it must stay within the
                        // table's length.
                        return Air_Rate_enum[this.Param.SPED.Air_rate];
                    }
                case Param_string.Channel:
                    {
                        return Convert.ToString(this.Param.CHAN);
                    }
                case Param_string.FEC:
                    {
                        // Only the FEC, IO and Mode cases depend on language; an unknown code
                        // breaks out of the switch.
                        if (language == "CN") { return FEC_enum_CN[this.Param.OPTION.FEC_enable]; }
                        else if (language == "EN") { return FEC_enum_EN[this.Param.OPTION.FEC_enable]; }
                        break;
                    }
                case Param_string.IO:
                    {
                        if (language == "CN") { return IO_mode_enum_CN[this.Param.OPTION.IO_mode]; }
                        else if (language == "EN") { return IO_mode_enum_EN[this.Param.OPTION.IO_mode]; }
                        break;
                    }
                case Param_string.Mode:
                    {
                        if (language == "CN") { return Fixed_enum_CN[this.Param.OPTION.Fixed_enable]; }
                        else if (language == "EN") { return Fixed_enum_EN[this.Param.OPTION.Fixed_enable]; }
                        break;
                    }
                case Param_string.Parity:
                    {
                        return Uart_Parity_enum[this.Param.SPED.Parity];
                    }
                case Param_string.Power:
                    {
                        return PA_Level_enum[this.Param.OPTION.PA_level];
                    }
                case Param_string.UartRate:
                    {
                        return Uart_Rate_enum[this.Param.SPED.UART_Baud];
                    }
                case Param_string.WOR:
                    {
                        return WOR_enum[this.Param.OPTION.WOR_timing];
                    }
                default:
                    {
                        return null;
                    }
            }
            // Reached only from the language-dependent cases when the code is neither "CN" nor
            // "EN".
            return null;
        }

        /// <summary>
        /// Returns the help text shown beside each field; most texts are fixed, but IO and Parity
        /// follow the current stored value.
        /// </summary>
        public override string Get_Param_TXB(Param_string Param, string language)
        {
            switch (Param)
            {
                case Param_string.Addr:
                    {
                        if (language == "CN") { return "10进制"; }
                        else if (language == "EN") { return "Decimal Format"; }
                        break;
                    }
                case Param_string.AirRate:
                    {
                        if (language == "CN") { return "数据在空中传输的速率"; }
                        else if (language == "EN") { return "Data rate in the air"; }
                        break;
                    }
                case Param_string.Channel:
                    {
                        if (language == "CN") { return "不同信道对应不同频率,10进制"; }
                        else if (language == "EN") { return "Carrier Frequency,Decimal"; }
                        break;
                    }
                case Param_string.FEC:
                    {
                        if (language == "CN") { return "前向纠错算法"; }
                        else if (language == "EN") { return "Forward Error Correction"; }
                        break;
                    }
                case Param_string.IO:
                    {
                        // IO mode 0 is described as open drain and floating, and any other value
                        // as push-pull with pull-up.
                        if (language == "CN")
                        { if (this.Param.OPTION.IO_mode == 0) { return "开漏,浮空"; } else { return "推挽,上拉"; } }
                        else if (language == "EN")
                        { if (this.Param.OPTION.IO_mode == 0) { return "OpenDrain,Floating"; } else { return "PushPull,PullUp"; } }
                        break;
                    }
                case Param_string.Mode:
                    {
                        if (language == "CN") { return "透传或定点"; }
                        else if (language == "EN") { return "Open FixedMode or not"; }
                        break;
                    }
                case Param_string.Parity:
                    {
                        // Parity values 0 and 3 both read as no parity; any value above 3 matches
                        // no branch and ends in null.
                        if (language == "CN") { if (this.Param.SPED.Parity == 0 || this.Param.SPED.Parity == 3) { return "无奇偶校验"; } else if (this.Param.SPED.Parity == 1) { return "奇校验"; } else if (this.Param.SPED.Parity == 2) { return "偶校验"; } }
                        else if (language == "EN") { if (this.Param.SPED.Parity == 0 || this.Param.SPED.Parity == 3) { return "None Parity"; } else if (this.Param.SPED.Parity == 1) { return "Odd Parity"; } else if (this.Param.SPED.Parity == 2) { return "Even Parity"; } }
                        break;
                    }
                case Param_string.Power:
                    {
                        if (language == "CN")
                        {
                            return "模块发射功率";
                        }
                        else if (language == "EN")
                        {
                            return "RF Output Power";
                        }
                        break;
                    }
                case Param_string.UartRate:
                    {
                        if (language == "CN")
                        {
                            return "串口波特率";
                        }
                        else if (language == "EN")
                        {
                            return "Uart BaudRate";
                        }
                        break;
                    }
                case Param_string.WOR:
                    {
                        if (language == "CN")
                        {
                            return "无线唤醒时间";
                        }
                        else if (language == "EN")
                        {
                            return "Work On Radio Timing";
                        }
                        break;
                    }
                default:
                    { break; }
            }
            return null;
        }
    }

    /// <summary>
    /// Holds the three SPED fields that share frame byte 3.
    /// </summary>
    public class E32_170TTL_30S_SPED_typedef
    {
        public byte Parity = 0;            //串口校验位
        public byte UART_Baud = 0;         //串口波特率
        public byte Air_rate = 0;          //空速

        public byte Get_value()
        {
            // Layout is bits 7–6 parity, 5–3 baud, 2–0 air rate; e.g. parity 0, baud 3 and air
            // rate 3 give 0x18 | 0x03 = 0x1B.
            return (byte)(Parity << 6 | UART_Baud << 3 | Air_rate);
        }
    }

    /// <summary>
    /// Holds the five OPTION fields that share frame byte 5.
    /// </summary>
    public class E32_170TTL_30S_OPTION_typedef
    {
        public byte Fixed_enable = 0;     //透传/定点
        public byte IO_mode = 0;          //IO
        public byte WOR_timing = 0;       //无线唤醒时间
        public byte FEC_enable = 0;       //FEC
        public byte PA_level = 0;         //PA

        public byte Get_value()
        {
            // Layout is bit 7 fixed mode, bit 6 IO, bits 5–3 WOR, bit 2 FEC, bits 1–0 PA; e.g. IO
            // 1 and FEC 1 with the rest 0 give 0x40 | 0x04 = 0x44.
            return (byte)(Fixed_enable << 7 | IO_mode << 6 | WOR_timing << 3 | FEC_enable << 2 | PA_level);
        }
    }

    /// <summary>
    /// Holds the decoded frame for the 30S module; ADDH, ADDL and CHAN map one-to-one to frame
    /// bytes 1, 2 and 4.
    /// </summary>
    public class E32_170TTL_30S_Parameter
    {
        public E32_170TTL_30S_SPED_typedef SPED = new E32_170TTL_30S_SPED_typedef();
        public E32_170TTL_30S_OPTION_typedef OPTION = new E32_170TTL_30S_OPTION_typedef();
        public byte ADDH;
        public byte ADDL;
        public byte CHAN;

        /// <summary>
        /// Inverse of the two Get_value methods: shifts and masks each field back out, so packing
        /// and then parsing restores values that fit their widths; buffer[0] is not read.
        /// </summary>
        public void Convert_from_Bytes_to_Parameter(byte[] buffer)
        {
            ADDH = buffer[1];
            ADDL = buffer[2];

            // Masks match the field widths in Get_value, e.g. 0x1B gives parity 0, baud 3 and air
            // rate 3.
            SPED.Parity = (byte)(buffer[3] >> 6 & 0x03);
            SPED.UART_Baud = (byte)(buffer[3] >> 3 & 0x07);
            SPED.Air_rate = (byte)(buffer[3] & 0x07);

            CHAN = buffer[4];

            // For 0x44 this yields fixed 0, IO 1, WOR 0, FEC 1 and PA 0.
            OPTION.Fixed_enable = (byte)(buffer[5] >> 7 & 0x01);
            OPTION.IO_mode = (byte)(buffer[5] >> 6 & 0x01);
            OPTION.WOR_timing = (byte)(buffer[5] >> 3 & 0x07);
            OPTION.FEC_enable = (byte)(buffer[5] >> 2 & 0x01);
            OPTION.PA_level = (byte)(buffer[5] & 0x03);
        }
    }

    /// <summary>
    /// Same behaviour as the 30D class, but its Param is the E32_170TTL_30S_Parameter shown above,
    /// so the bit layouts there apply.
    /// </summary>
    public class E32_170TTL_30S : RF_Setting.Module
    {
        //E32_170TTL_30S

        E32_170TTL_30S_Parameter Param = new E32_170TTL_30S_Parameter();

        string Freq_string_CN = "信道CH:0 - 54  对应频率:160MHz + CH*0.25MHz";
        string Freq_string_EN = "Channel:0 - 54  Frequency:160MHz + CH*0.25MHz";
        string ADDR_string_CN = "地址AD: 0 - 0xFFFF";
        string ADDR_string_EN = "Address: 0 - 0xFFFF";

        public E32_170TTL_30S()
        {
            //Initial Parameters

            //设置数组长度
            Preset_Param = new byte[6];
            //默认参数
            Preset_Param[0] = 0xC0;
            Preset_Param[1] = 0x00;
            Preset_Param[2] = 0x00;
            // With the SPED layout, 0x1B is parity 0, baud index 3 and air rate index 3, which
            // shows as 2.4Kbps.
            Preset_Param[3] = 0x1B;
            // 0x28 is channel 40, shown by Get_Freq_Now as 170.00MHz.
            Preset_Param[4] = 0x28;
            // With the OPTION layout, 0x44 is fixed mode 0, IO mode 1, WOR index 0 (250ms), FEC 1
            // and PA index 0 (30dbm).
            Preset_Param[5] = 0x44;

            //空速
            Air_Rate_enum = new string[8];
            Air_Rate_enum[0] = "0.3Kbps";
            Air_Rate_enum[1] = "0.6Kbps";
            Air_Rate_enum[2] = "1.2Kbps";
            Air_Rate_enum[3] = "2.4Kbps";
            Air_Rate_enum[4] = "4.8Kbps";
            Air_Rate_enum[5] = "9.6Kbps";
            Air_Rate_enum[6] = "9.6Kbps";
            Air_Rate_enum[7] = "9.6Kbps";
            //功率
            PA_Level_enum = new string[4];
            PA_Level_enum[0] = "30dbm";
            PA_Level_enum[1] = "27dbm";
            PA_Level_enum[2] = "24dbm";
            PA_Level_enum[3] = "20dbm";
            //唤醒模式
            WOR_enum = new string[8];
            WOR_enum[0] = "250ms";
            WOR_enum[1] = "500ms";
            WOR_enum[2] = "750ms";
            WOR_enum[3] = "1000ms";
            WOR_enum[4] = "1250ms";
            WOR_enum[5] = "1500ms";
            WOR_enum[6] = "1750ms";
            WOR_enum[7] = "2000ms";

            //名称
            Name = "E32";
            //名称的详细型号
            IDname = "E32-170T30D-V2.0";
            //模组一级ID
            ID = 0x45;
            //模组二级ID
            Additional = 30;
            //频率起始
            Freq_base = 160.0;
            //频率有效步长，以kHz为单位
            Freq_step = 250;
        }

        public override void Write_Param(uint[] Param)
        {
            this.Param.SPED.UART_Baud = (byte)Param[0];
            this.Param.SPED.Parity = (byte)Param[1];
            // Channel clamp to 54; like the address clamp below, it also rewrites the caller's
            // array.
            if (Param[2] > 54) Param[2] = 54;
            this.Param.CHAN = (byte)Param[2];
            if (Param[3] > 65535) Param[3] = 65535;
            this.Param.ADDH = (byte)(Param[3] >> 8 & 0xFF);
            this.Param.ADDL = (byte)(Param[3] >> 0 & 0xFF);
            this.Param.SPED.Air_rate = (byte)Param[4];
            this.Param.OPTION.PA_level = (byte)Param[5];
            this.Param.OPTION.IO_mode = (byte)Param[6];
            this.Param.OPTION.FEC_enable = (byte)Param[7];
            this.Param.OPTION.Fixed_enable = (byte)Param[8];
            this.Param.OPTION.WOR_timing = (byte)Param[9];
        }

        public override byte[] Convert_from_Parameter_to_Bytes()
        {
            // Header byte is fixed; the other bytes come from the SPED and OPTION Get_value
            // packing described above.
            byte[] buffer = new byte[] { 0xC0, 0, 0, 0, 0, 0 };

            buffer[1] = Param.ADDH;
            buffer[2] = Param.ADDL;
            buffer[3] = Param.SPED.Get_value();
            buffer[4] = Param.CHAN;
            buffer[5] = Param.OPTION.Get_value();
            return buffer;
        }

        public override void Convert_from_Bytes_to_Parameter(byte[] buffer)
        {
            // Uses the shift-and-mask parse above; a frame shorter than six bytes throws before
            // all fields are set.
            Param.Convert_from_Bytes_to_Parameter(buffer);
        }

        public override string Get_Freq_String(string language)
        {
            if (language == "CN") { return Freq_string_CN; }
            else if (language == "EN") { return Freq_string_EN; }
            return null;
        }

        public override string Get_ADDR_String(string language)
        {
            if (language == "CN") { return ADDR_string_CN; }
            else if (language == "EN") { return ADDR_string_EN; }
            return null;
        }

        public override string Get_Param_Now()
        {
            return "0x" + Convert.ToString(Param.ADDH, 16) + ", 0x" + Convert.ToString(Param.ADDL, 16) + ", 0x" + Convert.ToString(Param.SPED.Get_value(), 16) + ", 0x" + Convert.ToString(Param.CHAN, 16) + ", 0x" + Convert.ToString(Param.OPTION.Get_value(), 16);
        }

        public override string Get_Freq_Now()
        {
            //计算Freq
            return (Param.CHAN * Freq_step / 1000.0 + Freq_base).ToString("f2") + "MHz";
        }

        public override string Get_Param_String(Param_string Param, string language)
        {
            switch (Param)
            {
                case Param_string.Addr:
                    {
                        // Shift by 8 rebuilds the 16-bit address that Write_Param split into two
                        // bytes.
                        return Convert.ToString((this.Param.ADDH << 8 | this.Param.ADDL), 10);
                    }
                case Param_string.AirRate:
                    {
                        return Air_Rate_enum[this.Param.SPED.Air_rate];
                    }
                case Param_string.Channel:
                    {
                        return Convert.ToString(this.Param.CHAN);
                    }
                case Param_string.FEC:
                    {
                        if (language == "CN") { return FEC_enum_CN[this.Param.OPTION.FEC_enable]; }
                        else if (language == "EN") { return FEC_enum_EN[this.Param.OPTION.FEC_enable]; }
                        break;
                    }
                case Param_string.IO:
                    {
                        if (language == "CN") { return IO_mode_enum_CN[this.Param.OPTION.IO_mode]; }
                        else if (language == "EN") { return IO_mode_enum_EN[this.Param.OPTION.IO_mode]; }
                        break;
                    }
                case Param_string.Mode:
                    {
                        if (language == "CN") { return Fixed_enum_CN[this.Param.OPTION.Fixed_enable]; }
                        else if (language == "EN") { return Fixed_enum_EN[this.Param.OPTION.Fixed_enable]; }
                        break;
                    }
                case Param_string.Parity:
                    {
                        return Uart_Parity_enum[this.Param.SPED.Parity];
                    }
                case Param_string.Power:
                    {
                        return PA_Level_enum[this.Param.OPTION.PA_level];
                    }
                case Param_string.UartRate:
                    {
                        return Uart_Rate_enum[this.Param.SPED.UART_Baud];
                    }
                case Param_string.WOR:
                    {
                        return WOR_enum[this.Param.OPTION.WOR_timing];
                    }
                default:
                    {
                        return null;
                    }
            }
            return null;
        }

        public override string Get_Param_TXB(Param_string Param, string language)
        {
            switch (Param)
            {
                case Param_string.Addr:
                    {
                        if (language == "CN") { return "10进制"; }
                        else if (language == "EN") { return "Decimal Format"; }
                        break;
                    }
                case Param_string.AirRate:
                    {
                        if (language == "CN") { return "数据在空中传输的速率"; }
                        else if (language == "EN") { return "Data rate in the air"; }
                        break;
                    }
                case Param_string.Channel:
                    {
                        if (language == "CN") { return "不同信道对应不同频率,10进制"; }
                        else if (language == "EN") { return "Carrier Frequency,Decimal"; }
                        break;
                    }
                case Param_string.FEC:
                    {
                        if (language == "CN") { return "前向纠错算法"; }
                        else if (language == "EN") { return "Forward Error Correction"; }
                        break;
                    }
                case Param_string.IO:
                    {
                        if (language == "CN")
                        { if (this.Param.OPTION.IO_mode == 0) { return "开漏,浮空"; } else { return "推挽,上拉"; } }
                        else if (language == "EN")
                        { if (this.Param.OPTION.IO_mode == 0) { return "OpenDrain,Floating"; } else { return "PushPull,PullUp"; } }
                        break;
                    }
                case Param_string.Mode:
                    {
                        if (language == "CN") { return "透传或定点"; }
                        else if (language == "EN") { return "Open FixedMode or not"; }
                        break;
                    }
                case Param_string.Parity:
                    {
                        // Parity 0 and 3 share the no-parity text, matching the 30D class.
                        if (language == "CN") { if (this.Param.SPED.Parity == 0 || this.Param.SPED.Parity == 3) { return "无奇偶校验"; } else if (this.Param.SPED.Parity == 1) { return "奇校验"; } else if (this.Param.SPED.Parity == 2) { return "偶校验"; } }
                        else if (language == "EN") { if (this.Param.SPED.Parity == 0 || this.Param.SPED.Parity == 3) { return "None Parity"; } else if (this.Param.SPED.Parity == 1) { return "Odd Parity"; } else if (this.Param.SPED.Parity == 2) { return "Even Parity"; } }
                        break;
                    }
                case Param_string.Power:
                    {
                        if (language == "CN")
                        {
                            return "模块发射功率";
                        }
                        else if (language == "EN")
                        {
                            return "RF Output Power";
                        }
                        break;
                    }
                case Param_string.UartRate:
                    {
                        if (language == "CN")
                        {
                            return "串口波特率";
                        }
                        else if (language == "EN")
                        {
                            return "Uart BaudRate";
                        }
                        break;
                    }
                case Param_string.WOR:
                    {
                        if (language == "CN")
                        {
                            return "无线唤醒时间";
                        }
                        else if (language == "EN")
                        {
                            return "Work On Radio Timing";
                        }
                        break;
                    }
                default:
                    { break; }
            }
            return null;
        }
    }

    #region //=====E70 = E70_900=================================================

    /// <summary>
    /// SPED fields for the E70_900 layout; the packed byte uses the same bit positions as the E32
    /// SPED byte.
    /// </summary>
    public class E70_900_SPED_typedef
    {
        public byte Parity = 0;            //串口校验位
        public byte UART_Baud = 0;         //串口波特率
        public byte WOR_mode = 0;          //唤醒模式
        public byte Air_rate = 0;          //空中速率

        public byte Get_value()
        {
            // Bits 7–6 parity, 5–3 baud and 2–0 air rate, e.g. parity 1, baud 3 and air rate 2
            // give 0x40 | 0x18 | 0x02 = 0x5A.
            return (byte)(Parity << 6 | UART_Baud << 3 | Air_rate);
        }
    }

    /// <summary>
    /// OPTION fields for E70_900, packed in a different order from the E32 OPTION byte.
    /// </summary>
    public class E70_900_OPTION_typedef
    {
        public byte Fixed_enable = 0;     //透传/定点
        public byte WOR_timing = 0;       //无线唤醒时间
        public byte FEC_enable = 0;       //FEC
        public byte IO_mode = 0;          //IO
        public byte PA_level = 0;         //PA

        public byte Get_value()
        {
            // Layout is bit 7 fixed mode, bits 6–4 WOR, bit 3 FEC, bit 2 IO, bits 1–0 PA; e.g.
            // fixed 1, WOR 2, FEC 1, IO 0 and PA 1 give 0x80 | 0x20 | 0x08 | 0x01 = 0xA9.
            return (byte)(Fixed_enable << 7 | WOR_timing << 4 | FEC_enable << 3 | IO_mode << 2 | PA_level);
        }
    }

    /// <summary>
    /// Frame byte 4 here carries two fields instead of a plain channel number.
    /// </summary>
    public class E70_900_CHAN_typedef
    {
        public byte CHAN;
        public byte PACKAGE_length;

        public byte Get_value()
        {
            // Package length takes bits 7–5 and the channel bits 4–0, so channels fit 0–31; e.g.
            // length 2 and channel 10 give 0x40 | 0x0A = 0x4A.
            return (byte)(PACKAGE_length << 5 | CHAN);
        }
    }

    /// <summary>
    /// Decoded E70_900 frame; the channel lives inside CHANLEN instead of a separate CHAN byte.
    /// </summary>
    public class E70_900_Parameter
    {
        public E70_900_SPED_typedef SPED = new E70_900_SPED_typedef();
        public E70_900_CHAN_typedef CHANLEN = new E70_900_CHAN_typedef();
        public E70_900_OPTION_typedef OPTION = new E70_900_OPTION_typedef();
        public byte ADDH;
        public byte ADDL;

        /// <summary>
        /// Reads frame bytes 1–5 as for E32, with the E70 masks; buffer[0] is not read.
        /// </summary>
        public void Convert_from_Bytes_to_Parameter(byte[] buffer)
        {
            ADDH = buffer[1];
            ADDL = buffer[2];

            SPED.Parity = (byte)(buffer[3] >> 6 & 0x03);
            SPED.UART_Baud = (byte)(buffer[3] >> 3 & 0x07);
            SPED.Air_rate = (byte)(buffer[3] & 0x07);

            // Splits byte 4, e.g. 0x4A gives package length 2 and channel 10.
            CHANLEN.PACKAGE_length = (byte)(buffer[4] >> 5 & 0x07);
            CHANLEN.CHAN = (byte)(buffer[4] & 0x1F);

            OPTION.Fixed_enable = (byte)(buffer[5] >> 7 & 0x01);
            // WOR uses three bits from bit 4 and FEC sits at bit 3, matching the E70 OPTION
            // Get_value shifts so that packing and parsing stay inverse.
            OPTION.WOR_timing = (byte)(buffer[5] >> 4 & 0x07);
            OPTION.FEC_enable = (byte)(buffer[5] >> 3 & 0x01);
            OPTION.IO_mode = (byte)(buffer[5] >> 2 & 0x01);
            OPTION.PA_level = (byte)(buffer[5] & 0x03);

        }
    }

    #endregion
}
