namespace YITU_CLIENT
{
    using Intellect.Log;

    /// <summary>
    /// The log of the program's main form (the form itself is not part of this fragment).
    /// </summary>
    public partial class MainForm
    {
        public static Logger Log { get; set; } = new Logger("YITU_CLIENT");
    }
}
