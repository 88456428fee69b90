/*
 * Reads the grid axes of a structural model file and appends one axis record per qualifying axis
 * to the shared list stbLoadData._stbAxesData. Each record gets a direction code, id, name,
 * distance and a plan extent. The already loaded stbLoadData._version picks the layout: a version
 * starting with "2.0" reads StbParallelAxes groups filtered by angle, and anything else reads
 * StbX_Axis and StbY_Axis elements. Either way, each axis's node references are resolved against
 * stbLoadData._stbNodesData, so nodes must be loaded first, and the X/Y bounding range of the
 * resolved nodes becomes the axis's start and end. Any exception ends the read with false, and
 * records added before it stay in the list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace JALTATOR
{
    /// <summary>
    /// The reader keeps no fields of its own: it reads its inputs from static members of
    /// stbLoadData and writes its results back there, so calls made on different instances all feed
    /// the same list.
    /// </summary>
    class stbAxes : stbBaseData
    {
        /// <summary>
        /// Attribute names read from each axis element (id, name, distance). The same id name is
        /// also read from each node-reference element inside an axis's node list.
        /// </summary>
        private const string ATTRNAME_ID = "id";
        private const string ATTRNAME_NAME = "name";
        private const string ATTRNAME_DISTANCE = "distance";
        private const string ATTRNAME_Z = "z";

        //2013.05.22 加筆
        private const string ATTRNAME_KIND = "kind";
        private const string ATTRNAME_ID_MEMBER = "id_member";
        private const string ATTRNAME_GROUP_NAME = "group_name";
        private const string ATTRNAME_X = "X";
        private const string ATTRNAME_Y = "Y";
        /// <summary>
        /// Read only from StbParallelAxes groups in the 2.0 layout, where its value decides whether
        /// a group's axes are recorded and with which direction code.
        /// </summary>
        private const string ATTRNAME_ANGLE = "angle";
        /// <summary>
        /// ＳＴＢ通り芯情報取得
        /// </summary>
        /// <param name="stbFilePath"></param>
        /// <returns></returns>
        public bool getStbAxes(string stbFilePath)
        {
            // Stays false unless the try block runs to its end, so any thrown exception, including
            // a missing file or malformed XML, yields false.
            bool ret = false;

            //2013.5.29 加筆
            bool isF = true;
            string sAtt = "";
            // Holds the integer id of the node reference currently being resolved.
            int intData = 0;
            // Serves first as the parsed angle of a group and then as the swap temporary in the
            // height sort. This works because each group's angle test is done before any of its
            // axes is sorted, and the next group parses its own angle again.
            double work = 0.0;

            // Reused by every axis without being cleared, because isF makes the first node of each
            // axis overwrite all four slots before any comparison takes place.
            double[] minMax = new double[4];     //      [0]:最小Ｘ、[1]:最小Ｙ、[2]:最大Ｘ、[3]:最大Ｙ
            // Parallel lists of one axis's node coordinates; index k in each list belongs to the
            // same node, so every reorder below swaps all three together. Each axis starts with
            // fresh lists.
            List<double> alNodeX = new List<double>();
            List<double> alNodeY = new List<double>();
            List<double> alNodeZ = new List<double>();

            // Second set of parallel lists holding the nodes whose extent is taken. In the 2.0
            // layout these are only the lowest-level nodes; in the older layout they are the same
            // lists as above.
            List<double> alNodeX2 = new List<double>();
            List<double> alNodeY2 = new List<double>();
            List<double> alNodeZ2 = new List<double>();
            // Everything, including file loading, runs inside this block, so failures surface only
            // as the false return value.
            try
            {
                // Chooses the layout by the first three characters of the loaded version: "2.0" or
                // "2.0.3" take the 2.0 branch, while "1.4", "2.1" or a two-character string take
                // the older branch. A null version throws here and the method returns false.
                if (stbLoadData._version.Length > 2 && stbLoadData._version.Substring(0, 3) == "2.0")
                {
                    // Element("ST_BRIDGE") matches only a root whose name carries no namespace, so
                    // a file that declares a default namespace yields null here and is reloaded
                    // below.
                    XElement stb = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                    if (stb == null)
                    {
                        // Fallback for a namespaced root: the document is reloaded through
                        // XmlDocument so its markup can be stripped of namespaces, after which the
                        // plain element names used in the rest of this branch can match.
                        System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                        xmlDocument.Load(stbFilePath);
                        stb = XElement.Parse(xmlDocument.InnerXml);
                        // The markup is passed through xmlIO.RemoveAllNamespaces, and the parsed
                        // result of that string is the root searched below.
                        string xmlData = xmlIO.RemoveAllNamespaces(xmlDocument.InnerXml);
                        stb = XElement.Parse(xmlData);
                        xmlDocument = null;
                    }

                    //2013.5.15 add
                    if (stb != null)
                    {
                        // StbModel 取得
                        var stbmodel = stb.Elements("StbModel");
                        if (stbmodel != null)
                        {
                            if (stbmodel != null)
                            {
                                // Elements on the StbModel sequence gathers StbAxes children from
                                // every StbModel element, so a file with several models
                                // contributes the axes of all of them.
                                var stbaxes = stbmodel.Elements("StbAxes");
                                // StbParallelAxes（軸組み？）の要素分ループ
                                foreach (XElement xelement in stbaxes.Elements("StbParallelAxes"))
                                {
                                    // The group's angle attribute decides what happens to every
                                    // axis inside it, and a value that doesn't parse as a double
                                    // skips the whole group. double.TryParse here follows the
                                    // current culture's number format.
                                    sAtt = stbCommonFunc.GetXMLAttribute(xelement, ATTRNAME_ANGLE);
                                    work = 0;
                                    // Comparing against double.Epsilon, the smallest positive
                                    // double, means only an exact 0 or 180 qualifies for the first
                                    // branch and an exact 90 or 270 for the second. A group at 45
                                    // or 90.5 puts none of its axes into the list.
                                    if (double.TryParse(sAtt, out work))
                                    {
                                        //選択された通り芯を走査する。
                                        if (Math.Abs(work - 0.0) < double.Epsilon || Math.Abs(work - 180.0) < double.Epsilon)
                                        {
                                            // StbParallelAxis（軸）の要素分ループ
                                            foreach (XElement xelementC in xelement.Elements("StbParallelAxis"))
                                            {
                                                // A new record per axis; Init is called before any
                                                // field is set, so fields this method doesn't assign
                                                // keep whatever Init leaves in them.
                                                stbLoadData.stbAxesData stbAxesData = new stbLoadData.stbAxesData();
                                                stbAxesData.Init();

                                                XElement xaxes = xelementC;
                                                // Axes in groups at angle 0 or 180 get direction
                                                // code 2, the same code the older layout gives
                                                // StbY_Axis elements.
                                                stbAxesData._axisKbn = 2;

                                                sAtt = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_ID);
                                                // A missing or non-integer id leaves the record with
                                                // id 0, so several such axes can share id 0; the
                                                // axis is still recorded.
                                                if (!int.TryParse(sAtt, out stbAxesData._axisID))
                                                {
                                                    stbAxesData._axisID = 0;
                                                }
                                                // The name is kept exactly as
                                                // stbCommonFunc.GetXMLAttribute returns it, without
                                                // any parsing.
                                                stbAxesData._axisName = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_NAME);
                                                sAtt = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_DISTANCE);
                                                // A distance that doesn't parse becomes 0. It is
                                                // stored as given and plays no part in the extent
                                                // computed below.
                                                if (!double.TryParse(sAtt, out stbAxesData._axisDistance))
                                                {
                                                    stbAxesData._axisDistance = 0;
                                                }

                                                // Fresh lists per axis, so nodes gathered for the
                                                // previous axis never leak into this one.
                                                alNodeX = new List<double>();
                                                alNodeY = new List<double>();
                                                alNodeZ = new List<double>();
                                                // NodeId（節点ＩＤ）の要素分ループ
                                                var stbaxiscel = xelementC.Elements("StbNodeIdList");
                                                // Node references of this axis, under the 2.0
                                                // element names StbNodeIdList and StbNodeId. The
                                                // older branch looks for StbNodeid_List and
                                                // StbNodeid instead, so each branch matches only its
                                                // own layout.
                                                foreach (XElement xelementE in stbaxiscel.Elements("StbNodeId"))
                                                {
                                                    XElement xpnode = xelementE;

                                                    sAtt = stbCommonFunc.GetXMLAttribute(xpnode, ATTRNAME_ID);
                                                    // A reference whose id isn't an integer is skipped
                                                    // silently.
                                                    if (int.TryParse(sAtt, out intData))
                                                    {
                                                        // Linear search of all loaded nodes for each
                                                        // reference; the break keeps the first node with a
                                                        // matching id, and a reference with no matching node
                                                        // adds nothing. If _stbNodesData is empty, no
                                                        // coordinates are gathered and the axis is dropped
                                                        // below.
                                                        for (int i = 0; i < stbLoadData._stbNodesData.Count; i++)
                                                        {
                                                            if (intData == stbLoadData._stbNodesData[i]._nodeID)
                                                            {
                                                                //選択された通り芯の節点を準備する
                                                                alNodeX.Add(stbLoadData._stbNodesData[i]._nodeX);
                                                                alNodeY.Add(stbLoadData._stbNodesData[i]._nodeY);
                                                                alNodeZ.Add(stbLoadData._stbNodesData[i]._nodeZ);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }

                                                //高さの低い順に序列する。
                                                for (int i = 0; i < alNodeX.Count - 1; i++)
                                                {
                                                    // Exchange sort on height: for each position i, any
                                                    // later node lower than it is swapped in. Heights
                                                    // 3500, 0, 0 become 0, 3500, 0 after the pass for i
                                                    // = 0, and then 0, 0, 3500 after the pass for i = 1.
                                                    for (int j = i + 1; j < alNodeX.Count; j++)
                                                    {
                                                        // Strict greater-than, so nodes of equal height are
                                                        // never swapped with each other.
                                                        if (alNodeZ[i] > alNodeZ[j])
                                                        {
                                                            // X, Y and Z are all swapped through the same
                                                            // temporary, so the three lists stay index-aligned.
                                                            work = alNodeX[i];
                                                            alNodeX[i] = alNodeX[j];
                                                            alNodeX[j] = work;
                                                            work = alNodeY[i];
                                                            alNodeY[i] = alNodeY[j];
                                                            alNodeY[j] = work;
                                                            work = alNodeZ[i];
                                                            alNodeZ[i] = alNodeZ[j];
                                                            alNodeZ[j] = work;
                                                        }
                                                    }
                                                }
                                                // Rebuilt per axis, so only this axis's lowest-level
                                                // nodes are collected.
                                                alNodeX2 = new List<double>();
                                                alNodeY2 = new List<double>();
                                                alNodeZ2 = new List<double>();

                                                // 最下階の節点で最小・最大とする。
                                                if (alNodeX.Count > 0)
                                                {
                                                    // After sorting, index 0 is the lowest node, and its
                                                    // height is the reference level for this axis.
                                                    alNodeX2.Add(alNodeX[0]);
                                                    alNodeY2.Add(alNodeY[0]);
                                                    alNodeZ2.Add(alNodeZ[0]);
                                                    for (int i = 1; i < alNodeX.Count; i++)
                                                    {
                                                        // Keeps every other node within 0.00001 of the
                                                        // lowest height. For heights 0, 0 and 3500 only the
                                                        // two nodes at 0 feed the extent, so higher floors
                                                        // on the same axis are ignored.
                                                        if (Math.Abs(alNodeZ[0] - alNodeZ[i]) < 0.00001)
                                                        {
                                                            alNodeX2.Add(alNodeX[i]);
                                                            alNodeY2.Add(alNodeY[i]);
                                                            alNodeZ2.Add(alNodeZ[i]);
                                                        }
                                                    }
                                                }
                                                // The axis is recorded only when at least two nodes
                                                // lie at its lowest level. A single node there (for
                                                // example heights 0 and 3500) or no resolved nodes
                                                // at all drops the axis entirely.
                                                if (alNodeX2.Count > 1)
                                                {
                                                    // Reset so the first lowest-level node seeds this
                                                    // axis's extent instead of being compared against
                                                    // values left from the previous axis.
                                                    isF = true;
                                                    for (int i = 0; i < alNodeX2.Count; i++)
                                                    {
                                                        if (isF == true)
                                                        {
                                                            minMax[0] = alNodeX2[i];             //最少Ｘ
                                                            minMax[1] = alNodeY2[i];             //最少Ｙ
                                                            minMax[2] = alNodeX2[i];             //最大Ｘ
                                                            minMax[3] = alNodeY2[i];             //最大Ｙ
                                                            isF = false;
                                                        }
                                                        else
                                                        {
                                                            // Each coordinate is compared independently, so the
                                                            // result is a bounding box rather than two actual
                                                            // nodes: nodes (0, 6000), (8000, 6000) and (16000,
                                                            // 6000) give minimum (0, 6000) and maximum (16000,
                                                            // 6000).
                                                            if (minMax[0] > alNodeX2[i])
                                                            {
                                                                minMax[0] = alNodeX2[i];
                                                            }
                                                            if (minMax[1] > alNodeY2[i])
                                                            {
                                                                minMax[1] = alNodeY2[i];
                                                            }
                                                            if (minMax[2] < alNodeX2[i])
                                                            {
                                                                minMax[2] = alNodeX2[i];
                                                            }
                                                            if (minMax[3] < alNodeY2[i])
                                                            {
                                                                minMax[3] = alNodeY2[i];
                                                            }
                                                        }
                                                    }

                                                    // Start is the minimum corner and end the maximum
                                                    // corner of that box, so start always has the
                                                    // smaller X and Y, whatever order the nodes were
                                                    // listed in.
                                                    stbAxesData._axisSX = minMax[0];
                                                    stbAxesData._axisSY = minMax[1];
                                                    stbAxesData._axisEX = minMax[2];
                                                    stbAxesData._axisEY = minMax[3];

                                                    // Only records that passed the two-node check reach
                                                    // the shared list.
                                                    stbLoadData._stbAxesData.Add(stbAxesData);              //  通り芯情報
                                                }
                                            }
                                        }
                                        else if (Math.Abs(work - 90.0) < double.Epsilon || Math.Abs(work - 270.0) < double.Epsilon)
                                        {
                                            // StbParallelAxis（軸）の要素分ループ
                                            foreach (XElement xelementC in xelement.Elements("StbParallelAxis"))
                                            {
                                                // Same processing as the 0/180 branch; the only
                                                // difference is the direction code given to the
                                                // record.
                                                stbLoadData.stbAxesData stbAxesData = new stbLoadData.stbAxesData();
                                                stbAxesData.Init();

                                                XElement xaxes = xelementC;
                                                // Axes in groups at angle 90 or 270 get direction
                                                // code 1, matching the code the older layout gives
                                                // StbX_Axis elements.
                                                stbAxesData._axisKbn = 1;

                                                sAtt = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_ID);
                                                if (!int.TryParse(sAtt, out stbAxesData._axisID))
                                                {
                                                    stbAxesData._axisID = 0;
                                                }
                                                stbAxesData._axisName = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_NAME);
                                                sAtt = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_DISTANCE);
                                                if (!double.TryParse(sAtt, out stbAxesData._axisDistance))
                                                {
                                                    stbAxesData._axisDistance = 0;
                                                }

                                                alNodeX = new List<double>();
                                                alNodeY = new List<double>();
                                                alNodeZ = new List<double>();
                                                // NodeId（節点ＩＤ）の要素分ループ
                                                var axisc = xelementC.Elements("StbNodeIdList");
                                                foreach (XElement xelementE in axisc.Elements("StbNodeId"))
                                                {
                                                    XElement xpnode = xelementE;

                                                    sAtt = stbCommonFunc.GetXMLAttribute(xpnode, ATTRNAME_ID);
                                                    if (int.TryParse(sAtt, out intData))
                                                    {
                                                        // Same first-match lookup as above, so a reference
                                                        // to a node that isn't loaded is simply left out of
                                                        // this axis.
                                                        for (int i = 0; i < stbLoadData._stbNodesData.Count; i++)
                                                        {
                                                            if (intData == stbLoadData._stbNodesData[i]._nodeID)
                                                            {
                                                                //選択された通り芯の節点を準備する
                                                                alNodeX.Add(stbLoadData._stbNodesData[i]._nodeX);
                                                                alNodeY.Add(stbLoadData._stbNodesData[i]._nodeY);
                                                                alNodeZ.Add(stbLoadData._stbNodesData[i]._nodeZ);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }

                                                //高さの低い順に序列する。
                                                for (int i = 0; i < alNodeX.Count - 1; i++)
                                                {
                                                    for (int j = i + 1; j < alNodeX.Count; j++)
                                                    {
                                                        if (alNodeZ[i] > alNodeZ[j])
                                                        {
                                                            work = alNodeX[i];
                                                            alNodeX[i] = alNodeX[j];
                                                            alNodeX[j] = work;
                                                            work = alNodeY[i];
                                                            alNodeY[i] = alNodeY[j];
                                                            alNodeY[j] = work;
                                                            work = alNodeZ[i];
                                                            alNodeZ[i] = alNodeZ[j];
                                                            alNodeZ[j] = work;
                                                        }
                                                    }
                                                }
                                                alNodeX2 = new List<double>();
                                                alNodeY2 = new List<double>();
                                                alNodeZ2 = new List<double>();

                                                //最下階の節点で最小・最大とする。
                                                if (alNodeX.Count > 0)
                                                {
                                                    alNodeX2.Add(alNodeX[0]);
                                                    alNodeY2.Add(alNodeY[0]);
                                                    alNodeZ2.Add(alNodeZ[0]);
                                                    for (int i = 1; i < alNodeX.Count; i++)
                                                    {
                                                        // Same height tolerance as the other angle branch:
                                                        // only nodes at this axis's lowest level are kept.
                                                        if (Math.Abs(alNodeZ[0] - alNodeZ[i]) < 0.00001)
                                                        {
                                                            alNodeX2.Add(alNodeX[i]);
                                                            alNodeY2.Add(alNodeY[i]);
                                                            alNodeZ2.Add(alNodeZ[i]);
                                                        }
                                                    }
                                                }
                                                // Same rule as above: fewer than two lowest-level
                                                // nodes means this axis is not recorded.
                                                if (alNodeX2.Count > 1)
                                                {
                                                    isF = true;
                                                    for (int i = 0; i < alNodeX2.Count; i++)
                                                    {
                                                        if (isF == true)
                                                        {
                                                            minMax[0] = alNodeX2[i];             //最少Ｘ
                                                            minMax[1] = alNodeY2[i];             //最少Ｙ
                                                            minMax[2] = alNodeX2[i];             //最大Ｘ
                                                            minMax[3] = alNodeY2[i];             //最大Ｙ
                                                            isF = false;
                                                        }
                                                        else
                                                        {
                                                            if (minMax[0] > alNodeX2[i])
                                                            {
                                                                minMax[0] = alNodeX2[i];
                                                            }
                                                            if (minMax[1] > alNodeY2[i])
                                                            {
                                                                minMax[1] = alNodeY2[i];
                                                            }
                                                            if (minMax[2] < alNodeX2[i])
                                                            {
                                                                minMax[2] = alNodeX2[i];
                                                            }
                                                            if (minMax[3] < alNodeY2[i])
                                                            {
                                                                minMax[3] = alNodeY2[i];
                                                            }
                                                        }
                                                    }

                                                    stbAxesData._axisSX = minMax[0];
                                                    stbAxesData._axisSY = minMax[1];
                                                    stbAxesData._axisEX = minMax[2];
                                                    stbAxesData._axisEY = minMax[3];

                                                    stbLoadData._stbAxesData.Add(stbAxesData);              //  通り芯情報
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    // Older layout: the same root lookup, but a namespaced file is reloaded
                    // through xmlIO.LoadWithoutNamespaces instead of the XmlDocument route used in
                    // the 2.0 branch.
                    XElement xelement = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                    if (xelement == null)
                    {
                        xelement = xmlIO.LoadWithoutNamespaces(stbFilePath, nullResolver: false);
                    }
                    if (xelement != null)
                    {
                        // StbModel 取得
                        var _stbmodel = xelement.Elements("StbModel");
                        if (_stbmodel != null)
                        {
                            if (_stbmodel != null)
                            {
                                // StbAxes is gathered from every StbModel as before, but here axes
                                // are split by element name rather than by angle.
                                var stbaxes = _stbmodel.Elements("StbAxes");

                                // StbX_Axis（X通り芯）の要素分ループ
                                foreach (XElement xelementB in stbaxes.Elements("StbX_Axis"))
                                {
                                    stbLoadData.stbAxesData stbAxesData = new stbLoadData.stbAxesData();
                                    stbAxesData.Init();

                                    XElement xaxes = xelementB;
                                    // StbX_Axis elements get direction code 1.
                                    stbAxesData._axisKbn = 1;
                                    sAtt = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_ID);
                                    if (!int.TryParse(sAtt, out stbAxesData._axisID))
                                    {
                                        stbAxesData._axisID = 0;
                                    }
                                    stbAxesData._axisName = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_NAME);
                                    sAtt = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_DISTANCE);
                                    if (!double.TryParse(sAtt, out stbAxesData._axisDistance))
                                    {
                                        stbAxesData._axisDistance = 0;
                                    }

                                    alNodeX = new List<double>();
                                    alNodeY = new List<double>();
                                    alNodeZ = new List<double>();
                                    // NodeId（節点ＩＤ）の要素分ループ
                                    var stbzis = xelementB.Elements("StbNodeid_List");
                                    foreach (XElement xelementD in stbzis.Elements("StbNodeid"))
                                    {

                                        XElement xpnode = xelementD;
                                        sAtt = stbCommonFunc.GetXMLAttribute(xpnode, ATTRNAME_ID);
                                        if (int.TryParse(sAtt, out intData))
                                        {
                                            // Same first-match linear search over the loaded
                                            // nodes; unresolved references add nothing.
                                            for (int i = 0; i < stbLoadData._stbNodesData.Count; i++)
                                            {
                                                if (intData == stbLoadData._stbNodesData[i]._nodeID)
                                                {
                                                    //選択された通り芯の節点を準備する
                                                    alNodeX.Add(stbLoadData._stbNodesData[i]._nodeX);
                                                    alNodeY.Add(stbLoadData._stbNodesData[i]._nodeY);
                                                    alNodeZ.Add(stbLoadData._stbNodesData[i]._nodeZ);
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    //高さの低い順に序列する。
                                    for (int i = 0; i < alNodeX.Count - 1; i++)
                                    {
                                        // The height sort still runs here, but because every node
                                        // is used below, it changes only the order in which the
                                        // extent loop visits them, not the result.
                                        for (int j = i + 1; j < alNodeX.Count; j++)
                                        {
                                            if (alNodeZ[i] > alNodeZ[j])
                                            {
                                                work = alNodeX[i];
                                                alNodeX[i] = alNodeX[j];
                                                alNodeX[j] = work;
                                                work = alNodeY[i];
                                                alNodeY[i] = alNodeY[j];
                                                alNodeY[j] = work;
                                                work = alNodeZ[i];
                                                alNodeZ[i] = alNodeZ[j];
                                                alNodeZ[j] = work;
                                            }
                                        }
                                    }
                                    alNodeX2 = new List<double>();
                                    alNodeY2 = new List<double>();
                                    alNodeZ2 = new List<double>();

                                    // Unlike the 2.0 branch, all resolved nodes of the axis at
                                    // every height feed the extent, and the second lists refer to
                                    // the same lists as the first. For nodes (0, 0, 0) and (8000,
                                    // 0, 3500) the extent is X 0 to 8000, even though the nodes
                                    // are on different floors.
                                    alNodeX2 = alNodeX;
                                    alNodeY2 = alNodeY;
                                    alNodeZ2 = alNodeZ;
                                    // At least two resolved nodes are required; an axis
                                    // referencing only one existing node, or none, is not
                                    // recorded.
                                    if (alNodeX2.Count > 1)
                                    {
                                        isF = true;
                                        for (int i = 0; i < alNodeX2.Count; i++)
                                        {
                                            if (isF == true)
                                            {
                                                minMax[0] = alNodeX2[i];             //最少Ｘ
                                                minMax[1] = alNodeY2[i];             //最少Ｙ
                                                minMax[2] = alNodeX2[i];             //最大Ｘ
                                                minMax[3] = alNodeY2[i];             //最大Ｙ
                                                isF = false;
                                            }
                                            else
                                            {
                                                if (minMax[0] > alNodeX2[i])
                                                {
                                                    minMax[0] = alNodeX2[i];
                                                }
                                                if (minMax[1] > alNodeY2[i])
                                                {
                                                    minMax[1] = alNodeY2[i];
                                                }
                                                if (minMax[2] < alNodeX2[i])
                                                {
                                                    minMax[2] = alNodeX2[i];
                                                }
                                                if (minMax[3] < alNodeY2[i])
                                                {
                                                    minMax[3] = alNodeY2[i];
                                                }
                                            }
                                        }

                                        stbAxesData._axisSX = minMax[0];
                                        stbAxesData._axisSY = minMax[1];
                                        stbAxesData._axisEX = minMax[2];
                                        stbAxesData._axisEY = minMax[3];

                                        // The record keeps direction code 1 set for its element
                                        // type.
                                        stbLoadData._stbAxesData.Add(stbAxesData);              //  通り芯情報
                                    }
                                }

                                // StbY_Axis（Y通り芯）の要素分ループ
                                foreach (XElement xelementB in stbaxes.Elements("StbY_Axis"))
                                {
                                    stbLoadData.stbAxesData stbAxesData = new stbLoadData.stbAxesData();
                                    stbAxesData.Init();

                                    XElement xaxes = xelementB;
                                    // StbY_Axis elements get direction code 2.
                                    stbAxesData._axisKbn = 2;

                                    sAtt = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_ID);
                                    if (!int.TryParse(sAtt, out stbAxesData._axisID))
                                    {
                                        stbAxesData._axisID = 0;
                                    }
                                    stbAxesData._axisName = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_NAME);
                                    sAtt = stbCommonFunc.GetXMLAttribute(xaxes, ATTRNAME_DISTANCE);
                                    if (!double.TryParse(sAtt, out stbAxesData._axisDistance))
                                    {
                                        stbAxesData._axisDistance = 0;
                                    }
                                    alNodeX = new List<double>();
                                    alNodeY = new List<double>();
                                    alNodeZ = new List<double>();
                                    // The same older element names are used for the node list as
                                    // in the X-axis loop.
                                    var x = xelementB.Elements("StbNodeid_List");
                                    // NodeId（節点ＩＤ）の要素分ループ
                                    foreach (XElement xelementD in x.Elements("StbNodeid"))
                                    {
                                        XElement xpnode = xelementD;

                                        sAtt = stbCommonFunc.GetXMLAttribute(xpnode, ATTRNAME_ID);
                                        if (int.TryParse(sAtt, out intData))
                                        {
                                            for (int i = 0; i < stbLoadData._stbNodesData.Count; i++)
                                            {
                                                if (intData == stbLoadData._stbNodesData[i]._nodeID)
                                                {
                                                    //選択された通り芯の節点を準備する
                                                    alNodeX.Add(stbLoadData._stbNodesData[i]._nodeX);
                                                    alNodeY.Add(stbLoadData._stbNodesData[i]._nodeY);
                                                    alNodeZ.Add(stbLoadData._stbNodesData[i]._nodeZ);
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    //高さの低い順に序列する。
                                    for (int i = 0; i < alNodeX.Count - 1; i++)
                                    {
                                        for (int j = i + 1; j < alNodeX.Count; j++)
                                        {
                                            if (alNodeZ[i] > alNodeZ[j])
                                            {
                                                work = alNodeX[i];
                                                alNodeX[i] = alNodeX[j];
                                                alNodeX[j] = work;
                                                work = alNodeY[i];
                                                alNodeY[i] = alNodeY[j];
                                                alNodeY[j] = work;
                                                work = alNodeZ[i];
                                                alNodeZ[i] = alNodeZ[j];
                                                alNodeZ[j] = work;
                                            }
                                        }
                                    }

                                    alNodeX2 = new List<double>();
                                    alNodeY2 = new List<double>();
                                    alNodeZ2 = new List<double>();

                                    alNodeX2 = alNodeX;
                                    alNodeY2 = alNodeY;
                                    alNodeZ2 = alNodeZ;
                                    if (alNodeX2.Count > 1)
                                    {
                                        // Reset so this axis's first node seeds the extent rather
                                        // than being compared with values left by the previous
                                        // axis.
                                        isF = true;
                                        for (int i = 0; i < alNodeX2.Count; i++)
                                        {
                                            if (isF == true)
                                            {
                                                minMax[0] = alNodeX2[i];             //最少Ｘ
                                                minMax[1] = alNodeY2[i];             //最少Ｙ
                                                minMax[2] = alNodeX2[i];             //最大Ｘ
                                                minMax[3] = alNodeY2[i];             //最大Ｙ
                                                isF = false;
                                            }
                                            else
                                            {
                                                if (minMax[0] > alNodeX2[i])
                                                {
                                                    minMax[0] = alNodeX2[i];
                                                }
                                                if (minMax[1] > alNodeY2[i])
                                                {
                                                    minMax[1] = alNodeY2[i];
                                                }
                                                if (minMax[2] < alNodeX2[i])
                                                {
                                                    minMax[2] = alNodeX2[i];
                                                }
                                                if (minMax[3] < alNodeY2[i])
                                                {
                                                    minMax[3] = alNodeY2[i];
                                                }
                                            }
                                        }

                                        stbAxesData._axisSX = minMax[0];
                                        stbAxesData._axisSY = minMax[1];
                                        stbAxesData._axisEX = minMax[2];
                                        stbAxesData._axisEY = minMax[3];

                                        // The record keeps direction code 2 set for its element
                                        // type.
                                        stbLoadData._stbAxesData.Add(stbAxesData);              //  通り芯情報
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached only after the chosen layout branch finishes without throwing. It is
                // also reached when the root or StbModel is absent and nothing was added.
                ret = true;
            }
            catch (Exception e)
            {
                // Only the message goes to the console and the exception is not rethrown. Callers
                // see only the false return, and records appended before the failure remain in
                // stbLoadData._stbAxesData.
                Console.WriteLine(e.Message.ToString());
            }
            
            // Callers must check this value to tell a failed read from a file that simply yielded
            // no axes, since both can add no records to _stbAxesData.
            return ret;
        }
    }
}
