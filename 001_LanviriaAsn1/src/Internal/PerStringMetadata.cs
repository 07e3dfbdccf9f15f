/*
 * Plain data holder: alphabet, inverse byte table, character bounds, aligned and unaligned bit
 * widths and flags, and an optional character tree with a presence flag.
 */
namespace Lanviria.Asn1.Internal
{
    public class PerStringMetadata
    {
        public string Alphabet;
        public byte[] InverseTable;
        public long MinChar;
        public long MaxChar;
        public int BitWidthUnaligned;
        public int BitWidthAligned;
        public bool EncodeValueAligned;
        public bool EncodeValueUnaligned;

        public TreeCharDataNode CharTreeData;
        public bool CharTreeDataPresent { get; set; }
    }
}
