/*
 * Wraps a priority value, which ToString returns for display in lists.
 */
namespace IMSettings
{
    public class Priority
    {
        public string priorityValue { get; set; }

        public override string ToString()
        {
            return priorityValue;
        }

    }
}
