namespace DorvoRa
{
    /// <summary>
    /// Called once when a tween has played all its loops.
    /// </summary>
    public delegate void CompleteAction();
}
