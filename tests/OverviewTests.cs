/*
 * Two tests check how CTXmlReader turns an overview XML file into one GuiTable. ReadOverview
 * writes that file, plus one installation file it points to, into a Pages folder, then reads them
 * back. The first test checks the pages, installation, overview items and alarm tables the read
 * produces. The second test calls BuildReferenceList and BuildIconReferenceList on that table and
 * checks the lookup tables they fill.
 */
using System.IO;
using System.Linq;
using be.cyladex.nbtbase.classes;
using Cyladex.SmartLogic;
using SmartLogic;
using Xunit;

public class OverviewTests
{
    /// <summary>
    /// Every call rewrites both files, so each test starts from the same fixture whatever an
    /// earlier test left behind.
    /// </summary>
    static GuiTable ReadOverview()
    {
        // The Pages folder sits under the current directory, and CTXmlReader.Read is called with
        // no path, so the files must be written here.
        string pages = Path.Combine(System.Environment.CurrentDirectory, "Pages");
        Directory.CreateDirectory(pages);
        File.WriteAllText(Path.Combine(pages, "overview.xml"),
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
            + "<Overview Width=\"1024\" Height=\"600\" OverviewName=\"All sites\" FullScreen=\"true\">"
            + "<Centrales>"
            + "<Central Name=\"Shed\" Text=\"Shed\" OverviewImage=\"shed.png\" XPosition=\"10\" AddedToOverviewPage=\"true\" />"
            + "<Central Name=\"House\" Text=\"House\" TextEnabled=\"false\" Url=\"http://127.0.0.1:8013/\" OverviewImage=\"house.png\" InstallationInfo=\"Main house\" AddedToOverviewPage=\"true\" />"
            + "<Central Name=\"Gone\" TextEnabled=\"false\" Url=\"http://127.0.0.1:8023/\" AddedToOverviewPage=\"true\" />"
            + "<Central Name=\"Hidden\" Text=\"Hidden\" />"
            + "</Centrales>"
            + "<Alarms><Alarm Number=\"3\" StateONE=\"Fire\" StateZERO=\"No fire\" Extra=\"Call 112\" /><Alarm Number=\"4\" Extra=\" \" /></Alarms>"
            + "<AlarmInfos><Alarm Number=\"5\" Extra=\"Check the door\" /><Alarm Number=\"6\" Extra=\"\" /></AlarmInfos>"
            + "</Overview>");
        // Only House gets a page file; Gone has a Url but no file, Hidden lacks
        // AddedToOverviewPage, and the test expects neither of them in the result.
        InstallationFile.Write(Path.Combine(pages, "House.xml"), InstallationFile.Xml("House file", true, "http://127.0.0.1:8080/video"));
        return new CTXmlReader().Read();
    }

    [Fact]
    public void ReadsTheOverviewWithItsSubInstallation()
    {
        GuiTable table = ReadOverview();

        // Size and full-screen come from the Overview attributes; the expected skin is 3, where a
        // plain installation file gives 2.
        Assert.Equal(new object[] { 1024, 600, true, 3 }, new object[] { table.mBreedte, table.mHoogte, table.mFullscreen, table.mSkin });
        Assert.Equal(new[] { "All sites", "House" }, table.mPages.Select(p => p.mName));
        // The overview page takes key 1 and the House page key 2, in the order the names are
        // listed.
        Assert.Equal(new[] { 1, 2 }, table.mPages.Select(p => p.mKey));
        Assert.Equal("House", table.mPages[1].mSrc);
        // The same Lamp A reads as Images\Components\Lamp A.png through XMLReader directly, but
        // gets a House\ prefix when read through the overview; Lamp B keeps the components path.
        Assert.Equal("House\\Lamp A.png", table.mPages[1].mItems[0].mImageName);
        Assert.Equal("Images\\Components\\Lamp B.png", table.mPages[1].mItems[1].mImageName);

        Installation house = table.mInstallations.Single();
        // The name, server and port come from the Central entry, not the file's own name "House
        // File"; Url port 8013 is expected to give port 8010.
        Assert.Equal(new object[] { "House", true, "Main house", "127.0.0.1", 8010 },
            new object[] { house.mName, house.mControlTower, house.ExtraInfo, house.mServerName, house.mPortNr });

        ConnectionItem[] items = table.mPages[0].mItems.Cast<ConnectionItem>().ToArray();
        Assert.Equal(new[] { "Shed", "House" }, items.Select(i => i.mName));
        Assert.Null(items[0].mInstallation);
        Assert.Equal("shed.png", items[0].mImageName);
        Assert.Same(house, items[1].mInstallation);
        Assert.Equal("house.png", items[1].mImageName);
        // The House item links to the House page, key 2, so selecting it opens that page.
        Assert.Equal(2, items[1].mLinkedPage);

        Assert.Equal(new[] { 3, 4 }, table.mSystemAlarms.Keys);
        // Alarm 4 and Alarm 6 are left out because their Extra is blank or whitespace-only; a key
        // under Alarms (3) and one under AlarmInfos (5) both land in the same table.
        Assert.Equal(new[] { 3, 5 }, table.mExtraAlarmInfo.Keys);
        Assert.Equal("Check the door", table.mExtraAlarmInfo[5]);
    }

    [Fact]
    public void BuildsReferenceLists()
    {
        GuiTable table = ReadOverview();
        // Both builders run on a table that was already read, and nothing is checked until both
        // have run.
        table.BuildReferenceList();
        table.BuildIconReferenceList();

        Installation house = table.mInstallations.Single();
        Assert.Equal(new[] { "Lamp A", "Lamp B" }, house.mDeviceRefs[new TTAdres(1, 2, 5)].Select(i => i.mName));
        // Cameras, the door page item and the Next link all share address 1-216-0, so one address
        // maps to a list of items.
        Assert.Equal(new[] { "Front camera", "Garden camera", "Door page", "Next" }, house.mDeviceRefs[new TTAdres(1, 216, 0)].Select(i => i.mName));
        Assert.Equal("Lamp A", house.mDimmers.Single().Value.mName);
        Assert.Equal(new TTAdres(1, 2, 5), house.mDimmers.Single().Key);
        Assert.Equal("Strip", house.mRGBRefs[new TTAdres(1, 217, 6)].mName);
        Assert.Single(house.mRGBRefs);
        Assert.Equal(new[] { "House" }, house.mConnectionItems.Select(i => i.mName));

        // Key 0 holds the overview connection items, and the other keys are icon numbers such as
        // Lamp A's 7.
        Assert.Equal(new[] { 0, 7, 8, 9 }, table.mIconRefs.Keys);
        Assert.Equal(new[] { "Shed", "House" }, table.mIconRefs[0].Select(i => i.mName));
        Assert.Equal(new[] { "Lamp A", "Lamp B", "Next" }, table.mIconRefs[7].Select(i => i.mName));
    }
}
