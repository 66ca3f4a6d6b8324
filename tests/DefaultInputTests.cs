using System;
using UnityEngine;
using Xunit;
using Tools = MelviBex.Default.Input;

public class DefaultInputTests
{
    /// <summary>
    /// Time.timeScale must go back to 1 here because one test sets it through Tools.TimeScale, and
    /// it would otherwise carry into later tests.
    /// </summary>
    public DefaultInputTests()
    {
        UnityEngine.Input.ResetInputAxes();
        Time.time = 0;
        Time.deltaTime = 0;
        Time.timeScale = 1;
    }

    [Fact]
    public void ToolsAnswerTheCatalogsDefaultBlocks()
    {
        // Uses the first label of each catalog list, so each must be a label its function knows:
        // boolLogics[0] makes true from false and true, and floatOperations[0] makes 5 from 2 and
        // 3.
        Assert.True(Tools.LogicLogic(false, Tools.boolLogics[0], true));
        Assert.True(Tools.FloatLogic(0, Tools.floatLogics[0], 0));
        Assert.Equal(5, Tools.FloatOperations(2, Tools.floatOperations[0], 3));
        Assert.Equal(3, Tools.FloatCalculate(Tools.floatCalculate[0], -3));
        Assert.Equal(Mathf.PI, Tools.GetConstant(Tools.constants[0]));
        Assert.Equal(new Vector3(5, 7, 9), Tools.Vector3Operations(new Vector3(1, 2, 3), Tools.vector3Operations[0], new Vector3(4, 5, 6)));
        Assert.Equal("t", Tools.GetStringIndex("text", 0));
        Time.time = 4.26f;
        // 4.26 is given to one decimal, 4.3.
        Assert.Equal(4.3, Tools.GetTime(Tools.timeType[0]), 4);
    }

    [Theory]
    [InlineData(true, "or", false, true)]
    [InlineData(true, "and", false, false)]
    [InlineData(false, "==", false, true)]
    [InlineData(false, "!=", false, false)]
    [InlineData(true, "xor", true, false)]
    [InlineData(true, null, true, false)]
    public void LogicLogicAppliesItsLabelAndAnUnknownOneIsFalse(bool a, string label, bool b, bool expected)
    {
        Assert.Equal(expected, Tools.LogicLogic(a, label, b));
        Assert.Equal(!a, Tools.ReverseBool(a));
    }

    [Theory]
    [InlineData(2, "==", 2, true)]
    [InlineData(2, "!=", 2, false)]
    [InlineData(1, ">", 2, false)]
    [InlineData(2, ">=", 2, true)]
    [InlineData(1, "<", 2, true)]
    [InlineData(3, "<=", 2, false)]
    [InlineData(2, "=", 2, false)]
    public void FloatLogicComparesByItsLabelAndAnUnknownOneIsFalse(float a, string label, float b, bool expected)
    {
        Assert.Equal(expected, Tools.FloatLogic(a, label, b));
    }

    [Theory]
    [InlineData(7, "+", 2, 9)]
    [InlineData(7, "-", 2, 5)]
    [InlineData(7, "×", 2, 14)]
    [InlineData(7, "÷", 2, 3.5)]
    [InlineData(-7, "More", 3, -1)]
    [InlineData(1, "÷", 0, double.PositiveInfinity)]
    [InlineData(7, "%", 2, 0)]
    public void FloatOperationsFollowTheLabel(float a, string label, float b, double expected)
    {
        Assert.Equal(expected, Tools.FloatOperations(a, label, b), 5);
    }

    [Theory]
    [InlineData("absolute value", -2.5, 2.5)]
    [InlineData("Round down", -1.2, -2)]
    [InlineData("Round up", 1.2, 2)]
    [InlineData("Rounding", 2.5, 2)]
    [InlineData("Rounding", 3.5, 4)]
    [InlineData("square root", 9, 3)]
    [InlineData("sin", Math.PI / 2, 1)]
    [InlineData("cos", 0, 1)]
    [InlineData("tan", Math.PI / 4, 1)]
    [InlineData("asin", 1, Math.PI / 2)]
    [InlineData("acos", 1, 0)]
    [InlineData("atan", 1, Math.PI / 4)]
    [InlineData("ln", Math.E, 1)]
    [InlineData("lg", 100, 2)]
    [InlineData("e^", 1, 2.71828)]
    [InlineData("10^", 2, 100)]
    [InlineData("square root", -1, double.NaN)]
    [InlineData("cube root", 8, 0)]
    public void FloatCalculateAppliesTheNamedFunction(string label, float a, double expected)
    {
        Assert.Equal(expected, Tools.FloatCalculate(label, a), 4);
    }

    [Theory]
    [InlineData("π", Math.PI)]
    [InlineData("e", Math.E)]
    [InlineData("γ", 0.5772156649)]
    [InlineData("+∞", double.PositiveInfinity)]
    [InlineData("-∞", double.NegativeInfinity)]
    [InlineData("φ", 0)]
    public void GetConstantKnowsEachListedConstant(string name, double expected)
    {
        Assert.Equal(expected, Tools.GetConstant(name), 5);
        // e must equal e^1 exactly, not just to five places.
        if (name == "e") Assert.Equal(Tools.GetConstant(name), Tools.FloatCalculate("e^", 1));
    }

