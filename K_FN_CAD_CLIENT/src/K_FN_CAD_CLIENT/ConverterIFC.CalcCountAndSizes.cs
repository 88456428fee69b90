/*
 * Builds IFC (STEP) entity lines that attach quantity property sets to wall and slab elements, and
 * holds helpers that read drawing objects to get the extents of walls and beams. Both
 * CalcCountOutPut overloads share the caller's cData line list and nIDAry id list. Each takes its
 * next free entity number from the largest id already used, and it appends every line it writes to
 * cData and that line's number to nIDAry. Property values are quoted through ConvIfcStr, which
 * relies on ConvertIfcText. GetWallHeight, GetBeamHeight and GetBeamSize each zero the caller's
 * array and fill it only when the group loads and passes its type check.
 */
using System;
using System.Collections.Generic;
using System.Linq;


//----------
using K_FN_CAD_CLIENT;
using CADBuilderLib;
using System.Xml.Serialization;
using System.Windows.Documents;
using System.IO.Packaging;

namespace K_FN_CAD_CLIENT
{
    public partial class ConverterIFC
    {
        /// <summary>
        /// Members are numbered explicitly from 1, so default(SPACE_GATHER_TYPE), which is 0,
        /// matches no named member.
        /// </summary>
        enum SPACE_GATHER_TYPE
        {
            FLOOR = 1,
            CEILING = 2,
            BEAM = 3,
            WALL = 4,
            SKIRT = 5,
            EDGE = 6,
            COLUMN = 7,
        }

        /// <summary>
        /// Numbered from 1 like SPACE_GATHER_TYPE, so the zero default matches no named member.
        /// </summary>
        enum SPACE_OPEN_TYPE
        {
            FLOOR = 1,
            CEILING = 2,
            WALL = 3,
        }

        #region 数量データ

