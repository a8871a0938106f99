/*
 * Holds the settings of one radio module as address, channel and two packed bytes, and converts
 * them to and from a 6-byte frame. Write_Param or Convert_from_Bytes_to_Parameter fills the shared
 * Param object. Convert_from_Parameter_to_Bytes, Get_Param_Now and Get_Freq_Now read it back as
 * bytes, hex text or a frequency. Get_Param_String and Get_Param_TXB turn each field into CN or EN
 * display text using lookup tables set in the constructor or inherited from Module.
 */
using System;
using RF_Setting;
namespace RF_SettingE32
{
    /// <summary>
    /// Fields of the SPED byte: parity in bits 7-6, UART baud code in bits 5-3, air rate code in
    /// bits 2-0.
    /// </summary>
    public class E32_170TTL_20D_SPED_typedef
    {
        public byte Parity;
        public byte UART_Baud;
        public byte Air_rate;
        public byte Get_value()
        {
            // Worked example: Parity 0, UART_Baud 3 and Air_rate 3 give 0<<6 | 3<<3 | 3 = 0x1B.
            // Fields are not masked here, so a value wider than its bit field spills into the
            // field above it.
            return (byte)(Parity << 6 | UART_Baud << 3 | Air_rate);
        }
    }
    /// <summary>
    /// Fields of the OPTION byte: bit 7 fixed mode, bit 6 IO mode, bits 5-3 WOR timing, bit 2 FEC,
    /// bits 1-0 PA level.
    /// </summary>
    public class E32_170TTL_20D_OPTION_typedef
    {
        public byte Fixed_enable;
        public byte IO_mode;
        public byte WOR_timing;
        public byte FEC_enable;
        public byte PA_level;
        public byte Get_value()
        {
            // Worked example: Fixed_enable 0, IO_mode 1, WOR_timing 0, FEC_enable 1 and PA_level 0
            // give 0x40 | 0x04 = 0x44. Nothing is masked, so each field must fit its width.
            return (byte)(Fixed_enable << 7 | IO_mode << 6 | WOR_timing << 3 | FEC_enable << 2 | PA_level);
        }
    }

    /// <summary>
    /// Decoded settings, kept in the same order as frame bytes 1 to 5.
    /// </summary>
    public class E32_170TTL_20D_Parameter
    {
        public byte ADDH;
        public byte ADDL;
        public E32_170TTL_20D_SPED_typedef SPED = new E32_170TTL_20D_SPED_typedef();
        public byte CHAN;
        public E32_170TTL_20D_OPTION_typedef OPTION = new E32_170TTL_20D_OPTION_typedef();
        public void Convert_from_Bytes_to_Parameter(byte[] buffer)
        {
            this.ADDH = buffer[1];
            this.ADDL = buffer[2];
            // Decoding is the inverse of Get_value: 0x1B gives Parity 0, UART_Baud 3 and Air_rate
            // 3.
            this.SPED.Parity = (byte)((buffer[3] >> 6) & 0x03);
            this.SPED.UART_Baud = (byte)((buffer[3] >> 3) & 0x07);
            this.SPED.Air_rate = (byte)((buffer[3] >> 0) & 0x07);
            this.CHAN = buffer[4];
            // Decoding 0x44 this way gives Fixed 0, IO 1, WOR 0, FEC 1 and PA 0.
            this.OPTION.Fixed_enable = (byte)((buffer[5] >> 7) & 0x01);
            this.OPTION.IO_mode = (byte)((buffer[5] >> 6) & 0x01);
            this.OPTION.WOR_timing = (byte)((buffer[5] >> 3) & 0x07);
            this.OPTION.FEC_enable = (byte)((buffer[5] >> 2) & 0x01);
            this.OPTION.PA_level = (byte)((buffer[5] >> 0) & 0x03);
        }
    }

    public class E32_170TTL_20D : RF_Setting.Module
    {
        /// <summary>
        /// The only per-instance setting state. Every getter below reads it, so call Write_Param or
        /// Convert_from_Bytes_to_Parameter first; until then all fields are zero.
        /// </summary>
        E32_170TTL_20D_Parameter Param = new E32_170TTL_20D_Parameter();
        /// <summary>
        /// Returned unchanged by Get_Freq_String. The channel range it states matches the clamp in
        /// Write_Param.
        /// </summary>
        string Freq_string_CN = "信道CH:0 - 54  对应频率:160MHz + CH*0.25MHz";
        string Freq_string_EN = "Channel:0 - 54  Frequency:160MHz + CH*0.25MHz";
        string ADDR_string_CN = "地址AD: 0 - 0xFFFF";
        string ADDR_string_EN = "Address: 0 - 0xFFFF";

