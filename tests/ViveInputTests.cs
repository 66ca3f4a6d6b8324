/*
 * Checks the Vive controller wrapper in MelviBex.Vive.Input by setting simulated Unity buttons,
 * axes and XR hand poses, then calling each method through both its ControllerType and HandType
 * overloads. Buttons are checked in each catalog mode, trigger and grip squeezes and touchpad axes
 * per hand, and pose calls against InputTracking.
 */
using MelviBex.Vive;
using UnityEngine;
using UnityEngine.XR;
using Xunit;
using Input = MelviBex.Vive.Input;

public class ViveInputTests
{
    /// <summary>
    /// Runs before every test, since xUnit creates a new instance per test. It resets buttons and
    /// axes and returns both hand poses to the origin with a zero quaternion.
    /// </summary>
    public ViveInputTests()
    {
        UnityEngine.Input.ResetInputAxes();
        InputTracking.SetLocalPose(XRNode.LeftHand, Vector3.zero, default(Quaternion));
        InputTracking.SetLocalPose(XRNode.RightHand, Vector3.zero, default(Quaternion));
    }

    [Fact]
    public void TheCatalogsTriggerBlockReadsTheLeftTriggerHeld()
    {
        UnityEngine.Input.SetButton("Vive_L_Trigger_Press", true);
        Assert.True(Input.GetKey(Input.getkeyType[0], ControllerType.LeftHand, KeyType.Trigger));
        Assert.True(Input.GetKey(Input.getkeyType[0], HandType.Left, KeyType.Trigger));
        Assert.False(Input.GetKey(Input.getkeyType[0], ControllerType.RightHand, KeyType.Trigger));
    }

    [Theory]
    [InlineData(ControllerType.LeftHand, KeyType.Trigger, "Vive_L_Trigger_Press")]
    [InlineData(ControllerType.LeftHand, KeyType.Touchpad, "Vive_L_Touchpad_Press")]
    [InlineData(ControllerType.RightHand, KeyType.Trigger, "Vive_R_Trigger_Press")]
    [InlineData(ControllerType.RightHand, KeyType.Touchpad, "Vive_R_Touchpad_Press")]
    public void GetKeyReadsTheHandsButtonInEachMode(ControllerType hand, KeyType key, string button)
    {
        // AssertEachMode sets held, down and up flags on the button and checks every entry in
        // getkeyType. The HandType overload is reached by casting, which relies on matching enum
        // values.
        Assertions.AssertEachMode(Input.getkeyType,
            (held, down, up) => UnityEngine.Input.SetButton(button, held, down, up),
            t => Input.GetKey(t, hand, key),
            t => Input.GetKey(t, (HandType)hand, key));
        // "Hold" and null are not accepted as modes and read false.
        Assert.False(Input.GetKey("Hold", hand, key));
        Assert.False(Input.GetKey(null, (HandType)hand, key));
    }

    [Fact]
    public void SqueezesReadEachHandsTriggerAndGripAxes()
    {
        UnityEngine.Input.SetAxis("Vive_L_Trigger_Squeeze", 0.1f);
        UnityEngine.Input.SetAxis("Vive_R_Trigger_Squeeze", 0.2f);
        UnityEngine.Input.SetAxis("Vive_L_Grip_Squeeze", 0.3f);
        UnityEngine.Input.SetAxis("Vive_R_Grip_Squeeze", 0.4f);
        Assert.Equal(0.1f, Input.GetTriggerSqueeze(ControllerType.LeftHand));
        Assert.Equal(0.2f, Input.GetTriggerSqueeze(HandType.Right));
        // Grip squeeze is read through GetGridSqueeze, from the Vive_L_Grip_Squeeze and
        // Vive_R_Grip_Squeeze axes.
        Assert.Equal(0.3f, Input.GetGridSqueeze(HandType.Left));
        Assert.Equal(0.4f, Input.GetGridSqueeze(ControllerType.RightHand));
        Assert.Equal(0.1f, Input.GetTriggerSqueeze(HandType.Left));
        Assert.Equal(0.4f, Input.GetGridSqueeze(HandType.Right));
    }

    [Fact]
    public void TouchpadGivesHorizontalAsXAndVerticalAsY()
    {
        UnityEngine.Input.SetAxis("Vive_L_Touchpad_Horizontal", 0.3f);
        UnityEngine.Input.SetAxis("Vive_L_Touchpad_Vertical", -0.6f);
        UnityEngine.Input.SetAxis("Vive_R_Touchpad_Horizontal", -0.9f);
        Vector2 left = Input.GetTouchpadAngle(ControllerType.LeftHand);
        Assert.Equal(0.3f, left.x);
        Assert.Equal(-0.6f, left.y);
        Assert.Equal(-0.6f, Input.GetTouchpadAngle(HandType.Left, Axis2.Y));
        Assert.Equal(-0.9f, Input.GetTouchpadAngle(ControllerType.RightHand, Axis2.X));
        // The right vertical axis is never set in this test, so it reads 0 after the constructor's
        // reset.
        Assert.Equal(0f, Input.GetTouchpadAngle(HandType.Right).y);
    }

    [Fact]
    public void PoseComesFromXrTrackingOfEachHand()
    {
        InputTracking.SetLocalPose(XRNode.LeftHand, new Vector3(1, 2, 3), new Quaternion(0, 0.7071068f, 0, 0.7071068f));
        InputTracking.SetLocalPose(XRNode.RightHand, new Vector3(-1, 0, 4), new Quaternion(0.258819f, 0, 0, 0.9659258f));

        Assert.Equal(new Vector3(1, 2, 3), Input.GetDevicePosition(ControllerType.LeftHand));
        Assert.Equal(new Vector3(-1, 0, 4), Input.GetDevicePosition(HandType.Right));
        // The ray hit point equals the hand's tracked position, while IsRaycastHitting stays false
        // and GetForward stays Vector3.forward whatever the pose.
        Assert.Equal(new Vector3(1, 2, 3), Input.GetRayHitPoint(HandType.Left));
        Assert.Equal(new Vector3(-1, 0, 4), Input.GetRayHitPoint(ControllerType.RightHand));
        // The quaternion (0, 0.7071068, 0, 0.7071068) is a 90 degree turn about Y, and (0.258819,
        // 0, 0, 0.9659258) is a 30 degree turn about X. Their Euler angles are therefore (0, 90,
        // 0) and (30, 0, 0).
        Assertions.AssertAngles(new Vector3(0, 90, 0), Input.GetDeviceAngle(HandType.Left));
        Assertions.AssertAngles(new Vector3(30, 0, 0), Input.GetDeviceAngle(ControllerType.RightHand));

        Assert.False(Input.IsRaycastHitting(ControllerType.LeftHand));
        Assert.False(Input.IsRaycastHitting(HandType.Right));
        Assert.Equal(Vector3.forward, Input.GetForward(ControllerType.RightHand));
        Assert.Equal(Vector3.forward, Input.GetForward(HandType.Left));
    }
}
