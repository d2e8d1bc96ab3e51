/*
 * Computes a 16-bit table-driven CRC that starts from zero and uses the reflected polynomial
 * 0xA001. The static constructor of Crc16 fills a 256-entry table once, and both ComputeChecksum
 * overloads fold input through it a byte at a time. Main parses the hex string "8000" into bytes
 * and prints its checksum.
 */
using System;

namespace FM6300Configurator.Common
{
    public static class Crc16Program
    {
        static void Main()
        {
            string hexString = "8000";
            byte[] data = HexToBytes(hexString);

            // "x2" prints lowercase hex with at least two digits, so a CRC of 0x0A prints as "0a".
            string crc = Crc16.ComputeChecksum(data).ToString("x2");
            Console.WriteLine(crc);
        }

        /// <summary>
        /// Reads two characters per byte, so "8000" gives {0x80, 0x00}; an odd last character is
        /// dropped because Length / 2 rounds down.
        /// </summary>
        static byte[] HexToBytes(string input)
        {
            byte[] bytes = new byte[input.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(input.Substring(2 * i, 2), 16);
            }
            return bytes;
        }

        // Class for crc computation.
        public static class Crc16
        {
            // CRC polynomial.
            const ushort polynomial = 0xA001;
            static readonly ushort[] table;

            /// <summary>
            /// Each char is XORed with the running CRC, and the byte cast keeps only the low eight
            /// bits of that result as the table index.
            /// </summary>
            public static ushort ComputeChecksum(string bytes)
            {
                ushort crc = 0;

                for (int i = 0; i < bytes.Length; ++i)
                {
                    // The low byte of the CRC XORed with the input byte picks the table entry; the
                    // CRC then shifts right by eight bits and folds that entry in.
                    byte index = (byte)(crc ^ bytes[i]);
                    crc = (ushort)((crc >> 8) ^ table[index]);
                }

                return crc;
            }

            public static ushort ComputeChecksum(byte[] bytes)
            {
                ushort crc = 0;

                for (int i = 0; i < bytes.Length; ++i)
                {
                    byte index = (byte)(crc ^ bytes[i]);
                    crc = (ushort)((crc >> 8) ^ table[index]);
                }

                return crc;
            }

            // Builds the CRC lookup table.
            static Crc16()
            {
                // Put together table
                table = new ushort[256];
                ushort value;
                ushort temp;
                // Each entry is the CRC of the single byte i. It is found by eight reflected
                // steps: when the low bits of value and temp differ, shift and XOR the polynomial,
                // otherwise just shift.
                for (ushort i = 0; i < table.Length; ++i)
                {
                    value = 0;
                    temp = i;
                    for (byte j = 0; j < 8; ++j)
                    {
                        if (((value ^ temp) & 0x0001) != 0)
                        {
                            value = (ushort)((value >> 1) ^ polynomial);
                        }
                        else
                        {
                            value >>= 1;
                        }

                        temp >>= 1;
                    }

                    table[i] = value;
                }
            }
        }
    }
}