        public E32_170TTL_20D()
        {
            // Default frame in the layout Convert_from_Parameter_to_Bytes produces. Decoded, it
            // gives address 0, SPED 0x1B (baud code 3, air code 3), channel 0x28 = 40 (170.00MHz
            // by Get_Freq_Now) and OPTION 0x44.
            this.Preset_Param = new byte[6];
            this.Preset_Param[0] = 0xC0;
            this.Preset_Param[1] = 0;
            this.Preset_Param[2] = 0x00;
            this.Preset_Param[3] = 0x1B;
            this.Preset_Param[4] = 0x28;
            this.Preset_Param[5] = 0x44;
            // Indexed by the 3-bit Air_rate code, so all 8 codes have an entry. Codes 5 to 7 show
            // the same text.
            this.Air_Rate_enum = new string[8];
            Air_Rate_enum[0] = "0.3Kbps";
            Air_Rate_enum[1] = "0.6Kbps";
            Air_Rate_enum[2] = "1.2Kbps";
            Air_Rate_enum[3] = "2.4Kbps";
            Air_Rate_enum[4] = "4.8Kbps";
            Air_Rate_enum[5] = "9.6Kbps";
            Air_Rate_enum[6] = "9.6Kbps";
            Air_Rate_enum[7] = "9.6Kbps";
            // Indexed by the 2-bit PA_level code. Code 0 is the highest listed output.
            this.PA_Level_enum = new string[4];
            this.PA_Level_enum[0] = "20dBm";
            this.PA_Level_enum[1] = "17dBm";
            this.PA_Level_enum[2] = "14dBm";
            this.PA_Level_enum[3] = "10dBm";
            // Indexed by the 3-bit WOR_timing code, in steps of 250ms: code n shows (n+1)*250ms.
            this.WOR_enum = new string[8];
            this.WOR_enum[0] = "250ms";
            this.WOR_enum[1] = "500ms";
            this.WOR_enum[2] = "750ms";
            this.WOR_enum[3] = "1000ms";
            this.WOR_enum[4] = "1250ms";
            this.WOR_enum[5] = "1500ms";
            this.WOR_enum[6] = "1750ms";
            this.WOR_enum[7] = "2000ms";
            this.Name = "E32";
            this.IDname = "E32-170T20D-V2.0";
            this.ID = 0x45;
            this.Additional = 30;

            // Get_Freq_Now divides Freq_step by 1000 before adding Freq_base, so 250 adds 0.25 MHz
            // per channel.
            this.Freq_base = 160.0;
            this.Freq_step = 250;
        }
        /// <summary>
        /// The argument Param shadows the field, and this.Param is the field. The array must have
        /// at least 10 entries, in order: baud, parity, channel, address, air rate, PA, IO, FEC,
        /// fixed, WOR. The clamps below write back into the caller's array.
        /// </summary>
        public override void Write_Param(uint[] Param)
        {
            this.Param.SPED.UART_Baud = (byte)Param[0];
            this.Param.SPED.Parity = (byte)Param[1];
            // Channel is capped at 54. For example, 60 becomes 54 both in the field and in
            // Param[2].
            if (Param[2] > 54) Param[2] = 54;
            this.Param.CHAN = (byte)Param[2];
            // Addresses above 65535 become 65535. The 16-bit address is then split, so 0x1234
            // gives ADDH 0x12 and ADDL 0x34.
            if (Param[3] > 65535) Param[3] = 65535;
            this.Param.ADDH = (byte)((Param[3] >> 8) & 0xFF);
            this.Param.ADDL = (byte)(Param[3] & 0xFF);
            // These values are cast to byte with no range check. Values wider than their bit
            // fields alter neighbouring bits when packed by Get_value.
            this.Param.SPED.Air_rate = (byte)Param[4];
            this.Param.OPTION.PA_level = (byte)Param[5];
            this.Param.OPTION.IO_mode = (byte)Param[6];
            this.Param.OPTION.FEC_enable = (byte)Param[7];
            this.Param.OPTION.Fixed_enable = (byte)Param[8];
            this.Param.OPTION.WOR_timing = (byte)Param[9];
        }
        public override byte[] Convert_from_Parameter_to_Bytes()
        {
            // Byte 0 is the constant 0xC0, as in Preset_Param. Bytes 1 to 5 follow the order that
            // Convert_from_Bytes_to_Parameter reads.
            byte[] buffer = new byte[6];
            buffer[0] = 0xC0;
            buffer[1] = this.Param.ADDH;
            buffer[2] = this.Param.ADDL;
            buffer[3] = this.Param.SPED.Get_value();
            buffer[4] = this.Param.CHAN;
            buffer[5] = this.Param.OPTION.Get_value();
            return buffer;
        }
        public override void Convert_from_Bytes_to_Parameter(byte[] buffer)
        {
            // Decoding is delegated to the parameter object, which skips byte 0.
            this.Param.Convert_from_Bytes_to_Parameter(buffer);
        }
        public override string Get_Freq_String(string language)
        {
            // Only the exact codes "CN" and "EN" are matched. Any other value, including null,
            // returns null.
            if (language == "CN")
            {
                return this.Freq_string_CN;
            }
            else if (language == "EN")
            {
                return this.Freq_string_EN;
            }
            else return null;
        }
        public override string Get_ADDR_String(string language)
        {
            if (language == "CN")
            {
                return this.ADDR_string_CN;
            }
            else if (language == "EN")
            {
                return this.ADDR_string_EN;
            }
            else return null;
        }
        public override string Get_Param_Now()
        {
            // Hex is lowercase and not padded. The preset settings give "0x0, 0x0, 0x1b, 0x28,
            // 0x44".
            return "0x" + Convert.ToString(this.Param.ADDH, 16) + ", 0x" + Convert.ToString(this.Param.ADDL, 16) + ", 0x" + Convert.ToString(this.Param.SPED.Get_value(), 16) + ", 0x" + Convert.ToString(this.Param.CHAN, 16) + ", 0x" + Convert.ToString(this.Param.OPTION.Get_value(), 16);
        }
        public override string Get_Freq_Now()
        {
            // Frequency = CHAN * Freq_step / 1000 + Freq_base, with two decimals. For example,
            // CHAN 40 gives 40*250/1000 + 160 = "170.00MHz".
            return ((this.Param.CHAN * this.Freq_step / 1000.0) + this.Freq_base).ToString("f2") + "MHz";
        }
        /// <summary>
        /// Maps one field to its current display value using the lookup tables. Reserved entries,
        /// unknown enum values and unmatched languages for FEC, IO and Mode return null. The index
        /// tables are indexed directly by the stored field, so an out-of-range code throws.
        /// </summary>
        public override string Get_Param_String(Module.Param_string Param, string language)
        {
            switch (Param)
            {
                case Module.Param_string.Addr:
                    // Shown as a decimal number. For example, ADDH 0x12 and ADDL 0x34 give "4660".
                    return Convert.ToString(((this.Param.ADDH << 8) | this.Param.ADDL), 10);
                case Module.Param_string.AirRate:
                    return this.Air_Rate_enum[this.Param.SPED.Air_rate];
                case Module.Param_string.Channel:
                    return Convert.ToString(this.Param.CHAN);
                case Module.Param_string.FEC:
                    // The FEC, IO and Mode tables come in CN and EN versions inherited from
                    // Module. Any other language breaks out of the switch and returns null.
                    if (language == "CN")
                        return this.FEC_enum_CN[this.Param.OPTION.FEC_enable];
                    else if (language == "EN")
                        return this.FEC_enum_EN[this.Param.OPTION.FEC_enable];
                    break;
                case Module.Param_string.IO:
                    if (language == "CN")
                        return this.IO_mode_enum_CN[this.Param.OPTION.IO_mode];
                    else if (language == "EN")
                        return this.IO_mode_enum_EN[this.Param.OPTION.IO_mode];
                    break;
                case Module.Param_string.Mode:
                    if (language == "CN")
                        return this.Fixed_enum_CN[this.Param.OPTION.Fixed_enable];
                    else if (language == "EN")
                        return this.Fixed_enum_EN[this.Param.OPTION.Fixed_enable];
                    break;
                case Module.Param_string.Parity:
                    // Parity, power, baud and WOR tables have no language variant, so the language
                    // argument is ignored here.
                    return this.Uart_Parity_enum[this.Param.SPED.Parity];
                case Module.Param_string.Power:
                    return this.PA_Level_enum[this.Param.OPTION.PA_level];
                case Module.Param_string.UartRate:
                    return this.Uart_Rate_enum[this.Param.SPED.UART_Baud];
                case Module.Param_string.WOR:
                    return this.WOR_enum[this.Param.OPTION.WOR_timing];
                case Module.Param_string.Reserved1:
                    break;
                case Module.Param_string.Reserved2:
                    break;
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Returns a help caption for a field rather than its value. Only the IO and Parity
        /// captions depend on the current settings. Any case that does not return falls through to
        /// null.
        /// </summary>
        public override string Get_Param_TXB(Module.Param_string Param, string language)
        {
            switch (Param)
            {
                case Module.Param_string.Addr:
                    if (language == "CN") return "10进制";
                    else if (language == "EN") return "Decimal Format";
                    break;
                case Module.Param_string.AirRate:
                    if (language == "CN") return "数据在空中传输的速率";
                    else if (language == "EN") return "Data rate in the air";
                    break;
                case Module.Param_string.Channel:
                    if (language == "CN") return "不同信道对应不同频率,10进制";
                    else if (language == "EN") return "Carrier Frequency,Decimal";
                    break;
                case Module.Param_string.FEC:
                    if (language == "CN") return "前向纠错算法";
                    else if (language == "EN") return "Forward Error Correction";
                    break;
                case Module.Param_string.IO:
                    if (language == "CN")
                    {
                        // IO_mode 0 and nonzero values get different wording. The two options are
                        // not a fixed pair of codes.
                        if (this.Param.OPTION.IO_mode == 0)
                        {
                            return "开漏,浮空";
                        }
                        else return "推挽,上拉";
                    }
                    else if (language == "EN")
                    {
                        if (this.Param.OPTION.IO_mode == 0)
                        {
                            return "OpenDrain,Floating";
                        }
                        else return "PushPull,PullUp";
                    }
                    break;
                case Module.Param_string.Mode:
                    if (language == "CN") return "透传或定点";
                    else if (language == "EN") return "Open FixedMode or not";
                    break;
                case Module.Param_string.Parity:
                    if (language == "CN")
                    {
                        // Codes 0 and 3 both mean no parity, 1 means odd and 2 means even. Any
                        // other value, possible only through Write_Param, breaks out and returns
                        // null.
                        if (this.Param.SPED.Parity == 0 || this.Param.SPED.Parity == 3)
                        {
                            return "无奇偶校验";
                        }
                        else if (this.Param.SPED.Parity == 1)
                        {
                            return "奇校验";
                        }
                        else if (this.Param.SPED.Parity == 2)
                        {
                            return "偶校验";
                        }
                    }
                    else if (language == "EN")
                    {
                        if (this.Param.SPED.Parity == 0 || this.Param.SPED.Parity == 3)
                        {
                            return "None Parity";
                        }
                        else if (this.Param.SPED.Parity == 1)
                        {
                            return "Odd Parity";
                        }
                        else if (this.Param.SPED.Parity == 2)
                        {
                            return "Even Parity";
                        }
                    }
                    break;
                case Module.Param_string.Power:
                    if (language == "CN")
                    {
                        return "模块发射功率";
                    }
                    else if (language == "EN")
                    {
                        return "RF Output Power";
                    }
                    break;
                case Module.Param_string.UartRate:
                    if (language == "CN")
                    {
                        return "串口波特率";
                    }
                    else if (language == "EN")
                    {
                        return "Uart BaudRate";
                    }
                    break;
                case Module.Param_string.WOR:
                    if (language == "CN")
                    {
                        return "无线唤醒时间";
                    }
                    else if (language == "EN")
                    {
                        return "Work On Radio Timing";
                    }
                    break;
                case Module.Param_string.Reserved1:
                    break;
                case Module.Param_string.Reserved2:
                    break;
                default:
                    break;
            }
            return null;
        }
    }
}
