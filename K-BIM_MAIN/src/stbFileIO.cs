/*
 * Reads a structural data file into the static lists on JALTATOR.stbLoadData, then draws its
 * contents into a CADBuilder control one element type at a time while a status window shows
 * progress. Grids come first, then footings, foundation beams, columns, beams, walls, wall
 * openings, slabs, slab openings and parapets. The per-story list is then stored as user-area data
 * and the view is fitted. Each element is placed on a story in one of two ways: by matching its
 * floor label to a story, or through the two private helpers, which look up its node heights in
 * the same static node and story lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

using AxCADBuilderLib;

using System.Windows.Interop;

using System.Windows.Controls;

using JALTATOR;

namespace TELVOVIO
{
    /// <summary>
    /// Keeps the Sections object that read the last file; LoadStbData is the only shown method that
    /// writes it.
    /// </summary>
    public class stbFileIO
    {
        #region "宣言"
        /// <summary>
        /// Replaced on every LoadStbData call, whatever readStbFile returned.
        /// </summary>
        private Sections _sections;
        private List<JALTATOR.stbLoadData.stbStoryData> _storyDataAry;
        #endregion

        //構造体
        public Sections Sections
        {
            get { return _sections; }
            set { _sections = value; }
        }

        public List<JALTATOR.stbLoadData.stbStoryData> StoryDataAry
        {
            get { return _storyDataAry; }
            set { _storyDataAry = value; }
        }

        /// <summary>
        /// STBファイル読取
        /// </summary>
        public bool LoadStbData(AxCADBuilderLib.AxCADBuilder cb, MainWindow main,
            string stbFullPath, string iniFolderPath, ref bool bVer20)
        {
            // Holds readStbFile's result until the end; the drawing steps below run whether the
            // read succeeded or not.
            bool readChk = false;

            //ステータス表示
            A001_010_Status _A001_010_Status = new A001_010_Status();
            // Setting the owner to the main window keeps this non-modal status window tied to it
            // while the load runs.
            _A001_010_Status.Owner = main;
            _A001_010_Status.Show();

            _A001_010_Status.SetStatus("・・・STBファイルを読み込んでいます・・・", 0);

            Sections sections = new Sections();
            // Init runs on the shared static stbLoadData before the file is read; every drawing
            // loop below reads that same static data afterwards.
            JALTATOR.stbLoadData.Init();
            // bVer20 is passed on by reference, so the caller sees whatever readStbFile sets in
            // it.
            readChk = sections.readStbFile(stbFullPath, iniFolderPath, ref bVer20);
            
            _sections = sections;

            
                // ch is reused as scratch text for parsed node IDs. Each SetStatus call below
                // raises the progress value in steps from 10 to 100. When a call returns true,
                // LoadStbData returns true at once and the remaining drawing steps are skipped.
                string ch = "";
                stbDraw _stbDraw = new stbDraw();

                //通り芯図形化
                if (_A001_010_Status.SetStatus("", 10)) return true;

                // Text width is one fiftieth of the first grid line's length. For example, a grid
                // from (0,0) to (12000,0) gives 12000 / 50 = 240. With no grids, a fixed 100 is
                // used.
                int count = JALTATOR.stbLoadData._stbAxesData.Count;
                //通り心と通過点の設定
                if (count > 0)
                {
                    //文字列幅の指定(通り芯の50分の1)
                    cb.TextWidth2 = cb.Get2PDist(JALTATOR.stbLoadData._stbAxesData[0]._axisSX, JALTATOR.stbLoadData._stbAxesData[0]._axisSY, JALTATOR.stbLoadData._stbAxesData[0]._axisEX, JALTATOR.stbLoadData._stbAxesData[0]._axisEY) / 50;
                }
                else
                {
                    cb.TextWidth2 = 100;
                }



                // Grids need no story and are drawn before any member.
                for (int i = 0; i < JALTATOR.stbLoadData._stbAxesData.Count; i++)
                {
                    //図面化　通り芯
                    _stbDraw.DrawGrid(cb, JALTATOR.stbLoadData._stbAxesData[i]);
                }

                //独立基礎図形化
                if (_A001_010_Status.SetStatus("", 20)) return true;

                // A footing's story comes from the node ID in _Object[5]. Text that does not parse
                // leaves Nid at 0. A node ID absent from the node list yields -1, and the footing
                // is then not drawn.
                for (int i = 0; i < JALTATOR.stbLoadData._stbFootingObject.Count; i++)
                {
                    int storyID = -1;
                    int Nid = 0;
                    ch = JALTATOR.stbLoadData._stbFootingObject[i]._Object[5];    //"開始点I節点符号"
                    int.TryParse(ch, out Nid);
                    storyID = GetFloorIDFromNodeID(Nid);
                    if (storyID > -1)
                    {
                        //図面化　独立基礎
                        _stbDraw.DrawFooting(cb, storyID, JALTATOR.stbLoadData._stbFootingObject[i]);
                    }
                }

                if (_A001_010_Status.SetStatus("", 30)) return true;

                //地中梁
                for (int i = 0; i < JALTATOR.stbLoadData._stbFootingLineObject.Count; i++)
                {
                    // storyPos is only used when no story name matches.
                    int storyPos = -1;
                    int storyID = -1;
                    for (int j = 0; j < JALTATOR.stbLoadData._stbStoryData.Count; j++)
                    {
                        if (JALTATOR.stbLoadData._stbFootingLineObject[i]._Floor == JALTATOR.stbLoadData._stbStoryData[j].storyName)
                        {
                            storyID = JALTATOR.stbLoadData._stbStoryData[j].storyID;
                            break;
                        }
                    }

                    // Foundation beams compare _Floor with storyName, whereas beams, slabs and
                    // parapets compare it with storyDispCode.ToString().
                    if (storyID == -1)
                    {
                        // In this fallback, _Object[4] is read as a position in the story list,
                        // not as a story ID. For example, "0" selects whichever story is first in
                        // the list.
                        int.TryParse(JALTATOR.stbLoadData._stbFootingLineObject[i]._Object[4], out storyPos);
                        storyID = JALTATOR.stbLoadData._stbStoryData[storyPos].storyID;
                    }

                    //図面化　地中梁
                    _stbDraw.DrawFootingLine(cb, storyID, JALTATOR.stbLoadData._stbFootingLineObject[i]);

                }


                //柱図形化
                if (_A001_010_Status.SetStatus("", 40)) return true;

                // Columns follow the same single-node rule as footings, using the node in
                // _Object[5]. A column whose node does not resolve is not drawn.
                for (int i = 0; i < JALTATOR.stbLoadData._stbColumnObject.Count; i++)
                {
                    int storyID = -1;
                    int Nid = 0;
                    ch = JALTATOR.stbLoadData._stbColumnObject[i]._Object[5];
                    int.TryParse(ch, out Nid);
                    storyID = GetFloorIDFromNodeID(Nid);
                    if (storyID > -1)
                  {
                        //図面化　柱
                        _stbDraw.DrawColumn(cb, storyID, JALTATOR.stbLoadData._stbColumnObject[i]);
                    }
                }

                //梁
                if (_A001_010_Status.SetStatus("", 50)) return true;
                // Beams first try to match their floor label against each story's display code
                // text.
                for (int i = 0; i < JALTATOR.stbLoadData._stbBeamObject.Count; i++)
                {
                    int storyID = -1;
                    for (int j = 0; j < JALTATOR.stbLoadData._stbStoryData.Count; j++)
                    {
                        if (JALTATOR.stbLoadData._stbBeamObject[i]._Floor == JALTATOR.stbLoadData._stbStoryData[j].storyDispCode.ToString())
                        {
                            storyID = JALTATOR.stbLoadData._stbStoryData[j].storyID;
                            break;
                        }
                    }

                    // Without a label match, the beam's story comes from the average height of its
                    // two end nodes in _Object[5] and _Object[6]. Unlike footings and columns,
                    // DrawBeam is called even when storyID ends as -1.
                    if (storyID == -1)
                    {
                        int[] Nid = new int[2];
                        int.TryParse(JALTATOR.stbLoadData._stbBeamObject[i]._Object[5], out Nid[0]);
                        int.TryParse(JALTATOR.stbLoadData._stbBeamObject[i]._Object[6], out Nid[1]);
                        storyID = GetFloorIDFrom2NodeID(Nid);
                    }
                    //図面化　梁
                    _stbDraw.DrawBeam(cb, storyID, JALTATOR.stbLoadData._stbBeamObject[i]);

                }

                //壁図形化
                if (_A001_010_Status.SetStatus("", 60)) return true;
                //build floormodel
                for (int i = 0; i < JALTATOR.stbLoadData._stbWallObject.Count; i++)
                {
                    // A wall's story is taken from its lowest node, so all node heights of the
                    // wall are gathered first.
                    int storyID = -1;
                    int nodeID = -1;
                    List<int> nodeIDAry = new List<int>();
                    List<double> nodeHeightAry = new List<double>();

                    // Collects the wall's node IDs with their Z heights from the wall-node list.
                    // The scan stops at the first entry of another part after a match, so only the
                    // first contiguous run of this wall's entries is read. Wall-node IDs that have
                    // no entry in the node list are dropped.
                    for (int j = 0; j < JALTATOR.stbLoadData._stbWallNode.Count; j++)
                    {
                        if (JALTATOR.stbLoadData._stbWallObject[i]._PartNo == JALTATOR.stbLoadData._stbWallNode[j]._PartNo)
                        {
                            for (int k = 0; k < JALTATOR.stbLoadData._stbNodesData.Count; k++)
                            {
                                if (JALTATOR.stbLoadData._stbNodesData[k]._nodeID == JALTATOR.stbLoadData._stbWallNode[j]._NodeID)
                                {
                                    nodeIDAry.Add(JALTATOR.stbLoadData._stbWallNode[j]._NodeID);
                                    nodeHeightAry.Add(JALTATOR.stbLoadData._stbNodesData[k]._nodeZ);
                                    break;
                                }
                            }
                        }
                        else if (nodeIDAry.Count > 0)
                        {
                            break;
                        }
                    }

                    //node sort
                    for (int j = 0; j < nodeIDAry.Count - 1; j++)
                    {
                        // This exchange sort orders the nodes by ascending height and swaps ID and
                        // height together, so the two lists stay aligned. Afterwards index 0 is
                        // the lowest node; for example, heights [3000, 0, 3000, 0] become [0, 0,
                        // 3000, 3000].
                        for (int k = j + 1; k < nodeIDAry.Count; k++)
                        {
                            if (nodeHeightAry[j] > nodeHeightAry[k])
                            {
                                int tmpInt = nodeIDAry[j];
                                nodeIDAry[j] = nodeIDAry[k];
                                nodeIDAry[k] = tmpInt;

                                double tmpDouble = nodeHeightAry[j];
                                nodeHeightAry[j] = nodeHeightAry[k];
                                nodeHeightAry[k] = tmpDouble;
                            }
                        }
                    }

                    // A wall with no resolved nodes, or whose lowest node maps to -1, is not
                    // drawn.
                    if (nodeIDAry.Count > 0)
                    {
                        nodeID = nodeIDAry[0];
                        storyID = GetFloorIDFromNodeID(nodeID);
                        if (storyID > -1)
                        {
                            //図面化　壁
                            _stbDraw.DrawWall(cb, storyID, JALTATOR.stbLoadData._stbWallObject[i], false);
                        }
                    }
                }

                //開口図形化
                //build floormodel

                for (int i = 0; i < JALTATOR.stbLoadData._stbWallOpen.Count; i++)
                {
                    // Openings repeat the wall steps but collect nodes through their parent wall's
                    // part number (_ParPartNo). The opening is therefore placed on the story of
                    // its wall's lowest node.
                    int storyID = -1;
                    int nodeID = -1;
                    List<int> nodeIDAry = new List<int>();
                    List<double> nodeHeightAry = new List<double>();

                    for (int j = 0; j < JALTATOR.stbLoadData._stbWallNode.Count; j++)
                    {
                        if (JALTATOR.stbLoadData._stbWallOpen[i]._ParPartNo == JALTATOR.stbLoadData._stbWallNode[j]._PartNo)
                        {
                            for (int k = 0; k < JALTATOR.stbLoadData._stbNodesData.Count; k++)
                            {
                                if (JALTATOR.stbLoadData._stbNodesData[k]._nodeID == JALTATOR.stbLoadData._stbWallNode[j]._NodeID)
                                {
                                    nodeIDAry.Add(JALTATOR.stbLoadData._stbWallNode[j]._NodeID);
                                    nodeHeightAry.Add(JALTATOR.stbLoadData._stbNodesData[k]._nodeZ);
                                    break;
                                }
                            }
                        }
                        else if (nodeIDAry.Count > 0)
                        {
                            break;
                        }
                    }

                    //node sort
                    for (int j = 0; j < nodeIDAry.Count - 1; j++)
                    {
                        for (int k = j + 1; k < nodeIDAry.Count; k++)
                        {
                            if (nodeHeightAry[j] > nodeHeightAry[k])
                            {
                                int tmpInt = nodeIDAry[j];
                                nodeIDAry[j] = nodeIDAry[k];
                                nodeIDAry[k] = tmpInt;

                                double tmpDouble = nodeHeightAry[j];
                                nodeHeightAry[j] = nodeHeightAry[k];
                                nodeHeightAry[k] = tmpDouble;
                            }
                        }
                    }

                    if (nodeIDAry.Count > 0)
                    {
                        nodeID = nodeIDAry[0];
                        storyID = GetFloorIDFromNodeID(nodeID);
                        if (storyID > -1)
                        {
                            //図面化　壁開口
                            _stbDraw.DrawWallOpen(cb, storyID, JALTATOR.stbLoadData._stbWallOpen[i]);
                        }
                    }
                }

                //スラブ図形化
                if (_A001_010_Status.SetStatus("", 70)) return true;

                // Slabs are placed only by matching _Floor to storyDispCode text. There is no
                // node-based fallback, so an unmatched slab is not drawn.
                for (int i = 0; i < JALTATOR.stbLoadData._stbSlabObject.Count; i++)
                {
                    int storyID = -1;
                    for (int j = 0; j < JALTATOR.stbLoadData._stbStoryData.Count; j++)
                    {
                        if (JALTATOR.stbLoadData._stbSlabObject[i]._Floor == JALTATOR.stbLoadData._stbStoryData[j].storyDispCode.ToString())
                        {
                            storyID = JALTATOR.stbLoadData._stbStoryData[j].storyID;
                            break;
                        }
                    }

                    if (storyID > -1)
                    {
                        //図面化　スラブ
                        _stbDraw.DrawSlab(cb, storyID, JALTATOR.stbLoadData._stbSlabObject[i]);
                    }
                }

                //スラブ開口図形化
                for (int i = 0; i < JALTATOR.stbLoadData._stbSlabOpen.Count(); i++)
                {
                    // An opening takes the story of its parent slab, found by part number. The
                    // slab loop does not stop at a match, so when several slabs share the part
                    // number, the last matching one decides.
                    int storyID = -1;
                    for (int j = 0; j < JALTATOR.stbLoadData._stbSlabObject.Count(); j++)
                    {
                        if (JALTATOR.stbLoadData._stbSlabOpen[i]._ParPartNo == JALTATOR.stbLoadData._stbSlabObject[j]._PartNo)
                        {
                            for (int k = 0; k < JALTATOR.stbLoadData._stbStoryData.Count; k++)
                            {
                                if (JALTATOR.stbLoadData._stbSlabObject[j]._Floor == JALTATOR.stbLoadData._stbStoryData[k].storyDispCode.ToString())
                                {
                                    storyID = JALTATOR.stbLoadData._stbStoryData[k].storyID;
                                    break;
                                }
                            }
                        }
                    }

                    if (storyID > -1)
                    {
                        //図面化　スラブ開口
                        _stbDraw.DrawSlabOp(cb, storyID, JALTATOR.stbLoadData._stbSlabOpen[i]);
                    }
                }

                //パラペット
                for (int i = 0; i < JALTATOR.stbLoadData._stbParapetObject.Count; i++)
                {
                    // Parapets follow the beam rule: the floor label is tried first.
                    int storyID = -1;
                    for (int j = 0; j < JALTATOR.stbLoadData._stbStoryData.Count; j++)
                    {
                        if (JALTATOR.stbLoadData._stbParapetObject[i]._Floor == JALTATOR.stbLoadData._stbStoryData[j].storyDispCode.ToString())
                        {
                            storyID = JALTATOR.stbLoadData._stbStoryData[j].storyID;
                            break;
                        }
                    }
                    // The fallback averages the heights of the nodes in _Object[5] and _Object[6].
                    // As with beams, the parapet is drawn even if storyID stays -1.
                    if (storyID == -1)
                    {
                        int[] Nid = new int[2];
                        int.TryParse(JALTATOR.stbLoadData._stbParapetObject[i]._Object[5], out Nid[0]);
                        int.TryParse(JALTATOR.stbLoadData._stbParapetObject[i]._Object[6], out Nid[1]);
                        storyID = GetFloorIDFrom2NodeID(Nid);
                    }

                    //図面化　パラペット
                    _stbDraw.DrawParapet(cb, storyID, JALTATOR.stbLoadData._stbParapetObject[i]);
                }

                //属性１の記録
                if (_A001_010_Status.SetStatus("", 80)) return true;

                // The story list is copied into a user-area structure that is then written into
                // the CAD control.
                IfcUserAreaDataCB usrCB = new IfcUserAreaDataCB();

                // The four arrays run parallel and use the story list's order, so entry i of each
                // describes the same story. Story ID and kind are narrowed to short.
                string[] bName = new string[JALTATOR.stbLoadData._stbStoryData.Count];
                double[] bHigt = new double[JALTATOR.stbLoadData._stbStoryData.Count];
                short[] bID = new short[JALTATOR.stbLoadData._stbStoryData.Count];
                short[] bType = new short[JALTATOR.stbLoadData._stbStoryData.Count];

                for (int i = 0; i < JALTATOR.stbLoadData._stbStoryData.Count; i++)
                {
                    bName[i] = JALTATOR.stbLoadData._stbStoryData[i].storyName;
                    bHigt[i] = JALTATOR.stbLoadData._stbStoryData[i].storyFL;
                    bID[i] = (short)JALTATOR.stbLoadData._stbStoryData[i].storyID;
                    bType[i] = (short)JALTATOR.stbLoadData._stbStoryData[i].storyKind;
                }

                // The count is taken from the same list as the arrays, so it always equals their
                // length.
                usrCB.BuildingCount = (short)JALTATOR.stbLoadData._stbStoryData.Count;
                usrCB.BuildingNames = bName;
                usrCB.BuildingHights = bHigt;
                usrCB.BuildingID = bID;
                usrCB.BuildingType = bType;

                // IfcVer receives the application name from the load data, and IfcSoft is set to a
                // fixed 4.
                usrCB.IfcVer = JALTATOR.stbLoadData._appName;
                usrCB.IfcSoft = 4;

                // SetUserAreaCB writes the prepared story data into cb before the view is fitted.
                IfcUserArea ifcUsr = new IfcUserArea();
                ifcUsr.SetUserAreaCB(cb, usrCB);
                
                //表示を調整する
                cb.ZoomFit();

            // The final progress step goes through the same early-return check; the status window
            // is closed only after it.
            if (_A001_010_Status.SetStatus("", 100)) return true;

            //メッセージウィンドウを閉じる
            _A001_010_Status.Close();

            // Returns the read result, so a failed read reports false even though drawing has
            // already been attempted.
            return readChk;
        }

        
        /// <summary>
        /// Finds the story containing a node's Z height: the first story in the list with FL &lt;=
        /// Z &lt; FL + storyHeight. Returns -1 only when the node ID is not in the node list.
        /// </summary>
        private int GetFloorIDFromNodeID(int NodeID)
        {
            bool readed = false;
            int storyID = -1;
            double NodeZ = 0;

            // Only the first node with a matching ID is used.
            for (int j = 0; j < JALTATOR.stbLoadData._stbNodesData.Count; j++)
            {
                if (NodeID == JALTATOR.stbLoadData._stbNodesData[j]._nodeID)
                {
                    NodeZ = JALTATOR.stbLoadData._stbNodesData[j]._nodeZ;
                    readed = true;
                    break;
                }
            }

            if (readed)
            {
                for (int i = 0; i < JALTATOR.stbLoadData._stbStoryData.Count; i++)
                {
                    if (NodeZ >= JALTATOR.stbLoadData._stbStoryData[i].storyFL &&
                        NodeZ < JALTATOR.stbLoadData._stbStoryData[i].storyFL + JALTATOR.stbLoadData._stbStoryData[i].storyHeight)
                   {
                        storyID = JALTATOR.stbLoadData._stbStoryData[i].storyID;
                        break;
                    }
                }

                // A height outside every range is clamped. If it is below the FL of the first
                // listed story, that story is used; otherwise the last listed story is used. For
                // example, with stories at FL 0 and FL 3000, each 3000 high: Z 3000 gives the
                // second story because the upper bound is exclusive, Z -800 gives the first story,
                // and Z 6500 gives the last.
                if (storyID == -1)
                {
                    if (NodeZ < JALTATOR.stbLoadData._stbStoryData[0].storyFL)
                    {
                        storyID = JALTATOR.stbLoadData._stbStoryData[0].storyID;
                    }
                    else
                  {
                        storyID = JALTATOR.stbLoadData._stbStoryData[JALTATOR.stbLoadData._stbStoryData.Count()-1].storyID;
                    }
                }
            }

            return storyID;
        }
        /// <summary>
        /// Places a multi-node member, such as a beam or parapet, by the average height of its
        /// nodes that exist in the node list. For example, ends at Z 0 and Z 3000 average to 1500,
        /// which falls in a story from FL 0 that is 3000 high. Returns -1 only when none of the
        /// nodes is found.
        /// </summary>
        private int GetFloorIDFrom2NodeID(int[] NodeID)
        {
            bool readed = false;
            int storyID = -1;
            List<double> NodeZAry = new List<double>();
            // An ID that is missing from the node list adds no height, so the average covers only
            // the nodes that were found.
            for (int i = 0; i < NodeID.Count(); i++)
            {
                for (int j = 0; j < JALTATOR.stbLoadData._stbNodesData.Count; j++)
                {
                    if (NodeID[i] == JALTATOR.stbLoadData._stbNodesData[j]._nodeID)
                    {
                        NodeZAry.Add(JALTATOR.stbLoadData._stbNodesData[j]._nodeZ);
                        readed = true;
                        break;
                    }
                }
            }

            //高さの平均値を求める
            double Ztmp = 0;
            // When no node was found, this average is not used, because readed stays false and -1
            // is returned.
            Ztmp = NodeZAry.Sum() / NodeZAry.Count();

            //高さから、フロアを設定
            if (readed)
            {
                for (int i = 0; i < JALTATOR.stbLoadData._stbStoryData.Count; i++)
                {
                    if (Ztmp >= JALTATOR.stbLoadData._stbStoryData[i].storyFL &&
                        Ztmp < JALTATOR.stbLoadData._stbStoryData[i].storyFL + JALTATOR.stbLoadData._stbStoryData[i].storyHeight)
                   {
                        storyID = JALTATOR.stbLoadData._stbStoryData[i].storyID;
                        break;
                    }
                }

                // Unlike the single-node helper, any average outside every range maps to the last
                // listed story, including one below the first story's FL.
                if (storyID == -1)
                {
                    storyID = JALTATOR.stbLoadData._stbStoryData[JALTATOR.stbLoadData._stbStoryData.Count() - 1].storyID;
                }
            }

            return storyID;
        }

    }
}
