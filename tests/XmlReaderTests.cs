/*
 * Checks that XMLReader reads an installation file into a GuiTable: its installation, centrales,
 * page items, sensors, audio, motors and alarms. Further tests cover a file with one changed byte,
 * an override Url, a missing file and the SIP account read by readAccount.
 */
using System;
using System.IO;
using System.Linq;
using be.cyladex.nbtbase.classes;
using Cyladex.SmartLogic;
using Xunit;

public class XmlReaderTests
{
    static string Written(string xml)
    {
        // A fresh temp name for each call keeps the tests from reading each other's files.
        string path = Path.Combine(Path.GetTempPath(), "installation-" + Guid.NewGuid() + ".xml");
        InstallationFile.Write(path, xml);
        return path;
    }

    [Fact]
    public void ReadsAnInstallationFileIntoAGuiTable()
    {
        GuiTable table = new XMLReader(Written(InstallationFile.Xml("Home", false, "http://127.0.0.1:8080/video"))).Read(null);

        // GetValue is true for an unchanged file; the next test shows it turning false after one
        // byte is changed.
        Assert.True(table.GetValue());
        Assert.Equal(800, table.mBreedte);
        Assert.Equal(2, table.mSkin);
        Installation installation = table.mInstallations.Single();
        Assert.Equal("Home", installation.mName);
        Assert.Equal("192.0.2.1", installation.mServerName);
        Assert.Equal(5000, installation.mPortNr);
        Assert.Equal(new DateTime(2021, 4, 3), installation.mCreationDate);
        Assert.Equal(9, installation.mKey);
        // Centrales are keyed by number, with their own IP address and port.
        Assert.Equal(4003, installation.mCentrales[2].mPortNr);
        Assert.Equal("127.0.0.2", installation.mCentrales[2].mIpAddress);

        TTPage page = table.mPages.Single();
        Assert.Equal("Living", page.mName);
        Assert.Equal(1, page.mKey);
        Assert.True(page.mIsVideoDoorPhonePage);
        Assert.Equal(new[] { "Lamp A", "Lamp B", "Strip", "Gate", "Front camera", "Garden camera", "Door page", "Next" }, page.mItems.Select(i => i.mName));
        Item lamp = page.mItems[0];
        // The item's centrale, function and logical device form the address 1-2-5.
        Assert.Equal("1-2-5", new TTAdres(lamp.mCentrale, lamp.mFnc, lamp.mLd).ToString());
        Assert.Equal(7, lamp.mIcon);
        Assert.True(lamp.mShowImage);
        Assert.False(page.mItems[1].mShowImage);
        Assert.Equal("Images\\Components\\Lamp A.png", lamp.mImageName);
        Assert.Same(installation, lamp.mInstallation);
        // A number above 32767 keeps its 16 bits.
        Assert.Equal(40000, (ushort)page.mItems[3].mLd);

        Item camera = page.mItems[4];
        Assert.Equal(new object[] { (byte)216, (byte)113, "http://127.0.0.1:8080/video", "viewer", "secret", 1 },
            new object[] { camera.mFnc, camera.mAct, camera.mUrl, camera.mUsername, camera.mPasswoord, camera.mVideoCodec });
        Assert.Equal("http://127.0.0.1:9/snap.jpg", page.mItems[5].mUrl);
        // Next has action 101 and links to page 2, although this file holds a single page.
        Assert.Equal(new object[] { (byte)101, 2 }, new object[] { page.mItems[7].mAct, page.mItems[7].mLinkedPage });

        Assert.Equal("Hall", installation.mSensors[new TTAdres(1, 20, 3)].mName);
        // Raw 1023 maps to the top of the range, 100.0 V, with one decimal.
        Assert.Equal("100.0V", installation.mSensors[new TTAdres(1, 20, 4)].GetDisplayVal(1023));
        Assert.Equal("5kWh", installation.mSensors[new TTAdres(2, 20, 5)].GetDisplayVal(50));
        Audio kitchen = installation.mAudio[new TTAdres(1, 31, 2)];
        Assert.Equal("CD", kitchen.mSources[1]);
        Assert.True(kitchen.mAudSourceNames);
        Assert.False(installation.mAudio[new TTAdres(1, 31, 3)].mAudSourceNames);
        Assert.Equal("Blind", installation.mMotors[new TTAdres(1, 6, 7)].mName);
        Assert.Equal(3, installation.mAlarms[new TTAdres(0, 54, 12)].mBeeps);
    }

    [Fact]
    public void CheckBytesLocationAndMissingFile()
    {
        string path = Written(InstallationFile.Xml("Home", true, ""));
        byte[] bytes = File.ReadAllBytes(path);
        // The first byte equal to 'H' XOR 255 is changed to 'J' XOR 255, and the name reads back
        // as "Jome".
        int at = Array.IndexOf(bytes, (byte)('H' ^ 255));
        bytes[at] = (byte)('J' ^ 255);
        File.WriteAllBytes(path, bytes);
        GuiTable altered = new XMLReader(path).Read("http://192.0.2.7:8003/x");
        Assert.False(altered.GetValue());
        Assert.Equal("Jome", altered.mInstallations[0].mName);
        Assert.Equal("192.0.2.7", altered.mInstallations[0].mServerName);
        Assert.Equal(8000, altered.mInstallations[0].mPortNr);

        // A missing file makes Read return null instead of throwing.
        Assert.Null(new XMLReader(path + ".missing").Read(null));
    }

    [Fact]
    public void ReadsTheSipAccount()
    {
        // readAccount reads the SIP settings from the same installation file format; the expected
        // ProxyAddress is an empty string.
        ttsip.Common.SIPConfigurator configurator = new XMLReader(Written(InstallationFile.Xml("Home", false, ""))).readAccount();
        ttsip.Common.SIPAccount account = configurator.Account;
        Assert.Equal(5062, configurator.SIPPort);
        Assert.Equal(new object[] { "acc", "Door", "sip.local", "pbx", "", "7", "pw", "door1", true, ttsip.Common.ETransportMode.Udp },
            new object[] { account.AccountName, account.DisplayName, account.DomainName, account.HostName, account.ProxyAddress,
                account.Id, account.Password, account.UserName, account.Enabled, account.TransportMode });
    }
}
