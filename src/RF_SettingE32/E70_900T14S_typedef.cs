/*
 * Describes one radio module model to the shared settings framework, keeping a single
 * E70_900_Parameter as its state. Write_Param fills that state from the form's numeric choices,
 * and Convert_from_Bytes_to_Parameter fills it from bytes read back from the module.
 * Convert_from_Parameter_to_Bytes packs the same state into a six-byte frame led by 0xC0. The
 * Get_* methods read it to build display text: labels picked by indexing the constructor's tables
 * with each field's value, a frequency from the channel, and a hex dump of the register bytes.
 * Language is passed as "CN" or "EN", and any other value makes the text getters return null.
 */
using System;

namespace RF_SettingE32
{
    public class E70_900T14S_typedef : RF_Setting.Module
    {
        /// <summary>
        /// Sole copy of the module settings; every getter reads it, so it reflects whichever of
        /// Write_Param or Convert_from_Bytes_to_Parameter ran last.
        /// </summary>
        private E70_900_Parameter Param = new E70_900_Parameter();

        /// <summary>
        /// Range hints returned by Get_Freq_String; the formula matches Freq_base 861 and Freq_step
        /// 500 set in the constructor, the step being in kHz since Get_Freq_Now divides it by 1000.
        /// </summary>
        string Freq_string_CN = "信道CH:0 - 31  对应频率:861MHz + CH*0.5MHz";
        string Freq_string_EN = "Channel:0 - 31  Frequency:861MHz + CH*0.5MHz";
        string ADDR_string_CN = "地址AD: 0 - 0xFFFF";
        string ADDR_string_EN = "Address: 0 - 0xFFFF";
        public E70_900T14S_typedef()
        {
            // Six bytes, the same length and leading 0xC0 as the frame
            // Convert_from_Parameter_to_Bytes builds.
            Preset_Param = new byte[6];
            Preset_Param[0] = 0xC0;
            Preset_Param[1] = 0x00;
            Preset_Param[2] = 0x00;
            Preset_Param[3] = 0x18;
            Preset_Param[4] = 0x4E;
            Preset_Param[5] = 0x1C;

            // Indexed by the air-rate field value; entries 5 to 7 repeat one label so every value
            // from 0 to 7 has text and the lookup in Get_Param_String stays inside the array.
            Air_Rate_enum = new string[8];
            Air_Rate_enum[0] = "2.5Kbps";
            Air_Rate_enum[1] = "5.0Kbps";
            Air_Rate_enum[2] = "12Kbps";
            Air_Rate_enum[3] = "28Kbps";
            Air_Rate_enum[4] = "64Kbps";
            Air_Rate_enum[5] = "168Kbps";
            Air_Rate_enum[6] = "168Kbps";
            Air_Rate_enum[7] = "168Kbps";

            // Indexed by OPTION.PA_level in Get_Param_String, so only values 0 to 3 have a label.
            PA_Level_enum = new string[4];
            PA_Level_enum[0] = "14dBm";
            PA_Level_enum[1] = "10dBm";
            PA_Level_enum[2] = "7dBm";
            PA_Level_enum[3] = "4dBm";

            // Indexed by OPTION.WOR_timing; eight entries cover values 0 to 7.
            WOR_enum = new string[8];
            WOR_enum[0] = "500MS";
            WOR_enum[1] = "1000MS";
            WOR_enum[2] = "1500MS";
            WOR_enum[3] = "2000MS";
            WOR_enum[4] = "2500MS";
            WOR_enum[5] = "3000MS";
            WOR_enum[6] = "3500MS";
            WOR_enum[7] = "4000MS";

            Name = "E70";
            IDname = "E70-900T14S";
            ID = 0x70;
            Additional = 14;
            CenterFreq = 7;
            // Get_Freq_Now computes Freq_base + CHAN * Freq_step / 1000 MHz, and the Reserved1
            // case of Get_Param_String picks its band label from Freq_base being 861 or 907.
            Freq_base = 861;
            Freq_step = 500;
            Is_Reserved1_used = true;
            Is_Reserved2_used = true;
            Reserved1_lable_CN = "频率档位";
            Reserved1_lable_EN = "Set Fre gear";
            Reserved2_lable_CN = "包长设定";
            Reserved2_lable_EN = "Set PLength";
            // Indexed by CHANLEN.PACKAGE_length; the CN and EN tables hold the same eight labels.
            Reserved2_enum_CN = new string[8];
            Reserved2_enum_CN[0] = "16 Bytes";
            Reserved2_enum_CN[1] = "32 Bytes";
            Reserved2_enum_CN[2] = "64 Bytes";
            Reserved2_enum_CN[3] = "128 Bytes";
            Reserved2_enum_CN[4] = "256 Bytes";
            Reserved2_enum_CN[5] = "512 Bytes";
            Reserved2_enum_CN[6] = "1K Bytes";
            Reserved2_enum_CN[7] = "2K Bytes";
            Reserved2_enum_EN = new string[8];
            Reserved2_enum_EN[0] = "16 Bytes";
            Reserved2_enum_EN[1] = "32 Bytes";
            Reserved2_enum_EN[2] = "64 Bytes";
            Reserved2_enum_EN[3] = "128 Bytes";
            Reserved2_enum_EN[4] = "256 Bytes";
            Reserved2_enum_EN[5] = "512 Bytes";
            Reserved2_enum_EN[6] = "1K Bytes";
            Reserved2_enum_EN[7] = "2K Bytes";

        }

