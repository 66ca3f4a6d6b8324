namespace MelviBex.Mobile_Android
{
    /// <summary>
    /// TouchPad is -1 so that the buttons start at 0; A is the default key in the configured block.
    /// </summary>
    public enum KeyType
    {
        /// <summary>
        /// KeyType TouchPad.
        /// </summary>
        TouchPad = -1,
        /// <summary>
        /// KeyType A.
        /// </summary>
        A = 0,
        /// <summary>
        /// KeyType B.
        /// </summary>
        B = 1
    }
    public enum MouseType
    {
        /// <summary>
        /// MouseType Left.
        /// </summary>
        Left = 0,
        /// <summary>
        /// MouseType Right.
        /// </summary>
        Right = 1
    }
    /// <summary>
    /// The combined members follow the single axes, so values 0 to 2 line up with Axis3.
    /// </summary>
    public enum AxisAll
    {
        X = 0,
        Y = 1,
        Z = 2,
        XY = 3,
        XZ = 4,
        YZ = 5,
        XYZ = 6
    }
    public enum Axis3
    {
        X = 0,
        Y = 1,
        Z = 2
    }
    public enum Axis2
    {
        X = 0,
        Y = 1
    }

}
