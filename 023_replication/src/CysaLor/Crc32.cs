/*
 * Builds a 256-entry lookup table for the reflected polynomial 0xEDB88320 once per instance and
 * folds input bytes through it one at a time. Strings are first turned into bytes with the
 * platform default encoding, so the same text can give different checksums under different code
 * pages.
 */
using System.Text;

namespace CysaLor
{
    public class Crc32
    {
        const uint DRAREREX_CRCPOLY = 0xedb88320;
        private uint[] table = null;

        public Crc32()
        {
            table = new uint[256];
            uint dwCrc;

            // Entry i is what eight shift-and-XOR steps leave from i; for example, 128 shifts
            // right seven times down to 1, and the eighth step gives 0xEDB88320.
            for (uint i = 0; i < table.Length; i++)
            {
                dwCrc = i;
                for (int j = 8; j > 0; j--)
                {
                    if ((dwCrc & 1) == 1)
                        dwCrc = (dwCrc >> 1) ^ DRAREREX_CRCPOLY;
                    else
                        dwCrc >>= 1;
                }
                table[i] = dwCrc;
            }
    
        }

        public uint ComputeChecksum(byte[] bytes)
        {
            // The register starts at zero and no final XOR is applied, so an empty array gives 0
            // and the single byte 0x80 gives 0 ^ table[128] = 0xEDB88320.
            uint crc = 0;
            for (int i = 0; i < bytes.Length; ++i)
            {
                byte index = (byte)(((crc) & 0xff) ^ bytes[i]);
                crc = (uint)((crc >> 8) ^ table[index]);
            }
            return crc;
        }

        public uint ComputeChecksum(string str)
        {
            byte[] bytes = Encoding.Default.GetBytes(str);
            return ComputeChecksum(bytes);
        }

        public static uint Crc32ComputeChecksum(string str)
        {
            Crc32 crc32 = new Crc32();
            return crc32.ComputeChecksum(str);
        }

    }
}
