/*
 * Computes a 16-bit CRC, most significant bit first, using a 256-entry table that the constructor
 * builds from the polynomial and start value. ComputeChecksum folds in one byte per table lookup.
 */
using System;

namespace RF_Setting
{
    /// <summary>
    /// CRC-16/CCITT start values in use, cast to the start value by Crc16Ccitt's constructor.
    /// </summary>
    public enum InitialCrcValue { Zeros = 0x0000, NonZero1 = 0xFFFF, NonZero2 = 0x1D0F }

    internal class Crc16Ccitt
    {
        const ushort poly = 4129;
        /// <summary>
        /// Entry i holds the CRC of byte i shifted into a zero register. The constructor fills it,
        /// so no checksum is valid before construction.
        /// </summary>
        ushort[] table = new ushort[256];
        ushort initialValue = 0;

        public ushort ComputeChecksum(byte[] bytes, int length)
        {
            ushort crc = initialValue;
            for (int i = 0; i < length; ++i)
            {
                // The high CRC byte XOR the next input byte selects the entry; length 0 returns
                // the start value.
                crc = (ushort)((crc << 8) ^ table[(crc >> 8) ^ (0xff & bytes[i])]);
            }
            return crc;
        }

        public byte[] ComputeChecksumBytes(byte[] bytes, int length)
        {
            ushort crc = ComputeChecksum(bytes, length);
            // Byte order follows BitConverter, so little-endian hosts give the low byte first.
            return BitConverter.GetBytes(crc);
        }

        public Crc16Ccitt(InitialCrcValue initialValue)
        {
            this.initialValue = (ushort)initialValue;
            ushort temp, a;
            for (int i = 0; i < table.Length; ++i)
            {
                temp = 0;
                a = (ushort)(i << 8);
                for (int j = 0; j < 8; ++j)
                {
                    if (((temp ^ a) & 0x8000) != 0)
                    {
                        temp = (ushort)((temp << 1) ^ poly);
                    }
                    else
                    {
                        temp <<= 1;
                    }
                    a <<= 1;
                }
                table[i] = temp;
            }
        }
    }
}
