/*
 * Converts a module's six-byte configuration frame both ways: Write_Param fills an E30T_Parameter
 * from ten UI values, Convert_from_Parameter_to_Bytes packs it into a frame, and
 * Convert_from_Bytes_to_Parameter unpacks a received frame into that same object. The getters then
 * read this shared Param to build display text: raw hex, frequency in MHz, per-field labels and
 * help text in Chinese or English. In the frame, byte 0 is a 0xC0 header, bytes 1–2 the address,
 * byte 3 SPED, byte 4 the channel and byte 5 OPTION.
 */
using System;

namespace RF_Setting
{
    //串口配置参数
    public class E30T_SPED_typedef
    {
        public Byte Parity;
        public Byte UART_Baud;
        public Byte Air_rate;

        public Byte Get_value()
        {
            // Packs parity into bits 7–6, the baud code into bits 5–3 and the air-rate code into
            // bits 2–0. Fields are not masked, so each must already fit its width or it spills
            // into its neighbour. Example: parity 0, baud 3 and air 0 give 0x18.
            return (Byte)(Parity << 6 | UART_Baud << 3 | Air_rate);
        }
    }
    //模块的操作参数
    public class E30T_OPTION_typedef
    {
        public Byte Fixed_enable;
        public Byte IO_mode;
        public Byte WOR_timing;
        public Byte FEC_enable;
        public Byte PA_level;

        public Byte Get_value()
        {
            // Bit 7 is fixed mode, bit 6 IO mode, bits 5–3 WOR timing, bit 2 FEC and bits 1–0 PA
            // level. As with SPED, each field must fit its width. Example: IO 1 and FEC 1 with the
            // rest 0 give 0x44.
            return (Byte)(Fixed_enable << 7 | IO_mode << 6 | WOR_timing << 3 | FEC_enable << 2 | PA_level);
        }
    }

    public class E30T_Parameter
    {
        public Byte ADDH;
        public Byte ADDL;
        public Byte CHAN;
        public E30T_SPED_typedef SPED = new E30T_SPED_typedef();
        public E30T_OPTION_typedef OPTION = new E30T_OPTION_typedef();

        /// <summary>
        /// Reads bytes 1–5 and ignores the header in byte 0, so the buffer needs at least six
        /// bytes. Each field is masked to its width, so any byte decodes to in-range table indices.
        /// </summary>
        public void Convert_from_Bytes_to_Parameter(Byte[] buffer)
        {
            ADDH = buffer[1];

            ADDL = buffer[2];

            SPED.Parity = (Byte)((buffer[3] >> 6) & 0x3);
            SPED.UART_Baud = (Byte)((buffer[3] >> 3) & 0x7);
            SPED.Air_rate = (Byte)(buffer[3] & 0x7);

            CHAN = buffer[4];

            OPTION.Fixed_enable = (Byte)((buffer[5] >> 7) & 0x1);
            OPTION.IO_mode = (Byte)((buffer[5] >> 6) & 0x1);
            OPTION.WOR_timing = (Byte)((buffer[5] >> 3) & 0x7);
            OPTION.FEC_enable = (Byte)((buffer[5] >> 2) & 0x1);
            OPTION.PA_level = (Byte)(buffer[5] & 0x3);

        }
    }

    public class E30T_TTL100_typedef : Module
    {
        /// <summary>
        /// Shared state: Write_Param or Convert_from_Bytes_to_Parameter sets it, and every getter
        /// and Convert_from_Parameter_to_Bytes reads it.
        /// </summary>
        private E30T_Parameter Param = new E30T_Parameter();

        string Freq_string_CN = "信道CH:0 - 255  对应频率:410MHz + CH*0.25MHz";
        string Freq_string_EN = "Channel:0 - 255  Frequency:410MHz + CH*0.25MHz";

        string ADDR_string_CN = "地址AD: 0 - 0xFFFF";
        string ADDR_string_EN = "Address: 0 - 0xFFFF";
        public E30T_TTL100_typedef()
        {
            // Default frame: address 0; SPED 0x18 (parity 0, baud code 3, air code 0); channel
            // 0x5C = 92, which is 410 + 92 × 0.25 = 433 MHz; and OPTION 0x44 (IO mode 1, FEC 1).
            Preset_Param = new byte[6];
            Preset_Param[0] = 0xC0;
            Preset_Param[1] = 0x00;
            Preset_Param[2] = 0x00;
            Preset_Param[3] = 0x18;
            Preset_Param[4] = 0x5C;
            Preset_Param[5] = 0x44;

            // Eight entries give every 3-bit air-rate code a label. Codes 0–2 share 1Kbps, 3–4
            // share 10Kbps and 5–7 share 25Kbps.
            Air_Rate_enum = new string[8];
            Air_Rate_enum[0] = "1Kbps";
            Air_Rate_enum[1] = "1Kbps";
            Air_Rate_enum[2] = "1Kbps";
            Air_Rate_enum[3] = "10Kbps";
            Air_Rate_enum[4] = "10Kbps";
            Air_Rate_enum[5] = "25Kbps";
            Air_Rate_enum[6] = "25Kbps";
            Air_Rate_enum[7] = "25Kbps";

            // Indexed by the 2-bit PA field, so code 0 is the highest power.
            PA_Level_enum = new string[4];
            PA_Level_enum[0] = "20dBm";
            PA_Level_enum[1] = "17dBm";
            PA_Level_enum[2] = "14dBm";
            PA_Level_enum[3] = "10dBm";

            // Indexed by the 3-bit WOR field; each step adds 250 ms.
            WOR_enum = new string[8];
            WOR_enum[0] = "250ms";
            WOR_enum[1] = "500ms";
            WOR_enum[2] = "750ms";
            WOR_enum[3] = "1000ms";
            WOR_enum[4] = "1250ms";
            WOR_enum[5] = "1500ms";
            WOR_enum[6] = "1750ms";
            WOR_enum[7] = "2000ms";

            Name = "E30T";
            ID = 0x30;
            Additional = 20;
            // Get_Freq_Now divides Freq_step 250 by 1000, so these values give the 410MHz +
            // CH*0.25MHz formula in the channel hint strings.
            Freq_base = 410;
            Freq_step = 250;
            IDname = "E30T-433T20S/D";
        }

