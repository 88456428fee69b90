/*
 * Reads every StbNode of an ST-Bridge file into stbLoadData._stbNodesData. The version text in
 * stbLoadData._version picks the spellings: one beginning "2.0" reads X, Y, Z and
 * StbNodeIdList/StbNodeId, and any other reads x, y, z and StbNodeid_List/StbNodeid. Each node
 * takes as its floor the id of a StbStory whose node id list names it. For versions other than 2.0
 * the method then walks the already loaded _stbStoryData and stores, for each story, the lowest
 * and highest Z of its nodes. The version and the story list must be loaded before this call, and
 * nodes are appended, so a second call adds them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml; //20160927
using System.Text.RegularExpressions; //20160927

namespace JALTATOR
{
    /// <summary>
    /// Declares only attribute-name constants; getStbNodes writes its results straight into the
    /// shared stbLoadData lists and keeps nothing in the instance.
    /// </summary>
    class stbNodes : stbBaseData
    {
        //属性
        //id	ID	xs:ID	　  	○	○	×	StbModel
        //x	X座標	xs:double	　  	○	○	×	StbModel
        //y	Y座標	xs:double	　  	○	○	×	StbModel
        //z	Z座標	xs:double	　  	○	○	×	StbModel
        //kind	種別	xs:string	NONE  	○	×	×	StbModel
        //id_member	種別によって参照する要素のID	xs:int	0  	○	×	×	StbModel
        const string ATTRNAME_ID = "id";
        /// <summary>
        /// The lowercase coordinate names are read only by the branch for versions other than 2.0;
        /// 2.0 files use the capital names declared below.
        /// </summary>
        const string ATTRNAME_X = "x";
        const string ATTRNAME_Y = "y";
        const string ATTRNAME_Z = "z";
            const string ATTRNAME_KIND = "kind";
            const string ATTRNAME_ID_MEMBER = "id_member";

        //2.0
        const string ATTRNAME_X_20 = "X";
        const string ATTRNAME_Y_20 = "Y";
        const string ATTRNAME_Z_20 = "Z";

        //メソッド
        /// <summary>
        /// stb節点を取得
        /// </summary>
        /// <param name="stbFilePath"></param>
        /// <returns></returns>
        public bool getStbNodes(string stbFilePath)
        {
            // Stays false unless the whole read finishes without an exception, so a false result
            // can still leave the node list partly filled.
            bool bRes = false;
            string strRes = "";

            // Any exception, from loading the file to reading the elements, ends in the catch
            // below, which prints the message and returns false.
            try
            {
                //2016/09/04 stbVersionによって取得方法を切り替える
                if ((stbLoadData._version.Length > 2) && (stbLoadData._version.Substring(0, 3) == "2.0"))
                {
                    //2016/09/15 データ抽出元を2.0に変更
                    XElement elements = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                    if (elements == null)
                    {
                        //名前空間付のファイルで動作するように処理を挟み込み
                        System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                        // With no resolver set, XmlDocument does not fetch external DTDs or
                        // entities while loading.
                        xmldoc.XmlResolver = null;
                        xmldoc.Load(stbFilePath);
                        //名前空間付そのままだとStackOverFlowが発生する（原因不明）ため、取り除く。
                        elements = XElement.Parse(xmldoc.InnerXml);
                        // With the namespaces removed, the unqualified names in the queries below,
                        // such as "StbModel" and "StbNode", match the elements again.
                        string strElements = xmlIO.RemoveAllNamespaces(xmldoc.InnerXml);
                        elements = XElement.Parse(strElements);
                        xmldoc = null;
                    }

                    if (elements != null)
                    {
                        // Elements on a sequence flattens across every StbModel, so the nodes of
                        // several models all end up in one list.
                        var stbModels = elements.Elements("StbModel");
                        if ((stbModels != null) && (stbModels is IEnumerable<XElement>))
                        {
                            var nodes = stbModels.Elements("StbNodes"); //節点
                            foreach (var node in nodes.Elements("StbNode"))
                            {
                                // A fresh record is built for each StbNode, and Init sets its
                                // defaults before any attribute is read, so a field the file lacks
                                // keeps the value Init gave it.
                                stbLoadData.stbNodesData dataN = new stbLoadData.stbNodesData();

                                dataN.Init();

                                XElement nodeElement = node;

                                // A missing or non-numeric id gives node id 0, which then matches
                                // any StbNodeId of 0 in the story lists.
                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_ID);
                                if (Int32.TryParse(strRes, out dataN._nodeID) == false)
                                {
                                    dataN._nodeID = 0;
                                }

                                //2.0
                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_X_20);
                                // A coordinate that is absent or does not parse becomes 0, so the
                                // node is still stored rather than skipped.
                                if (Double.TryParse(strRes, out dataN._nodeX) == false)
                                {
                                    dataN._nodeX = 0;
                                }

                                //2.0
                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_Y_20);
                                if (Double.TryParse(strRes, out dataN._nodeY) == false)
                                {
                                    dataN._nodeY = 0;
                                }

                                //2.0
                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_Z_20);
                                if (Double.TryParse(strRes, out dataN._nodeZ) == false)
                                {
                                    dataN._nodeZ = 0;
                                }

                                //2.0
                                dataN._nodeKind = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_KIND);

                                //2.0
                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_ID_MEMBER);
                                // kind is kept as raw text, while id_member, like the id, falls
                                // back to 0 when it does not parse.
                                if (Int32.TryParse(strRes, out dataN._nodeIDMember) == false)
                                {
                                    dataN._nodeIDMember = 0;
                                }

                                //Storyから階を取得
                                int nNodeIDList = 0; //節点IDリストの節点ID
                                // Every story is scanned again for each node, so the work grows
                                // with the number of nodes times the number of listed node ids.
                                var stbStories = stbModels.Elements("StbStories");
                                foreach (var stbStory in stbStories.Elements("StbStory"))
                                {
                                    stbLoadData.stbStoryData s = new stbLoadData.stbStoryData();
                                    XElement elementStory = stbStory;

                                    int nStoryID = 0;
                                    Int32.TryParse(stbCommonFunc.GetXMLAttribute(elementStory, ATTRNAME_ID), out nStoryID);

                                    // 2.0 files list a story's nodes in StbNodeIdList/StbNodeId;
                                    // the other branch reads StbNodeid_List/StbNodeid instead.
                                    var nodeList = elementStory.Elements("StbNodeIdList");
                                    foreach (var nodeIDList in nodeList.Elements("StbNodeId"))
                                    {
                                        XElement elementList = nodeIDList;

                                        strRes = stbCommonFunc.GetXMLAttribute(elementList, ATTRNAME_ID);
                                        // A list entry whose id does not parse is skipped; an
                                        // unparsable story id leaves nStoryID at 0, which then
                                        // becomes the floor of any node it lists.
                                        if (Int32.TryParse(strRes, out nNodeIDList))
                                        {
                                            if (dataN._nodeID == nNodeIDList)
                                            {
                                                dataN._nodeFloor = nStoryID;
                                                // The break leaves only this story's list, and later
                                                // stories are still checked, so a node listed in
                                                // several stories ends with the last one's id; a
                                                // node listed nowhere keeps the floor Init gave it.
                                                break;
                                            }
                                        }
                                    }
                                }

                                // Records are appended in file order; the list is not cleared
                                // here.
                                stbLoadData._stbNodesData.Add(dataN);
                            }
                        }
                    }
                }
                else
                {
                    // Same load as in the 2.0 branch, but the namespace fallback is done in one
                    // call to xmlIO.LoadWithoutNamespaces with a null resolver.
                    XElement elements = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                    if (elements == null)
                    {
                        elements = xmlIO.LoadWithoutNamespaces(stbFilePath, nullResolver: true);
                    }
                    if (elements != null)
                    {
                        var stbModels = elements.Elements("StbModel");
                        if ((stbModels != null) && (stbModels is IEnumerable<XElement>))
                        {
                            var nodes = stbModels.Elements("StbNodes"); //節点
                            foreach (var node in nodes.Elements("StbNode"))
                            {
                                stbLoadData.stbNodesData dataN = new stbLoadData.stbNodesData();

                                dataN.Init();

                                XElement nodeElement = node;

                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_ID);
                                if (Int32.TryParse(strRes, out dataN._nodeID) == false)
                                {
                                    dataN._nodeID = 0;
                                }

                                // Versions other than 2.0 use lowercase x, y and z; parsing and
                                // the 0 fallback are the same as above.
                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_X);
                                if (Double.TryParse(strRes, out dataN._nodeX) == false)
                                {
                                    dataN._nodeX = 0;
                                }

                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_Y);
                                if (Double.TryParse(strRes, out dataN._nodeY) == false)
                                {
                                    dataN._nodeY = 0;
                                }

                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_Z);
                                if (Double.TryParse(strRes, out dataN._nodeZ) == false)
                                {
                                    dataN._nodeZ = 0;
                                }

                                dataN._nodeKind = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_KIND);

                                strRes = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_ID_MEMBER);
                                if (Int32.TryParse(strRes, out dataN._nodeIDMember) == false)
                                {
                                    dataN._nodeIDMember = 0;
                                }

                                //Storyから階を取得
                                int nNodeIDList = 0; //節点IDリストの節点ID
                                var stbStories = stbModels.Elements("StbStories");
                                foreach (var stbStory in stbStories.Elements("StbStory"))
                                {
                                    stbLoadData.stbStoryData s = new stbLoadData.stbStoryData();
                                    XElement elementStory = stbStory;

                                    int nStoryID = 0;
                                    Int32.TryParse(stbCommonFunc.GetXMLAttribute(elementStory, ATTRNAME_ID), out nStoryID);

                                    // The floor lookup follows the same last-match rule as the 2.0
                                    // branch, only with the other element names.
                                    var nodeList = elementStory.Elements("StbNodeid_List");
                                    foreach (var nodeIDList in nodeList.Elements("StbNodeid"))
                                    {
                                        XElement elementList = nodeIDList;

                                        strRes = stbCommonFunc.GetXMLAttribute(elementList, ATTRNAME_ID);
                                        if (Int32.TryParse(strRes, out nNodeIDList))
                                        {
                                            if (dataN._nodeID == nNodeIDList)
                                            {
                                                dataN._nodeFloor = nStoryID;
                                                break;
                                            }
                                        }
                                    }
                                }

                                stbLoadData._stbNodesData.Add(dataN);
                            }
                        }
                    }

                    //Storyの層高取得
                    for (int i = 0; i < stbLoadData._stbStoryData.Count(); i++)
                    {
                        // For each story, dMin and dMax take the Z range of the nodes whose
                        // _nodeFloor equals its storyID; for example, nodes at Z 2800, 3000 and
                        // 3500 on story 2 give 2800 and 3500.
                        double dMin = 0;
                        double dMax = 0;
                        // bCheck marks the first matching node, which seeds both bounds; a story
                        // that no node belongs to keeps 0 for both.
                        bool bCheck = false;
                        //Storyのidとnodeのidが一致しているものの最大最小値（検討用階の床面高さ）
                        for (int j = 0; j < stbLoadData._stbNodesData.Count(); j++) 
                        {
                            if (stbLoadData._stbStoryData[i].storyID
                                == stbLoadData._stbNodesData[j]._nodeFloor)
                            {
                                if (bCheck == false)
                                {
                                    dMin = stbLoadData._stbNodesData[j]._nodeZ;
                                    dMax = stbLoadData._stbNodesData[j]._nodeZ;
                                    bCheck = true;
                                }
                                else
                                {
                                    if (dMin > stbLoadData._stbNodesData[j]._nodeZ)
                                    {
                                        dMin = stbLoadData._stbNodesData[j]._nodeZ;
                                    }
                                    if (dMax < stbLoadData._stbNodesData[j]._nodeZ)
                                    {
                                        dMax = stbLoadData._stbNodesData[j]._nodeZ;
                                    }
                                }
                            }
                        }
                        // Only this branch fills storyNodeMinZ and storyNodeMaxZ, so a 2.0 read
                        // leaves them as they were.
                        stbLoadData._stbStoryData[i].storyNodeMinZ = dMin;
                        stbLoadData._stbStoryData[i].storyNodeMaxZ = dMax;

                    }
                }

                bRes = true;
            }
            catch (Exception ex)
            {
                // The error goes only to the console; the caller sees just the false result.
                Console.WriteLine(ex.Message.ToString());
            }
            return bRes;
        }
    }
}
