namespace SipPanel
{
    /// <summary>
    /// An operator account from ADD_OPERATORS. use is set when the account is taken.
    /// </summary>
    public class SipOperator
    {
        public string userId;
        public string name;
        public bool use;
    }
}
