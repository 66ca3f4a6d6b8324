using System;
using UnityEngine;
using Xunit;

static class Assertions
{
    // Puts the input in each phase in turn (held, pressed this frame, released this frame) and
    // checks that each read is true in the matching mode of getkeyType only.
    internal static void AssertEachMode(string[] getkeyType, Action<bool, bool, bool> press, params Func<string, bool>[] reads)
    {
        for (int phase = 0; phase < 3; phase++)
        {
            press(phase == 0, phase == 1, phase == 2);
            for (int mode = 0; mode < 3; mode++)
                foreach (Func<string, bool> read in reads)
                    Assert.Equal(phase == mode, read(getkeyType[mode]));
        }
    }

    internal static void AssertAngles(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
        Assert.Equal(expected.z, actual.z, 3);
    }
}
