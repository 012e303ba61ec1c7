// Stand-in for OutputBuffer of the Unity.IO.Compression library, whose own copy is internal to it:
// writes bits, least significant first as deflate packs them, and bytes into the caller's array.
namespace Unity.IO.Compression
{
    public class OutputBuffer
    {
        private readonly byte[] output;
        private int position;
        private uint bits;
        private int bitCount;

        public OutputBuffer(byte[] output)
        {
            this.output = output;
        }

        public int BytesWritten
        {
            get { return position; }
        }

        public int FreeBytes
        {
            get { return output.Length - position; }
        }

        // The bits not yet written out.
        public int BitsInBuffer
        {
            get { return bitCount; }
        }

        public void WriteBits(int n, uint bits)
        {
            this.bits |= bits << bitCount;
            bitCount += n;
            while (bitCount >= 8)
            {
                output[position++] = (byte)this.bits;
                this.bits >>= 8;
                bitCount -= 8;
            }
        }

        // Pads the last byte with zero bits.
        public void FlushBits()
        {
            if (bitCount > 0)
            {
                WriteBits(8 - bitCount, 0);
            }
        }

        public void WriteUInt16(ushort value)
        {
            WriteBits(16, value);
        }

        public void WriteBytes(byte[] bytes, int offset, int count)
        {
            System.Buffer.BlockCopy(bytes, offset, output, position, count);
            position += count;
        }
    }
}
