/*
 * Holds a 26-entry letter routing table, starting with each letter routed to itself and no cables.
 */
namespace E2
{
    public class PlugBoard
    {
        public int num_cables;
        public int[] route = new int[26];

        public PlugBoard()
        {
            num_cables = 0;
            for (int i = 0; i < 26; i++)
            {
                route[i] = i;
            }
        }
    }
}
