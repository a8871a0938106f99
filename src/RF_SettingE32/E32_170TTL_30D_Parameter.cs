/*
 * Bit-field models for a third module type, using the same frame layout as the other two. SPED and
 * OPTION pack their fields into single bytes, and the parameter class unpacks frame bytes 1 to 5
 * back into them.
 */
using RF_Setting;
namespace RF_SettingE32
{
    public class E32_170TTL_30D_SPED_typedef
    {
        public byte Parity;
        public byte UART_Baud;
        public byte Air_rate;
        public byte Get_value()
        {
            // Packs parity into bits 7-6, baud into bits 5-3 and air rate into bits 2-0, without
            // masking.
            return (byte)(Parity << 6 | UART_Baud << 3 | Air_rate);
        }
    }
    public class E32_170TTL_30D_OPTION_typedef
    {
        public byte Fixed_enable;
        public byte IO_mode;
        public byte WOR_timing;
        public byte FEC_enable;
        public byte PA_level;
        public byte Get_value()
        {
            // Packs fixed, IO, WOR, FEC and PA. For example, 0,1,0,1,0 gives 0x44.
            return (byte)(Fixed_enable << 7 | IO_mode << 6 | WOR_timing << 3 | FEC_enable << 2 | PA_level);
        }
    }

    public class E32_170TTL_30D_Parameter
    {
        public byte ADDH;
        public byte ADDL;
        public E32_170TTL_30D_SPED_typedef SPED = new E32_170TTL_30D_SPED_typedef();
        public byte CHAN;
        public E32_170TTL_30D_OPTION_typedef OPTION = new E32_170TTL_30D_OPTION_typedef();
        public void Convert_from_Bytes_to_Parameter(byte[] buffer)
        {
            // Frame byte 0 is skipped, and the buffer needs at least 6 bytes.
            this.ADDH = buffer[1];
            this.ADDL = buffer[2];
            this.SPED.Parity = (byte)((buffer[3] >> 6) & 0x03);
            this.SPED.UART_Baud = (byte)((buffer[3] >> 3) & 0x07);
            this.SPED.Air_rate = (byte)((buffer[3] >> 0) & 0x07);
            this.CHAN = buffer[4];
            this.OPTION.Fixed_enable = (byte)((buffer[5] >> 7) & 0x01);
            this.OPTION.IO_mode = (byte)((buffer[5] >> 6) & 0x01);
            this.OPTION.WOR_timing = (byte)((buffer[5] >> 3) & 0x07);
            this.OPTION.FEC_enable = (byte)((buffer[5] >> 2) & 0x01);
            this.OPTION.PA_level = (byte)((buffer[5] >> 0) & 0x03);
        }
    }

}
