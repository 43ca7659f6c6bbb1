/*
 * Lists three element kinds as a plain enum: elCombo, elListView and elTextBox.
 */
namespace IMSettings
{
    public enum ElementType
    {
        elCombo,
        elListView,
        elTextBox
    }
}
