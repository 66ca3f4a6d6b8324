/*
 * Checks the HP controller wrapper in MelviBex.Hp.Input against simulated Unity buttons, axes and
 * an XR pose. Each test sets raw input under names such as Hp_L_Trigger_Press, then calls the
 * wrapper through both its ControllerType and HandType overloads and expects the two to agree.
 * Button reads are checked in each getkeyType mode, thumbsticks for dead zone and sign, and pose
 * and ray calls for fixed results.
 */
using MelviBex.Hp;
using UnityEngine;
using Xunit;
using Input = MelviBex.Hp.Input;

public class HpInputTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so input axes are reset before every test.
    /// </summary>
    public HpInputTests()
    {
        UnityEngine.Input.ResetInputAxes();
    }

    [Fact]
    public void TheCatalogsTriggerBlockReadsTheLeftTriggerHeld()
    {
        UnityEngine.Input.SetButton("Hp_L_Trigger_Press", true);
        Assert.True(Input.GetKey(Input.getkeyType[0], ControllerType.LeftHand, KeyType.Trigger));
        Assert.True(Input.GetKey(Input.getkeyType[0], HandType.Left, KeyType.Trigger));
        Assert.False(Input.GetKey(Input.getkeyType[0], ControllerType.RightHand, KeyType.Trigger));
    }

    [Theory]
    [InlineData(ControllerType.LeftHand, KeyType.Trigger, "Hp_L_Trigger_Press")]
    [InlineData(ControllerType.LeftHand, KeyType.Touchpad, "Hp_L_Touchpad_Press")]
    [InlineData(ControllerType.LeftHand, KeyType.Grip, "Hp_L_Grip_Press")]
    [InlineData(ControllerType.RightHand, KeyType.Trigger, "Hp_R_Trigger_Press")]
    [InlineData(ControllerType.RightHand, KeyType.Touchpad, "Hp_R_Touchpad_Press")]
    [InlineData(ControllerType.RightHand, KeyType.Grip, "Hp_R_Grip_Press")]
    public void GetKeyReadsTheHandsButtonInEachMode(ControllerType hand, KeyType key, string button)
    {
        // AssertEachMode drives the button with held, down and up flags and checks every catalog
        // mode through both overloads. The cast to HandType relies on the two enums matching by
        // value.
        Assertions.AssertEachMode(Input.getkeyType,
            (held, down, up) => UnityEngine.Input.SetButton(button, held, down, up),
            t => Input.GetKey(t, hand, key),
            t => Input.GetKey(t, (HandType)hand, key));
        // A mode string such as "Hold", or null, reads false.
        Assert.False(Input.GetKey("Hold", hand, key));
        Assert.False(Input.GetKey(null, (HandType)hand, key));
    }

    [Fact]
    public void TriggerSqueezeReadsEachHandsAxis()
    {
        UnityEngine.Input.SetAxis("Hp_L_Trigger_Squeeze", -0.4f);
        UnityEngine.Input.SetAxis("Hp_R_Trigger_Squeeze", 0.7f);
        Assert.Equal(-0.4f, Input.GetTriggerSqueeze(ControllerType.LeftHand));
        Assert.Equal(0.7f, Input.GetTriggerSqueeze(ControllerType.RightHand));
        Assert.Equal(-0.4f, Input.GetTriggerSqueeze(HandType.Left));
        Assert.Equal(0.7f, Input.GetTriggerSqueeze(HandType.Right));
    }

    /// <summary>
    /// Raw values of 0.1, -0.15 and 0 all read as zero, while 0.575 maps to 0.5 and -1 stays -1.
    /// Values past the dead zone are therefore rescaled over the remaining range rather than passed
    /// through.
    /// </summary>
    [Theory]
    [InlineData(0.1f, 0f)]
    [InlineData(-0.15f, 0f)]
    [InlineData(0f, 0f)]
    [InlineData(0.575f, 0.5f)]
    [InlineData(-1f, -1f)]
    public void ThumbstickDropsTheDeadZoneAndFlipsX(float raw, float expected)
    {
        // The right stick is pushed the other way, so each hand must read its own axes.
        UnityEngine.Input.SetAxis("Hp_L_Thumbstick_Horizontal", raw);
        UnityEngine.Input.SetAxis("Hp_L_Thumbstick_Vertical", raw);
        UnityEngine.Input.SetAxis("Hp_R_Thumbstick_Horizontal", -raw);
        UnityEngine.Input.SetAxis("Hp_R_Thumbstick_Vertical", -raw);

        Vector2 left = Input.GetThumbstickAngle(ControllerType.LeftHand);
        // X comes back negated. Raw 0.575 reads as x -0.5 and y 0.5 on the left stick, while the
        // right stick, fed -0.575, reads x 0.5 and y -0.5.
        Assert.Equal(-expected, left.x, 5);
        Assert.Equal(expected, left.y, 5);
        Assert.Equal(-expected, Input.GetThumbstickAngle(HandType.Left).x, 5);
        Assert.Equal(expected, Input.GetThumbstickAngle(HandType.Right, Axis2.X), 5);
        Assert.Equal(-expected, Input.GetThumbstickAngle(ControllerType.RightHand, Axis2.Y), 5);
    }

    [Fact]
    public void PoseAndRayCallsGiveWhatTheirBodiesGive()
    {
        UnityEngine.XR.InputTracking.SetLocalPose(UnityEngine.XR.XRNode.LeftHand, new Vector3(1, 2, 3), new Quaternion(0, 0.7071068f, 0, 0.7071068f));
        foreach (ControllerType hand in new[] { ControllerType.LeftHand, ControllerType.RightHand })
        {
            // Although the left hand's pose is set, every pose and ray call returns zero, no hit,
            // or Vector3.forward for both hands, so none of them reads XR tracking.
            Assert.Equal(Vector3.zero, Input.GetDevicePosition(hand));
            Assert.Equal(Vector3.zero, Input.GetDeviceAngle(hand));
            Assert.False(Input.IsRaycastHitting(hand));
            Assert.Equal(Vector3.zero, Input.GetRayHitPoint(hand));
            Assert.Equal(Vector3.forward, Input.GetForward(hand));
            Assert.Equal(Vector3.zero, Input.GetDevicePosition((HandType)hand));
            Assert.Equal(Vector3.zero, Input.GetDeviceAngle((HandType)hand));
            Assert.False(Input.IsRaycastHitting((HandType)hand));
            Assert.Equal(Vector3.zero, Input.GetRayHitPoint((HandType)hand));
            Assert.Equal(Vector3.forward, Input.GetForward((HandType)hand));
        }
    }
}
