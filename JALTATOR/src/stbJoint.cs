/*
 * Reads joint definitions from an ST_BRIDGE XML file and appends one record per joint element to
 * the shared list stbLoadData._stbJointObject. getStbJoints opens the file and looks up the
 * ST_BRIDGE root. If that lookup fails, it reloads the text with namespaces stripped. It then
 * walks every StbJoints container under every StbModel and handles four element kinds in a fixed
 * order: beam H, column H, column T, column Cross. Each element becomes a stbJointObject whose
 * slots 0 to 75 are filled from named attributes, and the shape kind decides how many repeated
 * attribute groups are copied in. The method only ever appends to the shared list and reports
 * success as a bool, printing the message of any exception instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using JALTATOR;

namespace JALTATOR
{
    /// <summary>
    /// Keeps no per-call state besides the attribute-name constants. Everything read goes straight
    /// into the static list on stbLoadData, so records from repeated calls, or from several files,
    /// pile up there in call order.
    /// </summary>
    class stbJoint : stbBaseData
    {

        /// <summary>
        /// Attribute names looked up on every joint element. Several are read more than once per
        /// element, so one attribute value can land in up to six slots. ATTRNAME_ID is read twice,
        /// once for slot 2 and once for slot 75.
        /// </summary>
        private const String ATTRNAME_ID = "id";
        private const String ATTRNAME_NAME = "joint_name";
        private const String ATTRNAME_MARK = "joint_mark";
        private const String ATTRNAME_STRENGTH_PLATE = "strength_plate";
        private const String ATTRNAME_STRENGTH_BOLT = "strength_bolt";
        private const String ATTRNAME_NAME_BOLT = "name_bolt";
        private const String ATTRNAME_CLEARANCE = "clearance";
        private const String ATTRNAME_IZZIGZAG = "izZigzag";
        private const String ATTRNAME_NF = "nf";
        private const String ATTRNAME_MF = "mf";
        private const String ATTRNAME_G1 = "g1";
        private const String ATTRNAME_G2 = "g2";
        /// <summary>
        /// pitch is the attribute copied most often. It goes to slots 16 and 28 for every kind, to
        /// 37, 48 and 60 as well for T and Cross, and to 69 for Cross only.
        /// </summary>
        private const String ATTRNAME_PITCH = "pitch";
        private const String ATTRNAME_E1 = "e1";
        private const String ATTRNAME_E2 = "e2";
        private const String ATTRNAME_OUTSIDE_THICKNESS = "outside_thickness";
        private const String ATTRNAME_OUTSIDE_WIDTH = "outside_width";
        private const String ATTRNAME_OUTSIDE_LENGTH = "outside_length";
        private const String ATTRNAME_INSIDE_THICKNESS = "inside_thickness";
        private const String ATTRNAME_INSIDE_WIDTH = "inside_width";
        private const String ATTRNAME_INSIDE_LENGTH = "inside_length";
        /// <summary>
        /// mw opens the nine-attribute group mw, nw, pitch_depth, pitch, e1, e2, plate_thickness,
        /// plate_width, plate_length. Every kind stores this group in slots 25 to 33. T and Cross
        /// copy it again into 34 to 42, and Cross copies it a third time into 66 to 74.
        /// </summary>
        private const String ATTRNAME_MW = "mw";
        private const String ATTRNAME_NW = "nw";
        private const String ATTRNAME_PITCH_DEPTH = "pitch_depth";
        private const String ATTRNAME_PLATE_THICKNESS = "plate_thickness";
        private const String ATTRNAME_PLATE_WIDTH = "plate_width";
        private const String ATTRNAME_PLATE_LENGTH = "plate_length";


        /// <summary>
        /// Parses stbFilePath and appends one record per StbJointBeamShapeH, StbJointColumnShapeH,
        /// StbJointColumnShapeT and StbJointColumnShapeCross element. It returns true when parsing
        /// and all four loops finish without an exception, even if the file holds no StbModel,
        /// StbJoints or joint elements. It returns false when anything throws. Records appended
        /// before the exception stay in the list, so a false result can still leave a partial set
        /// behind.
        /// </summary>
        public bool getStbJoints(string stbFilePath)
        {
            // Only becomes true after the last loop completes; any exception jumps past that
            // assignment and leaves it false.
            bool ret = false;
            try
            {
                XElement xmlElem;
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // Whitespace-only text nodes are dropped while reading, so they never show up as
                // nodes in the tree built from this reader.
                readerSettings.IgnoreWhitespace = true;
                // The DTD is parsed, so entities declared inside the document are expanded. With a
                // null XmlResolver on the next line, external DTD files and external entities are
                // not fetched.
                readerSettings.DtdProcessing = DtdProcessing.Parse;
                readerSettings.XmlResolver = null;
                // The using block disposes the reader and closes the file before the fallback path
                // opens the same path a second time.
                using (XmlReader reader = XmlReader.Create(stbFilePath, readerSettings))
                {
                    // XDocument.Element matches the root only on its full expanded name. A root
                    // that sits in a default namespace, or has any other name, does not match the
                    // un-namespaced "ST_BRIDGE" and gives null.
                    xmlElem = System.Xml.Linq.XDocument.Load(reader).Element("ST_BRIDGE");
                }
                // Fallback for a null lookup. The file is reloaded through XmlDocument, its
                // namespaces are removed by xmlIO.RemoveAllNamespaces, and the result is reparsed.
                // This lets the un-namespaced names StbModel, StbJoints and the four joint element
                // names match later. Here the parsed root is used whatever its name, without
                // checking for ST_BRIDGE.
                if (xmlElem == null)
                {
                    XmlDocument xdoc = new XmlDocument();
                    // Cleared before Load so this second read does not fetch external resources
                    // either.
                    xdoc.XmlResolver = null;
                    xdoc.Load(stbFilePath);

                    xmlElem = XElement.Parse(xdoc.InnerXml);
                    // The namespace-stripped text is what the rest of the method walks. An XML
                    // error here is caught below, and the method then returns false.
                    String str = xmlIO.RemoveAllNamespaces(xdoc.InnerXml);
                    xmlElem = XElement.Parse(str);
                    xdoc = null;
                }
                if (xmlElem != null)
                {
                    // Collects every direct StbModel child of the root, not just the first. A file
                    // with several StbModel elements contributes joints from all of them.
                    IEnumerable<XElement> StbModel = xmlElem.Elements("StbModel");
                    if ((StbModel != null) && (StbModel != null))
                    {
                        // This is the Elements extension over a sequence, so it gathers every
                        // StbJoints child of every StbModel. Each of the four loops below
                        // therefore searches all containers together. If nothing is found, the
                        // sequence is empty and the loops run zero times.
                        IEnumerable<XElement> StbJoints = StbModel.Elements("StbJoints");
                        // All beam H elements are appended, in document order, before any column
                        // element. The list is grouped by kind rather than by position in the
                        // file. For example, a column T written before a beam H still ends up
                        // after it.
                        foreach (XElement StbJointBeamShapeH in StbJoints.Elements("StbJointBeamShapeH"))
                        {
                            // A new object is created for each element, so every list entry is a
                            // separate record. Init runs before any slot is written.
                            stbLoadData.stbJointObject obj = new stbLoadData.stbJointObject();
                            obj.Init();
                            XElement elem = StbJointBeamShapeH;
                            // Slot 0 is always "1" and slot 1 is always empty for every kind
                            // handled in this method.
                            obj._Object[0] = "1";
                            obj._Object[1] = "";
                            // Slot 2 holds the id. The same attribute is read again into slot 75,
                            // so both ends of the record carry it.
                            obj._Object[2] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_ID); ;
                            obj._Object[3] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NAME);
                            obj._Object[4] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MARK);
                            obj._Object[5] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_STRENGTH_PLATE);
                            obj._Object[6] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_STRENGTH_BOLT);
                            obj._Object[7] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NAME_BOLT);
                            // Slots 8 and 9 are set to empty strings for all four kinds; no
                            // attribute is ever read into them here.
                            obj._Object[8] = "";
                            obj._Object[9] = "";
                            // Slots 10 to 24 read one attribute each, in this order: clearance,
                            // izZigzag, nf, mf, g1, g2, pitch, e1, e2, then thickness, width and
                            // length for the outside plate and then for the inside plate.
                            obj._Object[10] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_CLEARANCE);
                            obj._Object[11] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_IZZIGZAG);
                            obj._Object[12] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NF);
                            obj._Object[13] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MF);
                            obj._Object[14] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G1);
                            obj._Object[15] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G2);
                            obj._Object[16] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[17] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[18] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[19] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_THICKNESS);
                            obj._Object[20] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_WIDTH);
                            obj._Object[21] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_LENGTH);
                            obj._Object[22] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_THICKNESS);
                            obj._Object[23] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_WIDTH);
                            obj._Object[24] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_LENGTH);
                            // Slots 25 to 33 hold the mw-to-plate_length group. pitch, e1 and e2
                            // were already read into slots 16 to 18, so those three values appear
                            // twice in every record.
                            obj._Object[25] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MW);
                            obj._Object[26] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NW);
                            obj._Object[27] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH_DEPTH);
                            obj._Object[28] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[29] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[30] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[31] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_THICKNESS);
                            obj._Object[32] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_WIDTH);
                            obj._Object[33] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_LENGTH);
                            // For H shapes, slots 34 to 74 are all empty. These records carry a
                            // single copy of each group, where T and Cross records carry several.
                            obj._Object[34] = "";
                            obj._Object[35] = "";
                            obj._Object[36] = "";
                            obj._Object[37] = "";
                            obj._Object[38] = "";
                            obj._Object[39] = "";
                            obj._Object[40] = "";
                            obj._Object[41] = "";
                            obj._Object[42] = "";
                            obj._Object[43] = "";
                            obj._Object[44] = "";
                            obj._Object[45] = "";
                            obj._Object[46] = "";
                            obj._Object[47] = "";
                            obj._Object[48] = "";
                            obj._Object[49] = "";
                            obj._Object[50] = "";
                            obj._Object[51] = "";
                            obj._Object[52] = "";
                            obj._Object[53] = "";
                            obj._Object[54] = "";
                            obj._Object[55] = "";
                            obj._Object[56] = "";
                            obj._Object[57] = "";
                            obj._Object[58] = "";
                            obj._Object[59] = "";
                            obj._Object[60] = "";
                            obj._Object[61] = "";
                            obj._Object[62] = "";
                            obj._Object[63] = "";
                            obj._Object[64] = "";
                            obj._Object[65] = "";
                            obj._Object[66] = "";
                            obj._Object[67] = "";
                            obj._Object[68] = "";
                            obj._Object[69] = "";
                            obj._Object[70] = "";
                            obj._Object[71] = "";
                            obj._Object[72] = "";
                            obj._Object[73] = "";
                            obj._Object[74] = "";
                            // The id is repeated in the last slot, matching slot 2.
                            obj._Object[75] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_ID); ;

                            // Appends to the shared static list. Nothing in this method clears it,
                            // so calling it twice for the same file stores every joint twice.
                            stbLoadData._stbJointObject.Add(obj);
                        }

                        // Column H records use exactly the same slot layout as beam H. The two
                        // differ only in element name and in coming after all beam H entries in
                        // the list.
                        foreach (XElement StbJointColumnShapeH in StbJoints.Elements("StbJointColumnShapeH"))
                        {
                            // New object per element, initialised before its slots are filled, as
                            // in the beam loop.
                            stbLoadData.stbJointObject obj = new stbLoadData.stbJointObject();
                            obj.Init();
                            XElement elem = StbJointColumnShapeH;
                            obj._Object[0] = "1";
                            obj._Object[1] = "";
                            obj._Object[2] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_ID); ;
                            obj._Object[3] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NAME);
                            obj._Object[4] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MARK);
                            obj._Object[5] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_STRENGTH_PLATE);
                            obj._Object[6] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_STRENGTH_BOLT);
                            obj._Object[7] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NAME_BOLT);
                            obj._Object[8] = "";
                            obj._Object[9] = "";
                            obj._Object[10] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_CLEARANCE);
                            obj._Object[11] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_IZZIGZAG);
                            obj._Object[12] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NF);
                            obj._Object[13] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MF);
                            obj._Object[14] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G1);
                            obj._Object[15] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G2);
                            obj._Object[16] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[17] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[18] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[19] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_THICKNESS);
                            obj._Object[20] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_WIDTH);
                            obj._Object[21] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_LENGTH);
                            obj._Object[22] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_THICKNESS);
                            obj._Object[23] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_WIDTH);
                            obj._Object[24] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_LENGTH);
                            obj._Object[25] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MW);
                            obj._Object[26] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NW);
                            obj._Object[27] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH_DEPTH);
                            obj._Object[28] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[29] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[30] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[31] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_THICKNESS);
                            obj._Object[32] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_WIDTH);
                            obj._Object[33] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_LENGTH);
                            obj._Object[34] = "";
                            obj._Object[35] = "";
                            obj._Object[36] = "";
                            obj._Object[37] = "";
                            obj._Object[38] = "";
                            obj._Object[39] = "";
                            obj._Object[40] = "";
                            obj._Object[41] = "";
                            obj._Object[42] = "";
                            obj._Object[43] = "";
                            obj._Object[44] = "";
                            obj._Object[45] = "";
                            obj._Object[46] = "";
                            obj._Object[47] = "";
                            obj._Object[48] = "";
                            obj._Object[49] = "";
                            obj._Object[50] = "";
                            obj._Object[51] = "";
                            obj._Object[52] = "";
                            obj._Object[53] = "";
                            obj._Object[54] = "";
                            obj._Object[55] = "";
                            obj._Object[56] = "";
                            obj._Object[57] = "";
                            obj._Object[58] = "";
                            obj._Object[59] = "";
                            obj._Object[60] = "";
                            obj._Object[61] = "";
                            obj._Object[62] = "";
                            obj._Object[63] = "";
                            obj._Object[64] = "";
                            obj._Object[65] = "";
                            obj._Object[66] = "";
                            obj._Object[67] = "";
                            obj._Object[68] = "";
                            obj._Object[69] = "";
                            obj._Object[70] = "";
                            obj._Object[71] = "";
                            obj._Object[72] = "";
                            obj._Object[73] = "";
                            obj._Object[74] = "";
                            // The id is repeated in slot 75, as for beam H.
                            obj._Object[75] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_ID);

                            // Column H entries follow every beam H entry in the list.
                            stbLoadData._stbJointObject.Add(obj);
                        }

                        // Column T keeps slots 0 to 33 as in the H kinds, then fills 34 to 65 with
                        // repeats of attributes already read and leaves 66 to 74 empty.
                        foreach (XElement StbJointColumnShapeT in StbJoints.Elements("StbJointColumnShapeT"))
                        {
                            stbLoadData.stbJointObject obj = new stbLoadData.stbJointObject();
                            obj.Init();
                            XElement elem = StbJointColumnShapeT;
                            obj._Object[0] = "1";
                            obj._Object[1] = "";
                            obj._Object[2] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_ID);
                            obj._Object[3] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NAME);
                            obj._Object[4] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MARK);
                            obj._Object[5] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_STRENGTH_PLATE);
                            obj._Object[6] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_STRENGTH_BOLT);
                            obj._Object[7] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NAME_BOLT);
                            obj._Object[8] = "";
                            obj._Object[9] = "";
                            obj._Object[10] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_CLEARANCE);
                            obj._Object[11] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_IZZIGZAG);
                            obj._Object[12] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NF);
                            obj._Object[13] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MF);
                            obj._Object[14] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G1);
                            obj._Object[15] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G2);
                            obj._Object[16] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[17] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[18] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[19] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_THICKNESS);
                            obj._Object[20] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_WIDTH);
                            obj._Object[21] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_LENGTH);
                            obj._Object[22] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_THICKNESS);
                            obj._Object[23] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_WIDTH);
                            obj._Object[24] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_LENGTH);
                            obj._Object[25] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MW);
                            obj._Object[26] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NW);
                            obj._Object[27] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH_DEPTH);
                            obj._Object[28] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[29] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[30] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[31] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_THICKNESS);
                            obj._Object[32] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_WIDTH);
                            obj._Object[33] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_LENGTH);
                            // Slots 34 to 42 copy the group in 25 to 33, where slot n+9 gets the
                            // same attribute as slot n. For example, 34 reads mw like 25, and 42
                            // reads plate_length like 33.
                            obj._Object[34] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MW);
                            obj._Object[35] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NW);
                            obj._Object[36] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH_DEPTH);
                            obj._Object[37] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[38] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[39] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[40] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_THICKNESS);
                            obj._Object[41] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_WIDTH);
                            obj._Object[42] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_LENGTH);
                            // Slots 43 to 65 mirror slots 11 to 33 one to one, where slot n+32
                            // gets the same attribute as slot n. For example, 43 reads izZigzag
                            // like 11, 48 reads pitch like 16, and 65 reads plate_length like 33.
                            obj._Object[43] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_IZZIGZAG);
                            obj._Object[44] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NF);
                            obj._Object[45] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MF);
                            obj._Object[46] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G1);
                            obj._Object[47] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G2);
                            obj._Object[48] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[49] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[50] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[51] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_THICKNESS);
                            obj._Object[52] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_WIDTH);
                            obj._Object[53] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_LENGTH);
                            obj._Object[54] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_THICKNESS);
                            obj._Object[55] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_WIDTH);
                            obj._Object[56] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_LENGTH);
                            obj._Object[57] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MW);
                            obj._Object[58] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NW);
                            obj._Object[59] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH_DEPTH);
                            obj._Object[60] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[61] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[62] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[63] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_THICKNESS);
                            obj._Object[64] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_WIDTH);
                            obj._Object[65] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_LENGTH);
                            // For T the third copy of the mw group, slots 66 to 74, stays empty;
                            // only Cross fills it.
                            obj._Object[66] = "";
                            obj._Object[67] = "";
                            obj._Object[68] = "";
                            obj._Object[69] = "";
                            obj._Object[70] = "";
                            obj._Object[71] = "";
                            obj._Object[72] = "";
                            obj._Object[73] = "";
                            obj._Object[74] = "";
                            // The id goes into slot 75 for T as well, so every kind stores it at
                            // both slot 2 and slot 75.
                            obj._Object[75] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_ID);

                            // Column T entries follow all beam H and column H entries.
                            stbLoadData._stbJointObject.Add(obj);
                        }

                        // Cross is the only kind that reads an attribute into every slot from 2 to
                        // 75 apart from 8 and 9. It uses the T layout and also fills slots 66 to
                        // 74.
                        foreach (XElement StbJointColumnShapeCross in StbJoints.Elements("StbJointColumnShapeCross"))
                        {
                            stbLoadData.stbJointObject obj = new stbLoadData.stbJointObject();
                            obj.Init();
                            XElement elem = StbJointColumnShapeCross;
                            obj._Object[0] = "1";
                            obj._Object[1] = "";
                            obj._Object[2] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_ID); ;
                            obj._Object[3] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NAME);
                            obj._Object[4] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MARK);
                            obj._Object[5] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_STRENGTH_PLATE);
                            obj._Object[6] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_STRENGTH_BOLT);
                            obj._Object[7] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NAME_BOLT);
                            obj._Object[8] = "";
                            obj._Object[9] = "";
                            obj._Object[10] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_CLEARANCE);
                            obj._Object[11] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_IZZIGZAG);
                            obj._Object[12] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NF);
                            obj._Object[13] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MF);
                            obj._Object[14] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G1);
                            obj._Object[15] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G2);
                            obj._Object[16] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[17] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[18] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[19] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_THICKNESS);
                            obj._Object[20] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_WIDTH);
                            obj._Object[21] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_LENGTH);
                            obj._Object[22] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_THICKNESS);
                            obj._Object[23] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_WIDTH);
                            obj._Object[24] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_LENGTH);
                            obj._Object[25] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MW);
                            obj._Object[26] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NW);
                            obj._Object[27] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH_DEPTH);
                            obj._Object[28] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[29] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[30] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[31] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_THICKNESS);
                            obj._Object[32] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_WIDTH);
                            obj._Object[33] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_LENGTH);
                            obj._Object[34] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MW);
                            obj._Object[35] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NW);
                            obj._Object[36] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH_DEPTH);
                            obj._Object[37] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[38] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[39] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[40] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_THICKNESS);
                            obj._Object[41] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_WIDTH);
                            obj._Object[42] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_LENGTH);
                            obj._Object[43] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_IZZIGZAG);
                            obj._Object[44] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NF);
                            obj._Object[45] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MF);
                            obj._Object[46] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G1);
                            obj._Object[47] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_G2);
                            obj._Object[48] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[49] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[50] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[51] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_THICKNESS);
                            obj._Object[52] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_WIDTH);
                            obj._Object[53] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_OUTSIDE_LENGTH);
                            obj._Object[54] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_THICKNESS);
                            obj._Object[55] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_WIDTH);
                            obj._Object[56] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_INSIDE_LENGTH);
                            obj._Object[57] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MW);
                            obj._Object[58] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NW);
                            obj._Object[59] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH_DEPTH);
                            obj._Object[60] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[61] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[62] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[63] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_THICKNESS);
                            obj._Object[64] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_WIDTH);
                            obj._Object[65] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_LENGTH);
                            // Slots 66 to 74 repeat the mw group a third time, where slot n+41
                            // matches slot n for 25 to 33. For example, an element with pitch="60"
                            // ends up with "60" in slots 16, 28, 37, 48, 60 and 69.
                            obj._Object[66] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_MW);
                            obj._Object[67] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_NW);
                            obj._Object[68] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH_DEPTH);
                            obj._Object[69] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PITCH);
                            obj._Object[70] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E1);
                            obj._Object[71] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_E2);
                            obj._Object[72] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_THICKNESS);
                            obj._Object[73] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_WIDTH);
                            obj._Object[74] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_PLATE_LENGTH);
                            // As in the other kinds, slot 75 repeats the id read into slot 2.
                            obj._Object[75] = stbCommonFunc.GetXMLAttribute(elem, ATTRNAME_ID); ;

                            // Cross entries come last in the list, after the three other kinds
                            // from this call.
                            stbLoadData._stbJointObject.Add(obj);
                        }
                    }
                }

                // Reached only when loading and all four loops finished, whether or not any joint
                // element was found.
                ret = true;
            }
            catch (System.Exception ex)
            {
                // Only the message text is written to the console. The exception is not rethrown,
                // so callers learn of the failure only from the false return value.
                Console.WriteLine(ex.Message.ToString());
            }

            // true means parsing and walking completed; the number of records appended has to be
            // read from the shared list itself.
            return ret;
        }
    }
}
