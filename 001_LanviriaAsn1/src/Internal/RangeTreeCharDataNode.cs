/*
 * Binary tree node for the contiguous characters _lower.._upper, numbered from _offset upward.
 * Keys outside the node go to the left child if smaller and to the right child if larger, and the
 * lookup ends with -1 or false when that child is missing.
 */
namespace Lanviria.Asn1.Internal
{
    public class RangeTreeCharDataNode : TreeCharDataNode
    {
        protected int _lower;
        protected int _upper;

        public RangeTreeCharDataNode(TreeCharDataNode Left, TreeCharDataNode Right, int Offset, int Lower, int Upper) : base(Left, Right, Offset)
        {
            _lower = Lower;
            _upper = Upper;
        }

        public override int IndexToChar(int index)
        {
            // Example: _lower 97, _upper 122, _offset 10 covers indexes 10..35, so index 12 gives
            // 97 + 2 = 99.
            if (_offset <= index && index <= _offset + (_upper - _lower))
                return _lower + (index - _offset);

            var node = index < _offset ? _left : _right;
            
            return node == null ? -1 : node.IndexToChar(index);
        }

        public override int CharToIndex(int ch)
        {
            // With the same node, character 99 gives 10 + (99 - 97) = 12, the inverse of
            // IndexToChar.
            if (_lower <= ch && ch <= _upper)
                return _offset + (ch - _lower);

            var node = ch < _lower ? _left : _right;

            return node == null ? -1 : node.CharToIndex(ch);
        }

        public override bool IsValidChar(int ch)
        {
            if (_lower <= ch && ch <= _upper)
                return true;

            var node = ch < _lower ? _left : _right;

            return node != null && node.IsValidChar(ch);
        }
    }
}
