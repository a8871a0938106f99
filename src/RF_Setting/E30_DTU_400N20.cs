/*
 * Holds a module's configuration fields and decodes a six-byte frame into them, using the same bit
 * layout as the E30T types. SPED packs parity, baud and air rate into one byte, and OPTION packs
 * fixed mode, IO mode, WOR timing, FEC and PA level into another.
 */
using System;

namespace RF_Setting
{
    //串口配置参数
    public class E30_DTU_400N20_SPED_typedef
    {
        public Byte Parity;
        public Byte UART_Baud;
        public Byte Air_rate;

        public Byte Get_value()
        {
            // Parity sits in bits 7–6, baud in 5–3 and air rate in 2–0. Fields are not masked, so
            // each must fit its width.
            return (Byte)(Parity << 6 | UART_Baud << 3 | Air_rate);
        }
    }
    //模块的操作参数
    public class E30_DTU_400N20_OPTION_typedef
    {
        public Byte Fixed_enable;
        public Byte IO_mode;
        public Byte WOR_timing;
        public Byte FEC_enable;
        public Byte PA_level;

        public Byte Get_value()
        {
            return (Byte)(Fixed_enable << 7 | IO_mode << 6 | WOR_timing << 3 | FEC_enable << 2 | PA_level);
        }
    }

    public class E30_DTU_400N20_Parameter
    {
        public Byte ADDH;
        public Byte ADDL;
        public Byte CHAN;
        public E30_DTU_400N20_SPED_typedef SPED = new E30_DTU_400N20_SPED_typedef();
        public E30_DTU_400N20_OPTION_typedef OPTION = new E30_DTU_400N20_OPTION_typedef();

        /// <summary>
        /// Skips header byte 0 and needs at least six bytes; masking keeps every decoded field
        /// within its width.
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
}
