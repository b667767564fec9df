/*
 * Pins down how ConvertToType turns a value into a requested type. Numeric targets, bool targets,
 * arrays, strings, already assignable types and unsupported targets each have their own outcome,
 * including for null input.
 */
using Xunit;

public class ConversionTests {
    [Fact]
    public void NumbersFollowTheToRules()
    {
        // true converts to -1 in every numeric type, not to 1.
        Assert.Equal((short)-1, Module1.ConvertToType(true, typeof(short)));
        Assert.Equal(-1, Module1.ConvertToType(true, typeof(int)));
        Assert.Equal(-1f, Module1.ConvertToType(true, typeof(float)));
        Assert.Equal(-1.0, Module1.ConvertToType(true, typeof(double)));
        // Integers that do not fit wrap: 70000 - 65536 = 4464. Floating values truncate toward
        // zero, so -3.9 gives -3 and 3.9 gives 3.
        Assert.Equal((short)4464, Module1.ConvertToType(70000, typeof(short)));
        Assert.Equal((short)-3, Module1.ConvertToType(-3.9f, typeof(short)));
        Assert.Equal((short)3, Module1.ConvertToType(3.9, typeof(short)));
        Assert.Equal(-3, Module1.ConvertToType(-3.9, typeof(int)));
        // Strings are parsed into the target type and give 0 when that fails, either because the
        // text is not a number or, as with "40000" for a short, because it is out of range; they
        // do not wrap.
        Assert.Equal(3, Module1.ConvertToType("3", typeof(int)));
        Assert.Equal(0, Module1.ConvertToType("abc", typeof(int)));
        Assert.Equal((short)0, Module1.ConvertToType("40000", typeof(short)));
        // 1e39 is beyond float range and becomes positive infinity. A plain object has no numeric
        // value and gives 0.
        Assert.Equal(float.PositiveInfinity, Module1.ConvertToType(1e39, typeof(float)));
        Assert.Equal(0.0, Module1.ConvertToType(new object(), typeof(double)));
    }

    [Fact]
    public void BooleansFollowTheToRules()
    {
        // Among these strings only "false" yields false: " TRUE " is true despite padding and
        // case, and "no" is true as well. NaN counts as true because it is not zero.
        Assert.Equal(true, Module1.ConvertToType(" TRUE ", typeof(bool)));
        Assert.Equal(false, Module1.ConvertToType("false", typeof(bool)));
        Assert.Equal(true, Module1.ConvertToType("no", typeof(bool)));
        Assert.Equal(false, Module1.ConvertToType(0.0, typeof(bool)));
        Assert.Equal(true, Module1.ConvertToType(double.NaN, typeof(bool)));
        Assert.Equal(false, Module1.ConvertToType((short)0, typeof(bool)));
    }

    [Fact]
    public void OtherTargetsNullAndAssignableValues()
    {
        // Array targets convert element by element. A non-array source, an unsupported target such
        // as long, or a null value gives null.
        Assert.Equal(new[] { 1, 2, -1 }, Module1.ConvertToType(new object[] { 1, "2", true }, typeof(int[])));
        Assert.Null(Module1.ConvertToType(5, typeof(int[])));
        Assert.Null(Module1.ConvertToType(5, typeof(long)));
        Assert.Null(Module1.ConvertToType(null, typeof(int)));
        Assert.Equal("5", Module1.ConvertToType(5, typeof(string)));
        object text = "unchanged";
        // When the value is already assignable to the target, the same instance comes back
        // unconverted.
        Assert.Same(text, Module1.ConvertToType(text, typeof(System.IComparable)));
        Assert.Same(text, Module1.ConvertToType(text, typeof(object)));
    }
}
