/*
 * Reads an ST_BRIDGE XML model file and appends its brace data to the shared lists in stbLoadData.
 * The file is first read as it stands. If the root cannot be found under its plain name, all
 * namespaces are stripped and the text is parsed again. Section elements become stbBraceData
 * entries. Member elements become stbBraceObject entries, whose floor and absolute end coordinates
 * come from stbLoadData._stbNodesData and _stbStoryData, so those lists must be filled before
 * getStbBrace runs. Any exception is printed to the console and reported as a false return, and
 * entries added before the failure stay in the lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace JALTATOR
{
    /// <summary>
    /// Brace loader built on stbBaseData; the constants below hold the XML attribute names it looks
    /// up, and getStbBrace does all the reading.
    /// </summary>
    class stbBrace : stbBaseData
    {
        #region 属性名定義

        /// <summary>
        /// XML names are case-sensitive, so each string here must match the attribute spelling in
        /// the file exactly or the lookup finds nothing.
        /// </summary>
        const string ATTRNAME_ID = "id";
        const string ATTRNAME_NAME = "name";
        const string ATTRNAME_FLOOR = "floor";
        const string ATTRNAME_KIND_BRACE = "kind_brace";
        const string ATTRNAME_D_REINFORCEMENT_MAIN = "D_reinforcement_main";
        const string ATTRNAME_D_STIRRUP = "D_stirrup";
        const string ATTRNAME_D_REINFORCEMENT_WEB = "D_reinforcement_web";
        const string ATTRNAME_D_BAR_SPACING = "D_bar_spacing";
        const string ATTRNAME_STRENGTH_CONCRETE = "strength_concrete";
        const string ATTRNAME_STRENGTH_REINFORCEMENT_MAIN = "strength_reinforcement_main";
        const string ATTRNAME_STRENGTH_STIRRUP = "strength_stirrup";
        const string ATTRNAME_STRENGTH_REINFORCEMENT_WEB = "strength_reinforcement_web";
        const string ATTRNAME_STRENGTH_BAR_SPACING = "strength_bar_spacing";
        const string ATTRNAME_DEPTH_COVER_LEFT = "depth_cover_left";
        const string ATTRNAME_DEPTH_COVER_RIGHT = "depth_cover_right";
        const string ATTRNAME_DEPTH_COVER_TOP = "depth_cover_top";
        const string ATTRNAME_DEPTH_COVER_BOTTOM = "depth_cover_bottom";
        const string ATTRNAME_INTERVAL_REINFORCEMENT = "interval_reinforcement";
        const string ATTRNAME_OFFSET = "offset";
        const string ATTRNAME_LEVEL = "level";
        const string ATTRNAME_WIDTH = "width";
        const string ATTRNAME_DEPTH = "depth";
        const string ATTRNAME_WIDTH_START = "width_start";
        const string ATTRNAME_DEPTH_START = "depth_start";
        const string ATTRNAME_WIDTH_CENTER = "width_center";
        const string ATTRNAME_DEPTH_CENTER = "depth_center";
        const string ATTRNAME_WIDTH_END = "width_end";
        const string ATTRNAME_DEPTH_END = "depth_end";
        const string ATTRNAME_POS = "pos";
        const string ATTRNAME_COUNT_MAIN_TOP_1ST = "count_main_top_1st";
        const string ATTRNAME_COUNT_MAIN_TOP_2ND = "count_main_top_2nd";
        const string ATTRNAME_COUNT_MAIN_TOP_3RD = "count_main_top_3rd";
        const string ATTRNAME_COUNT_MAIN_BOTTOM_1ST = "count_main_bottom_1st";
        const string ATTRNAME_COUNT_MAIN_BOTTOM_2ND = "count_main_bottom_2nd";
        const string ATTRNAME_COUNT_MAIN_BOTTOM_3RD = "count_main_bottom_3rd";
        const string ATTRNAME_COUNT_STIRRUP = "count_stirrup";
        const string ATTRNAME_PITCH_STIRRUP = "pitch_stirrup";
        const string ATTRNAME_COUNT_WEB = "count_web";
        const string ATTRNAME_COUNT_BAR_SPACING = "count_bar_spacing";
        const string ATTRNAME_PITCH_BAR_SPACING = "pitch_bar_spacing";
        const string ATTRNAME_SHAPE = "shape";
        const string ATTRNAME_STRENGTH_MAIN = "strength_main";
        /// <summary>
        /// The node id attributes are integers that are matched against _nodeID in
        /// stbLoadData._stbNodesData to find coordinates and the floor.
        /// </summary>
        const string ATTRNAME_IDNODE_START = "idNode_start";
        const string ATTRNAME_IDNODE_END = "idNode_end";
        const string ATTRNAME_IDSECTION = "id_section";
        /// <summary>
        /// The offsets are numbers added to the matching node's coordinates to give each brace
        /// end's absolute position.
        /// </summary>
        const string ATTRNAME_OFFSET_START_X = "offset_start_X";
        const string ATTRNAME_OFFSET_START_Y = "offset_start_Y";
        const string ATTRNAME_OFFSET_START_Z = "offset_start_Z";
        const string ATTRNAME_OFFSET_END_X = "offset_end_X";
        const string ATTRNAME_OFFSET_END_Y = "offset_end_Y";
        const string ATTRNAME_OFFSET_END_Z = "offset_end_Z";
        const string ATTRNAME_JOINT_START = "joint_start";
        const string ATTRNAME_JOINT_END = "joint_end";
        const string ATTRNAME_KIND_JOINT_START = "kind_joint_start";
        const string ATTRNAME_KIND_JOINT_END = "kind_joint_end";
        const string ATTRNAME_JOINT_ID_START = "joint_id_start";
        const string ATTRNAME_JOINT_ID_END = "joint_id_end";

        #endregion

        /// <summary>
        /// Returns true once parsing finishes, even when the file contains no brace elements, and
        /// false only when an exception is caught. Both stbLoadData lists are appended to without
        /// being cleared first, so each call adds to what is already there.
        /// </summary>
        public bool getStbBrace(string stbFilePath)
        {
            bool blRetResult = false;
            string xmlAttr = "";
            // Running sequence number; it is reset to 1 before each loop, and in the member loop
            // it becomes the entry's _Object[3].
            int i = 1;

            try
            {
                //XML文書からルート要素を取得
                XElement elemRoot = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                // Element("ST_BRIDGE") only matches a root with no namespace; when the file
                // declares a default namespace, the element name includes it and the lookup
                // returns null.
                if (elemRoot == null)
                {
                    //ターゲットネームスペースが存在する場合 ターゲットネームスペースを削除
                    XmlDocument xmlDoc = new XmlDocument();
                    // The file is loaded a second time through XmlDocument so that its markup is
                    // available as a string for namespace removal.
                    xmlDoc.Load(stbFilePath);
                    elemRoot = XElement.Parse(xmlDoc.InnerXml);
                    // The stripped text is parsed again so that plain names such as "StbModel" and
                    // "StbBrace" match in the queries below.
                    string strXMLWithNoNamespaces = xmlIO.RemoveAllNamespaces(xmlDoc.InnerXml);
                    elemRoot = XElement.Parse(strXMLWithNoNamespaces);

                    xmlDoc = null;
                }
                if (elemRoot != null)
                {
                    // Elements returns a sequence that may be empty, and the chained queries run
                    // over sequences, so a missing StbModel, StbSections or StbMembers simply
                    // leaves the loops below with nothing to iterate.
                    IEnumerable<XElement> elemRootnew = elemRoot.Elements("StbModel");
                    if(elemRootnew != null)
                    {
                        //stbSectionsを探す
                        IEnumerable<XElement> elemSection = elemRootnew.Elements("StbSections");

                        i = 1;
                        XElement elemItem;
                        // Each StbSecBrace_S element under StbSections becomes one stbBraceData
                        // entry.
                        foreach (XElement elemData in elemSection.Elements("StbSecBrace_S"))
                        {
                            stbLoadData.stbBraceData objSecBraceItem = new stbLoadData.stbBraceData();
                            // Any field not assigned below keeps the value that Init gives it.
                            objSecBraceItem.Init();

                            elemItem = elemData;
                            xmlAttr = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_ID);
                            // A missing or non-numeric id attribute yields 0 for _braceID.
                            if (!int.TryParse(xmlAttr, out objSecBraceItem._braceID))
                            {
                                objSecBraceItem._braceID = 0;
                            }
                            xmlAttr = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_KIND_BRACE);
                            // The comparison is exact and case-sensitive. Any value other than
                            // these two leaves _partKind as Init set it, and the numeric codes are
                            // simply stored.
                            if (xmlAttr == "VERTICAL")
                            {
                                objSecBraceItem._partKind = 81;
                            }
                            else if (xmlAttr == "HORIZONTAL")
                            {
                                objSecBraceItem._partKind = 82;
                            }
                            // Slot layout for _data: 0 is the name, 1 is the constant "S", 2 is
                            // pos, 3 is shape and 5 is strength_main; slot 4 is not written here.
                            objSecBraceItem._floor = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_FLOOR);
                            objSecBraceItem._data[0] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_NAME);
                            // Element returns null when the child is absent, so a section without
                            // StbSecSteelBrace keeps slots 2, 3 and 5 as Init left them.
                            XElement elemSteelBrace = elemItem.Element("StbSecSteelBrace");
                            if (elemSteelBrace != null)
                            {
                                objSecBraceItem._data[2] = stbCommonFunc.GetXMLAttribute(elemSteelBrace, ATTRNAME_POS);
                                objSecBraceItem._data[3] = stbCommonFunc.GetXMLAttribute(elemSteelBrace, ATTRNAME_SHAPE);
                                objSecBraceItem._data[5] = stbCommonFunc.GetXMLAttribute(elemSteelBrace, ATTRNAME_STRENGTH_MAIN);
                            }
                            // Every entry built by this loop gets "S" both in _data[1] and in
                            // _braceAttr.
                            objSecBraceItem._data[1] = "S";
                            objSecBraceItem._braceAttr = "S";

                            //断面Noセット
                            xmlAttr = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_ID);
                            // _secNo is read from the same id attribute as _braceID, so the two
                            // always match; for example, id="12" gives 12 for both, and an
                            // unparsable id gives 0 for both.
                            if (!int.TryParse(xmlAttr, out objSecBraceItem._secNo))
                            {
                                objSecBraceItem._secNo = 0;
                            }
                            i++;
                            //断面ブレースデータを配列に登録
                            stbLoadData._stbBraceData.Add(objSecBraceItem);
                        }


                        //StbMembersを探す
                        IEnumerable<XElement> elemMember = elemRootnew.Elements("StbMembers");

                        i = 1;
                        // Scratch values for the parsed offsets. ChildZ is also used for the start
                        // node's height during the floor lookup, before it is overwritten by
                        // offset_start_Z.
                        double ChildX = 0;
                        double ChildY = 0;
                        double ChildZ = 0;
                        double NodeCoord = 0;
                        if (elemMember != null)
                        {
                            IEnumerable<XElement> elemGird = elemMember.Elements("StbBraces");
                            // Each StbBrace element under StbBraces becomes one stbBraceObject
                            // entry, numbered in document order through i.
                            foreach (XElement elemData in elemGird.Elements("StbBrace"))
                            {
                                stbLoadData.stbBraceObject objGirderItem = new stbLoadData.stbBraceObject();
                                objGirderItem.Init();
                                elemItem = elemData;
                                // NODE_N holds the start node id first, and is later reused for
                                // the end node id.
                                int NODE_N = 0;
                                int SEC_N = 0;
                                // Node開始Noから階Noを設定する
                                if (int.TryParse(stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_IDNODE_START), out NODE_N))
                                {
                                    int j;
                                    int SEC_FLOOR = 0;
                                    ChildZ = 0;
                                    // Linear search of the node list in which the first node with
                                    // a matching id wins; when none matches, ChildZ stays 0.
                                    for (j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                    {
                                        if (NODE_N == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            ChildZ = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    int k;
                                    for (k = 0; k < stbLoadData._stbStoryData.Count(); k++)
                                    {
                                        // Picks the first story, in list order, whose storyFL
                                        // minus the node's absolute Z is at most double.Epsilon,
                                        // so the result depends on the order of _stbStoryData. For
                                        // example, with stories at 0, 3500 and 7000 in that order
                                        // and Z = 4000, the test gives 0 - 4000 = -4000 <= epsilon
                                        // at k = 0, so the first story's storyDispCode is taken.
                                        // When no story passes the test, the floor stays 0.
                                        if (stbLoadData._stbStoryData[k].storyFL - Math.Abs(ChildZ) <= double.Epsilon)
                                        {
                                            SEC_FLOOR = stbLoadData._stbStoryData[k].storyDispCode;
                                            break;
                                        }
                                    }
                                    // This runs only when idNode_start parses as an integer;
                                    // otherwise _Floor keeps its Init value, and that value is
                                    // copied into slot 2 below.
                                    objGirderItem._Floor = SEC_FLOOR.ToString();
                                }
                                // Slots 0 and 1 get fixed code strings for every brace member.
                                objGirderItem._Object[0] = "1";
                                objGirderItem._Object[1] = "91";
                                objGirderItem._Object[2] = objGirderItem._Floor;
                                // Sequence number of the member within this call; the first
                                // StbBrace gives "1", the second "2", and so on.
                                objGirderItem._Object[3] = i.ToString();
                                objGirderItem._Object[4] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_NAME);
                                objGirderItem._Name = objGirderItem._Object[4];
                                // Slots 5 to 7 keep the start node, end node and section ids as
                                // raw attribute text.
                                objGirderItem._Object[5] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_IDNODE_START);
                                objGirderItem._Object[6] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_IDNODE_END);
                                objGirderItem._Object[7] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_IDSECTION);
                                // Slots 8 to 10 hold the start point's X, Y and Z as the offset
                                // plus the matching node's coordinate. For example, a node at X
                                // 6000 with offset_start_X -50 gives "5950". When an offset
                                // attribute is missing or not numeric, its slot is left untouched.
                                if (int.TryParse(objGirderItem._Object[5], out NODE_N))
                                {
                                    NodeCoord = 0;
                                    if (double.TryParse(stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_START_X), out ChildX))
                                    {
                                        int j;
                                        for (j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                        {
                                            if (NODE_N == stbLoadData._stbNodesData[j]._nodeID)
                                            {
                                                NodeCoord = stbLoadData._stbNodesData[j]._nodeX;
                                                break;
                                            }
                                        }
                                        // The sum is formatted with double.ToString, which uses
                                        // the current culture's number format.
                                        objGirderItem._Object[8] = (ChildX + NodeCoord).ToString();
                                    }
                                    if (double.TryParse(stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_START_Y), out ChildY))
                                    {
                                        int j;
                                        for (j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                        {
                                            if (NODE_N == stbLoadData._stbNodesData[j]._nodeID)
                                            {
                                                NodeCoord = stbLoadData._stbNodesData[j]._nodeY;
                                                break;
                                            }
                                        }
                                        objGirderItem._Object[9] = (ChildY + NodeCoord).ToString();
                                    }
                                    if (double.TryParse(stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_START_Z), out ChildZ))
                                    {
                                        int j;
                                        for (j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                        {
                                            if (NODE_N == stbLoadData._stbNodesData[j]._nodeID)
                                            {
                                                NodeCoord = stbLoadData._stbNodesData[j]._nodeZ;
                                                break;
                                            }
                                        }
                                        objGirderItem._Object[10] = (ChildZ + NodeCoord).ToString();
                                    }
                                }
                                // Same computation for the end point, writing slots 11 to 13;
                                // NODE_N now holds the end node id.
                                if (int.TryParse(objGirderItem._Object[6], out NODE_N))
                                {
                                    NodeCoord = 0;
                                    if (double.TryParse(stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_END_X), out ChildX))
                                    {
                                        int j;
                                        for (j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                        {
                                            if (NODE_N == stbLoadData._stbNodesData[j]._nodeID)
                                            {
                                                NodeCoord = stbLoadData._stbNodesData[j]._nodeX;
                                                break;
                                            }
                                        }
                                        objGirderItem._Object[11] = (ChildX + NodeCoord).ToString();
                                    }
                                    if (double.TryParse(stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_END_Y), out ChildY))
                                    {
                                        int j;
                                        for (j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                        {
                                            if (NODE_N == stbLoadData._stbNodesData[j]._nodeID)
                                            {
                                                NodeCoord = stbLoadData._stbNodesData[j]._nodeY;
                                                break;
                                            }
                                        }
                                        objGirderItem._Object[12] = (ChildY + NodeCoord).ToString();
                                    }
                                    if (double.TryParse(stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_END_Z), out ChildZ))
                                    {
                                        int j;
                                        for (j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                        {
                                            if (NODE_N == stbLoadData._stbNodesData[j]._nodeID)
                                            {
                                                NodeCoord = stbLoadData._stbNodesData[j]._nodeZ;
                                                break;
                                            }
                                        }
                                        objGirderItem._Object[13] = (ChildZ + NodeCoord).ToString();
                                    }
                                }
                                // Slots in the 14 to 43 range are blanked so that they hold empty
                                // strings rather than Init values.
                                objGirderItem._Object[14] = "";
                                objGirderItem._Object[14] = "";
                                objGirderItem._Object[16] = "";
                                objGirderItem._Object[17] = "";
                                objGirderItem._Object[18] = "";
                                objGirderItem._Object[19] = "";
                                objGirderItem._Object[20] = "";
                                objGirderItem._Object[21] = "";
                                objGirderItem._Object[22] = "";
                                objGirderItem._Object[23] = "";
                                objGirderItem._Object[24] = "";
                                objGirderItem._Object[25] = "";
                                objGirderItem._Object[26] = "";
                                objGirderItem._Object[27] = "";
                                objGirderItem._Object[28] = "";
                                objGirderItem._Object[29] = "";

                                objGirderItem._Object[30] = "";
                                objGirderItem._Object[31] = "";
                                objGirderItem._Object[32] = "";
                                objGirderItem._Object[33] = "";
                                objGirderItem._Object[34] = "";
                                objGirderItem._Object[35] = "";
                                objGirderItem._Object[36] = "";
                                objGirderItem._Object[37] = "";
                                objGirderItem._Object[38] = "";
                                objGirderItem._Object[39] = "";
                                objGirderItem._Object[40] = "";
                                objGirderItem._Object[41] = "";
                                objGirderItem._Object[42] = "";
                                objGirderItem._Object[43] = "";
                                // Slots 44 to 49 keep the raw offset text next to the summed
                                // coordinates in slots 8 to 13, so both forms are available
                                // downstream.
                                objGirderItem._Object[44] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_START_X);
                                objGirderItem._Object[45] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_START_Y);
                                objGirderItem._Object[46] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_START_Z);
                                objGirderItem._Object[47] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_END_X);
                                objGirderItem._Object[48] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_END_Y);
                                objGirderItem._Object[49] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_OFFSET_END_Z);
                                // Slots 50 to 55 copy the joint attributes verbatim, with no
                                // parsing or validation.
                                objGirderItem._Object[50] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_JOINT_START);
                                objGirderItem._Object[51] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_JOINT_END);
                                objGirderItem._Object[52] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_KIND_JOINT_START);
                                objGirderItem._Object[53] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_KIND_JOINT_END);
                                objGirderItem._Object[54] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_JOINT_ID_START);
                                objGirderItem._Object[55] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_JOINT_ID_END);
                                // Slot 56 holds the member's own id, which the group key below is
                                // built from.
                                objGirderItem._Object[56] = stbCommonFunc.GetXMLAttribute(elemItem, ATTRNAME_ID);

                                // The group key is "#" followed by the id text; for example, id
                                // "305" gives "#305".
                                objGirderItem._Group = "#" + objGirderItem._Object[56];
                                i++;
                                //ブレースオブジェクトデータを配列に登録
                                stbLoadData._stbBraceObject.Add(objGirderItem);
                            }
                        }
                    }
                }
                // This is reached whenever no exception occurs, including when no StbModel or
                // StbBrace elements were found.
                blRetResult = true;
            }
            catch (Exception ex)
            {
                // Only the message is printed; the exception is not rethrown, so callers see the
                // failure only as a false return.
                Console.WriteLine(ex.Message.ToString());
            }
            return blRetResult;
        }
    }
}
