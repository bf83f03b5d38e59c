namespace Cyladex.SmartLogic {
    /// <summary>
    /// Reads one installation file. The bytes are stored inverted and carry a check at the end.
    /// Read builds a GuiTable from them and readAccount builds a SIP setup.
    /// </summary>
    public class XMLReader {
        private System.Xml.XmlDocument mDocument;
        private bool mValid;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public XMLReader(string fileName) {
            c9CTMCSBaXAEwyYntY.fwJlWFxUbxGPPOX87h.BtinasqzIj3ES();
            // Any failure is swallowed, so the constructor never throws. A missing file gives an
            // empty list, which Decode rejects, so mDocument stays null. A load failure leaves an
            // empty document.
            try {
                System.Collections.Generic.List<int> bytes = new System.Collections.Generic.List<int>();
                // ReadFile returns null when the file cannot be opened or read. Decode then throws
                // on it, and that is caught below.
                if (System.IO.File.Exists(fileName)) {
                    bytes = ReadFile(fileName);
                }
                byte[] data = Decode(bytes);
                System.IO.MemoryStream stream = new System.IO.MemoryStream(data);
                mDocument = new System.Xml.XmlDocument();
                // With no resolver, external entities and DTDs are not fetched while loading.
                mDocument.XmlResolver = null;
                mDocument.Load(stream);
            }
            catch (System.Exception) {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<int> ReadFile(string fileName) {
            System.Collections.Generic.List<int> bytes = null;
            try {
                using (System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                    bytes = new System.Collections.Generic.List<int>();
                    int value = 0;
                    while (value >= 0) {
                        value = stream.ReadByte();
                        bytes.Add(value);
                    }
                }
                return bytes;
            }
            catch (System.Exception) {
                return null;
            }
        }

        /// <summary>
        /// The last four entries are three check bytes and the -1 end marker. Everything before
        /// them is payload, so a file needs at least three bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private byte[] Decode(System.Collections.Generic.List<int> list) {
            byte quotient = 0;
            byte remainder = 0;
            byte check = 0;
            long sum = 0;
            byte[] data = new byte[list.Count - 4];
            int index = 0;
            for (; index < (list.Count - 4); index++) {
                // Inverts each byte; for example, a stored 0xC3 gives 0x3C.
                data[index] = (byte)(list[index] ^ 255);
                // Bytes at positions 0, 7, 14 and so on are subtracted, and all others are added.
                if (((index % 7) == 0)) {
                    sum -= data[index];
                }
                else {
                    sum += data[index];
                }
                // After each byte the sum is clamped at 0, and it is set to 1000000 once it passes
                // 10000000000.
                if ((sum < 0)) {
                    sum = 0;
                }
                if ((sum > 10000000000L)) {
                    sum = 1000000L;
                }
            }
            // Multiplies by 27 until the sum is at least 1000000. For example, 50000 becomes
            // 1350000.
            for (; (sum < 1000000L); sum = (sum * 27)) {
            }
            // Both results are cut to a byte. With sum 1350000 and 1000 payload bytes, the
            // quotient is 1350, which becomes 70, and the remainder is 0. The check is then (700 +
            // 0) / 2 = 350, which becomes 94. An empty payload divides by zero and throws.
            quotient = (byte)(sum / data.Length);
            remainder = (byte)(sum % data.Length);
            check = (byte)(((10 * quotient) + (7 * remainder)) / 2);
            // The data is returned even when the check fails. The file still loads, and only
            // mValid stays false.
            if (((quotient == (byte)(list[index] ^ 255)) && ((remainder == (byte)(list[(index + 1)] ^ 255)) && (check == (byte)(list[(index + 2)] ^ 255))))) {
                mValid = true;
            }
            return data;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GuiTable Read(string locationurl) {
            try {
                // The check result travels with the table; loading goes on whether it passed or
                // not.
                GuiTable table = new GuiTable(mValid);
                ReadInstallation(table, locationurl);
                // Pages come after the installation because items keep a reference to it and
                // camera items look up its door phones.
                ReadPages(table, table.mInstallations[0]);
                return table;
            }
            catch (System.Exception) {
                return null;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadInstallation(GuiTable table, string locationUrl) {
            System.Xml.XmlNodeList nodes = this.mDocument.GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(1886));
            // The list gives null when nothing matches, and the next line then throws.
            System.Xml.XmlNode node = nodes[0];
            System.Xml.XmlNamedNodeMap attributes = node.Attributes;
            string installationName = attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(1898)).Value;
            table.mInstallations.Add(new Installation(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(1920), installationName));
            // bool.Parse accepts only true or false in any letter case, with surrounding spaces.
            bool useLocation = bool.Parse(GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(1948), BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(1978)));
            // With a location url, the host comes from it and the port is three below the url's
            // port. For example, 8083 gives 8080, and an http url without a port gives 77. A
            // relative url throws.
            if ((useLocation && !(locationUrl == null))) {
                System.Uri uri = new System.Uri(locationUrl);
                table.mInstallations[0].mServerName = uri.Host;
                table.mInstallations[0].mPortNr = (uri.Port - 3);
            }
            else {
                table.mInstallations[0].mServerName = attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(1992)).Value;
                table.mInstallations[0].mPortNr = int.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2014)).Value);
            }
            // These attributes are required; a missing one throws.
            table.mFullscreen = bool.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2030)).Value);
            table.mBreedte = int.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2054)).Value);
            table.mHoogte = int.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2068)).Value);
            int day = int.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2084)).Value);
            int month = int.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2094)).Value);
            int year = int.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2108)).Value);
            // DateTime throws on an impossible date such as day 31 of month 2.
            table.mInstallations[0].mCreationDate = new System.DateTime(year, month, day);
            // Optional: a missing or unreadable value means true.
            try {
                table.mAudioFB = bool.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2120)).Value);
            }
            catch (System.Exception) {
                table.mAudioFB = true;
            }
            // Skin and key share one catch. If the key fails, the skin also falls back, even when
            // it was read correctly.
            try {
                table.mSkin = int.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2138)).Value);
                table.mInstallations[0].mKey = int.Parse(attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2150)).Value);
            }
            catch (System.Exception) {
                table.mSkin = GuiTable.SKIN_CLASSIC;
                table.mInstallations[0].mKey = 0;
            }
            // Optional: left unchanged when missing.
            try {
                table.mGuiName = attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2160)).Value;
            }
            catch (System.Exception) {
            }
            table.mProsoftVersion = attributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2172)).Value;
            table.MaiorType = int.Parse(GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2204), BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2218)));
            System.Xml.XmlNodeList phoneNodes = this.mDocument.GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2224));
            // This loop has no catch. A missing required attribute, or a repeated id passed to
            // Add, makes Read return null.
            for (int phoneIndex = 0; (phoneIndex < phoneNodes.Count); phoneIndex++) {
                System.Xml.XmlNode phoneNode = phoneNodes.Item(phoneIndex);
                System.Xml.XmlNamedNodeMap phoneAttributes = phoneNode.Attributes;
                int phoneId = int.Parse(phoneAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2260)).Value);
                string phoneText1 = GetAttribute(phoneAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2270), null);
                string phoneText2 = phoneAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2288)).Value;
                int phoneNumber1 = int.Parse(phoneAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2298)).Value);
                int phoneNumber2 = int.Parse(phoneAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2308)).Value);
                int phoneNumber3 = int.Parse(phoneAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2318)).Value);
                string phoneText3 = phoneAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2326)).Value;
                string phoneText4 = "";
                string phoneUrl = "";
                string phoneUsername = "";
                string phonePassword = "";
                int phoneVideoCodec = -1;
                // The five optional attributes are read in order, and the first failure stops the
                // rest. Later ones keep their defaults, and the codec stays -1.
                try {
                    phoneText4 = phoneAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2338)).Value;
                    phoneUrl = GetAttribute(phoneAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2350), "");
                    phoneUsername = GetAttribute(phoneAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2370), "");
                    phonePassword = GetAttribute(phoneAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2390), "");
                    phoneVideoCodec = int.Parse(GetAttribute(phoneAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2410), BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2434)));
                }
                catch (System.Exception) {
                }
                // The short constructor is used only when user and password are empty and that
                // text is null. Otherwise the login and codec are kept.
                if ((phoneUsername.Equals("") && (phonePassword.Equals("") && (phoneText2 == null)))) {
                    table.mInstallations[0].mVideoDoorPhones.Add(phoneId, new TTVideoDoorPhone(phoneText1, phoneText2, phoneNumber1, phoneNumber2, phoneNumber3, phoneText3, phoneText4, phoneUrl));
                }
                else {
                    table.mInstallations[0].mVideoDoorPhones.Add(phoneId, new TTVideoDoorPhone(phoneText1, phoneText2, phoneNumber1, phoneNumber2, phoneNumber3, phoneText3, phoneText4, phoneUrl, phoneUsername, phonePassword, phoneVideoCodec));
                }
            }
            // Controllers are optional. Any failure, including a repeated id, stops reading
            // further controllers but keeps those already added.
            try {
                System.Xml.XmlNodeList centralNodes = this.mDocument.GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2440));
                for (int centralIndex = 0; (centralIndex < centralNodes.Count); centralIndex++) {
                    System.Xml.XmlNode centralNode = centralNodes.Item(centralIndex);
                    System.Xml.XmlNamedNodeMap centralAttributes = centralNode.Attributes;
                    string centralIpAddress = centralAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2460)).Value;
                    // The stored port is one above the file's value; for example, 1001 is kept as
                    // 1002.
                    int centralPort = (int.Parse(centralAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2482)).Value) + 1);
                    int centralId = int.Parse(centralAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2498)).Value);
                    table.mInstallations[0].mCentrales.Add(centralId, new TTCentrale(centralIpAddress, centralPort));
                }
            }
            catch (System.Exception) {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadPages(GuiTable table, Installation installation) {
            System.Xml.XmlNodeList nodes = this.mDocument.GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2508));
            for (int pageIndex = 0; (pageIndex < nodes.Count); pageIndex++) {
                // Page attributes are required, and a missing one makes Read return null.
                System.Xml.XmlNode pageNode = nodes[pageIndex];
                System.Xml.XmlNamedNodeMap pageAttributes = pageNode.Attributes;
                string pageName = pageAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2520)).Value;
                string pageText = pageAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2532)).Value;
                // Color.FromArgb throws when a component is outside 0 to 255.
                int red = int.Parse(pageAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2542)).Value);
                int green = int.Parse(pageAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2552)).Value);
                int blue = int.Parse(pageAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2566)).Value);
                int pageValue = int.Parse(pageAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2578)).Value);
                table.mPages.Add(new TTPage(pageName, pageText, System.Drawing.Color.FromArgb(red, green, blue), pageValue));
                // GetElementsByTagName also finds nested descendants, not only direct children.
                System.Xml.XmlNodeList elements = ((System.Xml.XmlElement)(pageNode)).GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2592));
                for (int itemIndex = 0; (itemIndex < elements.Count); itemIndex++) {
                    System.Xml.XmlNode itemNode = elements[itemIndex];
                    System.Xml.XmlNamedNodeMap itemAttributes = itemNode.Attributes;
                    // A bad item is skipped alone, and the rest of the page still loads.
                    try {
                        // This is a cast, not byte.Parse, so it does not range-check; for example,
                        // 257 becomes 1.
                        byte central = (byte)int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2604)).Value);
                        byte function = byte.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2614)).Value);
                        byte valueA = byte.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2624)).Value);
                        byte valueB = byte.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2634)).Value);
                        byte action = byte.Parse(GetAttribute(itemAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2644), BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2654)));
                        System.Collections.Generic.List<byte> parameters = new System.Collections.Generic.List<byte>();
                        int parameterIndex;
                        // Reads numbered attributes from 0 upward until the first missing or
                        // unreadable one. If 0, 1 and 3 exist, only 0 and 1 are kept.
                        try {
                            parameterIndex = 0;
                            for (; true; parameterIndex++) {
                                parameters.Add(byte.Parse(itemAttributes.GetNamedItem((BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2660) + parameterIndex)).Value));
                            }
                        }
                        catch (System.Exception) {
                        }
                        string url = GetAttribute(itemAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2672), "");
                        int rawNumber = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2688)).Value);
                        // A value outside the short range keeps only its low 16 bits; for example,
                        // 70000 becomes 4464.
                        short number = (short)rawNumber;
                        if (((function == 6) && (rawNumber > 65536))) {
                            number = (short)(number & 65535);
                        }
                        int picture = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2696)).Value);
                        string text = itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2708)).Value;
                        bool showImage = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2718)).Value);
                        bool flagB = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2736)).Value);
                        int width = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2756)).Value);
                        // A zero width or height becomes 32. The other kinds keep zero.
                        if ((width == 0)) {
                            width = 32;
                        }
                        int height = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2776)).Value);
                        if ((height == 0)) {
                            height = 32;
                        }
                        int x = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2798)).Value);
                        int y = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2810)).Value);
                        int numberC = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2822)).Value);
                        int numberD = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2836)).Value);
                        string imageName = itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2852)).Value;
                        int textLocation = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2864)).Value);
                        bool flagC = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2876)).Value);
                        int areaX = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2894)).Value);
                        int areaY = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2908)).Value);
                        int areaWidth = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2922)).Value);
                        int areaHeight = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2944)).Value);
                        bool flagD = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2968)).Value);
                        // These two flags are optional and default to false.
                        bool flagE = false;
                        try {
                            flagE = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(2988)).Value);
                        }
                        catch (System.Exception) {
                        }
                        System.Drawing.Rectangle area = new System.Drawing.Rectangle(areaX, areaY, areaWidth, areaHeight);
                        bool flagF = false;
                        try {
                            flagF = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3012)).Value);
                        }
                        catch (System.Exception) {
                        }
                        // Entries with function 0 are parsed but not added.
                        if ((function != 0)) {
                            table.mPages[pageIndex].mItems.Add(new Item(central, function, number, valueB, valueA, action, parameters.ToArray(), picture, text, showImage, flagB, width, height, x, y, numberC, numberD, imageName, textLocation, flagC, area, flagD, flagE, url, -1, flagF, installation));
                        }
                    }
                    catch (System.Exception) {
                    }
                }
                elements = ((System.Xml.XmlElement)(pageNode)).GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3036));
                for (int itemIndex = 0; (itemIndex < elements.Count); itemIndex++) {
                    System.Xml.XmlNode itemNode = elements[itemIndex];
                    System.Xml.XmlNamedNodeMap itemAttributes = itemNode.Attributes;
                    try {
                        // Every item here gets controller 1, the GUI function and number 0. The
                        // parsed number is only used to find a door phone.
                        byte function = (byte)be.cyladex.nbtbase.constants.Functions.GUI;
                        byte action = byte.Parse(GetAttribute(itemAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3046), BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3056)));
                        short number = short.Parse(GetAttribute(itemAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3062), BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3070)));
                        string username = "";
                        string password = "";
                        string url = "";
                        int videoCodec = 0;
                        // The door-phone action marks the whole page, and the item is still added.
                        if ((action == (byte)be.cyladex.nbtbase.constants.Actions.IP_VIDEO_DOORPHONE)) {
                            table.mPages[pageIndex].mIsVideoDoorPhonePage = true;
                        }
                        else if ((action == (byte)be.cyladex.nbtbase.constants.Actions.CAM)) {
                            // A camera whose number matches a door phone id takes that phone's
                            // url, login and codec. Otherwise the url attribute is required, and a
                            // missing one skips the item.
                            if (table.mInstallations[0].mVideoDoorPhones.ContainsKey(number)) {
                                TTVideoDoorPhone phone = table.mInstallations[0].mVideoDoorPhones[number];
                                username = phone.mUsername;
                                password = phone.mPasswoord;
                                videoCodec = phone.mVideocodec;
                                url = phone.mUrl;
                            }
                            else {
                                url = itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3076)).Value;
                            }
                        }
                        int picture = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3092)).Value);
                        string text = itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3104)).Value;
                        bool showImage = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3114)).Value);
                        bool flagB = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3132)).Value);
                        int width = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3152)).Value);
                        int height = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3172)).Value);
                        int x = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3194)).Value);
                        int y = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3206)).Value);
                        int numberC = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3218)).Value);
                        int numberD = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3232)).Value);
                        string imageName = itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3248)).Value;
                        int textLocation = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3260)).Value);
                        bool flagC = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3272)).Value);
                        int areaX = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3290)).Value);
                        int areaY = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3304)).Value);
                        int areaWidth = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3318)).Value);
                        int areaHeight = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3340)).Value);
                        bool flagD = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3364)).Value);
                        bool flagE = false;
                        try {
                            flagE = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3384)).Value);
                        }
                        catch (System.Exception) {
                        }
                        System.Drawing.Rectangle area = new System.Drawing.Rectangle(areaX, areaY, areaWidth, areaHeight);
                        bool flagF = false;
                        try {
                            flagF = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3408)).Value);
                        }
                        catch (System.Exception) {
                        }
                        // Login and codec are set after construction. Non-camera items keep empty
                        // strings and 0.
                        Item item = new Item(1, function, 0, 0, 0, action, null, picture, text, showImage, flagB, width, height, x, y, numberC, numberD, imageName, textLocation, flagC, area, flagD, flagE, url, -1, flagF, installation);
                        item.mUsername = username;
                        item.mPasswoord = password;
                        item.mVideoCodec = videoCodec;
                        table.mPages[pageIndex].mItems.Add(item);
                    }
                    catch (System.Exception) {
                    }
                }
                elements = ((System.Xml.XmlElement)(pageNode)).GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3432));
                for (int itemIndex = 0; (itemIndex < elements.Count); itemIndex++) {
                    System.Xml.XmlNode itemNode = elements[itemIndex];
                    System.Xml.XmlNamedNodeMap itemAttributes = itemNode.Attributes;
                    try {
                        // The linked id becomes the item's linked page. Area and flags are fixed
                        // as empty and false.
                        int linkedId = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3444)).Value);
                        int picture = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3458)).Value);
                        string text = itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3470)).Value;
                        bool showImage = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3480)).Value);
                        bool flagB = bool.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3498)).Value);
                        int width = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3518)).Value);
                        int height = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3538)).Value);
                        int x = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3560)).Value);
                        int y = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3572)).Value);
                        int numberC = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3584)).Value);
                        int numberD = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3598)).Value);
                        string imageName = itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3614)).Value;
                        int textLocation = int.Parse(itemAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3626)).Value);
                        table.mPages[pageIndex].mItems.Add(new Item(1, (byte)be.cyladex.nbtbase.constants.Functions.GUI, 0, 0, 0, (byte)be.cyladex.nbtbase.constants.Actions.GUI_GOTO, null, picture, text, showImage, flagB, width, height, x, y, numberC, numberD, imageName, textLocation, false, new System.Drawing.Rectangle(0, 0, 0, 0), false, false, "", linkedId, false, installation));
                    }
                    catch (System.Exception) {
                    }
                }
            }
            // Sensors, audio zones, motors and alarms have no per-element catch. One bad element
            // or a repeated address makes Read return null.
            nodes = this.mDocument.GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3638));
            for (int sensorIndex = 0; (sensorIndex < nodes.Count); sensorIndex++) {
                System.Xml.XmlNode sensorNode = nodes[sensorIndex];
                System.Xml.XmlNamedNodeMap sensorAttributes = sensorNode.Attributes;
                string sensorName = sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3662)).Value;
                int[] fnc = new int[2];
                int[] ld1 = new int[2];
                int[] ld2 = new int[2];
                int[] ld3 = new int[2];
                int sensorType = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3674)).Value);
                byte central = byte.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3686)).Value);
                fnc[0] = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3696)).Value);
                fnc[1] = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3708)).Value);
                ld1[0] = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3720)).Value);
                ld1[1] = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3732)).Value);
                ld2[0] = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3744)).Value);
                ld2[1] = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3756)).Value);
                ld3[0] = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3768)).Value);
                ld3[1] = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3780)).Value);
                short number = short.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3792)).Value);
                // Analog and wind sensors need range, unit, decimals and signal. Power and pulse
                // sensors need their counting attributes. Other types keep only the common values.
                if (((sensorType == (int)be.cyladex.nbtbase.constants.Sensors.ANALOG) || (sensorType == (int)be.cyladex.nbtbase.constants.Sensors.WIND))) {
                    float min = float.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3800)).Value);
                    float max = float.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3810)).Value);
                    string unit = sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3820)).Value;
                    int decimals = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3832)).Value);
                    int signal = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3842)).Value);
                    table.mInstallations[0].mSensors.Add(new be.cyladex.nbtbase.classes.TTAdres(central, (byte)be.cyladex.nbtbase.constants.Functions.SENSOR, number), new Sensor(sensorName, sensorType, fnc, ld1, ld2, ld3, min, max, unit, decimals, signal));
                }
                else if (((sensorType == (int)be.cyladex.nbtbase.constants.Sensors.POWER) || (sensorType == (int)be.cyladex.nbtbase.constants.Sensors.PULSE))) {
                    int pulsesPerUnit = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3854)).Value);
                    string unit = sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3880)).Value;
                    string rtUnit = sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3892)).Value;
                    int decimals = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3908)).Value);
                    bool showRealTime = bool.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3918)).Value);
                    int rtUnitsPerUnit = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3946)).Value);
                    int timeBase = int.Parse(sensorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3978)).Value);
                    table.mInstallations[0].mSensors.Add(new be.cyladex.nbtbase.classes.TTAdres(central, (byte)be.cyladex.nbtbase.constants.Functions.SENSOR, number), new Sensor(sensorName, sensorType, fnc, ld1, ld2, ld3, pulsesPerUnit, unit, rtUnit, decimals, showRealTime, rtUnitsPerUnit, timeBase));
                }
                else {
                    table.mInstallations[0].mSensors.Add(new be.cyladex.nbtbase.classes.TTAdres(central, (byte)be.cyladex.nbtbase.constants.Functions.SENSOR, number), new Sensor(sensorName, sensorType, fnc, ld1, ld2, ld3));
                }
            }
            nodes = this.mDocument.GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(3998));
            for (int audioIndex = 0; (audioIndex < nodes.Count); audioIndex++) {
                System.Xml.XmlNode audioNode = nodes[audioIndex];
                System.Xml.XmlNamedNodeMap audioAttributes = audioNode.Attributes;
                string audioName = audioAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4020)).Value;
                byte central = byte.Parse(audioAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4032)).Value);
                short number = short.Parse(audioAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4042)).Value);
                Audio audio = new Audio(audioName);
                // The zone is added before its sources are read, so a zone with bad sources is
                // still kept.
                table.mInstallations[0].mAudio.Add(new be.cyladex.nbtbase.classes.TTAdres(central, (byte)be.cyladex.nbtbase.constants.Functions.AUDZONE, number), audio);
                try {
                    // Reads up to eight numbered source names. The first missing one clears
                    // mAudSourceNames, and names read before it stay set.
                    for (int sourceIndex = 0; (sourceIndex < 8); sourceIndex++) {
                        audio.mSources[sourceIndex] = audioAttributes.GetNamedItem((BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4050) + sourceIndex)).Value;
                    }
                }
                catch (System.Exception) {
                    audio.mAudSourceNames = false;
                }
            }
            nodes = this.mDocument.GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4064));
            for (int motorIndex = 0; (motorIndex < nodes.Count); motorIndex++) {
                System.Xml.XmlNode motorNode = nodes[motorIndex];
                System.Xml.XmlNamedNodeMap motorAttributes = motorNode.Attributes;
                string motorName = motorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4078)).Value;
                byte central = byte.Parse(motorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4090)).Value);
                int rawNumber = int.Parse(motorAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4100)).Value);
                // Same wrap to the low 16 bits as for device items, for every motor.
                short number = (short)rawNumber;
                if ((rawNumber > 65536)) {
                    number = (short)(number & 65535);
                }
                table.mInstallations[0].mMotors.Add(new be.cyladex.nbtbase.classes.TTAdres(central, (byte)be.cyladex.nbtbase.constants.Functions.MTRSTARTSTOP, number), new Motor(motorName));
            }
            nodes = this.mDocument.GetElementsByTagName(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4108));
            for (int alarmIndex = 0; (alarmIndex < nodes.Count); alarmIndex++) {
                System.Xml.XmlNode alarmNode = nodes[alarmIndex];
                System.Xml.XmlNamedNodeMap alarmAttributes = alarmNode.Attributes;
                // Optional; the default text is used when missing.
                int beeps = int.Parse(GetAttribute(alarmAttributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4122), BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4136)));
                byte central = byte.Parse(alarmAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4142)).Value);
                short number = short.Parse(alarmAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4152)).Value);
                string alarmName = alarmAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4160)).Value;
                string alarmText = alarmAttributes.GetNamedItem(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4174)).Value;
                Alarm alarm = new Alarm(alarmName, alarmText, table.mInstallations[0], new be.cyladex.nbtbase.classes.TTAdres(central, 54, number));
                alarm.mBeeps = beeps;
                // The key uses controller 0 with function 54, while the alarm keeps the parsed
                // controller. Two alarms with the same number share a key, and Add throws on the
                // second.
                table.mInstallations[0].mAlarms.Add(new be.cyladex.nbtbase.classes.TTAdres(0, 54, number), alarm);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetAttribute(System.Xml.XmlNamedNodeMap attributes, string name, string defaultValue) {
            try {
                return attributes.GetNamedItem(name).Value;
            }
            catch (System.Exception) {
                return defaultValue;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ttsip.Common.SIPConfigurator readAccount() {
            ttsip.Common.SIPConfigurator configurator = null;
            System.Xml.XmlNodeList accountNodes = this.mDocument.SelectNodes(BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4188));
            System.Xml.XmlNamedNodeMap attributes;
            ttsip.Common.SIPAccount account;
            foreach (System.Xml.XmlNode accountNode in accountNodes) {
                attributes = accountNode.Attributes;
                try {
                    account = new ttsip.Common.SIPAccount();
                    account.AccountName = GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4210), "");
                    account.DisplayName = GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4236), "");
                    account.DomainName = GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4262), "");
                    account.HostName = GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4278), "");
                    // Proxy is always empty, transport always UDP, and every account is enabled.
                    account.ProxyAddress = "";
                    account.Id = GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4298), "");
                    account.Password = GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4314), "");
                    account.TransportMode = ttsip.Common.ETransportMode.Udp;
                    account.UserName = GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4334), "");
                    account.Enabled = true;
                    configurator = new ttsip.Common.SIPConfigurator(account);
                    // A port that fails to parse leaves the configurator kept without it.
                    configurator.SIPPort = int.Parse(GetAttribute(attributes, BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4350), BpC3Jc8rF8lxER6TdL.fpFpLsHNxkUdtPl94j.A5t1mWUiv(4368)));
                }
                catch (System.Exception) {
                }
            }
            return configurator;
        }
    }
}
