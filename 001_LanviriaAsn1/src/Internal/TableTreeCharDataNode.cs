/*
 * Maps a character code to its position in a permitted alphabet and back, using a binary tree of
 * nodes. Each node of this kind owns a contiguous run of positions starting at its offset, and its
 * inverse table gives the character for each position in that run. IndexToChar, CharToIndex and
 * IsValidChar all work the same way: answer from the local run if the input falls inside it,
 * otherwise go to the left or right child. Reaching a missing child ends the search with -1 or
 * false.
 */
namespace Lanviria.Asn1.Internal
{
	public class TableTreeCharDataNode : TreeCharDataNode
	{
		protected  int [] _inverseTable;

		public TableTreeCharDataNode (TreeCharDataNode Left, TreeCharDataNode Right, int Offset, int [] InverseTable) : base (Left, Right, Offset)
		{
			_inverseTable = InverseTable;
		}     

        public override int IndexToChar (int index)
        {
            int tableLength = _inverseTable.Length;

            // With offset 8 and a 4-entry table the run covers indices 8..11, so index 10 returns
            // entry 2 and index 12 goes to the right child.
            if ((_offset <= index) && (index <= _offset + tableLength - 1))
                return _inverseTable[index - _offset];

            else {
                TreeCharDataNode node = index < _offset ? _left: _right;
                if (node == null) return -1;
                return node.IndexToChar (index);
            }
        }

        public override int CharToIndex (int ch)
        {
            int tableLength = _inverseTable.Length;

            // The first and last table entries are taken as the lowest and highest characters of
            // this node. A character between them that is not in the table gives -1 straight away,
            // without asking the children.
            if ((_inverseTable [0] <= ch) && (ch <= _inverseTable [tableLength - 1]))
            {
                for (int i = 0; i < tableLength; i++) {
                    if (ch == _inverseTable [i])
                        return _offset + i;
                }
                return -1;
            }
            else {
                // Below the lowest local character means go left, above the highest means go
                // right.
                TreeCharDataNode node = ch < _inverseTable [0] ? _left : _right;
                if (node == null) return -1;
                return node.CharToIndex (ch);
            }
        }

        public override bool IsValidChar (int ch)
        {
            int tableLength = _inverseTable.Length;
            if ((_inverseTable [0] <= ch) && (ch <= _inverseTable [tableLength - 1]))
            {
                for (int i = 0; i < tableLength; i++) {
                    if (ch == _inverseTable [i])
                        return true;
                }
                return false;
            }
            else {
                TreeCharDataNode node = ch < _inverseTable [0] ? _left : _right;
                if (node == null) 
                	return false;
                return node.IsValidChar (ch);
            }
        }
    }

}
