/*
 * Reads the wall part of a structural model file into the shared stbLoadData tables, using the
 * nodes and storeys already in those tables. getStbWall picks one of two readers from the first
 * three characters of stbLoadData._version: one for "2.0" and one for every other version. Each
 * reader turns every RC wall section into a stbWallData row with its bar layout, then builds one
 * stbWallObject per wall, one stbWallNode per outline corner and one stbWallOpen per opening, and
 * assigns a storey. The non-2.0 reader also places openings on the wall line, registers opening
 * types and splits a type whose openings differ in size. Rows are appended as soon as they are
 * built, so a failure part-way leaves the rows read so far in the tables.
 */
namespace JALTATOR
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Keeps no per-call state of its own: the constants are the attribute names looked up on the
    /// file's elements, and getStbWall only appends to the static lists of stbLoadData and never
    /// clears them, so reading the same file twice adds every section, wall, node and opening row a
    /// second time.
    /// </summary>
    internal class stbWall : stbBaseData
    {
        /// <summary>
        /// 属性名定義（id）
        /// </summary>
        private const String ATTRNAME_ID = "id";

        /// <summary>
        /// 属性名定義（name）
        /// </summary>
        private const String ATTRNAME_NAME = "name";

        /// <summary>
        /// 属性名定義（depth）
        /// </summary>
        private const String ATTRNAME_DEPTH = "depth";

        /// <summary>
        /// 属性名定義（strength_concrete）
        /// </summary>
        private const String ATTRNAME_STRENGTH_CONCRETE = "strength_concrete";

        /// <summary>
        /// 属性名定義（depth_cover_outside）
        /// </summary>
        private const String ATTRNAME_DEPTH_COVER_OUTSIDE = "depth_cover_outside";

        /// <summary>
        /// 属性名定義（depth_cover_inside）
        /// </summary>
        private const String ATTRNAME_DEPTH_COVER_INSIDE = "depth_cover_inside";

        /// <summary>
        /// 属性名定義（pos）
        /// </summary>
        private const String ATTRNAME_POS = "pos";

        /// <summary>
        /// 属性名定義（strength）
        /// </summary>
        private const String ATTRNAME_STRENGTH = "strength";

        /// <summary>
        /// 属性名定義（D）
        /// </summary>
        private const String ATTRNAME_D = "D";

        /// <summary>
        /// 属性名定義（pitch）
        /// </summary>
        private const String ATTRNAME_PITCH = "pitch";

        /// <summary>
        /// 属性名定義（id_section）
        /// </summary>
        private const String ATTRNAME_IDSECTION = "id_section";

        /// <summary>
        /// 属性名定義（isFoundation）
        /// </summary>
        private const String ATTRNAME_ISFOUNDATION = "isFoundation";

        /// <summary>
        /// 属性名定義（offset_X）
        /// </summary>
        private const String ATTRNAME_OFFSET_X = "offset_X";

        /// <summary>
        /// 属性名定義（offset_Y）
        /// </summary>
        private const String ATTRNAME_OFFSET_Y = "offset_Y";

        /// <summary>
        /// 属性名定義（offset_Z）
        /// </summary>
        private const String ATTRNAME_OFFSET_Z = "offset_Z";

        /// <summary>
        /// 属性名定義（position_X）
        /// </summary>
        private const String ATTRNAME_POSITION_X = "position_X";

        /// <summary>
        /// 属性名定義（position_Y）
        /// </summary>
        private const String ATTRNAME_POSITION_Y = "position_Y";

        /// <summary>
        /// 属性名定義（rotate）
        /// </summary>
        private const String ATTRNAME_ROTATE = "rotate";

        /// <summary>
        /// 属性名定義（length_X）
        /// </summary>
        private const String ATTRNAME_LENGTH_X = "length_X";

        /// <summary>
        /// 属性名定義（length_Y）
        /// </summary>
        private const String ATTRNAME_LENGTH_Y = "length_Y";

        /// <summary>
        /// 属性名定義（t）
        /// </summary>
        private const String ATTRNAME_DEPTH_20 = "t";

        /// <summary>
        /// 外部実体を解決せずにファイルを読み込む
        /// </summary>
        private static XDocument LoadStbDocument(string stbFilePath)
        {
            // Parses DTDs instead of rejecting them, but with XmlResolver null no external DTD or
            // entity is fetched while the file loads. IgnoreWhitespace drops whitespace-only text
            // nodes, so element values and child lists hold only content.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Parse;
            settings.XmlResolver = null;
            settings.IgnoreWhitespace = true;
            // The reader is disposed when the using block ends, after XDocument.Load has read the
            // whole file into memory, so the returned tree no longer depends on it. A missing file
            // or malformed XML throws here and is caught by getStbWall, which then returns false.
            using (XmlReader reader = XmlReader.Create(stbFilePath, settings))
            {
                return XDocument.Load(reader);
            }
        }

        /// <summary>
        /// Returns true only when control reaches the end of the try block. nFloorMode 0 assigns
        /// each wall the storey whose floor level equals its first node's Z, nFloorMode 1 uses
        /// height bands around each storey, and any other value leaves _Object[4] empty. cHeight
        /// selects the band rule: empty means half-storey bands, otherwise it is parsed as a fixed
        /// band height. bBottomFloor decides between the lower and the upper storey when a wall
        /// height lands exactly on a band limit.
        /// </summary>
        public bool getStbWall(string stbFilePath, short nFloorMode, string cHeight, bool bBottomFloor)
        {
            // Stays false when any exception is thrown, because the catch block never sets it.
            bool bRet = false;
            try
            {
                // Scratch text reused for ids, pos values and D values; each use reads it right
                // after assigning it, so no value carries between uses.
                string strPartNo = "";
                // i counts sections in the first pass and is then reset to 1 to number walls. j
                // numbers the openings inside one wall and is reset per wall.
                int i = 1;
                int j = 1;
                // Receives bar diameters from GetStripeDSize through ref. The variable is declared
                // once for the whole call and is shared by every bar entry of every section.
                string[] dD = null;
                // Length > 2 guards Substring(0, 3), which would throw on a shorter string. A
                // version such as "2.0.3" takes the first reader; anything else, including an
                // empty version, takes the second.
                if (stbLoadData._version.Length > 2 && stbLoadData._version.Substring(0, 3) == "2.0")
                {
                    // Element matches a name with no namespace, so when the root element is in an
                    // XML namespace this returns null.
                    XElement stbRoot = LoadStbDocument(stbFilePath).Element("ST_BRIDGE");
                    if (stbRoot == null)
                    {
                        // When the root was not found, reloads the file as an XmlDocument with no
                        // resolver. Its text is then reparsed after xmlIO.RemoveAllNamespaces, so
                        // the unqualified names used below can match. In this case stbRoot is the
                        // document's root element itself, not a child named ST_BRIDGE.
                        XmlDocument xDoc = new XmlDocument();
                        xDoc.XmlResolver = null;
                        xDoc.Load(stbFilePath);
                        stbRoot = XElement.Parse(xDoc.InnerXml);
                        string strDoc = xmlIO.RemoveAllNamespaces(xDoc.InnerXml);
                        stbRoot = XElement.Parse(strDoc);
                        xDoc = null;
                    }
                    if (stbRoot != null)
                    {
                        // Every StbModel under the root is read. The Elements extension calls
                        // below flatten across all of them, so a file with several models
                        // contributes the sections and walls of each.
                        IEnumerable<XElement> stbModels = stbRoot.Elements("StbModel");
                        if (stbModels != null)
                        {
                            if (stbModels != null)
                            {
                                // 1. 断面情報
                                IEnumerable<XElement> stbSections = stbModels.Elements("StbSections");
                                // StbSecWall_RC（RC壁）
                                foreach (XElement stbSecWall_RC in stbSections.Elements("StbSecWall_RC"))
                                {
                                    // One stbWallData row per RC wall section. _data is a
                                    // positional array that the conversion reads by index, and any
                                    // slot not written below keeps the value Init gave it.
                                    stbLoadData.stbWallData stbWallData = new stbLoadData.stbWallData();
                                    stbWallData.Init();
                                    XElement element = stbSecWall_RC;
                                    strPartNo = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_ID);
                                    // An id that is missing or not an integer gives 0, so several
                                    // such sections would all carry wall ID 0.
                                    if (!int.TryParse(strPartNo, out stbWallData._wallID))
                                    {
                                        stbWallData._wallID = 0;
                                    }
                                    // _data[0] gets the section name and _data[1] the concrete
                                    // strength. Both are copied as text without checks, so a
                                    // missing attribute gives whatever GetXMLAttribute returns for
                                    // it.
                                    stbWallData._data[0] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_NAME);
                                    stbWallData._data[1] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_STRENGTH_CONCRETE);
                                    // In this reader the thickness is the t attribute of
                                    // StbSecWall_RC_Straight inside StbSecFigureWall_RC. If either
                                    // element is missing, _data[4] keeps its initial value. The
                                    // other reader reads a depth attribute on the section element
                                    // instead.
                                    XElement stbSecFigureWall_RC = stbSecWall_RC.Element("StbSecFigureWall_RC");
                                    if (stbSecFigureWall_RC != null)
                                    {
                                        XElement stbSecWall_RC_Straight = stbSecFigureWall_RC.Element("StbSecWall_RC_Straight");
                                        if (stbSecWall_RC_Straight != null)
                                        {
                                            stbWallData._data[4] = stbCommonFunc.GetXMLAttribute(stbSecWall_RC_Straight, ATTRNAME_DEPTH_20);
                                        }
                                    }
                                    // The four loops below always run in the same order: single,
                                    // zigzag, double net, inside-and-outside. Each one sets
                                    // _data[7] to its own letter, so when a section lists several
                                    // kinds, the last kind present decides the letter. Each bar
                                    // slot keeps the value from the last entry that wrote it.
                                    IEnumerable<XElement> stbSecArray_matrix = stbSecWall_RC.Elements("StbSecBar_Arrangement");
                                    if (stbSecArray_matrix != null)
                                    {
                                        // 片筋
                                        foreach (XElement stbSecStripe in stbSecArray_matrix.Elements("StbSecSingle"))
                                        {
                                            // S is written for every StbSecSingle entry, even one
                                            // whose pos matches neither branch. Such an entry
                                            // changes only the letter.
                                            stbWallData._data[7] = "S";
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_POS);
                                            if (strPartNo == "VERTICAL")
                                            {
                                                // Vertical bars fill _data[8] with the strength,
                                                // _data[9] and _data[11] with diameters, and
                                                // _data[12] with the pitch text.
                                                stbWallData._data[8] = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_D);
                                                // The D text goes through GetStripeDSize into dD.
                                                // Slot 9 takes the first element, and slot 11 takes
                                                // a second element only when the array has one. A
                                                // null dD leaves both slots as they were.
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[9] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[11] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[12] = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_PITCH);
                                            }
                                            else if (strPartNo == "HORIZONTAL")
                                            {
                                                // Horizontal bars use the same pattern five slots
                                                // higher: 13 strength, 14 and 16 diameters, 17
                                                // pitch. Slots 10 and 15 are never written by any
                                                // bar kind.
                                                stbWallData._data[13] = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_D);
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[14] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[16] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[17] = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_PITCH);
                                            }
                                        }
                                        // ジグザグ筋
                                        foreach (XElement StbSecZigzag in stbSecArray_matrix.Elements("StbSecZigzag"))
                                        {
                                            // Zigzag entries write T and share the single-layer
                                            // slots, so a zigzag entry with the same pos
                                            // overwrites values from a single entry in the same
                                            // section.
                                            stbWallData._data[7] = "T";
                                            strPartNo = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_POS);
                                            if (strPartNo == "VERTICAL")
                                            {
                                                stbWallData._data[8] = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_D);
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[9] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[11] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[12] = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_PITCH);
                                            }
                                            else if (strPartNo == "HORIZONTAL")
                                            {
                                                stbWallData._data[13] = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_D);
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[14] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[16] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[17] = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_PITCH);
                                            }
                                        }
                                        // ダブル配筋
                                        foreach (XElement stbSecDouble_Net in stbSecArray_matrix.Elements("StbSecDouble_Net"))
                                        {
                                            // Double net entries write W and again use the
                                            // vertical slots 8 to 12 and the horizontal slots 13
                                            // to 17.
                                            stbWallData._data[7] = "W";
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_POS);
                                            if (strPartNo == "VERTICAL")
                                            {
                                                stbWallData._data[8] = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_D);
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[9] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[11] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[12] = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_PITCH);
                                            }
                                            else if (strPartNo == "HORIZONTAL")
                                            {
                                                stbWallData._data[13] = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_D);
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[14] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[16] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[17] = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_PITCH);
                                            }
                                        }
                                        // 内外配筋
                                        foreach (XElement stbSecInside_And_Outside in stbSecArray_matrix.Elements("StbSecInside_And_Outside"))
                                        {
                                            // Also writes W. Only this kind fills slots 18 to 27,
                                            // so a section without inside-and-outside bars keeps
                                            // those slots at their initial values.
                                            stbWallData._data[7] = "W";
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_POS);
                                            // Only the four OUTSIDE and INSIDE pos values are
                                            // recognised here. A plain VERTICAL or HORIZONTAL on
                                            // this element changes nothing but the letter. The
                                            // outside bars land in the same slots as the other
                                            // kinds' bars.
                                            if (strPartNo == "VERTICAL_OUTSIDE")
                                            {
                                                stbWallData._data[8] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_D);
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[9] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[11] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[12] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_PITCH);
                                            }
                                            else if (strPartNo == "HORIZONTAL_OUTSIDE")
                                            {
                                                stbWallData._data[13] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_D);
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[14] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[16] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[17] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_PITCH);
                                            }
                                            else if (strPartNo == "VERTICAL_INSIDE")
                                            {
                                                // Inside vertical bars: 18 strength, 19 and 21
                                                // diameters, 22 pitch.
                                                stbWallData._data[18] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_D);
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[19] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[21] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[22] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_PITCH);
                                            }
                                            else if (strPartNo == "HORIZONTAL_INSIDE")
                                            {
                                                // Inside horizontal bars: 23 strength, 24 and 26
                                                // diameters, 27 pitch.
                                                stbWallData._data[23] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_STRENGTH);
                                                strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_D);
                                                GetStripeDSize(strPartNo, ref dD);
                                                if (dD != null)
                                                {
                                                    stbWallData._data[24] = dD[0];
                                                    if (dD.Length > 1)
                                                    {
                                                        stbWallData._data[26] = dD[1];
                                                    }
                                                }
                                                stbWallData._data[27] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_PITCH);
                                            }
                                        }
                                        // The same id is parsed again into _secNo, so _secNo
                                        // always equals _wallID, and both are 0 for an id that is
                                        // not an integer. Walls name their section by this id as
                                        // text in _Object[5].
                                        strPartNo = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_ID);
                                        if (!int.TryParse(strPartNo, out stbWallData._secNo))
                                        {
                                            stbWallData._secNo = 0;
                                        }
                                        i++;
                                        // Added only after all bar loops have run, so the row is
                                        // complete when it joins the list, and sections keep
                                        // document order.
                                        stbLoadData._stbWallData.Add(stbWallData);
                                    }
                                }
                                // 2. 軸組
                                List<double> listX = new List<double>();
                                List<double> listY = new List<double>();
                                List<double> listZ = new List<double>();
                                List<int> listOffX = new List<int>();
                                List<int> listOffY = new List<int>();
                                List<int> listOffZ = new List<int>();
                                List<int> listNodeID = new List<int>();
                                // The offset arrays are rebuilt for each wall, with one entry per
                                // resolved node.
                                int[] nOffX = null;
                                int[] nOffY = null;
                                int[] nOffZ = null;
                                // Shared out target for every integer parse in the wall loop. It
                                // carries no meaning from one parse to the next.
                                int nNodeX = 0;
                                // nFloorCode and posZ are declared outside the wall loop. A wall
                                // whose floor level matches no storey keeps the previous wall's
                                // nFloorCode, and a wall with no resolved nodes keeps the previous
                                // wall's posZ. For the first wall both start at 0.
                                int nFloorCode = 0;
                                double dFL = 0d;
                                double posZ = 0d;
                                // Walls are numbered from 1 in document order across every
                                // StbWalls element. This number is the part number that ties each
                                // wall's node and opening rows to it.
                                i = 1;
                                // StbMembers EL，FN要素を探す
                                IEnumerable<XElement> stbMembers = stbModels.Elements("StbMembers");
                                if (stbMembers != null)
                                {
                                    // StbWalls EL（壁）要素を探し、壁１つを取得
                                    IEnumerable<XElement> stbWalls = stbMembers.Elements("StbWalls");
                                    foreach (XElement stbWall in stbWalls.Elements("StbWall"))
                                    {
                                        // 軸組モデルデータWALLを構築
                                        stbLoadData.stbWallObject objData = new stbLoadData.stbWallObject();
                                        objData.Init();
                                        XElement element = stbWall;
                                        // Object情報を構築
                                        objData._Object[0] = "1";
                                        // _Object[0] and _Object[1] are fixed codes written for
                                        // every wall. The node and opening rows copy _Object[1]
                                        // and _Object[2], so they point back to this wall.
                                        objData._Object[1] = "51";
                                        objData._Object[2] = i.ToString();
                                        // Parses back the number just formatted from i, so it
                                        // always succeeds and _PartNo equals i.
                                        if (int.TryParse(objData._Object[2], out nNodeX))
                                        {
                                            objData._PartNo = nNodeX;
                                        }
                                        // _Object[3] and _Name both hold the wall name, _Object[5]
                                        // holds the section id as text, and _Object[8] holds the
                                        // wall id. Slots 4, 6 and 7 start empty, and slot 4 later
                                        // receives the storey.
                                        objData._Object[3] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_NAME);
                                        objData._Name = objData._Object[3];
                                        objData._Object[4] = "";
                                        objData._Object[5] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_IDSECTION);
                                        objData._Object[6] = "";
                                        objData._Object[7] = "";
                                        objData._Object[8] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_ID);
                                        // The group is "#" followed by the wall id, for example
                                        // "#12" for id 12. Opening groups extend it with "_" and
                                        // the opening number.
                                        objData._Group = "#" + objData._Object[8];

                                        // Node情報を構築
                                        stbLoadData.stbWallNode nodeData = new stbLoadData.stbWallNode();
                                        nodeData.Init();
                                        // Recreated for each wall so coordinates and offsets never
                                        // carry over between walls. listX, listY, listZ and
                                        // listNodeID always have the same length, because they are
                                        // appended together.
                                        listX = new List<double>();
                                        listY = new List<double>();
                                        listZ = new List<double>();
                                        listOffX = new List<int>();
                                        listOffY = new List<int>();
                                        listOffZ = new List<int>();
                                        listNodeID = new List<int>();
                                        // In this reader the outline comes from the text of
                                        // StbNodeIdOrder. If that element is missing, the Value
                                        // access throws and the whole call returns false through
                                        // the catch.
                                        XElement element_Node = element.Element("StbNodeIdOrder");
                                        int[] nNodeIDs = null;
                                        string[] strNodeIDs = null;
                                        // Blank text leaves nNodeIDs null, so the wall gets no
                                        // node rows.
                                        if (element_Node.Value.ToString().Trim().Length > 0)
                                        {
                                            // The text is split only when it contains a space, so
                                            // a single id with no space also produces no nodes.
                                            // Splitting on one space character means doubled
                                            // spaces give empty entries, which TryParse turns into
                                            // 0.
                                            if (element_Node.Value.ToString().IndexOf(' ') > -1)
                                            {
                                                strNodeIDs = element_Node.Value.ToString().Split(' ');
                                                nNodeIDs = new int[strNodeIDs.Count()];
                                                for (int ii = 0; ii < strNodeIDs.Count(); ii++)
                                                {
                                                    int.TryParse(strNodeIDs[ii], out nNodeIDs[ii]);
                                                }
                                            }
                                            // Each id is looked up linearly in _stbNodesData, and
                                            // the first node with that id supplies its
                                            // coordinates. Ids with no node are skipped, including
                                            // 0 from a failed parse unless some node has id 0. The
                                            // outline can therefore be shorter than the id list,
                                            // but it keeps the list's order.
                                            if (nNodeIDs != null)
                                            {
                                                for (int ii = 0; ii < nNodeIDs.Count(); ii++)
                                                {
                                                    for (int jj = 0; jj < stbLoadData._stbNodesData.Count; jj++)
                                                    {
                                                        if (nNodeIDs[ii] == stbLoadData._stbNodesData[jj]._nodeID)
                                                        {
                                                            listX.Add(stbLoadData._stbNodesData[jj]._nodeX);
                                                            listY.Add(stbLoadData._stbNodesData[jj]._nodeY);
                                                            listZ.Add(stbLoadData._stbNodesData[jj]._nodeZ);
                                                            listNodeID.Add(nNodeIDs[ii]);
                                                            break;
                                                        }
                                                    }
                                                }//for (int i = 0; i < nNodeIDs.Count(); i++)
                                            }
                                        }
                                                                   
                                        // StbWallOffset EL（壁オフセット）
                                        IEnumerable<XElement> stbWallOffsetList = stbWall.Elements("StbWallOffset_List");
                                        // Offsets are read in document order and paired with the
                                        // resolved nodes by position. An attribute that is missing
                                        // or not an integer, such as "12.5", becomes 0.
                                        foreach (XElement stbWallOffset in stbWallOffsetList.Elements("StbWallOffset"))
                                        {
                                            XElement element_WallOffset = stbWallOffset;
                                            if (int.TryParse(stbCommonFunc.GetXMLAttribute(element_WallOffset, ATTRNAME_OFFSET_X), out nNodeX))
                                            {
                                                listOffX.Add(nNodeX);
                                            }
                                            else
                                            {
                                                listOffX.Add(0);
                                            }
                                            if (int.TryParse(stbCommonFunc.GetXMLAttribute(element_WallOffset, ATTRNAME_OFFSET_Y), out nNodeX))
                                            {
                                                listOffY.Add(nNodeX);
                                            }
                                            else
                                            {
                                                listOffY.Add(0);
                                            }
                                            if (int.TryParse(stbCommonFunc.GetXMLAttribute(element_WallOffset, ATTRNAME_OFFSET_Z), out nNodeX))
                                            {
                                                listOffZ.Add(nNodeX);
                                            }
                                            else
                                            {
                                                listOffZ.Add(0);
                                            }
                                        }
                                        // The offset arrays are sized by the number of resolved
                                        // nodes and start at 0. Offsets are copied only when there
                                        // are no more of them than nodes. A wall with more offset
                                        // entries than nodes gets all-zero offsets, and one with
                                        // fewer gets zeros for the remaining nodes.
                                        nOffX = new int[listX.Count()];
                                        nOffY = new int[listY.Count()];
                                        nOffZ = new int[listZ.Count()];
                                        if (listOffX.Count() <= nOffX.Count())
                                        {
                                            for (int ii = 0; ii < listOffX.Count(); ii++)
                                            {
                                                nOffX[ii] = listOffX[ii];
                                                nOffY[ii] = listOffY[ii];
                                                nOffZ[ii] = listOffZ[ii];
                                            }
                                        }
                                        // One node row per resolved corner. Slots 4 to 6 hold the
                                        // corner plus its offset, and slots 7 to 9 hold the next
                                        // corner plus its offset. The last corner wraps back to
                                        // the first, so four corners give the edges 1-2, 2-3, 3-4
                                        // and 4-1 of a closed outline.
                                        for (int ii = 0; ii < listX.Count(); ii++)
                                        {
                                            nodeData = new stbLoadData.stbWallNode();
                                            nodeData.Init();
                                            // _Node[1] and _Node[2] copy the wall's code and part
                                            // number. _Node[3] and _PosNo are the corner's 1-based
                                            // index within the wall.
                                            nodeData._Node[0] = "1";
                                            nodeData._Node[1] = objData._Object[1];
                                            nodeData._Node[2] = objData._Object[2];
                                            if (int.TryParse(nodeData._Node[2], out nNodeX))
                                            {
                                                nodeData._PartNo = nNodeX;
                                            }
                                            nodeData._Node[3] = (ii + 1).ToString();
                                            if (int.TryParse(nodeData._Node[3], out nNodeX))
                                            {
                                                nodeData._PosNo = nNodeX;
                                            }
                                            // Example: a node at (1000, 2000, 3000) with offsets
                                            // (50, 0, -20) gives "1050", "2000" and "2980". The
                                            // int offset is widened to double, and ToString
                                            // formats the sum in the current culture.
                                            nodeData._Node[4] = (listX[ii] + nOffX[ii]).ToString();
                                            nodeData._Node[5] = (listY[ii] + nOffY[ii]).ToString();
                                            nodeData._Node[6] = (listZ[ii] + nOffZ[ii]).ToString();
                                            // Takes the first node's Z without its offset. It is
                                            // rewritten on every pass, always with the same value,
                                            // and is what mode 0 compares with the storey floor
                                            // levels.
                                            posZ = listZ[0];
                                            if (ii < listX.Count() - 1)
                                            {
                                                nodeData._Node[7] = (listX[ii + 1] + nOffX[ii + 1]).ToString();
                                                nodeData._Node[8] = (listY[ii + 1] + nOffY[ii + 1]).ToString();
                                                nodeData._Node[9] = (listZ[ii + 1] + nOffZ[ii + 1]).ToString();
                                            }
                                            else
                                            {
                                                nodeData._Node[7] = (listX[0] + nOffX[0]).ToString();
                                                nodeData._Node[8] = (listY[0] + nOffY[0]).ToString();
                                                nodeData._Node[9] = (listZ[0] + nOffZ[0]).ToString();
                                            }
                                            // Slots 10 to 17 are written empty for every node row.
                                            nodeData._Node[10] = "";
                                            nodeData._Node[12] = "";
                                            nodeData._Node[11] = "";
                                            nodeData._Node[13] = "";
                                            nodeData._Node[14] = "";
                                            nodeData._Node[15] = "";
                                            nodeData._Node[16] = "";
                                            nodeData._Node[17] = "";
                                            // Slots 18 to 20 repeat this corner's own offsets, and
                                            // slots 21 to 23 hold the next corner's offsets, with
                                            // the same wrap from the last corner to the first.
                                            nodeData._Node[18] = nOffX[ii].ToString();
                                            nodeData._Node[19] = nOffY[ii].ToString();
                                            nodeData._Node[20] = nOffZ[ii].ToString();
                                            if (ii < listX.Count() - 1)
                                            {
                                                nodeData._Node[21] = nOffX[ii + 1].ToString();
                                                nodeData._Node[22] = nOffY[ii + 1].ToString();
                                                nodeData._Node[23] = nOffZ[ii + 1].ToString();
                                            }
                                            else
                                            {
                                                nodeData._Node[21] = nOffX[0].ToString();
                                                nodeData._Node[22] = nOffY[0].ToString();
                                                nodeData._Node[23] = nOffZ[0].ToString();
                                            }
                                            // The model node id is kept in _Node[24] and _NodeID,
                                            // so the row can still be matched with _stbNodesData.
                                            nodeData._Node[24] = listNodeID[ii].ToString();
                                            nodeData._NodeID = listNodeID[ii];
                                            stbLoadData._stbWallNode.Add(nodeData);
                                        }

                                        // Openings are numbered from 1 again on each wall.
                                        j = 1;
                                        foreach (XElement StbOpen in stbWall.Elements("StbOpen"))
                                        {
                                            // 開口データを構築
                                            stbLoadData.stbWallOpen opData = new stbLoadData.stbWallOpen();
                                            opData.Init();
                                            XElement element_Open = StbOpen;
                                            // _Open[1] and _Open[2] point back to the wall, as the
                                            // node rows do. _Open[3] and _PosNo hold the opening's
                                            // 1-based index on this wall.
                                            opData._Open[0] = "1";
                                            opData._Open[1] = objData._Object[1];
                                            opData._Open[2] = objData._Object[2];
                                            if (int.TryParse(opData._Open[2], out nNodeX))
                                            {
                                                opData._ParPartNo = nNodeX;
                                            }
                                            opData._Open[3] = j.ToString();
                                            if (int.TryParse(opData._Open[3], out nNodeX))
                                            {
                                                opData._PosNo = nNodeX;
                                            }
                                            // The opening's id_section goes into both _Open[4] and
                                            // _Open[12]. In this reader slots 5 to 7 and 11 stay
                                            // empty, because no centre point or position code is
                                            // computed.
                                            opData._Open[4] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_IDSECTION);
                                            opData._Open[5] = "";
                                            opData._Open[6] = "";
                                            opData._Open[7] = "";
                                            // position_X, position_Y and rotate are stored exactly
                                            // as the file's text, without parsing.
                                            opData._Open[8] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_POSITION_X);
                                            opData._Open[9] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_POSITION_Y);
                                            opData._Open[10] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_ROTATE);
                                            opData._Open[11] = "";
                                            opData._Open[12] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_IDSECTION);
                                            // Example: the third opening of wall id 12 named W1
                                            // gets group "#12_3" and name "W1_3".
                                            opData._Group = "#" + objData._Object[8] + "_" + j.ToString();
                                            opData._Name = objData._Object[3] + "_" + j.ToString();
                                            dFL = 0d;
                                            // double.TryParse sets its out value to 0 when it
                                            // fails, so a missing or non-numeric length_X or
                                            // length_Y gives a size of 0.
                                            double.TryParse(stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_LENGTH_X), out dFL);
                                            opData._SizeX = dFL;
                                            double.TryParse(stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_LENGTH_Y), out dFL);
                                            opData._SizeY = dFL;

                                            j++;
                                            stbLoadData._stbWallOpen.Add(opData);
                                        }
                                        
                                        // Looks for the storey whose floor level equals posZ. The
                                        // tolerance is double.Epsilon, the smallest positive
                                        // double, so in effect only an exact match counts. Without
                                        // a match, nFloorCode keeps its earlier value.
                                        for (int ii = 0; ii < stbLoadData._stbStoryData.Count; ii++)
                                        {
                                            if (Math.Abs(stbLoadData._stbStoryData[ii].storyFL - posZ) <= double.Epsilon)
                                            {
                                                nFloorCode = stbLoadData._stbStoryData[ii].storyDispCode;
                                                break;
                                            }
                                        }
                                        // Mode 0 uses the storey found by that exact floor-level
                                        // match, written as text to both _Floor and _Object[4].
                                        if (nFloorMode == 0)
                                        {
                                            objData._Floor = nFloorCode.ToString();
                                            objData._Object[4] = objData._Floor;
                                        }
                                        else if (nFloorMode == 1)
                                        {
                                            // Mode 1 uses the mean Z of the first two outline
                                            // nodes, not the first node alone.
                                            string strFloorName = "";
                                            double[] dNodeZ = new double[2];
                                            bool[] bFoundZ = new bool[2] { false, false };
                                            // With fewer than two resolved nodes the lookup is
                                            // skipped and both Z values stay 0, so nPosZ is 0 and
                                            // lands in the lowest band. Every id in listNodeID was
                                            // found when the outline was built, so otherwise both
                                            // lookups succeed.
                                            if (listNodeID.Count() > 1)
                                            {
                                                for (int ii = 0; ii < stbLoadData._stbNodesData.Count; ii++)
                                                {
                                                    int nID = listNodeID[0];
                                                    if (nID == stbLoadData._stbNodesData[ii]._nodeID)
                                                    {
                                                        dNodeZ[0] = stbLoadData._stbNodesData[ii]._nodeZ;
                                                        bFoundZ[0] = true;
                                                    }
                                                    nID = listNodeID[1];
                                                    if (nID == stbLoadData._stbNodesData[ii]._nodeID)
                                                    {
                                                        dNodeZ[1] = stbLoadData._stbNodesData[ii]._nodeZ;
                                                        bFoundZ[1] = true;
                                                    }
                                                    // Stops the scan as soon as both nodes have been
                                                    // found.
                                                    if (Array.IndexOf(bFoundZ, false) == -1)
                                                    {
                                                        break;
                                                    }
                                                }//for (int i = 0; i < stbLoadData._stbNodesData.Count; i++)
                                            }
                                            // Example: nodes at Z 4000 and 4000 give 4000; nodes
                                            // at 0 and 4000 give 2000.
                                            double nPosZ = dNodeZ.Sum() / dNodeZ.Count();
                                            bool bFoundNow = false;
                                            // オフセットのない壁の高さ位置を求める
                                            double preStoryHeight = 0;
                                            double postStoryHeight = 0;
                                            double preStoryFL = 0;
                                            double postStoryFL = 0;
                                            // With empty cHeight, each storey owns the range from
                                            // half its own height below its floor level up to half
                                            // the next storey's height above it. A non-empty
                                            // cHeight switches to a fixed band height.
                                            if (cHeight.Length == 0)
                                            {
                                                // The loop stops one short of the last storey, so
                                                // the last storey is never tested and only receives
                                                // walls through the fallback after the loop. A
                                                // single-storey list always uses the fallback. With
                                                // an empty list, the fallback's index throws and the
                                                // call returns false.
                                                for (int ifl = 0; ifl < stbLoadData._stbStoryData.Count - 1; ifl++)
                                                {
                                                    preStoryHeight = stbLoadData._stbStoryData[ifl].storyHeight;
                                                    postStoryHeight = stbLoadData._stbStoryData[ifl + 1].storyHeight;
                                                    preStoryFL = stbLoadData._stbStoryData[ifl].storyFL;
                                                    postStoryFL = stbLoadData._stbStoryData[ifl + 1].storyFL;
                                                    if (ifl == 0)
                                                    {
                                                        // The lowest storey takes everything below its floor
                                                        // level plus half its height, with no lower limit,
                                                        // so even a negative nPosZ lands here.
                                                        if (nPosZ < preStoryFL + preStoryHeight / 2)
                                                        {
                                                            strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                            bFoundNow = true;
                                                        }
                                                        else if (Math.Abs(nPosZ - (preStoryFL + preStoryHeight / 2)) < double.Epsilon)
                                                        {
                                                            // On an exact hit of the boundary, bBottomFloor
                                                            // keeps the lower storey; otherwise the next storey
                                                            // up is taken.
                                                            if (bBottomFloor)
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                if (ifl < stbLoadData._stbStoryData.Count - 1)
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[ifl + 1].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                                                }
                                                            }
                                                            bFoundNow = true;
                                                        }
                                                        if (bFoundNow)
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Worked example with floor levels 0, 4000 and 7500
                                                        // and heights 4000, 3500 and 3500. For nPosZ 4000,
                                                        // pass 0 fails because 4000 is not below 2000. Pass
                                                        // 1 tests 4000 > 4000 - 1750 and 4000 < 4000 + 1750,
                                                        // so storey 1 is chosen. For nPosZ 7500 no test
                                                        // passes, the loop ends after pass 1, and the
                                                        // fallback gives the last storey.
                                                        if (nPosZ > preStoryFL - preStoryHeight / 2 && nPosZ < preStoryFL + postStoryHeight / 2)
                                                        {
                                                            strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                            bFoundNow = true;
                                                        }
                                                        else if (Math.Abs(nPosZ - (preStoryFL + postStoryHeight / 2)) < double.Epsilon)
                                                        {
                                                            // This boundary test compares nPosZ with the range's
                                                            // upper edge, floor level plus half the next storey's
                                                            // height. On an exact hit, bBottomFloor again chooses
                                                            // between storey ifl and storey ifl + 1.
                                                            if (bBottomFloor)
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                if (ifl < stbLoadData._stbStoryData.Count - 1)
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[ifl + 1].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                                                }
                                                            }

                                                            bFoundNow = true;
                                                        }
                                                    }
                                                    // The first hit ends the search, so where two bands
                                                    // overlap the lower storey wins.
                                                    if (bFoundNow)
                                                    {
                                                        break;
                                                    }
                                                }//for ifl
                                            }
                                            else
                                            {
                                                // cHeight is parsed as a double. Text that does not
                                                // parse skips the search entirely, so the wall goes
                                                // to the last storey.
                                                double dHeight = 0d;
                                                if (double.TryParse(cHeight, out dHeight))
                                                {
                                                    for (int ifl = 0; ifl < stbLoadData._stbStoryData.Count - 1; ifl++)
                                                    {
                                                        preStoryHeight = stbLoadData._stbStoryData[ifl].storyHeight;
                                                        postStoryHeight = stbLoadData._stbStoryData[ifl + 1].storyHeight;
                                                        preStoryFL = stbLoadData._stbStoryData[ifl].storyFL;
                                                        postStoryFL = stbLoadData._stbStoryData[ifl + 1].storyFL;
                                                        if (ifl == 0)
                                                        {
                                                            // The lowest storey takes everything below its floor
                                                            // level plus dHeight. For example, floor level 0
                                                            // with cHeight "1000" takes everything below 1000.
                                                            if (nPosZ < preStoryFL + dHeight)
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                                bFoundNow = true;
                                                            }
                                                            else if (Math.Abs(nPosZ - (preStoryFL + dHeight)) < double.Epsilon)
                                                            {
                                                                // This boundary test compares nPosZ with the lowest
                                                                // storey's floor level plus dHeight. On an exact hit,
                                                                // bBottomFloor chooses between the lowest and the
                                                                // second storey.
                                                                if (bBottomFloor)
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    if (ifl < stbLoadData._stbStoryData.Count - 1)
                                                                    {
                                                                        strFloorName = stbLoadData._stbStoryData[ifl + 1].storyDispCode.ToString();
                                                                    }
                                                                    else
                                                                    {
                                                                        strFloorName = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                                                    }
                                                                }
                                                                bFoundNow = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // hw is the next storey's height. Storey ifl owns
                                                            // the range from its floor level minus (hw -
                                                            // dHeight) up to its floor level plus dHeight. For
                                                            // example, floor level 4000, hw 3500 and dHeight
                                                            // 1000 give the range 1500 to 5000.
                                                            double hw = stbLoadData._stbStoryData[ifl + 1].storyHeight;
                                                            if (nPosZ > preStoryFL - (hw - dHeight) && nPosZ < preStoryFL + dHeight)
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                                bFoundNow = true;
                                                            }
                                                            else if (Math.Abs(nPosZ - (preStoryFL + dHeight)) < double.Epsilon)
                                                            {
                                                                // On an exact hit of the upper limit, bBottomFloor
                                                                // keeps storey ifl; otherwise the next storey is
                                                                // taken.
                                                                if (bBottomFloor)
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    if (ifl < stbLoadData._stbStoryData.Count - 1)
                                                                    {
                                                                        strFloorName = stbLoadData._stbStoryData[ifl + 1].storyDispCode.ToString();
                                                                    }
                                                                    else
                                                                    {
                                                                        strFloorName = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                                                    }
                                                                }
                                                                bFoundNow = true;
                                                            }
                                                        }
                                                        if (bFoundNow)
                                                        {
                                                            break;
                                                        }
                                                    }//for ifl
                                                }
                                            }
                                            // When no band matched, the wall goes to the last
                                            // storey in the list.
                                            if (bFoundNow)
                                            {
                                                objData._Floor = strFloorName;
                                            }
                                            else
                                            {
                                                objData._Floor = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                            }
                                            // _Object[4] repeats the storey text, so the wall row
                                            // carries it alongside its other fields.
                                            objData._Object[4] = objData._Floor;
                                        }
                                        // i advances only after the wall is finished, so part
                                        // numbers equal the 1-based position of each wall in the
                                        // file.
                                        i++;
                                        stbLoadData._stbWallObject.Add(objData);
                                    }//foreach (XElement StbWall in StbWalls.Elements("StbWall"))
                                }//if (element_StbMembers != null)
                            
                            }
                        }
                    }
                }
                ////////////////////////////////////////////////////////////////////////////////////////////
                ////2.1用の起工式壁
                else
                {
                    XElement stbRoot = LoadStbDocument(stbFilePath).Element("ST_BRIDGE");
                    if (stbRoot == null)
                    {
                        stbRoot = xmlIO.LoadWithoutNamespaces(stbFilePath, nullResolver: true);
                    }
                    if (stbRoot != null)
                    {
                        IEnumerable<XElement> stbModels = stbRoot.Elements("StbModel");
                        if (stbModels != null)
                        {
                            // Sections are read as in the 2.0 reader, except for where the
                            // thickness comes from.
                            IEnumerable<XElement> stbSections = stbModels.Elements("StbSections");
                            foreach (XElement stbSecWall_RC in stbSections.Elements("StbSecWall_RC"))
                            {
                                stbLoadData.stbWallData stbWallData = new stbLoadData.stbWallData();
                                stbWallData.Init();
                                XElement element = stbSecWall_RC;
                                strPartNo = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_ID);
                                if (!int.TryParse(strPartNo, out stbWallData._wallID))
                                {
                                    stbWallData._wallID = 0;
                                }
                                stbWallData._data[0] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_NAME);
                                stbWallData._data[1] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_STRENGTH_CONCRETE);
                                // Here the thickness is the depth attribute on StbSecWall_RC
                                // itself. It is read whether or not any figure element is present.
                                stbWallData._data[4] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_DEPTH);
                                IEnumerable<XElement> stbSecArray_matrix = stbSecWall_RC.Elements("StbSecBar_Arrangement");
                                // The bar loops fill the same slots as in the 2.0 reader: vertical
                                // 8 to 12, horizontal 13 to 17, inside vertical 18 to 22, inside
                                // horizontal 23 to 27. The last kind present sets the letter in
                                // _data[7].
                                if (stbSecArray_matrix != null)
                                {
                                    // 片筋
                                    foreach (XElement stbSecStripe in stbSecArray_matrix.Elements("StbSecSingle"))
                                    {
                                        stbWallData._data[7] = "S";
                                        strPartNo = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_POS);
                                        if (strPartNo == "VERTICAL")
                                        {
                                            // Vertical single-layer bars: strength in 8, diameters
                                            // from GetStripeDSize in 9 and 11, pitch in 12.
                                            stbWallData._data[8] = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[9] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[11] = dD[1];
                                                }
                                            }
                                            stbWallData._data[12] = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_PITCH);
                                        }
                                        else if (strPartNo == "HORIZONTAL")
                                        {
                                            // Horizontal single-layer bars: strength in 13,
                                            // diameters in 14 and 16, pitch in 17.
                                            stbWallData._data[13] = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[14] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[16] = dD[1];
                                                }
                                            }
                                            stbWallData._data[17] = stbCommonFunc.GetXMLAttribute(stbSecStripe, ATTRNAME_PITCH);
                                        }
                                    }
                                    // ジグザグ筋
                                    foreach (XElement StbSecZigzag in stbSecArray_matrix.Elements("StbSecZigzag"))
                                    {
                                        // Zigzag entries share the single-layer slots, so with the
                                        // same pos they overwrite any values written above.
                                        stbWallData._data[7] = "T";
                                        strPartNo = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_POS);
                                        if (strPartNo == "VERTICAL")
                                        {
                                            // Same vertical slots as for single bars: 8, 9, 11 and
                                            // 12.
                                            stbWallData._data[8] = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[9] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[11] = dD[1];
                                                }
                                            }
                                            stbWallData._data[12] = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_PITCH);
                                        }
                                        else if (strPartNo == "HORIZONTAL")
                                        {
                                            // Same horizontal slots: 13, 14, 16 and 17.
                                            stbWallData._data[13] = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[14] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[16] = dD[1];
                                                }
                                            }
                                            stbWallData._data[17] = stbCommonFunc.GetXMLAttribute(StbSecZigzag, ATTRNAME_PITCH);
                                        }
                                    }
                                    // ダブル配筋
                                    foreach (XElement stbSecDouble_Net in stbSecArray_matrix.Elements("StbSecDouble_Net"))
                                    {
                                        // Double net entries also share slots 8 to 17 and set the
                                        // letter to W.
                                        stbWallData._data[7] = "W";
                                        strPartNo = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_POS);
                                        if (strPartNo == "VERTICAL")
                                        {
                                            stbWallData._data[8] = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[9] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[11] = dD[1];
                                                }
                                            }
                                            stbWallData._data[12] = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_PITCH);
                                        }
                                        else if (strPartNo == "HORIZONTAL")
                                        {
                                            stbWallData._data[13] = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[14] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[16] = dD[1];
                                                }
                                            }
                                            stbWallData._data[17] = stbCommonFunc.GetXMLAttribute(stbSecDouble_Net, ATTRNAME_PITCH);
                                        }
                                    }
                                    // 内外配筋
                                    foreach (XElement stbSecInside_And_Outside in stbSecArray_matrix.Elements("StbSecInside_And_Outside"))
                                    {
                                        // Only the four OUTSIDE and INSIDE pos values are
                                        // recognised. Outside bars reuse slots 8 to 17, and inside
                                        // bars have their own slots 18 to 27.
                                        stbWallData._data[7] = "W";
                                        strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_POS);
                                        if (strPartNo == "VERTICAL_OUTSIDE")
                                        {
                                            stbWallData._data[8] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[9] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[11] = dD[1];
                                                }
                                            }
                                            stbWallData._data[12] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_PITCH);
                                        }
                                        else if (strPartNo == "HORIZONTAL_OUTSIDE")
                                        {
                                            stbWallData._data[13] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[14] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[16] = dD[1];
                                                }
                                            }
                                            stbWallData._data[17] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_PITCH);
                                        }
                                        else if (strPartNo == "VERTICAL_INSIDE")
                                        {
                                            // Inside vertical bars: 18 strength, 19 and 21
                                            // diameters, 22 pitch.
                                            stbWallData._data[18] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[19] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[21] = dD[1];
                                                }
                                            }
                                            stbWallData._data[22] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_PITCH);
                                        }
                                        else if (strPartNo == "HORIZONTAL_INSIDE")
                                        {
                                            // Inside horizontal bars: 23 strength, 24 and 26
                                            // diameters, 27 pitch.
                                            stbWallData._data[23] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_STRENGTH);
                                            strPartNo = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_D);
                                            GetStripeDSize(strPartNo, ref dD);
                                            if (dD != null)
                                            {
                                                stbWallData._data[24] = dD[0];
                                                if (dD.Length > 1)
                                                {
                                                    stbWallData._data[26] = dD[1];
                                                }
                                            }
                                            stbWallData._data[27] = stbCommonFunc.GetXMLAttribute(stbSecInside_And_Outside, ATTRNAME_PITCH);
                                        }
                                    }
                                    // _secNo repeats the id, as in the other reader, and is 0 when
                                    // the id is not an integer.
                                    strPartNo = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_ID);
                                    if (!int.TryParse(strPartNo, out stbWallData._secNo))
                                    {
                                        stbWallData._secNo = 0;
                                    }
                                    i++;
                                    // Appended after all bar loops, keeping sections in document
                                    // order.
                                    stbLoadData._stbWallData.Add(stbWallData);
                                }
                            }
                            #region Pos情報取得
                            // Per-wall working lists, recreated for each wall below. listPosX,
                            // listPosY, listPosZ and listNodeID always grow together, so one index
                            // addresses the same node in each.
                            List<double> listPosX = new List<double>();
                            List<double> listPosY = new List<double>();
                            List<double> listPosZ = new List<double>();
                            List<int> listOffX = new List<int>();
                            List<int> listOffY = new List<int>();
                            List<int> listOffZ = new List<int>();
                            List<int> listNodeID = new List<int>();
                            int[] nOffX = null;
                            int[] nOffY = null;
                            int[] nOffZ = null;
                            int nNodeX = 0;
                            // Used only as the out target when the wall's part number is parsed
                            // back.
                            int nNodeY = 0;
                            int nFloorCode = 0;
                            double dFL = 0d;
                            double posZ = 0d;
                            // Wall part numbers start at 1 here as well, independent of the
                            // section count.
                            i = 1;
                            IEnumerable<XElement> stbMembers = stbModels.Elements("StbMembers");
                            if (stbMembers != null)
                            {
                                // 壁１つを取得
                                IEnumerable<XElement> stbWalls = stbMembers.Elements("StbWalls");
                                foreach (XElement stbWall in stbWalls.Elements("StbWall"))
                                {
                                    // 軸組モデルデータWALLを構築
                                    stbLoadData.stbWallObject objData = new stbLoadData.stbWallObject();
                                    objData.Init();
                                    XElement element = stbWall;
                                    // Object情報を構築
                                    objData._Object[0] = "1";
                                    // Same fixed codes and back-references as in the 2.0 reader,
                                    // so node and opening rows point to this wall through
                                    // _Object[1] and _Object[2].
                                    objData._Object[1] = "51";
                                    objData._Object[2] = i.ToString();
                                    if (int.TryParse(objData._Object[2], out nNodeY))
                                    {
                                        objData._PartNo = nNodeY;
                                    }
                                    // _Object[3] and _Name hold the wall name, _Object[5] the
                                    // section id and _Object[8] the wall id. Slot 7 is filled
                                    // below with the wall's height span.
                                    objData._Object[3] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_NAME);
                                    objData._Name = objData._Object[3];
                                    objData._Object[4] = "";
                                    objData._Object[5] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_IDSECTION);
                                    objData._Object[6] = "";
                                    objData._Object[7] = "";
                                    objData._Object[8] = stbCommonFunc.GetXMLAttribute(element, ATTRNAME_ID);
                                    // Group "#" plus the wall id; opening groups and opening types
                                    // build on it.
                                    objData._Group = "#" + objData._Object[8];

                                    // Node情報を構築
                                    stbLoadData.stbWallNode nodeData = new stbLoadData.stbWallNode();
                                    nodeData.Init();
                                    listPosX = new List<double>();
                                    listPosY = new List<double>();
                                    listPosZ = new List<double>();
                                    listOffX = new List<int>();
                                    listOffY = new List<int>();
                                    listOffZ = new List<int>();
                                    listNodeID = new List<int>();
                                    // In this format the outline nodes are StbNodeid children of
                                    // StbNodeid_List, each with an id attribute. A missing list
                                    // gives no nodes. Ids that do not parse, or that match no node
                                    // in _stbNodesData, are skipped, and the rest keep document
                                    // order.
                                    IEnumerable<XElement> stbNodeids = element.Elements("StbNodeid_List");
                                    foreach (XElement stbNodeid in stbNodeids.Elements("StbNodeid"))
                                    {
                                        XElement element_Nodeid = stbNodeid;
                                        strPartNo = stbCommonFunc.GetXMLAttribute(element_Nodeid, ATTRNAME_ID);
                                        if (int.TryParse(strPartNo, out nNodeX))
                                        {
                                            for (int ii = 0; ii < stbLoadData._stbNodesData.Count; ii++)
                                            {
                                                if (nNodeX == stbLoadData._stbNodesData[ii]._nodeID)
                                                {
                                                    listPosX.Add(stbLoadData._stbNodesData[ii]._nodeX);
                                                    listPosY.Add(stbLoadData._stbNodesData[ii]._nodeY);
                                                    listPosZ.Add(stbLoadData._stbNodesData[ii]._nodeZ);
                                                    listNodeID.Add(nNodeX);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // _Object[7] gets the wall's vertical extent: the highest
                                    // minus the lowest node Z, without offsets. For example, nodes
                                    // at Z 0, 0, 3500 and 3500 give "3500". With no resolved nodes
                                    // the slot stays empty.
                                    if (listPosZ.Count() > 0)
                                    {
                                        objData._Object[7] = (listPosZ.Max() - listPosZ.Min()).ToString();
                                    }


                                    // StbWallOffset EL（壁オフセット）
                                    IEnumerable<XElement> stbWallOffsetList = stbWall.Elements("StbWallOffset_List");
                                    // Offsets follow the same rules as in the 2.0 reader: integers
                                    // only, 0 when missing, paired with nodes by position.
                                    foreach (XElement stbWallOffset in stbWallOffsetList.Elements("StbWallOffset"))
                                    {
                                        XElement element_WallOffset = stbWallOffset;
                                        if (int.TryParse(stbCommonFunc.GetXMLAttribute(element_WallOffset, ATTRNAME_OFFSET_X), out nNodeX))
                                        {
                                            listOffX.Add(nNodeX);
                                        }
                                        else
                                        {
                                            listOffX.Add(0);
                                        }
                                        if (int.TryParse(stbCommonFunc.GetXMLAttribute(element_WallOffset, ATTRNAME_OFFSET_Y), out nNodeX))
                                        {
                                            listOffY.Add(nNodeX);
                                        }
                                        else
                                        {
                                            listOffY.Add(0);
                                        }
                                        if (int.TryParse(stbCommonFunc.GetXMLAttribute(element_WallOffset, ATTRNAME_OFFSET_Z), out nNodeX))
                                        {
                                            listOffZ.Add(nNodeX);
                                        }
                                        else
                                        {
                                            listOffZ.Add(0);
                                        }
                                    }
                                    nOffX = new int[listPosX.Count()];
                                    nOffY = new int[listPosY.Count()];
                                    nOffZ = new int[listPosZ.Count()];
                                    // Offsets are copied only when there are no more of them than
                                    // resolved nodes. Otherwise every node keeps zero offsets.
                                    if (listOffX.Count() <= nOffX.Count())
                                    {
                                        for (int ii = 0; ii < listOffX.Count(); ii++)
                                        {
                                            nOffX[ii] = listOffX[ii];
                                            nOffY[ii] = listOffY[ii];
                                            nOffZ[ii] = listOffZ[ii];
                                        }
                                    }
                                    // Node rows are built exactly as in the 2.0 reader. Slots 4 to
                                    // 9 hold this corner and the next one, each with its offset,
                                    // and the last corner closes back to the first.
                                    for (int ii = 0; ii < listPosX.Count(); ii++)
                                    {
                                        nodeData = new stbLoadData.stbWallNode();
                                        nodeData.Init();
                                        nodeData._Node[0] = "1";
                                        nodeData._Node[1] = objData._Object[1];
                                        nodeData._Node[2] = objData._Object[2];
                                        if (int.TryParse(nodeData._Node[2], out nNodeX))
                                        {
                                            nodeData._PartNo = nNodeX;
                                        }
                                        nodeData._Node[3] = (ii + 1).ToString();
                                        if (int.TryParse(nodeData._Node[3], out nNodeX))
                                        {
                                            nodeData._PosNo = nNodeX;
                                        }
                                        nodeData._Node[4] = (listPosX[ii] + nOffX[ii]).ToString();
                                        nodeData._Node[5] = (listPosY[ii] + nOffY[ii]).ToString();
                                        nodeData._Node[6] = (listPosZ[ii] + nOffZ[ii]).ToString();
                                        // First node's Z without offset. It feeds the exact
                                        // floor-level match used by mode 0.
                                        posZ = listPosZ[0];
                                        if (ii < listPosX.Count() - 1)
                                        {
                                            nodeData._Node[7] = (listPosX[ii + 1] + nOffX[ii + 1]).ToString();
                                            nodeData._Node[8] = (listPosY[ii + 1] + nOffY[ii + 1]).ToString();
                                            nodeData._Node[9] = (listPosZ[ii + 1] + nOffZ[ii + 1]).ToString();
                                        }
                                        else
                                        {
                                            nodeData._Node[7] = (listPosX[0] + nOffX[0]).ToString();
                                            nodeData._Node[8] = (listPosY[0] + nOffY[0]).ToString();
                                            nodeData._Node[9] = (listPosZ[0] + nOffZ[0]).ToString();
                                        }
                                        nodeData._Node[10] = "";
                                        nodeData._Node[12] = "";
                                        nodeData._Node[11] = "";
                                        nodeData._Node[13] = "";
                                        nodeData._Node[14] = "";
                                        nodeData._Node[15] = "";
                                        nodeData._Node[16] = "";
                                        nodeData._Node[17] = "";
                                        // Own offsets in 18 to 20 and the next corner's in 21 to
                                        // 23, with the same wrap to the first corner.
                                        nodeData._Node[18] = nOffX[ii].ToString();
                                        nodeData._Node[19] = nOffY[ii].ToString();
                                        nodeData._Node[20] = nOffZ[ii].ToString();
                                        if (ii < listPosX.Count() - 1)
                                        {
                                            nodeData._Node[21] = nOffX[ii + 1].ToString();
                                            nodeData._Node[22] = nOffY[ii + 1].ToString();
                                            nodeData._Node[23] = nOffZ[ii + 1].ToString();
                                        }
                                        else
                                        {
                                            nodeData._Node[21] = nOffX[0].ToString();
                                            nodeData._Node[22] = nOffY[0].ToString();
                                            nodeData._Node[23] = nOffZ[0].ToString();
                                        }
                                        // Keeps the model node id, so the row can be matched with
                                        // _stbNodesData.
                                        nodeData._Node[24] = listNodeID[ii].ToString();
                                        nodeData._NodeID = listNodeID[ii];
                                        stbLoadData._stbWallNode.Add(nodeData);
                                    }

                                    // Opening numbering restarts at 1 for each wall.
                                    j = 1;
                                    foreach (XElement StbOpen in stbWall.Elements("StbOpen"))
                                    {
                                        // 開口データを構築
                                        stbLoadData.stbWallOpen opData = new stbLoadData.stbWallOpen();
                                        opData.Init();
                                        XElement element_Open = StbOpen;
                                        opData._Open[0] = "1";
                                        opData._Open[1] = objData._Object[1];
                                        opData._Open[2] = objData._Object[2];
                                        if (int.TryParse(opData._Open[2], out nNodeX))
                                        {
                                            opData._ParPartNo = nNodeX;
                                        }
                                        opData._Open[3] = j.ToString();
                                        if (int.TryParse(opData._Open[3], out nNodeX))
                                        {
                                            opData._PosNo = nNodeX;
                                        }
                                        // The section id goes into both _Open[4] and _Open[12].
                                        // The pass after the wall loop may rewrite both when it
                                        // splits a type by size.
                                        opData._Open[4] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_IDSECTION);
                                        opData._Open[5] = "";
                                        opData._Open[6] = "";
                                        opData._Open[7] = "";
                                        opData._Open[8] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_POSITION_X);
                                        opData._Open[9] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_POSITION_Y);
                                        opData._Open[10] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_ROTATE);
                                        // _Open[11] starts as "5". It is replaced by the computed
                                        // position code when the opening's position parses and the
                                        // wall's first two nodes are found.
                                        opData._Open[11] = "5";
                                        opData._Open[12] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_IDSECTION);
                                        // Example: the second opening of wall id 7 named W3 gets
                                        // group "#7_2" and name "W3_2".
                                        opData._Group = "#" + objData._Object[8] + "_" + j.ToString();
                                        opData._Name = objData._Object[3] + "_" + j.ToString();
                                        opData._OpenName = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_NAME);
                                        dFL = 0d;
                                        // A failed parse gives 0 through TryParse's out value, so
                                        // a missing length yields a zero size that the later size
                                        // comparison still uses.
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_LENGTH_X), out dFL);
                                        opData._SizeX = dFL;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_LENGTH_Y), out dFL);
                                        opData._SizeY = dFL;
                                        double pX = 0d;
                                        double pY = 0d;
                                        // position_X and position_Y must both parse as doubles.
                                        // Otherwise _Open[5] to _Open[7] stay empty and the code
                                        // stays "5".
                                        if (double.TryParse(opData._Open[8], out pX) && double.TryParse(opData._Open[9], out pY))
                                        {
                                            // 壁の始終点位置を探す
                                            double[] dNodeX = new double[2];
                                            double[] dNodeY = new double[2];
                                            double[] dNodeZ = new double[2];
                                            if (listNodeID.Count() > 1)
                                            {
                                                bool[] bFoundXYZ = new bool[2] { false, false };
                                                // Scans _stbNodesData for both ids and stops once
                                                // both are found. The placement below runs only when
                                                // both were found.
                                                for (int ii = 0; ii < stbLoadData._stbNodesData.Count; ii++)
                                                {
                                                    if (stbLoadData._stbNodesData[ii]._nodeID == listNodeID[0])
                                                    {
                                                        dNodeX[0] = stbLoadData._stbNodesData[ii]._nodeX;
                                                        dNodeY[0] = stbLoadData._stbNodesData[ii]._nodeY;
                                                        dNodeZ[0] = stbLoadData._stbNodesData[ii]._nodeZ;
                                                        bFoundXYZ[0] = true;
                                                    }
                                                    if (stbLoadData._stbNodesData[ii]._nodeID == listNodeID[1])
                                                    {
                                                        dNodeX[1] = stbLoadData._stbNodesData[ii]._nodeX;
                                                        dNodeY[1] = stbLoadData._stbNodesData[ii]._nodeY;
                                                        dNodeZ[1] = stbLoadData._stbNodesData[ii]._nodeZ;
                                                        bFoundXYZ[1] = true;
                                                    }
                                                    if (Array.IndexOf(bFoundXYZ, false) == -1)
                                                    {
                                                        break;
                                                    }
                                                }//for (int i = 0; i < stbLoadData._stbNodesData.Count; i++)
                                                if (Array.IndexOf(bFoundXYZ, false) == -1)
                                                {
                                                    double px = 0d;
                                                    double py = 0d;
                                                    double pz = 0d;
                                                    double vx = 0d;
                                                    double vy = 0d;
                                                    double weight = 0d;
                                                    // (vx, vy) becomes the unit direction from the first
                                                    // node to the second. When both nodes share X and Y,
                                                    // the differences are already 0, the distance is not
                                                    // above double.Epsilon and the vector stays (0, 0).
                                                    // Every opening on such a wall is then placed at the
                                                    // first node's plan position.
                                                    vx = dNodeX[1] - dNodeX[0];
                                                    vy = dNodeY[1] - dNodeY[0];
                                                    weight = CADCalc.Get2PDist(dNodeX[0], dNodeY[0], dNodeX[1], dNodeY[1]);
                                                    if (weight > double.Epsilon)
                                                    {
                                                        vx /= weight;
                                                        vy /= weight;
                                                    }
                                                    px = dNodeX[0];
                                                    py = dNodeY[0];
                                                    pz = dNodeZ[0];
                                                    double sX = 0d;
                                                    double sY = 0d;
                                                    double sZ = 0d;
                                                    // The centre starts at the first node, moves
                                                    // position_X along the wall and then half length_X
                                                    // further, in X and in Y (half length_X times vy). Z rises by
                                                    // position_Y plus half length_Y. Example: a wall
                                                    // from (0, 0, 0) to (6000, 0, 0) with position
                                                    // (1000, 500) and size 1800 by 2000 gives (1900, 0,
                                                    // 1500).
                                                    sX = px + pX * vx;
                                                    sY = py + pX * vy;
                                                    sZ = pz + pY;
                                                    sX += (opData._SizeX / 2) * vx;
                                                    sY += (opData._SizeX / 2) * vy;
                                                    sZ += (opData._SizeY / 2);
                                                    // _Open[5] to _Open[7] hold the centre as number
                                                    // text in the current culture.
                                                    opData._Open[5] = sX.ToString();
                                                    opData._Open[6] = sY.ToString();
                                                    opData._Open[7] = sZ.ToString();
                                                    double spX = 0d;
                                                    double spY = 0d;
                                                    double epX = 0d;
                                                    double epY = 0d;
                                                    spX = dNodeX[0];
                                                    spY = dNodeY[0];
                                                    epX = dNodeX[1];
                                                    epY = dNodeY[1];
                                                    double sposX;
                                                    double sposY;
                                                    double sposW;
                                                    double sposH;
                                                    // The start point is the first node moved position_X
                                                    // along the wall. The end point adds length_X times
                                                    // vx in X and length_X times vy in Y. Both are
                                                    // compared with the two wall nodes below.
                                                    sposX = px + pX * vx;
                                                    sposY = py + pX * vy;
                                                    sposW = sposX + opData._SizeX * vx;
                                                    sposH = sposY + opData._SizeX * vy;

                                                    // With position_Y 0, the code is "7" when the start
                                                    // meets the first node, "9" when the end meets the
                                                    // second node, and "8" otherwise. With any other
                                                    // position_Y the codes are "4", "6" and "5".
                                                    // Comparisons are exact. Example on a 6000-long wall
                                                    // along X: position_X 0 gives "7", and position_X
                                                    // 4200 with length_X 1800 gives "9".
                                                    string strPos = "5";
                                                    if (pY == 0)
                                                    {
                                                        if (sposX == spX && sposY == spY)
                                                        {
                                                            strPos = "7";
                                                        }
                                                        else if (sposW == epX && sposH == epY)
                                                        {
                                                            strPos = "9";
                                                        }
                                                        else
                                                        {
                                                            strPos = "8";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (sposX == spX && sposY == spY)
                                                        {
                                                            strPos = "4";
                                                        }
                                                        else if (sposW == epX && sposH == epY)
                                                        {
                                                            strPos = "6";
                                                        }
                                                        else
                                                        {
                                                            strPos = "5";
                                                        }
                                                    }
                                                    // Overwrites the default "5" only when the wall
                                                    // nodes were found.
                                                    opData._Open[11] = strPos;
                                                }
                                            }
                                        }
                                        #region 戸先開口
                                        // isExist is true when no stbOpenData has _data[1] equal
                                        // to this opening's section id, compared as text. So only
                                        // the first opening seen for each section id creates a
                                        // type row.
                                        bool isExist = true;//存在したら開口リストは作らない
                                        for (int ii = 0; ii < stbLoadData._stbOpenData.Count; ii++)
                                        {
                                            if(stbLoadData._stbOpenData[ii]._data[1] == opData._Open[4])
                                            {
                                                isExist = false;
                                                break;
                                            }
                                        }
                                        if (isExist)
                                        {
                                            // The new type row takes the section id in _data[1]
                                            // and the size of this first opening in _data[7] and
                                            // _data[8]. The pass after the wall loop compares
                                            // later openings of the same section against this
                                            // size. Slots 0, 2, 4, 9 and 14 get fixed "1" values.
                                            stbLoadData.stbOpenData open = new stbLoadData.stbOpenData();
                                            open._data[0] = "1";
                                            open._data[1] = opData._Open[4];
                                            open._data[2] = "1";
                                            // The opening's name attribute is used as the type
                                            // name. When it is blank, the wall's name is used
                                            // instead, and the same rule fills _data[21].
                                            open._data[6] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_NAME);
                                            if (open._data[6].Trim().Length == 0)
                                            {
                                                open._data[6] = objData._Name;
                                            }
                                            open._data[4] = "1";
                                            open._data[7] = opData._SizeX.ToString();
                                            open._data[8] = opData._SizeY.ToString();
                                            open._data[9] = "1";
                                            open._data[14] = "1";
                                            open._data[21] = stbCommonFunc.GetXMLAttribute(element_Open, ATTRNAME_NAME);
                                            if (open._data[21].Trim().Length == 0)
                                            {
                                                open._data[21] = objData._Name;
                                            }
                                            // _data[23] records the group of the opening that
                                            // created the type, for example "#12_1".
                                            open._data[23] = opData._Group;
                                            // _secNo is 0 when the section id is not an integer;
                                            // the TryParse result is not checked.
                                            int.TryParse(opData._Open[4].ToString(), out open._secNo);
                                            stbLoadData._stbOpenData.Add(open);
                                        }
                                        #endregion
                                        j++;
                                        // Added after the type check, so the type list never
                                        // includes openings that are not yet in _stbWallOpen.
                                        stbLoadData._stbWallOpen.Add(opData);
                                    }
                                    //////////////////////////////////////////////////////

                                    for (int ii = 0; ii < stbLoadData._stbStoryData.Count; ii++)
                                    {
                                        // Exact floor-level match on the first node's Z, as in the
                                        // 2.0 reader. Without a match, nFloorCode keeps the
                                        // previous wall's value.
                                        if (Math.Abs(stbLoadData._stbStoryData[ii].storyFL - posZ) <= double.Epsilon)
                                        {
                                            nFloorCode = stbLoadData._stbStoryData[ii].storyDispCode;
                                            break;
                                        }
                                    }
                                    // The storey logic below repeats the 2.0 reader unchanged.
                                    // Mode 0 uses the exact-level match, and mode 1 uses height
                                    // bands around the mean Z of the first two nodes.
                                    if (nFloorMode == 0)
                                    {
                                        objData._Floor = nFloorCode.ToString();
                                        objData._Object[4] = objData._Floor;
                                    }
                                    else if (nFloorMode == 1)
                                    {
                                        string strFloorName = "";
                                        double[] dNodeZ = new double[2];
                                        bool[] bFoundZ = new bool[2] { false, false };
                                        // With fewer than two resolved nodes the mean stays 0 and
                                        // the wall lands in the lowest band.
                                        if (listNodeID.Count() > 1)
                                        {
                                            for (int ii = 0; ii < stbLoadData._stbNodesData.Count; ii++)
                                            {
                                                int nID = listNodeID[0];
                                                if (nID == stbLoadData._stbNodesData[ii]._nodeID)
                                                {
                                                    dNodeZ[0] = stbLoadData._stbNodesData[ii]._nodeZ;
                                                    bFoundZ[0] = true;
                                                }
                                                nID = listNodeID[1];
                                                if (nID == stbLoadData._stbNodesData[ii]._nodeID)
                                                {
                                                    dNodeZ[1] = stbLoadData._stbNodesData[ii]._nodeZ;
                                                    bFoundZ[1] = true;
                                                }
                                                if (Array.IndexOf(bFoundZ, false) == -1)
                                                {
                                                    break;
                                                }
                                            }//for (int i = 0; i < stbLoadData._stbNodesData.Count; i++)
                                        }
                                        // Mean of the first two nodes' Z. For example, 3000 and
                                        // 3000 give 3000.
                                        double nPosZ = dNodeZ.Sum() / dNodeZ.Count();
                                        bool bFoundNow = false;
                                        // オフセットのない壁の高さ位置を求める
                                        double preStoryHeight = 0;
                                        double postStoryHeight = 0;
                                        double preStoryFL = 0;
                                        double postStoryFL = 0;
                                        // Empty cHeight selects half-storey bands; otherwise
                                        // cHeight is a fixed band height.
                                        if (cHeight.Length == 0)
                                        {
                                            // The last storey is never tested in this loop and is
                                            // reached only through the fallback after it. An empty
                                            // storey list makes that fallback throw, and the call
                                            // returns false.
                                            for (int ifl = 0; ifl < stbLoadData._stbStoryData.Count - 1; ifl++)
                                            {
                                                preStoryHeight = stbLoadData._stbStoryData[ifl].storyHeight;
                                                postStoryHeight = stbLoadData._stbStoryData[ifl + 1].storyHeight;
                                                preStoryFL = stbLoadData._stbStoryData[ifl].storyFL;
                                                postStoryFL = stbLoadData._stbStoryData[ifl + 1].storyFL;
                                                if (ifl == 0)
                                                {
                                                    // The lowest storey takes everything below its floor
                                                    // level plus half its height.
                                                    if (nPosZ < preStoryFL + preStoryHeight / 2)
                                                    {
                                                        strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                        bFoundNow = true;
                                                    }
                                                    else if (Math.Abs(nPosZ - (preStoryFL + preStoryHeight / 2)) < double.Epsilon)
                                                    {
                                                        // On an exact boundary hit, bBottomFloor keeps the
                                                        // lower storey; otherwise the next storey up is
                                                        // taken.
                                                        if (bBottomFloor)
                                                        {
                                                            strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                        }
                                                        else
                                                        {
                                                            if (ifl < stbLoadData._stbStoryData.Count - 1)
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[ifl + 1].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                                            }
                                                        }
                                                        bFoundNow = true;
                                                    }
                                                    if (bFoundNow)
                                                    {
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    // Storey ifl owns the range from half its own height
                                                    // below its floor level to half the next storey's
                                                    // height above it. For example, floor level 4000
                                                    // with heights 3500 and 3500 gives the open range
                                                    // 2250 to 5750.
                                                    if (nPosZ > preStoryFL - preStoryHeight / 2 && nPosZ < preStoryFL + postStoryHeight / 2)
                                                    {
                                                        strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                        bFoundNow = true;
                                                    }
                                                    else if (Math.Abs(nPosZ - (preStoryFL + postStoryHeight / 2)) < double.Epsilon)
                                                    {
                                                        // On an exact hit of the range's upper edge, floor
                                                        // level plus half the next storey's height, bBottomFloor
                                                        // picks between storey ifl and storey ifl + 1.
                                                        if (bBottomFloor)
                                                        {
                                                            strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                        }
                                                        else
                                                        {
                                                            if (ifl < stbLoadData._stbStoryData.Count - 1)
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[ifl + 1].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                                            }
                                                        }

                                                        bFoundNow = true;
                                                    }
                                                }
                                                // The first matching band wins.
                                                if (bFoundNow)
                                                {
                                                    break;
                                                }
                                            }//for ifl
                                        }
                                        else
                                        {
                                            double dHeight = 0d;
                                            // Unparsable cHeight skips the search and leaves the
                                            // wall on the last storey.
                                            if (double.TryParse(cHeight, out dHeight))
                                            {
                                                for (int ifl = 0; ifl < stbLoadData._stbStoryData.Count - 1; ifl++)
                                                {
                                                    preStoryHeight = stbLoadData._stbStoryData[ifl].storyHeight;
                                                    postStoryHeight = stbLoadData._stbStoryData[ifl + 1].storyHeight;
                                                    preStoryFL = stbLoadData._stbStoryData[ifl].storyFL;
                                                    postStoryFL = stbLoadData._stbStoryData[ifl + 1].storyFL;
                                                    if (ifl == 0)
                                                    {
                                                        // The lowest storey takes everything below its floor
                                                        // level plus dHeight.
                                                        if (nPosZ < preStoryFL + dHeight)
                                                        {
                                                            strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                            bFoundNow = true;
                                                        }
                                                        else if (Math.Abs(nPosZ - (preStoryFL + dHeight)) < double.Epsilon)
                                                        {
                                                            // The boundary test uses the lowest storey's floor
                                                            // level plus dHeight, and bBottomFloor chooses the storey
                                                            // on an exact hit.
                                                            if (bBottomFloor)
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                if (ifl < stbLoadData._stbStoryData.Count - 1)
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[ifl + 1].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                                                }
                                                            }
                                                            bFoundNow = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        double hw = stbLoadData._stbStoryData[ifl + 1].storyHeight;
                                                        // The range runs from the floor level minus (next
                                                        // height - dHeight) to the floor level plus dHeight.
                                                        // For example, 4000, 3500 and 1000 give 1500 to
                                                        // 5000.
                                                        if (nPosZ > preStoryFL - (hw - dHeight) && nPosZ < preStoryFL + dHeight)
                                                        {
                                                            strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                            bFoundNow = true;
                                                        }
                                                        else if (Math.Abs(nPosZ - (preStoryFL + dHeight)) < double.Epsilon)
                                                        {
                                                            // On an exact hit of the upper limit, bBottomFloor
                                                            // keeps storey ifl; otherwise the next storey is
                                                            // taken.
                                                            if (bBottomFloor)
                                                            {
                                                                strFloorName = stbLoadData._stbStoryData[ifl].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                if (ifl < stbLoadData._stbStoryData.Count - 1)
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[ifl + 1].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    strFloorName = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                                                }
                                                            }
                                                            bFoundNow = true;
                                                        }
                                                    }
                                                    if (bFoundNow)
                                                    {
                                                        break;
                                                    }
                                                }//for ifl
                                            }
                                        }
                                        if (bFoundNow)
                                        {
                                            objData._Floor = strFloorName;
                                        }
                                        else
                                        {
                                            // No band matched, so the last storey in the list is
                                            // used.
                                            objData._Floor = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count - 1].storyDispCode.ToString();
                                        }
                                        objData._Object[4] = objData._Floor;
                                    }
                                    // Part number advances after the wall is complete, matching
                                    // the wall's 1-based order.
                                    i++;
                                    stbLoadData._stbWallObject.Add(objData);
                                }
                                ///開口の更新
                                int nOpenSectionID = 0;
                                // Runs once, after every wall. New section ids start one above the
                                // highest _secNo among all opening types; for example, types 10
                                // and 20 give a first new id of 21. This keeps new ids clear of
                                // every existing type.
                                for (int ii = 0; ii < stbLoadData._stbOpenData.Count; ii++)
                                {
                                    if (stbLoadData._stbOpenData[ii]._secNo > nOpenSectionID)
                                    {
                                        nOpenSectionID = stbLoadData._stbOpenData[ii]._secNo;
                                    }
                                }
                                nOpenSectionID++;
                                // Parallel lists: entry k of listNewOpenData is a new type, and
                                // entry k of listCompareID is the original section id it was split
                                // from.
                                List<stbLoadData.stbOpenData> listNewOpenData = new List<stbLoadData.stbOpenData>();
                                List<int> listCompareID = new List<int>();
                                // For each original type, every wall opening that names it is
                                // compared with it by size. Same-size openings keep the type, and
                                // each other size gets one new type. Example: type 10 is 900 by
                                // 2000 and the highest id is 20. Openings of 1200 by 2000 move to
                                // 21 with suffix _1, and an 800 by 2000 opening moves to 22 with
                                // suffix _2.
                                for (int i1 = 0; i1 < stbLoadData._stbOpenData.Count; i1++)
                                {
                                    // j1 numbers the types split from this one original, starting
                                    // at 1.
                                    int j1 = 1;
                                    for(int i2=0;i2< stbLoadData._stbWallOpen.Count; i2++)
                                    {
                                        int nOpenID = 0;
                                        // An opening whose _Open[4] is not an integer parses as 0
                                        // and can match only a type whose _secNo is 0.
                                        int.TryParse(stbLoadData._stbWallOpen[i2]._Open[4], out nOpenID);
                                        if (stbLoadData._stbOpenData[i1]._secNo == nOpenID)
                                        {
                                            double dOpX = 0;
                                            double dOpY = 0;
                                            double.TryParse(stbLoadData._stbOpenData[i1]._data[7], out dOpX);
                                            double.TryParse(stbLoadData._stbOpenData[i1]._data[8], out dOpY);
                                            // Sizes are compared as exact doubles: the type's text
                                            // sizes are parsed back and checked against the
                                            // opening's _SizeX and _SizeY.
                                            if (dOpX != stbLoadData._stbWallOpen[i2]._SizeX || dOpY!= stbLoadData._stbWallOpen[i2]._SizeY)
                                            {
                                                bool exist = false;
                                                /////すでに登録された戸先開口に存在するかどうかを確認する
                                                for (int i3 = 0; i3 < listCompareID.Count; i3++)
                                                {
                                                    // A type already split from the same original with
                                                    // the same size is reused, so two 1200 by 2000
                                                    // openings share one new section id.
                                                    if(listCompareID[i3] == nOpenID)
                                                    {
                                                        dOpX = 0;
                                                        dOpY = 0;
                                                        double.TryParse(listNewOpenData[i3]._data[7], out dOpX);
                                                        double.TryParse(listNewOpenData[i3]._data[8], out dOpY);
                                                        if (stbLoadData._stbWallOpen[i2]._SizeX == dOpX &&
                                                            stbLoadData._stbWallOpen[i2]._SizeY == dOpY)
                                                        {
                                                            stbLoadData._stbWallOpen[i2]._Open[4] = listNewOpenData[i3]._secNo.ToString();
                                                            stbLoadData._stbWallOpen[i2]._Open[12] = listNewOpenData[i3]._secNo.ToString();
                                                            exist = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                // Otherwise a new type is built from
                                                // DeepCopyUtils.DeepCopy of the original and given
                                                // the next free id.
                                                if (!exist)
                                                {
                                                    stbLoadData.stbOpenData newOpenData = (stbLoadData.stbOpenData)DeepCopyUtils.DeepCopy(stbLoadData._stbOpenData[i1]);
                                                    string openName = newOpenData._data[6];
                                                    // An opening with a name of its own (a door WD1 among
                                                    // windows AW1 of one section) keeps that name.
                                                    string ownName = stbLoadData._stbWallOpen[i2]._OpenName.Trim();
                                                    if (ownName.Length > 0 && ownName != openName)
                                                    {
                                                        openName = ownName;
                                                    }
                                                    // Otherwise the name gets "_" plus j1. If the result then has
                                                    // more than two hyphen-separated parts, only the
                                                    // first two are joined and "_" plus j1 is added
                                                    // again. For example, "D-1-A" becomes "D-1-A_1" and
                                                    // then "D1_1". An empty name stays empty.
                                                    else if (openName.Length > 0)
                                                    {
                                                        openName = openName + "_" + j1.ToString();
                                                        string[] names = null;
                                                        if (openName.IndexOf('-') > -1)
                                                        {
                                                            names = openName.Split('-');
                                                            if (names.Count() > 2)
                                                            {
                                                                openName = names[0] + names[1] + "_" + j1;
                                                            }
                                                        }
                                                    }
                                                    newOpenData._data[6] = openName;
                                                    newOpenData._data[21] = openName;
                                                    newOpenData._secNo = nOpenSectionID;
                                                    newOpenData._data[1] = nOpenSectionID.ToString();
                                                    // The opening is repointed in both _Open[4] and
                                                    // _Open[12]. Because the new id is above every
                                                    // original id, later passes of the outer loop no
                                                    // longer match this opening.
                                                    stbLoadData._stbWallOpen[i2]._Open[4] = nOpenSectionID.ToString();
                                                    stbLoadData._stbWallOpen[i2]._Open[12] = nOpenSectionID.ToString();
                                                    // The new type takes this opening's size, so later
                                                    // openings of the same size are matched through
                                                    // listCompareID.
                                                    newOpenData._data[7] = stbLoadData._stbWallOpen[i2]._SizeX.ToString();
                                                    newOpenData._data[8] = stbLoadData._stbWallOpen[i2]._SizeY.ToString();
                                                    
                                                    // The new type records the group of the opening that
                                                    // caused the split.
                                                    newOpenData._data[23] = stbLoadData._stbWallOpen[i2]._Group;
                                                    listNewOpenData.Add(newOpenData);
                                                    listCompareID.Add(stbLoadData._stbOpenData[i1]._secNo);
                                                    // The next free id and the suffix counter move on
                                                    // only when a type was actually created.
                                                    nOpenSectionID++;
                                                    j1++;
                                                }
                                            }
                                        }
                                    }
                                }
                                // 開口名の整理
                                for (int i1 = 0; i1 < stbLoadData._stbOpenData.Count; i1++)
                                {
                                    // Tidies the original types' names with the same hyphen rule
                                    // but no suffix. For example, "D-1-A" becomes "D1", while
                                    // names with fewer than two hyphens are kept. _data[21] is
                                    // given the same name.
                                    string openName = stbLoadData._stbOpenData[i1]._data[6];
                                    string[] names = null;
                                    if (openName.IndexOf('-') > -1)
                                    {
                                        names = openName.Split('-');
                                        if (names.Count() > 2)
                                        {
                                            openName = names[0] + names[1];
                                        }
                                    }
                                    stbLoadData._stbOpenData[i1]._data[6] = openName;
                                    stbLoadData._stbOpenData[i1]._data[21] = openName;
                                }
                                // The new types are appended only now, so the split loop never
                                // visits them and the name tidy-up leaves their built names
                                // unchanged.
                                stbLoadData._stbOpenData.AddRange(listNewOpenData);
                            }//if (element_StbMembers != null)
                            #endregion
                        }
                    }
                }
                // Reached only when both passes finished without an exception.
                bRet = true;
            }
            catch (Exception e)
            {
                // Any exception, such as an unreadable file or an out-of-range index, ends the
                // read and writes only its message to the console. Rows already appended stay in
                // the tables, and the method returns false.
                Console.WriteLine(e.Message.ToString());
            }
            return bRet;
        }


    }
}