        /// <summary>
        /// Reads the form's choices by fixed position: 0 baud, 1 parity, 2 channel, 3 address, 4
        /// air rate, 5 to 9 option fields, 11 packet length, so the array needs at least 12
        /// entries. Only channel and address are range-limited; the others are cast to byte as they
        /// are, and the label getters later index their tables with those values unchanged.
        /// </summary>
        public override void Write_Param(uint[] Param)
        {
            this.Param.SPED.UART_Baud = (byte)Param[0];
            this.Param.SPED.Parity = (byte)Param[1];

            // Clamps rather than rejects, and writes the clamped value back into the caller's
            // array, so a caller passing 40 afterwards sees 31 there.
            if (Param[2] > 31)
                Param[2] = 31;
            this.Param.CHANLEN.CHAN = (byte)Param[2];

            // Splits the 16-bit address into high and low bytes, e.g. 0x1234 gives ADDH 0x12 and
            // ADDL 0x34; anything above 0xFFFF becomes 0xFF, 0xFF.
            if (Param[3] > 0xFFFF)
                Param[3] = 0xFFFF;
            this.Param.ADDH = (byte)(Param[3] >> 8);
            this.Param.ADDL = (byte)(Param[3]  & 0xFF);

            this.Param.SPED.Air_rate = (byte)Param[4];

            this.Param.OPTION.PA_level = (byte)Param[5];
            this.Param.OPTION.IO_mode = (byte)Param[6];
            this.Param.OPTION.FEC_enable = (byte)Param[7];
            this.Param.OPTION.Fixed_enable = (byte)Param[8];
            this.Param.OPTION.WOR_timing = (byte)Param[9];
            this.Param.CHANLEN.PACKAGE_length = (byte)Param[11];
        }

        /// <summary>
        /// Frame order is 0xC0, ADDH, ADDL, then the SPED, CHANLEN and OPTION registers, each
        /// packed by its own Get_value; every initial 0xFF is overwritten, and Get_Param_Now prints
        /// the same five bytes in this order.
        /// </summary>
        public override byte[] Convert_from_Parameter_to_Bytes()
        {
            byte[] Config = new byte[] { 0xC0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF};//6byte
            Config[0] = 0xC0;
            Config[1] = Param.ADDH;
            Config[2] = Param.ADDL;
            Config[3] =  Param.SPED.Get_value();
            Config[4] =  Param.CHANLEN.Get_value();
            Config[5] =  Param.OPTION.Get_value();
    
            return Config;
        }

        /// <summary>
        /// Hands the raw bytes to the parameter object, which does the parsing; this class keeps no
        /// other copy of the values.
        /// </summary>
        public override void Convert_from_Bytes_to_Parameter(byte[] buffer)
        {
            Param.Convert_from_Bytes_to_Parameter(buffer);
        }

        /// <summary>
        /// Returns the fixed range text for the chosen language, or null for any language other
        /// than CN or EN.
        /// </summary>
        public override string Get_Freq_String(string language)
        {
            if (language == "CN")
            {
                return Freq_string_CN;
            }
            else if (language == "EN")
            {
                return Freq_string_EN;
            }
            else
                return null;
        }

        public override string Get_ADDR_String(string language)
        {
            if (language == "CN")
            {
                return ADDR_string_CN;
            }
            else if (language == "EN")
            {
                return ADDR_string_EN;
            }
            else
                return null;
        }

        /// <summary>
        /// Prints the five register bytes after the header in frame order, as lowercase hex without
        /// zero padding, e.g. ADDH 0 and ADDL 0x1A appear as "0x0, 0x1a".
        /// </summary>
        public override string Get_Param_Now()
        {
            return "0x" + Convert.ToString(Param.ADDH, 16) + ", 0x" + Convert.ToString(Param.ADDL, 16) + ", 0x" + Convert.ToString(Param.SPED.Get_value(), 16) + ", 0x" + Convert.ToString(Param.CHANLEN.Get_value(), 16) + ", 0x" + Convert.ToString(Param.OPTION.Get_value(), 16);
        }

        public override string Get_Freq_Now()
        {
            // CHAN * Freq_step is integer math before the division by 1000.0; channel 7 gives
            // 7*500 = 3500, then 3.5 + 861 = 864.5, shown as "864.5MHz", with "f1" keeping the one
            // decimal the half-MHz step needs.
            return (Param.CHANLEN.CHAN * Freq_step / 1000.0 + Freq_base).ToString("f1") + "MHz";
        }

