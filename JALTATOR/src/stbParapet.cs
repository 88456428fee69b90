/*
 * Reads RC parapet sections and placed parapets from an ST-Bridge file into shared stbLoadData
 * lists; for a version beginning "2.0" nothing is read and true is returned. Each StbSecParapet_RC
 * becomes a stbParapetData whose _data slots hold its name, id, concrete strength, heights and bar
 * diameter and pitch as text. Each StbParapet becomes a stbParapetObject holding a running number,
 * its name, its section id and the coordinates of its start and end nodes, looked up in
 * _stbNodesData. Its floor code comes from _stbStoryData in the way nFloorMode selects, so nodes
 * and stories must be loaded first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace JALTATOR
{
    /// <summary>
    /// getStbParapet appends its results to stbLoadData._stbParapetData and
    /// stbLoadData._stbParapetObject and keeps nothing in the instance.
    /// </summary>
    class stbParapet : stbBaseData
    {
        //属性
        //RC壁セクション
        //id ID	　	　	○	○	×	StbSecParapet_RC
        //name 設定名	　	　	○	○	×	StbSecParapet_RC
        //depth 壁厚 <=>	　	　	○	○	×	StbSecParapet_RC
        //depth_T 上端パラペット高さ	　	　	○	○	×	StbSecParapet_RC
        //depth_H 開口下部の高さ	　	　	○	○	×	StbSecParapet_RC
        //strength_concrete コンクリートの強度記号	xs:string	NONE	○	×	×	StbSecParapet_RC
        //depth_cover_outside 外側のかぶり厚さ（柱・梁を含む値）	　	300	○	×	×	StbSecParapet_RC
        //depth_cover_inside 内側のかぶり厚さ（柱・梁を含む値）	　	300	○	×	×	StbSecParapet_RC
        const string ATTRNAME_ID = "id";
        /// <summary>
        /// These are attributes of a StbSecParapet_RC section; the values that are read are stored
        /// as raw text and not parsed.
        /// </summary>
        const string ATTRNAME_NAME = "name";
        const string ATTRNAME_DEPTH = "depth";
        const string ATTRNAME_DEPTH_T = "depth_T";
        const string ATTRNAME_DEPTH_H = "depth_H";
        const string ATTRNAME_STRENGTH_CONCRETE = "strength_concrete";
            const string ATTRNAME_DEPTH_COVER_OUTSIDE = "depth_cover_outside";
            const string ATTRNAME_DEPTH_COVER_INSIDE = "depth_cover_inside";

        //SB_ARRANGEMEN
        //pos 配置位置に関する情報（X向き,Y向き	X,Y	　	○	×	×	StbSecSingle
        //strength 鉄筋の強度記号	xs:string	XXX	○	×	×	StbSecSingle
        //D 鉄筋の径	　	　	○	×	×	StbSecSingle
        //pitch 間隔（壁に配置する鉄筋間隔）	　	　	○	×	×	StbSecSingle
        const string ATTRNAME_POS = "pos";
        /// <summary>
        /// These are attributes of each StbSecSingle bar entry: pos chooses vertical or horizontal,
        /// and D and pitch are copied as text.
        /// </summary>
        const string ATTRNAME_STRENGTH = "strength";
        const string ATTRNAME_D = "D";
        const string ATTRNAME_PITCH = "pitch";

        //StbParapet
        //id_section ID	　	　	○	×	×	StbParapet
        //name 名称	　	　	○	×	×	StbParapet
        //isFoundation	true	　	○	○	×	StbPostParapet
        //offset_X x方向オフセット	　	　	○	○	×	StbPostParapet
        //offset_Y y方向オフセット	　	　	○	○	×	StbPostParapet
        //offset_Z z方向オフセット	　	　	○	○	×	StbPostParapet
        //position_X x方向位置	　	開口部が設定されているか？	○	○	×	StbPostParapet
        //position_Y y方向位置	　	開口部が設定されているか？	○	○	×	StbPostParapet
        //rotate	　	　	○	○	×	StbPostParapet
        //length_X 壁長さ	　	　	○	○	×	StbPostParapet
        //length_Y 開口幅	　	　	○	○	×	StbPostParapet
        //idNode_start 始端節点ID	　	　		　	×	×	StbPostParapet
        //idNode_end 終端節点ID	　	　	　		×	×	StbPostParapet
        const string ATTRNAME_IDSECTION = "id_section";
        /// <summary>
        /// These are attributes of a placed StbParapet; the start and end node ids link it to the
        /// records in _stbNodesData.
        /// </summary>
        const string ATTRNAME_ISFOUNDATION = "isFoundation";
        const string ATTRNAME_OFFSET_X = "offset_X";
        const string ATTRNAME_OFFSET_Y = "offset_Y";
        const string ATTRNAME_OFFSET_Z = "offset_Z";
        const string ATTRNAME_POSITION_X = "position_X";
        const string ATTRNAME_POSITION_Y = "position_Y";
        const string ATTRNAME_ROTATE = "rotate";
        const string ATTRNAME_LENGTH_X = "length_X";
        const string ATTRNAME_LENGTH_Y = "length_Y";
        const string ATTRNAME_IDNODE_START = "idNode_start";
        const string ATTRNAME_IDNODE_END = "idNode_end";

        //2.0
        const string ATTRNAME_DEPTH_20 = "t";

        //メソッド
        /// <summary>
        /// stbデータを取得する
        /// </summary>
        /// <param name="stbFilePath"></param>
        /// <returns></returns>
        public bool getStbParapet(string stbFilePath, short nFloorMode, string cHeight, bool bBottomFloor)
        {
            // nFloorMode chooses how the floor code is set: 0 takes the code of the story at level
            // 0, 1 makes a height-based choice from the two end nodes, and any other value leaves
            // the floor as Init set it. cHeight and bBottomFloor are read only in mode 1.
            bool bRes = false;
            string strRes = "";

            // nNo counts the section records and is reset to 1 for the member list, where it
            // becomes each parapet's running number.
            int nNo = 1;
            // The 2.0 branch inside is empty, so a 2.0 file adds nothing to either list and still
            // reports success.
            try
            {
                //2016/09/04 stbVersionによって取得方法を切り替える
                if ((stbLoadData._version.Length > 2) && (stbLoadData._version.Substring(0, 3) == "2.0"))
                {
                    //2.0は取得しない
                }
                else
                {
                    // Loading mirrors the node reader, except that the namespace-free fallback is
                    // asked for with nullResolver false.
                    XElement elements = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                    if (elements == null)
                    {
                        elements = xmlIO.LoadWithoutNamespaces(stbFilePath, nullResolver: false);
                    }
                    if (elements != null)
                    {
                        var stbModels = elements.Elements("StbModel");
                        if ((stbModels != null) && (stbModels is IEnumerable<XElement>))
                        {
                            //RC壁リスト
                            var stbSections = stbModels.Elements("StbSections"); //断面
                            // One stbParapetData is built for each StbSecParapet_RC under every
                            // StbModel/StbSections.
                            foreach (var stbParapet in stbSections.Elements("StbSecParapet_RC"))
                            {
                                stbLoadData.stbParapetData p = new stbLoadData.stbParapetData();

                                p.Init();

                                XElement nodeParapetElement = stbParapet;

                                strRes = stbCommonFunc.GetXMLAttribute(nodeParapetElement, ATTRNAME_ID);
                                // A missing or non-numeric id gives section id 0.
                                if (Int32.TryParse(strRes, out p._ParapetID) == false)
                                {
                                    p._ParapetID = 0;
                                }



                                //レポート出力用
                                p._data[3]
                                    = stbCommonFunc.GetXMLAttribute(nodeParapetElement, ATTRNAME_NAME);     //名称
                                // The _data slots are report columns: 2 is the id, 3 the name, 5
                                // the concrete strength, 8 the fixed kind "B", 9 depth_H and 11
                                // depth_T; 16 and 17 hold the vertical bar diameter and pitch, and
                                // 22 and 23 the horizontal ones.
                                p._data[2]
                                    = stbCommonFunc.GetXMLAttribute(nodeParapetElement, ATTRNAME_ID);       //ID

                                p._data[5]
                                    = stbCommonFunc.GetXMLAttribute(nodeParapetElement, ATTRNAME_STRENGTH_CONCRETE); //コンクリート強度


                                p._data[11]
                                    = stbCommonFunc.GetXMLAttribute(nodeParapetElement, ATTRNAME_DEPTH_T);       //上端パラペット高さ


                                p._data[9]
                                    = stbCommonFunc.GetXMLAttribute(nodeParapetElement, ATTRNAME_DEPTH_H);       //開口下部高さ


                                p._data[8] = "B";                                                                    //配置種別
                                // Elements returns an empty sequence rather than null when there
                                // is no StbSecBar_Arrangement, so every section still reaches the
                                // Add below, with its bar slots as Init left them.
                                var nodes = nodeParapetElement.Elements("StbSecBar_Arrangement"); //配筋
                                if (nodes != null)
                                {
                                    foreach (var node in nodes.Elements("StbSecSingle"))
                                    {
                                        XElement nodeElement = node;
                                        strRes
                                            = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_POS);     //SB_POS
                                        // The comparison is case sensitive, pos values other than
                                        // "VERTICAL" and "HORIZONTAL" are ignored, and a later
                                        // entry of the same kind overwrites an earlier one's
                                        // diameter and pitch.
                                        if (strRes == "VERTICAL") //縦筋
                                        {
                                            p._data[16]
                                                = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_D);         //径
                                            p._data[17]
                                                = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_PITCH);     //ピッチ
                                        }
                                        else if (strRes == "HORIZONTAL") //横筋
                                        {
                                            p._data[22]
                                                = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_D);        //径
                                            p._data[23]
                                                = stbCommonFunc.GetXMLAttribute(nodeElement, ATTRNAME_PITCH);    //ピッチ
                                        }
                                    }

                                    //拡張用
                                    strRes
                                        = stbCommonFunc.GetXMLAttribute(nodeParapetElement, ATTRNAME_ID);
                                    // _secNo repeats the section id as a number, or 0 when it does
                                    // not parse.
                                    if (Int32.TryParse(strRes, out p._secNo) == false)
                                    {
                                        p._secNo = 0;
                                    }

                                    nNo++;

                                    // Sections are appended in file order.
                                    stbLoadData._stbParapetData.Add(p);
                                }
                            }

                            //StbParapet要素リスト

                            stbLoadData.stbParapetObject j;
                            // Placed parapets are read from every
                            // StbMembers/StbParapets/StbParapet, after all sections are done.
                            var stbMembers = stbModels.Elements("StbMembers"); //要素
                            if ((stbMembers != null) && (stbMembers is IEnumerable<XElement>))
                            {
                                // list collects the ids of the start and end nodes that were found
                                // in _stbNodesData, start first; mode 1 reads its first two
                                // entries.
                                List<int> list = new List<int>();
                                int nTmp = 0;//取得データチェック用
                                // nChk is declared outside the loop, so when no story sits at
                                // level 0 it keeps the value found for an earlier parapet, or 0.
                                int nChk = 0;//取得データチェック用
                                double dZ0 = 0;//基準部上端フレームレベル
                               
                                // Running numbers restart at 1 for the placed parapets.
                                nNo = 1;

                                foreach (var elementStb in stbMembers.Elements("StbParapets").Elements("StbParapet"))
                                {
                                    // Clearing the list for each parapet keeps one parapet's node
                                    // ids from mixing with the next.
                                    list.Clear();

                                    j = new stbLoadData.stbParapetObject();

                                    // Init runs before any slot is set, so any slot this method
                                    // does not write keeps its Init value.
                                    j.Init();

                                    //フェイズ

                                    j._Object[0]
                                                = "1";

                                    //リストアイテム
                                    j._Object[1]
                                                = "71"; //RC壁リストなので固定

                                    //No
                                    j._Object[2]
                                        = nNo.ToString();

                                    // _PartNo is the running number parsed back from its own text,
                                    // so it equals nNo here.
                                    if (Int32.TryParse(j._Object[2], out nTmp) == true)
                                    {
                                        j._PartNo = nTmp;
                                    }

                                    //名称
                                    j._Object[3]
                                        = stbCommonFunc.GetXMLAttribute(elementStb, ATTRNAME_NAME);

                                    // _Name mirrors the name slot.
                                    j._Name = j._Object[3];

                                    //階
                                    j._Object[4]
                                        = "";

                                    //規格
                                    j._Object[14]
                                        = stbCommonFunc.GetXMLAttribute(elementStb, ATTRNAME_IDSECTION);

                                    //巻処理用
                                    j._Object[20]
                                        = stbCommonFunc.GetXMLAttribute(elementStb, ATTRNAME_ID);
                                    // _Group is "#" followed by the parapet id; for example, id 12
                                    // gives "#12".
                                    j._Group
                                        = "#" + j._Object[20];

                                    //pointa
                                    j._Object[5]
                                        = stbCommonFunc.GetXMLAttribute(elementStb, ATTRNAME_IDNODE_START);
                                    j._Object[6]
                                        = stbCommonFunc.GetXMLAttribute(elementStb, ATTRNAME_IDNODE_END);

                                    // Each coordinate is found by a linear search of _stbNodesData
                                    // for the node id, and the first record with that id wins.
                                    int nId = 0;
                                    double dx = 0;
                                    // If the start id does not parse, this slot is not written; if
                                    // it parses but no node has it, dx stays 0 and the slot gets
                                    // "0".
                                    if (Int32.TryParse(j._Object[5], out nId) == true)
                                    {
                                        for (int k = 0; k < stbLoadData._stbNodesData.Count(); k++)
                                        {
                                            if (nId == stbLoadData._stbNodesData[k]._nodeID)
                                            {
                                                dx = stbLoadData._stbNodesData[k]._nodeX;
                                                // Only the X lookups add to list, so the list holds
                                                // at most one entry for each end.
                                                list.Add(stbLoadData._stbNodesData[k]._nodeID);
                                                break;
                                            }
                                        }
                                        // The coordinate is stored as text with the default number
                                        // formatting of the current culture.
                                        j._Object[7]
                                                = dx.ToString();
                                    }

                                    nId = 0;
                                    dx = 0;
                                    // The start Y is found by the same search.
                                    if (Int32.TryParse(j._Object[5], out nId) == true)
                                    {
                                        for (int k = 0; k < stbLoadData._stbNodesData.Count(); k++)
                                        {
                                            if (nId == stbLoadData._stbNodesData[k]._nodeID)
                                            {
                                                dx = stbLoadData._stbNodesData[k]._nodeY;
                                                break;
                                            }
                                        }
                                        j._Object[8]
                                                = dx.ToString();
                                    }

                                    // The start Z is taken relative to its story's floor level:
                                    // node Z minus the storyFL of the story whose storyID equals
                                    // _nodeFloor. For example, Z 7200 on a story with FL 7000
                                    // gives 200; with no such story the raw Z is kept.
                                    if (Int32.TryParse(j._Object[5], out nId) == true)
                                    {
                                        for (int k = 0; k < stbLoadData._stbNodesData.Count(); k++)
                                        {
                                            if (nId == stbLoadData._stbNodesData[k]._nodeID)
                                            {
                                                dx = stbLoadData._stbNodesData[k]._nodeZ;
                                                // The story loop has no break, so if several stories
                                                // share the id, the last one's FL is used.
                                                for (int l = 0; l < stbLoadData._stbStoryData.Count(); l++)
                                                {
                                                    if (stbLoadData._stbNodesData[k]._nodeFloor == stbLoadData._stbStoryData[l].storyID)
                                                    {
                                                        dx = stbLoadData._stbNodesData[k]._nodeZ - stbLoadData._stbStoryData[l].storyFL;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        j._Object[10]
                                                = dx.ToString();
                                    }

                                    // The end node goes through the same three lookups, and its X
                                    // lookup also appends its id to list.
                                    nId = 0;
                                    dx = 0;
                                    if (Int32.TryParse(j._Object[6], out nId) == true)
                                    {
                                        for (int k = 0; k < stbLoadData._stbNodesData.Count(); k++)
                                        {
                                            if (nId == stbLoadData._stbNodesData[k]._nodeID)
                                            {
                                                dx = stbLoadData._stbNodesData[k]._nodeX;
                                                list.Add(stbLoadData._stbNodesData[k]._nodeID);
                                                break;
                                            }
                                        }
                                        j._Object[10]
                                                = dx.ToString();
                                    }

                                    nId = 0;
                                    dx = 0;
                                    if (Int32.TryParse(j._Object[6], out nId) == true)
                                    {
                                        for (int k = 0; k < stbLoadData._stbNodesData.Count(); k++)
                                        {
                                            if (nId == stbLoadData._stbNodesData[k]._nodeID)
                                            {
                                                dx = stbLoadData._stbNodesData[k]._nodeY;
                                                break;
                                            }
                                        }
                                        j._Object[11]
                                                = dx.ToString();
                                    }

                                    // The end Z is made relative to its story's floor level by the
                                    // same rule as the start.
                                    if (Int32.TryParse(j._Object[6], out nId) == true)
                                    {
                                        for (int k = 0; k < stbLoadData._stbNodesData.Count(); k++)
                                        {
                                            if (nId == stbLoadData._stbNodesData[k]._nodeID)
                                            {
                                                dx = stbLoadData._stbNodesData[k]._nodeZ;
                                                for (int l = 0; l < stbLoadData._stbStoryData.Count(); l++)
                                                {
                                                    if (stbLoadData._stbNodesData[k]._nodeFloor == stbLoadData._stbStoryData[l].storyID)
                                                    {
                                                        dx = stbLoadData._stbNodesData[k]._nodeZ - stbLoadData._stbStoryData[l].storyFL;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        j._Object[13]
                                                = dx.ToString();
                                    }

                                    //floor
                                    double dZ = 0;
                                    // dZ stays 0, so this finds the first story whose storyFL is 0
                                    // within double.Epsilon, in effect an exact match, and takes
                                    // its display code.
                                    for (int k = 0; k < stbLoadData._stbStoryData.Count(); k++)
                                    {
                                        if (Math.Abs(stbLoadData._stbStoryData[k].storyFL - dZ) <= double.Epsilon)
                                        {
                                            nChk = stbLoadData._stbStoryData[k].storyDispCode;
                                            break;
                                        }
                                    }

                                    // Mode 0 therefore gives every parapet the same floor code,
                                    // that of the story at level 0.
                                    if (nFloorMode == 0) //上階は０階（略号=0001)の整数
                                    {
                                        j._Floor = nChk.ToString();
                                        j._Object[4] = j._Floor;
                                    }
                                    else if (nFloorMode == 1) //所属多数決
                                    {
                                        // Mode 1 compares the mean Z of the two end nodes with a
                                        // height band around each story's floor level.
                                        string sTmp = "";

                                        double[] db = new double[2];
                                        bool[] bl = { false, false };
                                        double dSum;
                                        int nResult;

                                        // With fewer than two ids in list, db stays {0, 0} and the
                                        // mean is 0; otherwise each id's Z is filled in when its
                                        // node is met.
                                        if (list.Count() > 1)
                                        {
                                            for (int k = 0; k < stbLoadData._stbNodesData.Count(); k++)
                                            {

                                                nResult = list[0];
                                                if (nResult == stbLoadData._stbNodesData[k]._nodeID)
                                                {
                                                    db[0] = stbLoadData._stbNodesData[k]._nodeZ;
                                                    bl[0] = true;
                                                }

                                                nResult = list[1];
                                                if (nResult == stbLoadData._stbNodesData[k]._nodeID)
                                                {
                                                    db[1] = stbLoadData._stbNodesData[k]._nodeZ;
                                                    bl[1] = true;
                                                }

                                                // IndexOf returns -1 only when no flag is false,
                                                // that is, once both Zs are found, so the scan ends
                                                // early.
                                                if (Array.IndexOf(bl, false) == -1)
                                                {
                                                    break;
                                                }
                                            }
                                        }

                                        // dSum is the mean of the two Zs; for example, ends at Z
                                        // 3000 and 4000 give 3500.
                                        dSum = db.Sum() / db.Count();

                                        //高さから白求める
                                        Boolean bJudge = false;

                                        double dHeight = 0;
                                        double dHeight2 = 0;

                                        double dFL = 0;
                                        double dFL2 = 0;

                                        // An empty cHeight splits the stories at half their
                                        // heights; otherwise cHeight is parsed as a fixed height
                                        // above each floor level. A null cHeight throws here, and
                                        // the catch then returns false.
                                        if (cHeight.Length == 0)
                                        {
                                            // k runs only to the second-to-last story because k +
                                            // 1 is read; the last story is reached only through
                                            // the fallback after the loop.
                                            for (int k = 0; k < stbLoadData._stbStoryData.Count() - 1; k++)
                                            {

                                                dHeight = stbLoadData._stbStoryData[k].storyHeight;
                                                dHeight2 = stbLoadData._stbStoryData[k + 1].storyHeight;
                                                dFL = stbLoadData._stbStoryData[k].storyFL;
                                                dFL2 = stbLoadData._stbStoryData[k + 1].storyFL;

                                                // The lowest story takes every dSum below its FL
                                                // plus half its height; for example, FL 0 with
                                                // height 3000 takes dSum under 1500.
                                                if (k == 0)
                                                {
                                                    if (dSum < (dFL + (dHeight / 2)))
                                                    {
                                                        sTmp = stbLoadData._stbStoryData[k].storyDispCode.ToString();
                                                        bJudge = true;
                                                    }
                                                    else if (Math.Abs(dSum - (dFL + (dHeight / 2))) < double.Epsilon)
                                                    {
                                                        // On an exact tie with the boundary, bBottomFloor
                                                        // picks story k, and otherwise story k + 1 is used.
                                                        if (bBottomFloor == true)
                                                        {
                                                            sTmp = stbLoadData._stbStoryData[k].storyDispCode.ToString();
                                                        }
                                                        else if (k < stbLoadData._stbStoryData.Count() - 1)
                                                        {
                                                            sTmp = stbLoadData._stbStoryData[k + 1].storyDispCode.ToString();
                                                        }
                                                        else
                                                        {
                                                            sTmp = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                        }
                                                        bJudge = true;
                                                    }

                                                    if (bJudge == true)
                                                    {
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    // A higher story takes the open band from its FL
                                                    // minus half its own height to its FL plus half the
                                                    // next story's height. For example, FL 0, 3000 and
                                                    // 6000 with heights of 3000 put dSum 3500 in story
                                                    // 1, since 1500 < 3500 < 4500.
                                                    if ((dSum > (dFL - (dHeight / 2))) && (dSum < (dFL + (dHeight2 / 2))))
                                                    {
                                                        sTmp = stbLoadData._stbStoryData[k].storyDispCode.ToString();
                                                        bJudge = true;
                                                    }
                                                    else if (Math.Abs(dSum - (dFL + (dHeight2 / 2))) < double.Epsilon)
                                                    {
                                                        // A dSum exactly on the upper edge goes to story k
                                                        // if bBottomFloor is set, and to k + 1 otherwise.
                                                        if (bBottomFloor == true)
                                                        {
                                                            sTmp = stbLoadData._stbStoryData[k].storyDispCode.ToString();
                                                        }
                                                        else if (k < stbLoadData._stbStoryData.Count() - 1)
                                                        {
                                                            sTmp = stbLoadData._stbStoryData[k + 1].storyDispCode.ToString();
                                                        }
                                                        else
                                                        {
                                                            sTmp = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                        }
                                                        bJudge = true;
                                                    }
                                                }

                                                // The first story whose band holds dSum wins, and
                                                // the search stops.
                                                if (bJudge == true)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            double dUFL = 0;
                                            // If cHeight does not parse, no story is chosen and
                                            // the fallback after the loops applies.
                                            if (Double.TryParse(cHeight, out dUFL) == true)
                                            {
                                                for (int k = 0; k < stbLoadData._stbStoryData.Count() - 1; k++)
                                                {
                                                    dHeight = stbLoadData._stbStoryData[k].storyHeight;
                                                    dHeight2 = stbLoadData._stbStoryData[k + 1].storyHeight;
                                                    dFL = stbLoadData._stbStoryData[k].storyFL;
                                                    dFL2 = stbLoadData._stbStoryData[k + 1].storyFL;
                                                    // With cHeight parsed as dUFL, the lowest story
                                                    // takes every dSum below its FL plus dUFL, with the
                                                    // same tie rule.
                                                    if (k == 0)
                                                    {
                                                        if (dSum < (dFL + dUFL))
                                                        {
                                                            sTmp = stbLoadData._stbStoryData[k].storyDispCode.ToString();
                                                            bJudge = true;
                                                        }
                                                        else if (Math.Abs(dSum - (dFL + dUFL)) < double.Epsilon)
                                                        {
                                                            if (bBottomFloor == true)
                                                            {
                                                                sTmp = stbLoadData._stbStoryData[k].storyDispCode.ToString();
                                                            }
                                                            else if (k < stbLoadData._stbStoryData.Count() - 1)
                                                            {
                                                                sTmp = stbLoadData._stbStoryData[k + 1].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                sTmp = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                            }
                                                            bJudge = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Story k takes dSum strictly between its FL minus
                                                        // (the next story's height minus dUFL) and its FL
                                                        // plus dUFL; for example, dUFL 1000, FL 3000 and a
                                                        // next height of 3000 give the band 1000 to 4000.
                                                        double up_dHeight2 = stbLoadData._stbStoryData[k + 1].storyHeight;
                                                        double up_dFL = stbLoadData._stbStoryData[k + 1].storyFL;
                                                        //-(up_dHeight2 - UFL)
                                                        if ((dSum > (dFL - (up_dHeight2 - dUFL))) && (dSum < (dFL + dUFL)))
                                                        {
                                                            sTmp = stbLoadData._stbStoryData[k].storyDispCode.ToString();
                                                            bJudge = true;
                                                        }
                                                        else if (Math.Abs(dSum - (dFL + dUFL)) < double.Epsilon)
                                                        {
                                                            // A dSum exactly at FL plus dUFL follows the same
                                                            // bBottomFloor tie rule.
                                                            if (bBottomFloor == true)
                                                            {
                                                                sTmp = stbLoadData._stbStoryData[k].storyDispCode.ToString();
                                                            }
                                                            else if (k < stbLoadData._stbStoryData.Count() - 1)
                                                            {
                                                                sTmp = stbLoadData._stbStoryData[k + 1].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                sTmp = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                            }
                                                            bJudge = true;
                                                        }
                                                    }

                                                    if (bJudge == true)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // When nothing matches, whether from a dSum above every
                                        // band or an unparsable cHeight, the floor falls back to
                                        // the display code of the last story in _stbStoryData.
                                        if (bJudge == true)
                                        {
                                            j._Floor = sTmp;
                                        }
                                        else
                                        {
                                            j._Floor = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                        }
                                        // The floor slot mirrors _Floor; for modes other than 0
                                        // and 1 it stays "".
                                        j._Object[4] = j._Floor;
                                    }

                                    nNo++;

                                    // Every placed parapet is added, whatever its node and story
                                    // lookups found.
                                    stbLoadData._stbParapetObject.Add(j);
                                }

                            }
                        }
                    }
                }
                // Also reached for 2.0 files, where nothing was read.
                bRes = true;
            }
            catch (Exception ex)
            {
                // Any exception is only printed and turns into a false result, for example a null
                // cHeight in mode 1 or an empty story list reaching the last-story fallback.
                Console.WriteLine(ex.Message.ToString());
            }
            return bRes;
        }
    }
}
