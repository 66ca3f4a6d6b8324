namespace MelviBex.Pico_NeoDKS
{
    /// <summary>
    /// 两维旋转
    /// </summary>
    public enum Axis2 { X, Y }
    /// <summary>
    /// 三维旋转
    /// </summary>
    public enum Axis3 { X, Y, Z }
    /// <summary>
    /// 所有旋转轴
    /// </summary>
    public enum AxisAll { X, Y, Z, XY, XZ, YZ, XYZ}


    /// <summary>
    /// Values are raw KeyCode numbers read by Input through a cast; changing one changes which
    /// physical button is polled.
    /// </summary>
    public enum KeyType
    {
        A = 330,
        B = 331,
        X = 332,
        Y = 333,
        LeftTrigger = 334,
        RightTrigger = 335,
    }
}
