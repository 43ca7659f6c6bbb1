/*
 * Declares a visibility-refresh contract and a flags enum marking hidden buttons.
 */
using System;



namespace OperatorProtocol
{
    public interface IGuiLayoutManager
    {
        void UpdateControlsVisibility();
    }

    /// <summary>
    /// Values combine bitwise; for example, alarm_hidden | false_hidden is 5.
    /// </summary>
    [Flags]
    public enum ButtonVisibility
    {
        none_hidden = 0,
        alarm_hidden = 1,
        suspicious_hidden = 2,
        false_hidden = 4
    }
}