        /// <summary>
        /// The parameter named Param hides the field, hence this.Param for the stored settings.
        /// Each case indexes a label table with the raw field value; the language-dependent cases
        /// fall to the final null for any language other than CN or EN.
        /// </summary>
        public override string Get_Param_String(Param_string Param, string language)
        {
            switch (Param)
            {
                case Param_string.Addr:
                    // Rebuilds the address and shows it in decimal: ADDH 0x12 and ADDL 0x34 give
                    // 0x1234, printed as "4660".
                    return Convert.ToString(this.Param.ADDH << 8 | this.Param.ADDL, 10);
                case Param_string.AirRate:
                    return Air_Rate_enum[this.Param.SPED.Air_rate];
                case Param_string.Channel:
                    return Convert.ToString(this.Param.CHANLEN.CHAN);
                case Param_string.FEC:
                    if (language == "CN")
                        return FEC_enum_CN[this.Param.OPTION.FEC_enable];
                    else if (language == "EN")
                        return FEC_enum_EN[this.Param.OPTION.FEC_enable];
                    break;
                case Param_string.IO:
                    if (language == "CN")
                        return IO_mode_enum_CN[this.Param.OPTION.IO_mode];
                    else if (language == "EN")
                        return IO_mode_enum_EN[this.Param.OPTION.IO_mode];
                    break;
                case Param_string.Mode:
                    if (language == "CN")
                        return Fixed_enum_CN[this.Param.OPTION.Fixed_enable];
                    else if (language == "EN")
                        return Fixed_enum_EN[this.Param.OPTION.Fixed_enable];
                    break;
                case Param_string.Parity:
                    return Uart_Parity_enum[this.Param.SPED.Parity];
                case Param_string.Power:
                    return PA_Level_enum[this.Param.OPTION.PA_level];
                case Param_string.UartRate:
                    return Uart_Rate_enum[this.Param.SPED.UART_Baud];
                case Param_string.WOR:
                    return WOR_enum[this.Param.OPTION.WOR_timing];
                case Param_string.Reserved1:
                    // Band label comes from Freq_base rather than a stored setting; a base other
                    // than 861 or 907 yields null.
                    if(this.Freq_base == 861)
                        return "868";
                    else if (this.Freq_base == 907)
                        return "915";
                    break;
                case Param_string.Reserved2:
                    if (language == "CN")
                        return Reserved2_enum_CN[this.Param.CHANLEN.PACKAGE_length];
                    else if (language == "EN")
                        return Reserved2_enum_EN[this.Param.CHANLEN.PACKAGE_length];
                    break;
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Returns the hint shown beside each field; only the IO and Parity hints depend on the
        /// current value, the rest only on language, and Reserved1 has no hint, so it always yields
        /// null.
        /// </summary>
        public override string Get_Param_TXB(Param_string Param, string language)
        {
            switch (Param)
            {
                case Param_string.Addr:
                    if (language == "CN")
                        return "10进制";
                    else if (language == "EN")
                        return "Decimal Format";
                    break;
                case Param_string.AirRate:
                    if (language == "CN")
                        return "数据在空中传输的速率";
                    else if (language == "EN")
                        return "Data rate in the air";
                    break;
                case Param_string.Channel:
                    if (language == "CN")
                        return "不同信道对应不同频率,10进制";
                    else if (language == "EN")
                        return "Carrier Frequency,Decimal";
                    break;
                case Param_string.FEC:
                    if (language == "CN")
                        return "前向纠错算法";
                    else if (language == "EN")
                        return "Forward Error Correction";
                    break;
                case Param_string.IO:
                    if (language == "CN")
                    {
                        // IO_mode 0 reads as open drain; any nonzero value reads as push-pull.
                        if (this.Param.OPTION.IO_mode == 0)
                        {
                            return "开漏,浮空";
                        }
                        else
                            return "推挽,上拉";
                    }
                    else if (language == "EN")
                    {
                        if (this.Param.OPTION.IO_mode == 0)
                        {
                            return "OpenDrain,Floating";
                        }
                        else
                            return "PushPull,PullUp";
                    }
                    break;
                case Param_string.Mode:
                    if (language == "CN")
                        return "透传或定点";
                    else if (language == "EN")
                        return "Open FixedMode or not";
                    break;
                case Param_string.Parity:
                    if (language == "CN")
                    {
                        // Parity values 0 and 3 both read as none; any value above 3 matches no
                        // branch and ends at the final null.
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
                case Param_string.Power:
                    if (language == "CN")
                    {
                        return "模块发射功率";
                    }
                    else if (language == "EN")
                    {
                        return "RF Output Power";
                    }
                    break;
                case Param_string.UartRate:
                    if (language == "CN")
                    {
                        return "串口波特率";
                    }
                    else if (language == "EN")
                    {
                        return "Uart BaudRate";
                    }
                    break;
                case Param_string.WOR:
                    if (language == "CN")
                    {
                        return "无线唤醒时间";
                    }
                    else if (language == "EN")
                    {
                        return "Work On Radio Timing";
                    }
                    break;
                case Param_string.Reserved1:
                    
                    break;
                case Param_string.Reserved2:
                    if (language == "CN")
                    {
                        return "设置连传发送包长度";
                    }
                    else if (language == "EN")
                    {
                        return "Set the length of sending data ";
                    }
                    break;
                default:
                    break;
            }

            return null;
        }
    }
}
