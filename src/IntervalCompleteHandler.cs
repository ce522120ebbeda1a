/// <summary>
/// Called with the number of whole intervals that passed.
/// </summary>
public delegate void IntervalCompleteHandler(int intervalsCount);
