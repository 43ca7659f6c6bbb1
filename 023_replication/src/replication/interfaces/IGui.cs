/*
 * The status text, progress bar and password prompt that Main drives while working.
 */
namespace replication.interfaces
{
    public interface IGui
    {
        string TextInformation { get; set; }
        int ProgressMax { get; set; }
        int ProgressValue { get; set; }
        void GetPassword(string userName, out string passwdOut);
        void StartTic();
    }
}
