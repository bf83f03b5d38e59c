/*
 * Checks that Sensor formats raw readings per sensor type, reports error codes and modes, and
 * converts between raw and physical values in both directions.
 */
using System.Globalization;
using System.Threading;
using Cyladex.SmartLogic;
using Xunit;

public class SensorTests
{
    /// <summary>
    /// Two zero entries are passed for all four array arguments, which these tests never read back.
    /// </summary>
    static readonly int[] None = new int[2];

    public SensorTests()
    {
        // With the invariant culture the expected strings use a dot as the decimal point on any
        // machine.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    }

    static Sensor Of(int type)
    {
        return new Sensor("s", type, None, None, None, None);
    }

    [Fact]
    public void DisplaysValuesByType()
    {
        // Type 1 takes a raw value and type 101 takes degrees directly; both 2981 → 25.1° and 0 →
        // -273.0° fit raw/10 − 273.
        Assert.Equal("25.1\u00B0", Of(1).GetDisplayVal(2981));
        Assert.Equal("21.5\u00B0", Of(101).GetDisplayVal(21.5));
        Assert.Equal("55%", Of(2).GetDisplayVal(55));
        Assert.Equal("0%", Of(2).GetDisplayVal(150));
        // Humidity over 100 shows 0%, and fractions are cut off rather than rounded.
        Assert.Equal("55%", Of(2).GetDisplayVal(55.9));
        Assert.Equal("9lx", Of(3).GetDisplayVal(40));
        Assert.Equal("999lx", Of(5).GetDisplayVal(120));
        Assert.Equal("0lx", Of(4).GetDisplayVal(241));
        Assert.Equal("10.6klx", Of(3).GetDisplayVal(161));

        Sensor analog = new Sensor("a", 7, None, None, None, None, 0, 10, "V", 2, 0);
        // 512 of a 0–10 V range over 1024 steps gives 5, shown with two decimals.
        Assert.Equal("5.00V", analog.GetDisplayVal(512));
        Assert.Equal("Overload", new Sensor("a", 102, None, None, None, None, 0, 100000, "V", 0, 2).GetDisplayVal(880));
        Assert.Equal("2.5V", new Sensor("a", 7, None, None, None, None, 0, 10, "V", 1, 3).GetDisplayVal(352));

        Sensor pulse = new Sensor("p", 9, None, None, None, None, 100, "kWh", "W", 1, false, 1000, 3);
        // 100 pulses a kWh: 250 pulses give 2.5 kWh.
        Assert.Equal("2.5kWh", pulse.GetDisplayVal(250));
        pulse.mShowRealTime = true;
        // 250 pulses at 100 a kWh over an hour: 2.5 kWh an hour, shown in W.
        Assert.Equal("2500.0", pulse.GetDisplayVal(250));
        Assert.Equal("Overload", new Sensor("p", 8, None, None, None, None, 1, "", "", 2, false, 1, 3).GetDisplayVal(25000));
    }

    [Fact]
    public void ErrorCodesAndModes()
    {
        Sensor sensor = Of(1);
        // Raw codes near the top of the signed 16-bit range are shown as status text instead of a
        // reading.
        Assert.Equal("Com. error", sensor.GetDisplayVal(32767));
        Assert.Equal("Com. busy", sensor.GetDisplayVal(32762));
        Assert.Equal("No Com.", sensor.GetDisplayVal(32763));
        Assert.Equal("SHORT-CIRCUIT", sensor.GetDisplayVal(32766));
        Assert.Equal("Sensor error", sensor.GetDisplayVal(32752));
        Assert.Equal("INVALID!", sensor.GetDisplayVal(32512));
        Assert.Equal("-273.0\u00B0", sensor.GetDisplayVal(0));

        // A new sensor has no mode set, so it shows Unknown Mode.
        Assert.Equal("Unknown Mode", sensor.getModeString());
        sensor.mMode = 105;
        Assert.Equal("Eco", sensor.getModeString());
        sensor.mMode = 108;
        Assert.Equal("Comfort -2", sensor.getModeString());
        Assert.True(sensor.IsTempSensor());
        Assert.False(Of(104).IsTempSensor());
    }

    [Fact]
    public void ConvertsBothWays()
    {
        // Percent and dim values convert both ways: 50% gives 127, and 127 or 131 give back 50% or
        // 51%.
        Assert.Equal(127, Sensor.ConvertPercToDimVal(50));
        Assert.Equal(50, Sensor.ConvertDimValToPerc(127));
        Assert.Equal(3, Sensor.ConvertPercToDimVal(255));
        Assert.Equal(255, Sensor.ConvertDimValToPerc(3));
        Assert.Equal(0, Sensor.ConvertPercToDimVal(101));
        Assert.Equal(51, Sensor.ConvertDimValToPerc(131));

        Assert.Equal(90, Sensor.ConvertTempToSensVal(5));
        // Out-of-range input such as 81 degrees gives 0.
        Assert.Equal(0, Sensor.ConvertTempToSensVal(81));
        // Error codes pass through the temperature conversion unchanged.
        Assert.Equal(32765, Sensor.ConvertSensValToTemp(32765));
        Assert.Equal(56, Sensor.ConvertHumToSensVal(55.6));
        Assert.Equal(0, Sensor.ConvertHumToSensVal(-1));
        // 9 lux gives raw 40, the reverse of the 40 → 9lx display above; very large input stops at
        // 240, and negative input gives 0.
        Assert.Equal(40, Sensor.ConvertLuxToSensVal(9));
        Assert.Equal(240, Sensor.ConvertLuxToSensVal(1000000));
        Assert.Equal(0, Sensor.ConvertLuxToSensVal(-5));
        Assert.Equal(0.06, Sensor.ConvertSensValToLux(1));
    }
}
