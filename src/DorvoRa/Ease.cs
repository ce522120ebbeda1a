namespace DorvoRa
{
    public static class Ease
    {
        public static float Linear(float t)
        {
            return t;
        }

        /// <summary>
        /// Starts fast and slows down to a stop at the end.
        /// </summary>
        public static float OutQuad(float t)
        {
            return t * (2f - t);
        }
    }
}
