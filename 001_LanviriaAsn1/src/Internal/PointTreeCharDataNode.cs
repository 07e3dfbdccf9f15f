/*
 * Binary tree node for a single character at position index _offset. It maps that index to the
 * character and back, sends smaller keys to the left child and larger ones to the right, and
 * returns -1 or false when the needed child is missing.
 */
namespace Lanviria.Asn1.Internal
{
    public class PointTreeCharDataNode : TreeCharDataNode
    {
        private readonly int _point;

        public PointTreeCharDataNode(TreeCharDataNode left, TreeCharDataNode right, int Offset, int point) : base(left, right, Offset)
        {
            _point = point;
        }

        public override int IndexToChar(int index)
        {
            if (index == _offset)
                return _point;

            // Index lookup and character lookup walk the same links, so both only work when index
            // order and character order agree throughout the tree.
            var node = index < _offset ? _left : _right;
            return node == null ? -1 : node.IndexToChar(index);
        }

        public override int CharToIndex(int ch)
        {
            if (ch == _point)
                return _offset;

            var node = ch < _point ? _left : _right;
            return node == null ? -1 : node.CharToIndex(ch);
        }

        public override bool IsValidChar(int ch)
        {
            if (ch == _point)
                return true;

            var node = ch < _point ? _left : _right;
            return node != null && node.IsValidChar(ch);
        }
    }
}