        /// <summary>
        /// Expects at least ten values in this order: baud, parity, channel, address, air rate, PA,
        /// IO, FEC, fixed, WOR. Only channel and address are clamped; the others are cast to byte
        /// unchanged and must fit their bit fields.
        /// </summary>
        public override void Write_Param(uint[] Param)
        {
            this.Param.SPED.UART_Baud = (byte)Param[0];
            this.Param.SPED.Parity = (byte)Param[1];

            // Clamping writes back into the caller's array, so the caller then sees 255 where it
            // passed a larger channel.
            if (Param[2] > 0xFF)
                Param[2] = 255;
            this.Param.CHAN = (byte)Param[2];

            if (Param[3] > 0xFFFF)
                Param[3] = 65535;
            // Address 0x1234 splits into ADDH 0x12 and ADDL 0x34.
            this.Param.ADDH = (byte)(Param[3] >> 8);
            this.Param.ADDL = (byte)(Param[3]  & 0xFF);

            this.Param.SPED.Air_rate = (byte)Param[4];

            this.Param.OPTION.PA_level = (byte)Param[5];
            this.Param.OPTION.IO_mode = (byte)Param[6];
            this.Param.OPTION.FEC_enable = (byte)Param[7];
            this.Param.OPTION.Fixed_enable = (byte)Param[8];
            this.Param.OPTION.WOR_timing = (byte)Param[9];

        }

        public override byte[] Convert_from_Parameter_to_Bytes()
        {
            // Every slot is overwritten below, so the 0xFF fill never reaches the caller; each
            // call returns a new array.
            byte[] Config = new byte[] { 0xC0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF};//6byte
            Config[0] = 0xC0;
            Config[1] = Param.ADDH;
            Config[2] = Param.ADDL;
            Config[3] =  Param.SPED.Get_value();
            Config[4] =  Param.CHAN;
            Config[5] =  Param.OPTION.Get_value();

            return Config;
        }

        public override void Convert_from_Bytes_to_Parameter(byte[] buffer)
        {
            Param.Convert_from_Bytes_to_Parameter(buffer);
        }

        /// <summary>
        /// Any language other than "CN" or "EN" returns null, as in the other text getters.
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

        public override string Get_Param_Now()
        {
            // Hex digits are lowercase with no leading zeros, so the default frame prints as "0x0,
            // 0x0, 0x18, 0x5c, 0x44"; the 0xC0 header is left out.
            return "0x" + Convert.ToString(Param.ADDH, 16) + ", 0x" + Convert.ToString(Param.ADDL, 16) + ", 0x" + Convert.ToString(Param.SPED.Get_value(), 16) + ", 0x" + Convert.ToString(Param.CHAN, 16) + ", 0x" + Convert.ToString(Param.OPTION.Get_value(), 16);
        }

        public override string Get_Freq_Now()
        {
            // Channel 92 gives 92 * 250 / 1000.0 + 410 = 433.0, printed with one decimal as
            // "433.0MHz".
            return (Param.CHAN * Freq_step / 1000.0 + Freq_base).ToString("f1") + "MHz";
        }

        public override string Get_Param_String(Param_string Param, string language)
        {
            switch (Param)
            {
                case Param_string.Addr:
                    // The address is shown in decimal, so ADDH 0x12 with ADDL 0x34 gives "4660".
                    return Convert.ToString(this.Param.ADDH << 8 | this.Param.ADDL, 10);//10进制显示
                case Param_string.AirRate:
                    return Air_Rate_enum[this.Param.SPED.Air_rate];
                case Param_string.Channel:
                    return Convert.ToString(this.Param.CHAN);
                case Param_string.FEC:
                    // For FEC, IO and Mode, an unknown language breaks out of the switch and the
                    // method returns null.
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
                // Reserved entries have no text and yield null.
                case Param_string.Reserved1:
                    break;
                case Param_string.Reserved2:
                    break;
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Returns help text for a field. Most entries depend only on the language, while IO and
        /// Parity also depend on the current settings.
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
                        // The IO hint follows the current IO mode: 0 reads as open-drain, any
                        // other value as push-pull.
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
                        // Parity codes 0 and 3 both read as no parity. A decoded 2-bit field has
                        // no other values, but a value outside 0–3 set through Write_Param falls
                        // through to null.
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
                    
                    break;
                default:
                    break;
            }

            return null;
        }
    }
}
