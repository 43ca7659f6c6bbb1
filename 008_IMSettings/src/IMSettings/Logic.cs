/*
 * Wraps a logic name, which ToString returns so list controls display it.
 */
namespace IMSettings
{
    public class Logic
    {
        public string logicName { get; set; }

        public override string ToString()
        {
            return logicName;
        }

    }
}
