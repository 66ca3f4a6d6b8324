using UnityEngine;
using Xunit;

public class DeviceInputTests
{
    public DeviceInputTests()
    {
        UnityEngine.Input.ResetInputAxes();
    }

    [Fact]
    public void MobileGyroGivesTheAttitudeAsEulerAngles()
    {
        // (0, sin 45°, 0, cos 45°) is a 90° turn about y, read back as (0, 90, 0).
        UnityEngine.Input.gyro.attitude = new Quaternion(0, 0.7071068f, 0, 0.7071068f);
        Assertions.AssertAngles(new Vector3(0, 90, 0), MelviBex.Mobile_Android.Input.GetGyro());

        // A slight tilt below zero reads near 360.
        UnityEngine.Input.gyro.attitude = new Quaternion(-0.0871557f, 0, 0, 0.9961947f);
        // A -10° turn about x: asin gives -10, which Degrees moves up by 360 to 350.
        Assertions.AssertAngles(new Vector3(350, 0, 0), MelviBex.Mobile_Android.Input.GetGyro());
    }

    [Fact]
    public void MobileTouchPadAndKeysGiveWhatTheirBodiesGive()
    {
        // Horizontal and button A are set first, so the zero and false reads show that these
        // members don't follow them. Axis2 5 names no axis and gives 0.
        UnityEngine.Input.SetAxis("Horizontal", 1);
        UnityEngine.Input.SetButton("A", true, true);
        Assert.Equal(Vector2.zero, MelviBex.Mobile_Android.Input.GetTouchPad());
        Assert.Equal(0, MelviBex.Mobile_Android.Input.GetTouchPad(MelviBex.Mobile_Android.Axis2.X));
        Assert.Equal(0, MelviBex.Mobile_Android.Input.GetTouchPad(MelviBex.Mobile_Android.Axis2.Y));
        Assert.Equal(0, MelviBex.Mobile_Android.Input.GetTouchPad((MelviBex.Mobile_Android.Axis2)5));
        foreach (string mode in MelviBex.Mobile_Android.Input.getkeyType)
            Assert.False(MelviBex.Mobile_Android.Input.GetKey(mode, MelviBex.Mobile_Android.KeyType.A));
        Assert.False(MelviBex.Mobile_Android.Input.GetKey("Hold", MelviBex.Mobile_Android.KeyType.B));
    }

    [Fact]
    public void PcKeyboardKeysAreReadByTheirKeyCodeInEachMode()
    {
        // Key A is set through key code 97. AssertEachMode puts it held, pressed, then released,
        // and expects each mode to be true only in its own phase.
        Assertions.AssertEachMode(MelviBex.PC_Windows.Input.getkeyType,
            (held, down, up) => UnityEngine.Input.SetKey((KeyCode)97, held, down, up),
            t => MelviBex.PC_Windows.Input.GetKey(t, MelviBex.PC_Windows.KeyType.A));
        // "Hold" is read with the key left released by the last phase, and gives false.
        Assert.False(MelviBex.PC_Windows.Input.GetKey("Hold", MelviBex.PC_Windows.KeyType.A));
    }

    [Fact]
    public void PcMouseButtonsAreReadInEachMode()
    {
        // Mouse button 1 is the right button here: GetMouseRight and GetMouse with Right must both
        // follow it, and the left reads must stay false.
        Assertions.AssertEachMode(MelviBex.PC_Windows.Input.getkeyType,
            (held, down, up) => UnityEngine.Input.SetMouseButton(1, held, down, up),
            MelviBex.PC_Windows.Input.GetMouseRight,
            t => MelviBex.PC_Windows.Input.GetMouse(MelviBex.PC_Windows.MouseType.Right, t));
        foreach (string t in MelviBex.PC_Windows.Input.getkeyType)
            Assert.False(MelviBex.PC_Windows.Input.GetMouseLeft(t));
        // With button 0 held, mode 0 reads true, while "Hold" is not one of the modes and gives
        // false.
        UnityEngine.Input.SetMouseButton(0, true);
        Assert.True(MelviBex.PC_Windows.Input.GetMouseLeft(MelviBex.PC_Windows.Input.getkeyType[0]));
        Assert.False(MelviBex.PC_Windows.Input.GetMouse(MelviBex.PC_Windows.MouseType.Left, "Hold"));
    }

    [Fact]
    public void PcMousePositionAndAxesReadTheEngine()
    {
        // The z of 120, 45, 7 is dropped; Axis2 2 is neither X nor Y and gives 0.
        UnityEngine.Input.mousePosition = new Vector3(120, 45, 7);
        UnityEngine.Input.SetAxis("Horizontal", -1);
        UnityEngine.Input.SetAxis("Vertical", 0.5f);
        Assert.Equal(new Vector2(120, 45), MelviBex.PC_Windows.Input.GetMousePosition());
        Assert.Equal(120, MelviBex.PC_Windows.Input.GetMousePosition(MelviBex.PC_Windows.Axis2.X));
        Assert.Equal(45, MelviBex.PC_Windows.Input.GetMousePosition(MelviBex.PC_Windows.Axis2.Y));
        Assert.Equal(0, MelviBex.PC_Windows.Input.GetMousePosition((MelviBex.PC_Windows.Axis2)2));
        Assert.Equal(-1, MelviBex.PC_Windows.Input.GetHorizontal());
        Assert.Equal(0.5f, MelviBex.PC_Windows.Input.GetVertical());
    }

