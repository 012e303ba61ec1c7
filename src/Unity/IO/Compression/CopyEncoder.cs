using System;
#if !NETFX_CORE
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
#endif

using System.Diagnostics.CodeAnalysis;

namespace Unity.IO.Compression
{
    internal class CopyEncoder
    {
        private const int PaddingSize = 5;
        // Fixed 65531 uncompressed block
        private const int MaxUncompressedBlockSize = 65536;
        public CopyEncoder()
        {
        }

        public void GetBlock(DeflateInput input, OutputBuffer output, bool isFinal)
        {
            int compressedSize = 0;

            if (input != null)
            {
                compressedSize = Math.Min(input.Count, output.FreeBytes - PaddingSize - output.BitsInBuffer);
                if (compressedSize > MaxUncompressedBlockSize - 5)
                {
                    compressedSize = MaxUncompressedBlockSize - 5;
                }
            }

            if (isFinal)
            {
                output.WriteBits(3, 1);
            }
            else
            {
                output.WriteBits(3, 0);
            }

            output.FlushBits();

            WriteLenNLen((ushort)compressedSize, output);

            if (input != null && compressedSize > 0)
            {
                output.WriteBytes(input.Buffer, input.StartIndex, compressedSize);
                input.ConsumeBytes(compressedSize);
            }
        }

        private void WriteLenNLen(ushort len, OutputBuffer output)
        {
            output.WriteUInt16((ushort)len);
            ushort inverse_len = (ushort)~len;
            output.WriteUInt16((ushort)inverse_len);
        }
    }
}
