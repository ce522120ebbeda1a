namespace DorvoRa
{
    /// <summary>
    /// Maps the linear progress 0..1 to the eased progress handed to the LerpFunction. The result
    /// may leave 0..1 for overshooting eases, which is why the lerps are unclamped.
    /// </summary>
    public delegate float EasingFunction(float t);
}