    [Fact]
    public void RandomRangeStaysWithinItsBounds()
    {
        for (int i = 0; i < 200; i++)
            Assert.InRange(Tools.RandomRange(1, 10), 1, 10);
        Assert.Equal(4, Tools.RandomRange(4, 4));
    }

    [Fact]
    public void VectorToolsAddSubtractCrossAndScale()
    {
        Vector3 a = new Vector3(1, 0, 0), b = new Vector3(0, 1, 0);
        Assert.Equal(new Vector3(1, -1, 0), Tools.Vector3Operations(a, "-", b));
        Assert.Equal(new Vector3(0, 0, 1), Tools.Vector3Operations(a, "cross multiplication", b));
        // "Length" is not a vector operation, so the result is the zero vector.
        Assert.Equal(Vector3.zero, Tools.Vector3Operations(a, "Length", b));
        Assert.Equal(new Vector3(2.5f, 0, 0), Tools.Vector3Mul(a, 2.5f));
        Assert.Equal(2, Tools.GetVector3SingleAxis(new Vector3(1, 2, 3), MelviBex.Default.Axis3.Y));
        Assert.Equal(3, Tools.GetVector3SingleAxis(new Vector3(1, 2, 3), MelviBex.Default.Axis3.Z));
    }

    [Fact]
    public void TextToolsJoinMeasureAndPickWithTheIndexClamped()
    {
        Assert.Equal("ab", Tools.LinkString("a", "b"));
        Assert.Equal(4, Tools.GetStringLength("abcd"));
        // The index is clamped into the string. -3 gives the first letter and 99 the last; 2.9
        // drops its fraction to 2 and gives "c"; an empty string gives "" rather than throwing.
        Assert.Equal("a", Tools.GetStringIndex("abcd", -3));
        Assert.Equal("d", Tools.GetStringIndex("abcd", 99));
        Assert.Equal("c", Tools.GetStringIndex("abcd", 2.9f));
        Assert.Equal("", Tools.GetStringIndex("", 0));
        // FloatToString matches float.ToString in the current culture, and NowTime must parse back
        // as a time within a minute of now.
        Assert.Equal(1.5f.ToString(), Tools.FloatToString(1.5f));
        Assert.InRange(DateTime.Parse(Tools.NowTime()), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
    }

    [Fact]
    public void TimeScaleIsClampedToZeroToHundred()
    {
        // The setter clamps into 0 to 100 and writes Time.timeScale: -1 stores 0, 500 reads back
        // as 100, and 2.5 passes unchanged.
        Tools.TimeScale = -1;
        Assert.Equal(0, Time.timeScale);
        Tools.TimeScale = 500;
        Assert.Equal(100, Tools.TimeScale);
        Tools.TimeScale = 2.5f;
        Assert.Equal(2.5f, Time.timeScale);
    }

    [Fact]
    public void TimeReadingsAreRoundedToATenth()
    {
        Time.time = 12.34f;
        Time.deltaTime = 0.25f;
        Time.timeScale = 1.46f;
        // PlayTime is the raw clock, while GetTime rounds to a tenth. 12.34 gives 12.3, and 0.25
        // gives 0.2, its half going to the even tenth. 1.46 gives 1.5, and Date gives 0.
        Assert.Equal(12.34f, Tools.PlayTime);
        Assert.Equal(12.3, Tools.GetTime("Length"), 4);
        Assert.Equal(0.2, Tools.GetTime("interval"), 4);
        Assert.Equal(1.5, Tools.GetTime("Speed"), 4);
        Assert.Equal(0, Tools.GetTime("Date"));

        Time.time = 10;
        // ResetTimer marks the clock at 10, so Timer then gives 12.34 - 10 = 2.34, shown as 2.3;
        // PlayTime still reads the raw clock.
        Tools.ResetTimer();
        Time.time = 12.34f;
        Assert.Equal(2.3, Tools.Timer, 4);
        Assert.Equal(12.34f, Tools.PlayTime);
    }

    [Theory]
    [InlineData(3.46, 1, 3.5)]
    [InlineData(3.14159, 2, 3.14)]
    [InlineData(1234, -2, 1200)]
    public void RoundKeepsTheAskedDecimals(float value, int decimals, double expected)
    {
        // Decimals count places after the point and may be negative: 1234 at -2 gives 1200. Round1
        // must agree with Round at one place.
        Assert.Equal(expected, Tools.Round(value, decimals), 3);
        if (decimals == 1) Assert.Equal(expected, Tools.Round1(value), 4);
    }

    [Fact]
    public void KeyboardAxesReadTheEngineAndUnsetReadsZero()
    {
        Assert.Equal(0, Tools.GetHorizontal());
        UnityEngine.Input.SetAxis("Horizontal", -0.5f);
        UnityEngine.Input.SetAxis("Vertical", 0.75f);
        Assert.Equal(-0.5f, Tools.GetHorizontal());
        Assert.Equal(0.75f, Tools.GetVertical());
    }
}
