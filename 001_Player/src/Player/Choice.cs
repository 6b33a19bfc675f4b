namespace Player
{
    /// <summary>
    /// The answer a dialog closes with. CANCEL is the default, so a dialog closed any other way
    /// reads as cancelled.
    /// </summary>
    public enum Choice
    {
        CANCEL
    }

    /// <summary>
    /// A dialog that its header's close button can close with an answer.
    /// </summary>
    public interface ICloseWithSelection
    {
        void CloseWithSelection(Choice choice, bool doNotAskAgain);
    }
}
