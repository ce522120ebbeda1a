namespace DorvoRa
{
    /// <summary>
    /// Not generic, so one settings field can hold the lerp of any value type; from and to are
    /// boxed values of the tween's type, and so is the result.
    /// </summary>
    public delegate object LerpFunction(object from, object to, float t);
}
