/*
 * Holds one static integer, WanaStop, starting at zero and shared process-wide.
 */
namespace replication
{
    public class Sync
    {
        public static int WanaStop = 0;
    }
}
