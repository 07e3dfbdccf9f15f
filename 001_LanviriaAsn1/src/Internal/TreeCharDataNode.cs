/*
 * Abstract node of the alphabet lookup tree. It stores the two children, which subclasses treat as
 * possibly null, and the first position this node covers.
 */
namespace Lanviria.Asn1.Internal
{
    public abstract class TreeCharDataNode
    {
        protected TreeCharDataNode _left;
        protected TreeCharDataNode _right;
        protected int _offset;

        public abstract int IndexToChar (int index);

        public abstract int CharToIndex (int ch);
        
        public abstract bool IsValidChar (int ch);


        public TreeCharDataNode (TreeCharDataNode left, TreeCharDataNode right, int offset)
        {
            _left = left;
            _right = right;
            _offset = offset;
        }
    }

}
