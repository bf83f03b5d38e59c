/*
 * Builds a GuiTable from an overview XML file found in the Pages folder under the working
 * directory. The constructor locates and parses that file. Read then takes root attributes with
 * defaults, adds an overview page, and turns each Central marked for the overview into a
 * ConnectionItem. It also loads alarms and extra alarm info. For a Central with text disabled,
 * readSubInstallation loads that Central's own XML file through XMLReader, renames its first page
 * and installation, and appends the page to the overview table's pages.
 */
using Cyladex.SmartLogic;
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using be.cyladex.nbtbase.classes;
namespace SmartLogic
{
    public class CTXmlReader
    {
        public const string WIDTHPROPERTY = "Width";
        public const string HEIGHTPROPERTY = "Height";
        public const string CENTRALESPROPERTY = "Centrales";
        public const string FILEPROPERTY = "File";
        public const string ALARMSPROPERTY = "Alarms";
        public const string FULLSCREENPROPERTY = "FullScreen";
        public const string AUDIOFEEDBACKPROPERTY = "AuditiveFeedback";
        public const string ALARMSEDITBALEPROPERTY = "AlarmsEditable";
        public const string OVERVIEWNAMEPROPERTY = "OverviewName";
        public const string OVERVIEWIMAGEPROPERTY = "OverviewImage";
        public const string ADDED_TO_OVERVIEW_PAGE_PROPERTY = "AddedToOverviewPage";

        public const string NAMEPROPERTY = "Name";
        public const string URLPROPERTY = "Url";
        public const string XPOSITIONPROPERTY = "XPosition";
        public const string YPOSITIONPROPERTY = "YPosition";
        public const string TEXTPROPERTY = "Text";
        public const string TEXTLOCATIONPROPERTY = "TextLocation";
        public const string TEXTENABLEDPROPERTY = "TextEnabled";

        /// <summary>
        /// Fixed once, when the type is first used, so a later change of working directory does not
        /// move it.
        /// </summary>
        private static string mDirectory = System.Environment.CurrentDirectory + "/Pages/";
        private XmlDocument mDoc;

        /// <summary>
        /// Nothing is caught here: a missing Pages folder, a missing file or malformed XML throws
        /// to the caller, unlike in Read.
        /// </summary>
        public CTXmlReader()
        {
            // FindOverviewFile returns a full path when a match exists, which Path.Combine keeps as
            // it is; otherwise it returns the bare name "overview", joined to the folder.
            string xmlAsStr = File.ReadAllText(Path.Combine(mDirectory, CTXmlReader.FindOverviewFile()));
            // The text is parsed as it was read, so an encoding named in the XML declaration
            // changes nothing.
            mDoc = new XmlDocument();
            mDoc.LoadXml(xmlAsStr);
        }