        /// <summary>
        /// 数量データ出力
        /// </summary>
        /// <param name="ifcWall"></param>
        /// <param name="cData"></param>
        /// <param name="nIDAry"></param>
        private void CalcCountOutPut(List<IfcWall> ifcWall, ref List<string> cData, ref List<int> nIDAry)
        {

            // Each wall gets up to three groups of lines (concrete, formwork, rebar). Each group
            // has one IFCPROPERTYSINGLEVALUE per property, then an IFCPROPERTYSET listing them,
            // then an IFCRELDEFINESBYPROPERTIES linking the wall's nID to that set. The set and
            // the link cite entity numbers written just before, so the order of these lines must
            // be kept.
            try
            {
                int i_cNT = 0;

                //IFCID開始番地を計算
                i_cNT = nIDAry.Max();
                // Numbering continues after the highest id already used. For example, if the
                // maximum is 100, the first new entity is #101. If nIDAry is empty, Max throws,
                // the catch below prints the error, and nothing is written.
                i_cNT++;

                string cVal_cNT = "";

                // i_cNT is not reset between walls, so numbers stay unique across the whole call.
                for (int i = 0; i < ifcWall.Count(); i++)
                {
                    List<CalcCountProperty.UdtSelvodorProperty> ifcConclist = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> ifcKatawaklist = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> ifcTekkinlist = new List<CalcCountProperty.UdtSelvodorProperty>();
                    //部材属性振り分け
                    for (int j = 0; j < ifcWall[i].IfcCalcCountProperties.Count(); j++)
                    {
                        // Sorts properties into lists by BUZAI_CD: 1 is concrete, 2 is formwork
                        // and 3 is rebar. Each list keeps the input order.
                        switch (ifcWall[i].IfcCalcCountProperties[j].BUZAI_CD)
                        {
                            //コンクリート数量
                            case 1:
                                ifcConclist.Add(ifcWall[i].IfcCalcCountProperties[j]);
                                break;
                            //型枠数量
                            case 2:
                                ifcKatawaklist.Add(ifcWall[i].IfcCalcCountProperties[j]);
                                break;
                            //鉄筋数量
                            case 3:
                                ifcTekkinlist.Add(ifcWall[i].IfcCalcCountProperties[j]);
                                break;
                            // Properties with any other code are dropped and produce no output.
                            default:
                                break;
                        }
                    }

                    //FKS用プロパティセット出力
                    string cRef = "";
                    //コンクリートデータ
                    for (int j = 0; j < ifcConclist.Count; j++)
                    {
                        cVal_cNT = "";
                        // Writes the property name through ConvertIfcText. ConvIfcStr("IFCTEXT",
                        // ...) returns the value already wrapped in quotes. The trailing $ leaves
                        // the unit unset.
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSINGLEVALUE('" +
                            ConvertIfcText(ifcConclist[j].PROPERTY) + "',$,IFCTEXT(" + ConvIfcStr("IFCTEXT", ifcConclist[j].VALUE) + "),$);";

                        // Collects a comma-separated list of this group's numbers for the set. For
                        // example, two properties at #101 and #102 give "#101,#102", with no comma
                        // after the last one.
                        cRef += "#" + i_cNT;
                        if (j < ifcConclist.Count - 1)
                            cRef += ",";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }
                    cVal_cNT = "";
                    // An empty group writes neither a set nor a link, so walls without concrete
                    // data get no concrete set.
                    if (cRef.Length > 0)
                    {
                        // Each set gets a fresh compressed GUID and cites the wall's owner-history
                        // entity.
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSET('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcWall[i].OwnerHistory.nID + ",'" +
                            ConvertIfcText("SELVODOR_コンクリート数量") + "',$,(" +
                            cRef + "));";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;

                        // The set was written just before, so i_cNT - 1 is its number. Continuing
                        // the example, the set is #103, this link is #104, and the next group
                        // starts at #105.
                        cVal_cNT =
                            "#" + i_cNT + " = IFCRELDEFINESBYPROPERTIES('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcWall[i].OwnerHistory.nID + ",$,$,(#" +
                            ifcWall[i].nID + "),#" +
                            (i_cNT - 1).ToString() + ");";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }

                    //型枠データ
                    cRef = "";
                    // Formwork group, built the same way as the concrete group, with cRef cleared
                    // first so no earlier numbers leak in.
                    for (int j = 0; j < ifcKatawaklist.Count; j++)
                    {
                        cVal_cNT = "";
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSINGLEVALUE('" +
                            ConvertIfcText(ifcKatawaklist[j].PROPERTY) + "',$,IFCTEXT(" + ConvIfcStr("IFCTEXT", ifcKatawaklist[j].VALUE) + "),$);";

                        cRef += "#" + i_cNT;
                        if (j < ifcKatawaklist.Count - 1)
                            cRef += ",";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }
                    cVal_cNT = "";
                    if (cRef.Length > 0)
                    {
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSET('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcWall[i].OwnerHistory.nID + ",'" +
                            ConvertIfcText("SELVODOR_型枠数量") + "',$,(" +
                            cRef + "));";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;

                        cVal_cNT =
                            "#" + i_cNT + " = IFCRELDEFINESBYPROPERTIES('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcWall[i].OwnerHistory.nID + ",$,$,(#" +
                            ifcWall[i].nID + "),#" +
                            (i_cNT - 1).ToString() + ");";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }

                    //鉄筋データ
                    cRef = "";
                    // Rebar group, built the same way.
                    for (int j = 0; j < ifcTekkinlist.Count; j++)
                    {
                        cVal_cNT = "";
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSINGLEVALUE('" +
                            ConvertIfcText(ifcTekkinlist[j].PROPERTY) + "',$,IFCTEXT(" + ConvIfcStr("IFCTEXT", ifcTekkinlist[j].VALUE) + "),$);";

                        cRef += "#" + i_cNT;
                        if (j < ifcTekkinlist.Count - 1)
                            cRef += ",";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }
                    cVal_cNT = "";
                    if (cRef.Length > 0)
                    {
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSET('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcWall[i].OwnerHistory.nID + ",'" +
                            ConvertIfcText("SELVODOR_鉄筋数量") + "',$,(" +
                            cRef + "));";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;

                        cVal_cNT =
                            "#" + i_cNT + " = IFCRELDEFINESBYPROPERTIES('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcWall[i].OwnerHistory.nID + ",$,$,(#" +
                            ifcWall[i].nID + "),#" +
                            (i_cNT - 1).ToString() + ");";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }
                }
            }
            catch (Exception e)
            {
                // An exception is only printed. Lines already appended stay in cData and nIDAry,
                // so a failure partway through can leave some groups written and others missing.
                Console.WriteLine(e);
            }
        }
        /// <summary>
        /// 数量データ出力
        /// </summary>
        /// <param name="ifcSlab"></param>
        /// <param name="cData"></param>
        /// <param name="nIDAry"></param>
        private void CalcCountOutPut(List<IfcSlab> ifcSlab, ref List<string> cData, ref List<int> nIDAry)
        {

            // Same output as the wall overload, for slabs: per slab, concrete, formwork and rebar
            // groups of single values, a set and a link to the slab's nID.
            try
            {
                int i_cNT = 0;

                //IFCID開始番地を計算
                i_cNT = nIDAry.Max();
                // Like the wall overload, this starts after the highest used id and writes nothing
                // if nIDAry is empty.
                i_cNT++;

                string cVal_cNT = "";

                for (int i = 0; i < ifcSlab.Count(); i++)
                {
                    List<CalcCountProperty.UdtSelvodorProperty> ifcConclist = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> ifcKatawaklist = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> ifcTekkinlist = new List<CalcCountProperty.UdtSelvodorProperty>();
                    //部材属性振り分け
                    for (int j = 0; j < ifcSlab[i].IfcCalcCountProperties.Count(); j++)
                    {
                        // Routes by BUZAI_CD as in the wall overload; codes other than 1 to 3 are
                        // dropped.
                        switch (ifcSlab[i].IfcCalcCountProperties[j].BUZAI_CD)
                        {
                            //コンクリート
                            case 1:
                                ifcConclist.Add(ifcSlab[i].IfcCalcCountProperties[j]);
                                break;
                            //型枠
                            case 2:
                                ifcKatawaklist.Add(ifcSlab[i].IfcCalcCountProperties[j]);
                                break;
                            //鉄筋
                            case 3:
                                ifcTekkinlist.Add(ifcSlab[i].IfcCalcCountProperties[j]);
                                break;
                            default:
                                break;
                        }
                    }

                    //FKS用プロパティセット出力
                    string cRef = "";
                    //コンクリートデータ
                    for (int j = 0; j < ifcConclist.Count; j++)
                    {
                        cVal_cNT = "";
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSINGLEVALUE('" +
                            ConvertIfcText(ifcConclist[j].PROPERTY) + "',$,IFCTEXT(" + ConvIfcStr("IFCTEXT", ifcConclist[j].VALUE) + "),$);";

                        cRef += "#" + i_cNT;
                        if (j < ifcConclist.Count - 1)
                            cRef += ",";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }
                    cVal_cNT = "";
                    // No set or link is written for an empty group.
                    if (cRef.Length > 0)
                    {
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSET('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcSlab[i].OwnerHistory.nID + ",'" +
                            ConvertIfcText("SELVODOR_コンクリート数量") + "',$,(" +
                            cRef + "));";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;

                        // i_cNT - 1 is the set written on the previous step.
                        cVal_cNT =
                            "#" + i_cNT + " = IFCRELDEFINESBYPROPERTIES('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcSlab[i].OwnerHistory.nID + ",$,$,(#" +
                            ifcSlab[i].nID + "),#" +
                            (i_cNT - 1).ToString() + ");";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }

                    //型枠データ
                    cRef = "";
                    for (int j = 0; j < ifcKatawaklist.Count; j++)
                    {
                        cVal_cNT = "";
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSINGLEVALUE('" +
                            ConvertIfcText(ifcKatawaklist[j].PROPERTY) + "',$,IFCTEXT(" + ConvIfcStr("IFCTEXT", ifcKatawaklist[j].VALUE) + "),$);";

                        cRef += "#" + i_cNT;
                        if (j < ifcKatawaklist.Count - 1)
                            cRef += ",";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }
                    cVal_cNT = "";
                    if (cRef.Length > 0)
                    {
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSET('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcSlab[i].OwnerHistory.nID + ",'" +
                            ConvertIfcText("SELVODOR_型枠数量") + "',$,(" +
                            cRef + "));";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;

                        cVal_cNT =
                            "#" + i_cNT + " = IFCRELDEFINESBYPROPERTIES('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcSlab[i].OwnerHistory.nID + ",$,$,(#" +
                            ifcSlab[i].nID + "),#" +
                            (i_cNT - 1).ToString() + ");";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }

                    //鉄筋データ
                    cRef = "";
                    for (int j = 0; j < ifcTekkinlist.Count; j++)
                    {
                        cVal_cNT = "";
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSINGLEVALUE('" +
                            ConvertIfcText(ifcTekkinlist[j].PROPERTY) + "',$,IFCTEXT(" + ConvIfcStr("IFCTEXT", ifcTekkinlist[j].VALUE) + "),$);";

                        cRef += "#" + i_cNT;
                        if (j < ifcTekkinlist.Count - 1)
                            cRef += ",";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }
                    cVal_cNT = "";
                    if (cRef.Length > 0)
                    {
                        cVal_cNT =
                            "#" + i_cNT + " = IFCPROPERTYSET('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcSlab[i].OwnerHistory.nID + ",'" +
                            ConvertIfcText("SELVODOR_鉄筋数量") + "',$,(" +
                            cRef + "));";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;

                        cVal_cNT =
                            "#" + i_cNT + " = IFCRELDEFINESBYPROPERTIES('" +
                            CreateCompressedGuidString() + "',#" +
                            ifcSlab[i].OwnerHistory.nID + ",$,$,(#" +
                            ifcSlab[i].nID + "),#" +
                            (i_cNT - 1).ToString() + ");";

                        cData.Add(cVal_cNT);
                        nIDAry.Add(i_cNT);
                        i_cNT++;
                    }
                }
            }
            catch (Exception e)
            {
                // Only prints the exception; partial output already appended is kept.
                Console.WriteLine(e);
            }
        }
        #endregion

        #region 壁バージョン1で削除予定 2021/03/09
        /// <summary>
        /// Returns true and fills dHeight with the group's vertical extent only when the group
        /// loads as a LengObject and its PartCode passes IsWallObject. Otherwise it returns false
        /// and dHeight stays all zeros. The caller's array must hold at least four entries.
        /// </summary>
        private bool GetWallHeight(int nGroupElm, double[] dHeight)
        {
            bool ret = false;
            // Zeroing first means a false return never leaves stale values in dHeight.
            Array.Clear(dHeight, 0, dHeight.Length);
            LengObject wallObj = new LengObject(_DrawCtrl);
            if (wallObj.LoadData(nGroupElm) == true)
            {
                // A group that loads but is not a wall returns false with dHeight already cleared.
                if (ObjectGroup.IsWallObject(wallObj.PartCode) == false)
                {
                    return ret;
                }
                else
                {
                    double[] wallx = wallObj.PointXAry;
                    double[] wally = wallObj.PointYAry;
                    double[] side = new double[4];
                    side[0] = wallx[0];
                    side[1] = wally[0];
                    side[2] = wallx[0];
                    side[3] = wally[0];
                    // Finds the bounding box of the outline: side holds min X, min Y, max X, max
                    // Y. Point 0 seeds all four, so the outline needs at least one point.
                    for (int k = 1; k < wallx.Length; k++)
                    {
                        if (side[0] > wallx[k])
                        {
                            side[0] = wallx[k];
                        }
                        if (side[1] > wally[k])
                        {
                            side[1] = wally[k];
                        }
                        if (side[2] < wallx[k])
                        {
                            side[2] = wallx[k];
                        }
                        if (side[3] < wally[k])
                        {
                            side[3] = wally[k];
                        }
                    }
                    // Only the Y range is used, and it is written twice. For example, Y
                    // coordinates 3, 1 and 5 give dHeight = {1, 5, 1, 5}.
                    dHeight[0] = side[1];
                    dHeight[1] = side[3];

                    dHeight[2] = side[1];
                    dHeight[3] = side[3];
                    ret = true;
                }
            }
            return ret;
        }
        #endregion

        #region 梁をバージョン1にも適用 2021/03/09
        /// <summary>
        /// Same bounding-box method as GetWallHeight, but it loads the group as an AreaObject and
        /// checks it with IsBeamObject on its GroupName. It returns false with a zeroed dHeight if
        /// loading or the check fails.
        /// </summary>
        private bool GetBeamHeight(int nGroupElm, double[] dHeight)
        {
            bool ret = false;
            Array.Clear(dHeight, 0, dHeight.Length);
            AreaObject beanObj = new AreaObject(_DrawCtrl);
            if (beanObj.LoadData(nGroupElm) == true)
            {
                //->2020/08/20 Add
                if (ObjectGroup.IsBeamObject(_DrawCtrl, beanObj.GroupName) == false)
                {
                    // A non-beam group returns false with dHeight already cleared.
                    return ret;
                }
                //<-2020/08/20 Add

                double[] beanx = beanObj.PointXAry;
                double[] beany = beanObj.PointYAry;
                double[] side = new double[4];
                side[0] = beanx[0];
                side[1] = beany[0];
                side[2] = beanx[0];
                side[3] = beany[0];
                // side holds min X, min Y, max X, max Y, seeded from point 0, so at least one
                // point is needed.
                for (int k = 1; k < beanx.Length; k++)
                {
                    if (side[0] > beanx[k])
                    {
                        side[0] = beanx[k];
                    }
                    if (side[1] > beany[k])
                    {
                        side[1] = beany[k];
                    }
                    if (side[2] < beanx[k])
                    {
                        side[2] = beanx[k];
                    }
                    if (side[3] < beany[k])
                    {
                        side[3] = beany[k];
                    }
                }
                // Minimum and maximum Y, written twice like the wall version. For example, Y
                // values 0 and 600 give {0, 600, 0, 600}.
                dHeight[0] = side[1];
                dHeight[1] = side[3];
                dHeight[2] = side[1];
                dHeight[3] = side[3];
                ret = true;
            }
            return ret;
        }
        #endregion

        #region 梁をバージョン1にも適用 2021/03/09
        /// <summary>
        /// Reads a beam's cross-section numbers from its area formula text rather than from its
        /// geometry. It returns true after copying up to two parsed numbers into dSize, and false
        /// with dSize zeroed if the group does not load as a beam.
        /// </summary>
        private bool GetBeamSize(int nGroupElm, double[] dSize)
        {
            bool ret = false;
            Array.Clear(dSize, 0, dSize.Length);
            AreaObject beanObj = new AreaObject(_DrawCtrl);
            if (beanObj.LoadData(nGroupElm) == true)
            {
                //->2020/08/20 Add
                if (ObjectGroup.IsBeamObject(_DrawCtrl, beanObj.GroupName) == false)
                {
                    return ret;
                }
                //<-2020/08/20 Add
                string size = beanObj.FormulaArea;
                // Keeps the text before the first '*'. A formula with no '*' gives -1 here, and
                // Substring then throws; nothing in this method catches it.
                int len = size.IndexOf('*');
                string calcSize = size.Substring(0, len);
                calcSize = calcSize.Replace("(", "");
                calcSize = calcSize.Replace(")", "");
                // After the parentheses are removed, the terms are split on '+'. For example,
                // "(300+600)*5000" becomes "300+600", which gives 300 and 600.
                string[] tempSize = calcSize.Split('+');
                List<double> workSize = new List<double>();
                double rDummy = 0;
                for (int k = 0; k < tempSize.Length; k++)
                {
                    // Terms that do not parse as numbers under the current culture are skipped.
                    // Parsing stops after the second number, so later terms are ignored.
                    if (double.TryParse(tempSize[k], out rDummy) == true)
                    {
                        workSize.Add(rDummy);
                        if (workSize.Count == 2)
                        {
                            break;
                        }
                    }
                }
                // CopyTo needs dSize to be at least as long as workSize. If fewer than two numbers
                // parse, the remaining entries keep the zeros set by Array.Clear.
                workSize.CopyTo(dSize);
                ret = true;
            }
            return ret;
        }
        #endregion

        //->#2661 FKS対応 2020/12/01
        /// <summary>
        /// IFC変換のIFCタイプごとに処理を行う。
        /// 
        /// ※ストリング変換時に種類COUNTのキーに[\] が入った場合、４バイトコードへ変換する
        /// </summary>
        /// <param name="cIfcType">IFCのタイプ</param>
        /// <param name="cValue">ストリング変換を行うパラメータ</param>
        /// <returns>変換完了時に、cValueを返す処理へ修正した ストリング</returns>
        private string ConvIfcStr(string cIfcType, string cValue)
        {
            // Formats cValue as an IFC literal for the given type name. Any exception is printed,
            // and the method then returns an empty string, so a null cValue yields "".
            string cRet = "";

            try
            {
                switch (cIfcType)
                {
                    //テキスト時の処理
                    case "IFCTEXT":

                        // Text is escaped with ConvertIfcText and then quoted. An empty value
                        // becomes '' so the line still holds a valid empty string.
                        if (0 < cValue.Length)
                            cRet = '\'' + ConvertIfcText(cValue) + '\'';
                        else
                            cRet = "''";

                        break;

                    //ブーリアン時の処理
                    case "IFCBOOLEAN":

                        // Uses the first character, upper-cased between dots. For example, "true"
                        // gives .T. and "false" gives .F. An empty value leaves the result empty.
                        if (0 < cValue.Length)
                            cRet = "." + cValue.Substring(0, 1).Trim().ToUpper() + ".";

                        break;
                    default:
                        // Any other type name passes the value through unchanged, with no quoting
                        // or escaping.
                        cRet = cValue;
                        break;
                }
            }
            catch (Exception e)
            {
                // After printing, cRet still holds "" unless it was set before the exception.
                Console.WriteLine(e);
            }

            return cRet;
        }
        //<-#2661 FKS対応 2020/12/01
    }
}
