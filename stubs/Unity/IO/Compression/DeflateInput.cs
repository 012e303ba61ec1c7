// Stand-in for DeflateInput of the Unity.IO.Compression library, whose own copy is internal to it:
// the bytes still to be compressed, as a window on a buffer.
namespace Unity.IO.Compression
{
    public class DeflateInput
    {
        public byte[] Buffer { get; set; }

        public int StartIndex { get; set; }

        public int Count { get; set; }

        public void ConsumeBytes(int n)
        {
            StartIndex += n;
            Count -= n;
        }
    }
}
