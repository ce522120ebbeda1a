namespace DorvoRa
{
    /// <summary>
    /// Receives the tweened value on every step.
    /// </summary>
    public delegate void TweenExecuteAction<T>(T value);
}
