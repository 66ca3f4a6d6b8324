namespace MelviBex.Hp
{
    /// <summary>
    /// MelviBex 定义的 xyz 轴 对应的数字
    /// </summary>
    public enum Axis3
    {
        /// <summary>
        /// The numbers are used as component indices, so they must not be renumbered.
        /// </summary>
        X = 0,
        Y = 1,
        Z = 2
    }

    /// <summary>
    /// MelviBex 定义的 xyz 轴 对应的数字选的数量
    /// </summary>
    public enum AxisAll
    {
        X = 0,
        Y = 1,
        Z = 2,
        /// <summary>
        /// Values 3 to 6 name axis combinations and follow directly after the single axes.
        /// </summary>
        XY = 3,
        XZ = 4,
        YZ = 5,
        XYZ = 6
    }

    /// <summary>
    /// MelviBex 定义的 xy 轴 对应的数字
    /// </summary>
    public enum Axis2
    {
        /// <summary>
        /// Used directly as a Vector2 index in GetThumbstickAngle, so only 0 and 1 are valid.
        /// </summary>
        X = 0,
        Y = 1,
    }

    /// <summary>
    /// 手柄是左边还是右边
    /// </summary>
    public enum ControllerType
    {
        /// <summary>
        /// Only these two members are mapped to "L" and "R" in the button and axis names.
        /// </summary>
        LeftHand,
        RightHand
    }

    /// <summary>
    /// 手柄是左边还是右边
    /// </summary>
    [System.Obsolete("兼容1.75以前")]
    public enum HandType
    {
        /// <summary>
        /// Kept for older callers and the starred editor blocks. The Input overloads for it mirror
        /// the ControllerType ones.
        /// </summary>
        Left,
        Right
    }

    /// <summary>
    /// Unity 定义的按键
    /// </summary>
    public enum KeyType
    {
        /// <summary>
        /// Only these three members have button names. The explicit numbers leave 1 unassigned.
        /// </summary>
        Trigger = 0,
        Touchpad = 2,
        Grip = 3,
    }
}
