// Stand-in for the maker's IPIUtility library, which no registry serves: a read or write
// position that the NetBits calls move past what they read or wrote.
namespace IPIUtility
{
    public class OffSet
    {
        internal int position;

        public OffSet(int position)
        {
            this.position = position;
        }
    }
}
