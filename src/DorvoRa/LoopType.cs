namespace DorvoRa
{
    public enum LoopType
    {
        /// <summary>Each loop jumps back to the start and plays the same way again.</summary>
        Restart,
        /// <summary>Each loop plays in the other direction than the one before.</summary>
        PingPong,
    }
}