        public GuiTable Read()
        {
            try
            {
                GuiTable guiTable = new GuiTable(false);
                // The root element, after any XML declaration.
                XmlNode node = mDoc.DocumentElement;

                // Only a missing attribute falls back to the default. A present but malformed
                // value makes int.Parse or bool.Parse throw, and the catch below turns that into a
                // null result for the whole table.
                guiTable.mHoogte = int.Parse(ReadAttributeFromXmlNode(node, HEIGHTPROPERTY, "650"));
                guiTable.mBreedte = int.Parse(ReadAttributeFromXmlNode(node, WIDTHPROPERTY, "800"));

                guiTable.mFullscreen = bool.Parse(ReadAttributeFromXmlNode(node, FULLSCREENPROPERTY, "false"));
                guiTable.mAudioFB = bool.Parse(ReadAttributeFromXmlNode(node, AUDIOFEEDBACKPROPERTY, "false"));
                guiTable.mAlamrEditable = bool.Parse(ReadAttributeFromXmlNode(node, ALARMSEDITBALEPROPERTY, "false"));

                String overviewName = ReadAttributeFromXmlNode(node, OVERVIEWNAMEPROPERTY, "Overview page");

                guiTable.mSkin = GuiTable.SKIN_MULTIGUI_SATINBLACK;
                // FindOverviewFile runs again here, so the page's source is the same path the
                // constructor read, given the folder has not changed in between.
                TTPage page = new TTPage(overviewName, CTXmlReader.FindOverviewFile(), Color.Black, 1);
                guiTable.mPages.Add(page);

                XmlNodeList connections = node.SelectNodes("Centrales/Central");
                foreach (XmlNode connection in connections)
                {
                    // A missing Name gives null, which the string concatenation in
                    // readSubInstallation treats as empty.
                    string name = ReadAttributeFromXmlNode(connection, NAMEPROPERTY, null);
                    string subPageName = ReadAttributeFromXmlNode(connection, URLPROPERTY, "");

                    int x = int.Parse(ReadAttributeFromXmlNode(connection, XPOSITIONPROPERTY, "128"));
                    int y = int.Parse(ReadAttributeFromXmlNode(connection, YPOSITIONPROPERTY, "128"));
                    int width = int.Parse(ReadAttributeFromXmlNode(connection, WIDTHPROPERTY, "128"));
                    int height = int.Parse(ReadAttributeFromXmlNode(connection, HEIGHTPROPERTY, "128"));
                    int textLocation = int.Parse(ReadAttributeFromXmlNode(connection, TEXTLOCATIONPROPERTY, "3"));

                    string overviewImageName = ReadAttributeFromXmlNode(connection, OVERVIEWIMAGEPROPERTY, "");
                    String text = ReadAttributeFromXmlNode(connection, TEXTPROPERTY, "");

                    string installationInfo = ReadAttributeFromXmlNode(connection, "InstallationInfo", null);

                    bool textEnabled = bool.Parse(ReadAttributeFromXmlNode(connection, TEXTENABLEDPROPERTY, "true"));
                    bool addedToOverviewPage = bool.Parse(ReadAttributeFromXmlNode(connection, ADDED_TO_OVERVIEW_PAGE_PROPERTY, "false"));

                    // A Central not marked for the overview produces no item and loads no sub
                    // file.
                    if (addedToOverviewPage)
                    {
                        if (!textEnabled)
                        {
                            // Returns null on any failure, and the Central is then skipped without
                            // an item.
                            Installation installation = readSubInstallation(guiTable, name, subPageName);
                            if (installation != null)
                            {
                                installation.ExtraInfo = installationInfo;
                                // The page count is read after readSubInstallation appended the
                                // sub page. With only the overview page, the sub page gets key 2
                                // and the count becomes 2, so the item points at the page just
                                // added.
                                guiTable.mPages[0].mItems.Add(new ConnectionItem(width, height, x, y, overviewImageName, textLocation, guiTable.mPages.Count, installation, text));
                                guiTable.mInstallations.Add(installation);
                            }
                        }
                        else
                        {
                            // With text enabled, the item carries only its text, with no linked
                            // page or installation.
                            guiTable.mPages[0].mItems.Add(new ConnectionItem(width, height, x, y, overviewImageName, textLocation, text));
                            // create an item voor the central
                        }
                    }

                }

                XmlNodeList alarmsNodes = node.SelectNodes("Alarms/Alarm");
                foreach (XmlNode alarmNode in alarmsNodes)
                {
                    String stateOneText = ReadAttributeFromXmlNode(alarmNode, "StateONE", "");
                    String stateZeroText = ReadAttributeFromXmlNode(alarmNode, "StateZERO", "");
                    // Alarms without a Number all get code 1.
                    int alarmCode = int.Parse(ReadAttributeFromXmlNode(alarmNode, "Number", "1"));
                    Alarm systemAlarm = new Alarm(stateOneText, stateZeroText, null,null);
                    String extraInfo = ReadAttributeFromXmlNode(alarmNode, "Extra", "");

                    // Two alarms with the same Number, including two without one, reach Add with
                    // the same key.
                    guiTable.mSystemAlarms.Add(alarmCode, systemAlarm);

                    // An Extra that is blank or only whitespace is not stored.
                    if (!extraInfo.Trim().Equals(""))
                    {
                        guiTable.mExtraAlarmInfo.Add(alarmCode, extraInfo);
                    }
                }

                // A code whose Extra was already stored from the Alarms section reaches Add again
                // with the same key.
                XmlNodeList alarmExtraInfoNodes = node.SelectNodes("AlarmInfos/Alarm");
                foreach (XmlNode alarmNode in alarmExtraInfoNodes)
                {
                    int alarmCode = int.Parse(ReadAttributeFromXmlNode(alarmNode, "Number", "1"));
                    String extraInfo = ReadAttributeFromXmlNode(alarmNode, "Extra", "");

                    if (!extraInfo.Trim().Equals(""))
                    {
                        guiTable.mExtraAlarmInfo.Add(alarmCode, extraInfo);
                    }
                }

                return guiTable;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private Installation readSubInstallation(GuiTable overviewTable, String name, String url)
        {
            try
            {
                // The file path is built by concatenation. For example, the name Central1 gives
                // the Pages folder path followed by Central1.xml.
                XMLReader reader = new XMLReader(mDirectory + name +".xml");
                Uri uriResult;

                // The Url must be an absolute URI. A relative value, or the empty default, lands
                // in the catch and yields null.
                if (!Uri.TryCreate(url, UriKind.Absolute, out uriResult))
                    throw new Exception("");

                GuiTable subTable = reader.Read(url);

                subTable.mPages[0].mName = name;
                // The key is one past the current count, which matches the page's position once
                // the Add below runs.
                subTable.mPages[0].mKey = overviewTable.mPages.Count+1;
                // Only this exact backslash-separated substring is swapped for the Central's name.
                // A source without it stays unchanged.
                subTable.mPages[0].mSrc = subTable.mPages[0].mSrc.Replace("Images\\CentrepPage\\Arrows.png", name);

                foreach (Item item in subTable.mPages[0].mItems)
                {
                    if (item.mShowImage)
                    {
                        // Items that do not show an image keep their image names unchanged.
                        item.mImageName = item.mImageName.Replace("Images\\Components", name);
                    }
                }

                // Only the first page and first installation of the sub table are used. The
                // installation is flagged as a control tower.
                subTable.mInstallations[0].mName = name;
                subTable.mInstallations[0].mControlTower = true;

                overviewTable.mPages.Add(subTable.mPages[0]);

                return subTable.mInstallations[0];
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A missing attribute makes the indexer give null, so reading Value throws and the default
        /// is returned. An attribute that is present but empty returns the empty string, not the
        /// default.
        /// </summary>
        protected string ReadAttributeFromXmlNode(XmlNode xmlNode, string propertyName, string defaultValue)
        {
            try
            {
                return xmlNode.Attributes[propertyName].Value;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Matches files named overview with any extension, comparing case-sensitively, and returns
        /// the first match in the order GetFiles gives. With no match it returns the bare name, and
        /// the constructor then reads a file of that name with no extension. A missing folder
        /// throws.
        /// </summary>
        internal static string FindOverviewFile()
        {
            String name = "overview";
            string[] files = Directory.GetFiles(mDirectory);

            foreach (String file in files)
            {
                FileInfo fileInfo = new FileInfo(file);
                if (Path.GetFileNameWithoutExtension(fileInfo.Name).Equals(name))
                {
                    return fileInfo.FullName;
                }

            }
            return name;
        }
    }
}
