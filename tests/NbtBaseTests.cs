/*
 * Tests the nbtbase helper types. TTAdres: equality, including functions that carry the unit
 * inside the number, function pairs that count as equal, hash packing, both sort orders, XML round
 * trip and cloning. TTFncSet: defaults set by assigning mFnc, cloning, address matching, selector
 * function and the extra set read from its data. Also DudObject text for raw sensor bytes, the
 * ShortNames resource tables and list entry names.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using be.cyladex.nbtbase.classes;
using Xunit;

public class TTAdresTests
{
    [Fact]
    public void EqualityRules()
    {
        Assert.True(new TTAdres(1, 2, 5).Equals(new TTAdres(1, 2, 5)));
        Assert.False(new TTAdres(1, 2, 5).Equals(new TTAdres(1, 2, 6)));
        // 0x14: unit in the top nibble of the number.
        Assert.True(new TTAdres(1, 0x14, 0x3005).Equals(new TTAdres(3, 0x14, 0x0005)));
        // The match holds in both directions, whichever side carries the unit in its number.
        Assert.True(new TTAdres(3, 0x14, 0x0005).Equals(new TTAdres(1, 0x14, 0x3005)));
        Assert.False(new TTAdres(1, 0x14, 0x3005).Equals(new TTAdres(4, 0x14, 0x0005)));
        // Both numbers carry a unit nibble, 3 and 4, so they differ even though both centrales are
        // 3.
        Assert.False(new TTAdres(3, 0x14, 0x3005).Equals(new TTAdres(3, 0x14, 0x4005)));
        // 0x1F: unit in the high byte of the number.
        Assert.True(new TTAdres(1, 0x1F, 0x0205).Equals(new TTAdres(2, 0x1F, 0x0005)));
        Assert.False(new TTAdres(1, 0x1F, 0x0205).Equals(new TTAdres(3, 0x1F, 0x0005)));
        // Function 0x02 has no such rule, so (1, 0x3005) and (3, 0x0005) stay different.
        Assert.False(new TTAdres(1, 0x02, 0x3005).Equals(new TTAdres(3, 0x02, 0x0005)));
        // Interchangeable functions.
        Assert.True(new TTAdres(1, 0x06, 7).Equals(new TTAdres(1, 0x67, 7)));
        Assert.True(new TTAdres(1, 0x0C, 7).Equals(new TTAdres(1, 0x05, 7)));
        // Even for an interchangeable pair of functions, the centrales must still match.
        Assert.False(new TTAdres(1, 0x06, 7).Equals(new TTAdres(2, 0x67, 7)));
        // Comparing with a non-TTAdres object gives false rather than throwing.
        Assert.False(new TTAdres(1, 0x06, 7).Equals("1-6-7"));
        // Centrale 255 is stored as 0.
        Assert.Equal(0, new TTAdres(255, 1, 1).Centrale);
    }

    [Fact]
    public void HashPacksAndUnpacks()
    {
        // Centrale goes in the top byte, function in the next byte and number in the low 16 bits:
        // 2, 0x14, 5 gives 0x02140005.
        Assert.Equal(0x02140005, new TTAdres(2, 0x14, 5).GetHashCode());
        TTAdres adres = new TTAdres(0xF0, 0xD9, -2);
        TTAdres back = new TTAdres(adres.GetHashCode());
        // Centrale 0xF0 makes the hash a negative int, yet it round-trips. Number -2 comes back
        // signed, and joining with '-' yields "--2".
        Assert.Equal("240-217--2", back.ToString());
        // For (2, 1, 5) the basic hash is 0x2005: centrale in the top nibble, number at the
        // bottom, and function 1 leaves no trace.
        Assert.Equal((ushort)0x2005, new TTAdres(2, 1, 5).GetBasicHashCode());
    }

    [Fact]
    public void SortsByUnitFunctionNumberAndTftByScreenFunction()
    {
        List<TTAdres> list = new List<TTAdres> { new TTAdres(2, 1, 1), new TTAdres(1, 3, 1), new TTAdres(1, 1, 9), new TTAdres(1, 1, 2) };
        list.Sort();
        // Sorted by centrale, then function, then number.
        Assert.Equal("1-1-2 1-1-9 1-3-1 2-1-1", string.Join(" ", list));
        // An address sorts before null.
        Assert.Equal(-1, new TTAdres(1, 1, 1).CompareTo(null));

        List<TTAdres> tft = new List<TTAdres> { new TTAdres(1, 0x67, 3), new TTAdres(1, 0x06, 2), new TTAdres(1, 0x10, 9) };
        tft.Sort(TTAdres.sortTFT());
        // The TFT order puts function 16 first, then 6, then 103; it is not plain numeric order.
        Assert.Equal("1-16-9 1-6-2 1-103-3", string.Join(" ", tft));
    }

    [Fact]
    public void WritesXmlReadsItBackAndClones()
    {
        StringWriter text = new StringWriter();
        using (XmlTextWriter writer = new XmlTextWriter(text))
        {
            new TTAdres(3, 20, 300).WriteToXml(writer);
        }
        XmlDocument document = new XmlDocument();
        document.LoadXml(text.ToString());
        // The element written by WriteToXml is the document element, and the XmlElement
        // constructor reads it back.
        TTAdres read = new TTAdres(document.DocumentElement);
        Assert.Equal("3-20-300", read.ToString());

        TTAdres clone = (TTAdres)read.Clone();
        Assert.NotSame(read, clone);
        Assert.Equal(read, clone);
    }
}

public class TTFncSetTests
{
    [Fact]
    public void FunctionSetterFillsDefaults()
    {
        TTFncSet dimmer = new TTFncSet();
        dimmer.mFnc = 2;
        // Assigning function 2 sets mOpt to 49 and mAct to 2 and leaves mData null.
        Assert.Equal(new byte[] { 49, 2 }, new[] { dimmer.mOpt, dimmer.mAct });
        Assert.Null(dimmer.mData);

        TTFncSet rgb = new TTFncSet(1, 4, 1, 0, 0, 0, new byte[] { 1 });
        rgb.mFnc = 217;
        Assert.Equal(new byte[] { 49, 2 }, new[] { rgb.mOpt, rgb.mAct });
        // Function 217 gets the same option and action, and its data {1} is replaced by {7, 7, 7}.
        Assert.Equal(new byte[] { 7, 7, 7 }, rgb.mData);

        TTFncSet relay = new TTFncSet();
        relay.mFnc = 1;
        Assert.Equal(new byte[] { 0, 0 }, new[] { relay.mOpt, relay.mAct });
    }

    [Fact]
    public void CloneCopiesTheData()
    {
        // Argument order as shown by the asserts: function, number, centrale, action, level,
        // option, data.
        TTFncSet original = new TTFncSet(5, 12, 2, 3, 4, 6, new byte[] { 9, 8 });
        TTFncSet clone = original.Clone();
        clone.mData[0] = 1;
        // The clone owns a separate data array, so changing it leaves the original's array as it
        // was.
        Assert.Equal(9, original.mData[0]);
        Assert.Equal("2-5-12", clone.GetTTAdres().ToString());
        Assert.Equal(new byte[] { 3, 4, 6 }, new[] { clone.mAct, clone.mLvl, clone.mOpt });
        // An empty data array clones to null.
        Assert.Null(new TTFncSet(5, 12, 2, 3, 4, 6, new byte[0]).Clone().mData);
    }

    [Fact]
    public void AddressAndSelectorRules()
    {
        TTFncSet set = new TTFncSet(0xD8, 7, 2, 0x70, 0, 113);
        // Centrale -1 matches any centrale; otherwise centrale, function and number must all
        // match.
        Assert.True(set.AddresEquals(-1, 0xD8, 7));
        Assert.True(set.AddresEquals(2, 0xD8, 7));
        Assert.False(set.AddresEquals(3, 0xD8, 7));
        Assert.False(set.AddresEquals(2, 0xD8, 8));
        // With action 0x70 the selector function is the option, 113. With 0x71 it is the function
        // 0xD8. Function 0x77 gives 0x81. Function 0x05 stays 0x05 even with action 0x70.
        Assert.Equal(113, set.GetFunctionSelectorFunction());
        Assert.Equal(0xD8, new TTFncSet(0xD8, 7, 2, 0x71, 0, 113).GetFunctionSelectorFunction());
        Assert.Equal(0x81, new TTFncSet(0x77, 7, 2, 0, 0, 0).GetFunctionSelectorFunction());
        Assert.Equal(0x05, new TTFncSet(0x05, 7, 2, 0x70, 0, 9).GetFunctionSelectorFunction());
    }

    [Fact]
    public void ExtraFncSetComesFromTheData()
    {
        TTFncSet extra = new TTFncSet(0xD8, 1, 1, 0, 3, 0x14, new byte[] { 0x01, 0x2C }).GetExtraFncSet();
        // Centrale 3 comes from the level and function 0x14 from the option. The number comes from
        // the two data bytes, high byte first: 0x012C = 300.
        Assert.Equal("3-20-300", extra.GetTTAdres().ToString());
        TTFncSet empty = new TTFncSet(0xD8, 1, 1, 0, 3, 0x14, new byte[] { 0x01 }).GetExtraFncSet();
        // With only one data byte, the result keeps the set's own centrale 1, with function 0 and
        // number -1.
        Assert.Equal("1-0--1", empty.GetTTAdres().ToString());
    }
}

public class LabelTests
{
    public LabelTests()
    {
        // The invariant culture makes every expected string below use '.' as the decimal point.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    }

    [Fact]
    public void DudObjectShowsRawBytesByType()
    {
        // Byte 90 of type 1 gives 90 / 2 - 40 = 5.0 °C.
        Assert.Equal("5.0 °C", new DudObject(90, 1).ToString());
        Assert.Equal("-40.0 °C", DudObject.StaticToString(0, 104));
        Assert.Equal("55 %", new DudObject(55, 2).ToString());
        // The lux values follow 10^(b/40) - 1. Byte 40 gives 9.0 and byte 120 gives 999, so the
        // number of decimals shrinks as the value grows.
        Assert.Equal("9.0Lx", new DudObject(40, 3).ToString());
        Assert.Equal("0.00Lx", new DudObject(0, 4).ToString());
        Assert.Equal("999Lx", new DudObject(120, 5).ToString());
        // Type 102 shows the text that is passed in.
        Assert.Equal("1.5 m/s", new DudObject(12, 102, "1.5 m/s").ToString());
        // Type 50 shows the raw byte.
        Assert.Equal("77", new DudObject(77, 50).ToString());
        // A float argument is shown as given, without conversion.
        Assert.Equal("12.3Lx", new DudObject(12.3f, 3).ToString());
    }

    [Fact]
    public void ShortNamesReadTheResources()
    {
        ShortNames names = new ShortNames();
        Assert.Equal(42, names.Menus.Count);
        Assert.Equal("Menu", names.Menus[0x3]);
        Assert.Equal("Audio preset 9", names.Menus[0x57]);
        Assert.Equal("DIM", names.FncShort[0x02]);
        Assert.Equal("DoIP", names.FncShort[0xD8]);
        // Function 0xFF has no short name, so the lookup returns null.
        Assert.Null(names.FncShort[0xFF]);
        Assert.Equal("DMX", names.IntShort[0xFD]);
    }

    [Fact]
    public void ListEntriesShowTheirNames()
    {
        CmbObject entry = new CmbObject(3, "Kitchen");
        Assert.Equal("Kitchen", entry.ToString());
        entry.SetName("Hall");
        Assert.Equal("Hall", entry.ToString());
        // A SortItem built without a name shows an empty string.
        Assert.Equal("", new SortItem(1, 2, 3).ToString());
        Assert.Equal("Garden", new SortItem(1, 2, "Garden", 3).ToString());
    }
}