    [Fact]
    public void PicoGoblinCallsGiveWhatTheirBodiesGive()
    {
        // Key code 2 and Horizontal are set so that the false and zero reads show the G1 members
        // don't follow them.
        UnityEngine.Input.SetKey((KeyCode)2, true, true);
        UnityEngine.Input.SetAxis("Horizontal", 1);
        foreach (string mode in MelviBex.Pico_G1.Input.getkeyType)
            Assert.False(MelviBex.Pico_G1.Input.GetKey(mode, MelviBex.Pico_G1.KeyType.TouchPad));
        Assert.False(MelviBex.Pico_G1.Input.GetKey(MelviBex.Pico_G1.KeyType.TouchPad));
        Assert.False(MelviBex.Pico_G1.Input.GetKeyDown(MelviBex.Pico_G1.KeyType.TouchPad));
        Assert.False(MelviBex.Pico_G1.Input.GetKeyUp(MelviBex.Pico_G1.KeyType.TouchPad));
        Assert.Equal(0, MelviBex.Pico_G1.Input.GetKeyTime(MelviBex.Pico_G1.KeyType.TouchPad));
        Assert.Equal(Vector2.zero, MelviBex.Pico_G1.Input.GetTouchPad());
        Assert.Equal(0, MelviBex.Pico_G1.Input.GetTouchPad(MelviBex.Pico_G1.Axis2.X));
        Assert.Equal(Vector3.zero, MelviBex.Pico_G1.Input.GetPosition());
        Assert.Equal(Vector3.zero, MelviBex.Pico_G1.Input.GetRotation());

        // Each hand must read the same way.
        foreach (var hand in new[] { MelviBex.Pico_G2.HandType.Left, MelviBex.Pico_G2.HandType.Right })
        {
            foreach (string mode in MelviBex.Pico_G2.Input.getkeyType)
                Assert.False(MelviBex.Pico_G2.Input.GetKey(hand, mode, MelviBex.Pico_G2.KeyType.Trigger));
            Assert.False(MelviBex.Pico_G2.Input.GetKey(hand, MelviBex.Pico_G2.KeyType.TouchPad));
            Assert.False(MelviBex.Pico_G2.Input.GetKeyDown(hand, MelviBex.Pico_G2.KeyType.TouchPad));
            Assert.False(MelviBex.Pico_G2.Input.GetKeyUp(hand, MelviBex.Pico_G2.KeyType.TouchPad));
            Assert.Equal(0, MelviBex.Pico_G2.Input.GetKeyTime(hand, MelviBex.Pico_G2.KeyType.TouchPad));
            Assert.Equal(Vector2.zero, MelviBex.Pico_G2.Input.GetTouchPad(hand));
            Assert.Equal(0, MelviBex.Pico_G2.Input.GetTouchPad(hand, MelviBex.Pico_G2.Axis2.Y));
            Assert.Equal(Vector3.zero, MelviBex.Pico_G2.Input.GetPosition(hand));
            Assert.Equal(Vector3.zero, MelviBex.Pico_G2.Input.GetRotation(hand));
        }
    }

    [Theory]
    [InlineData(MelviBex.Pico_NeoDKS.KeyType.A, 330)]
    [InlineData(MelviBex.Pico_NeoDKS.KeyType.RightTrigger, 335)]
    public void NeoDksJoystickButtonsAreReadAsKeyCodesInEachMode(MelviBex.Pico_NeoDKS.KeyType key, int keyCode)
    {
        // The key code paired with each KeyType comes from the test data; the check is the same
        // three-phase one as for the PC keys.
        Assertions.AssertEachMode(MelviBex.Pico_NeoDKS.Input.getkeyType,
            (held, down, up) => UnityEngine.Input.SetKey((KeyCode)keyCode, held, down, up),
            t => MelviBex.Pico_NeoDKS.Input.GetKey(t, key));
        Assert.False(MelviBex.Pico_NeoDKS.Input.GetKey("Hold", key));
    }

    [Fact]
    public void NeoDksAxesReadTheEngine()
    {
        UnityEngine.Input.SetAxis("Horizontal", 0.25f);
        UnityEngine.Input.SetAxis("Vertical", -0.75f);
        Assert.Equal(0.25f, MelviBex.Pico_NeoDKS.Input.GetHorizontal());
        Assert.Equal(-0.75f, MelviBex.Pico_NeoDKS.Input.GetVertical());
    }
}
