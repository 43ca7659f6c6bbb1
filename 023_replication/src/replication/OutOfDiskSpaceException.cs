/*
 * IOException subtype that Main catches by type to stop its pack or unpack loops.
 */
namespace replication
{
    public class OutOfDiskSpaceException:System.IO.IOException {
        public OutOfDiskSpaceException() : base() { }
    }
}
