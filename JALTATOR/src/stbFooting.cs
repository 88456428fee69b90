/*
 * Reads foundation data from an XML file with an ST_BRIDGE root into the shared lists held by
 * stbLoadData. Element and attribute names depend on whether stbLoadData._version starts with
 * "2.0", but both layouts run the same two passes. The first pass walks the StbSecFoundation_RC
 * section definitions and turns each into a stbFootingData whose _data string slots hold name,
 * concrete strength, shape code, sizes and reinforcement. Sections with a StbSecContinuous figure
 * go to _stbFootingLineData and the others to _stbFootingData. The second pass walks the footing
 * members and builds rows whose _Object slots mix raw attributes with coordinates and floor codes
 * looked up in stbLoadData._stbNodesData and _stbStoryData, so node and story data should be
 * loaded before this runs. Results are only appended, and an exception ends the read with a false
 * return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace JALTATOR
{
    /// <summary>
    /// 基礎のクラス定義
    /// </summary>
    class stbFooting : stbBaseData
    {
        /// <summary>
        /// 属性名設定
        /// </summary>
        private const string ATTRNAME_ID = "id";                                        // - id="X" : ID

        /// <summary>
        /// Read from the section element into _data[0], and from each member element into
        /// _Object[3] and _Name.
        /// </summary>
        private const string ATTRNAME_NAME = "name";                                    // - name="X" : 名称

        /// <summary>
        /// Stored unparsed in _data[1] for both isolated and strip sections.
        /// </summary>
        private const string ATTRNAME_STRENGTH_CONCRETE = "strength_concrete";          // - strength_concrete="X" : コンクリート強度

        /// <summary>
        /// Plan size attribute of the shape element in the layout used when the version does not
        /// start with "2.0". The 2.0 layout reads ATTRNAME_DX_20 instead, and both end up in
        /// _data[4].
        /// </summary>
        private const string ATTRNAME_DX = "DX";                                        // - DX="X" : 幅方向＝

        /// <summary>
        /// Partner of ATTRNAME_DX for the other plan direction; its value lands in _data[5], and
        /// ATTRNAME_DY_20 fills the same slot in the 2.0 layout.
        /// </summary>
        private const string ATTRNAME_DY = "DY";                                        // - DY="X" : 幅方向＝

        /// <summary>
        /// Depth of rectangular, triangular and octagonal isolated shapes, stored in _data[6].
        /// </summary>
        private const string ATTRNAME_DEPTH = "depth";                                  // - depth="X" : 断面せい

        /// <summary>
        /// Read for tapered isolated shapes and for strip sections; in both cases it goes to
        /// _data[6], the same slot a plain depth uses.
        /// </summary>
        private const string ATTRNAME_DEPTH_BASE = "depth_base";                        // - depth_base="X" : 断面せい根

        /// <summary>
        /// The slot depends on the record kind: tapered isolated shapes keep it in _data[9], strip
        /// sections in _data[7], so code reading it must know which list the record came from.
        /// </summary>
        private const string ATTRNAME_DEPTH_TIP = "depth_tip";                          // - depth_tip="X" : 断面せい先

        /// <summary>
        /// Tested by substring against position tokens such as X_BOTTOM or MAIN_TOP; the token
        /// found decides which group of _data slots a bar entry fills.
        /// </summary>
        private const string ATTRNAME_POS = "pos";                                      // - pos="X" : 位置

        private const string ATTRNAME_B = "B";                                          // - B="X" : 幅

        /// <summary>
        /// Bottom bars of isolated sections, and bottom bars of strip sections in the non-2.0
        /// layout, pass this value through GetStripeDSize. All other bar entries store it exactly
        /// as read.
        /// </summary>
        private const string ATTRNAME_D = "D";                                          // - D="X" : 径

        /// <summary>
        /// Bar strength text, stored unparsed as the first slot of each bar group.
        /// </summary>
        private const string ATTRNAME_STRENGTH = "strength";                            // - strength="X" : 鉄筋強度

        /// <summary>
        /// Bar count text, stored unparsed as the last slot of each bar group.
        /// </summary>
        private const string ATTRNAME_COUNT = "count";                                  // - count="X" : 本数

        /// <summary>
        /// Copied unparsed to _Object[7] for isolated footing rows and to _Object[11] for strip
        /// footing rows.
        /// </summary>
        private const string ATTRNAME_IDSECTION = "id_section";                         // - id_section="X" : 断面ID

        /// <summary>
        /// Node reference of an isolated footing member in the non-2.0 layout. It drives both the
        /// floor lookup and the coordinate lookup.
        /// </summary>
        private const string ATTRNAME_IDNODE = "idNode";                                // - idNode="X" : 節点ID

        /// <summary>
        /// Stored unparsed in _Object[6]. It does not enter any computed coordinate.
        /// </summary>
        private const string ATTRNAME_ROTATE = "rotate";                                // - rotate="X" : 回転

        /// <summary>
        /// Stored unparsed in _Object[8]. The X coordinate in _Object[17] adds _osx instead, and
        /// _osx stays 0 throughout the isolated-member loop.
        /// </summary>
        private const string ATTRNAME_OFFSET_X = "offset_X";                            // - offset_X="X" : オフセットＸ

        /// <summary>
        /// Stored unparsed in _Object[9]. The Y coordinate in _Object[18] adds _osy, which is never
        /// assigned and so stays 0.
        /// </summary>
        private const string ATTRNAME_OFFSET_Y = "offset_Y";                            // - offset_Y="X" : オフセットＹ

        /// <summary>
        /// Parsed as an integer into _temp. Its absolute value is subtracted from the node Z to
        /// give _Object[19].
        /// </summary>
        private const string ATTRNAME_LEVEL_BOTTOM = "level_bottom";                    // - level_bottom="X" : レベル

        /// <summary>
        /// Strip member start node. Its coordinates fill _Object[5] to _Object[7], and its Z also
        /// selects the floor.
        /// </summary>
        private const string ATTRNAME_IDNODE_START = "idNode_start";                    // - idNode_start="X" : 節点ＩＤ始点

        /// <summary>
        /// Strip member end node. Its coordinates fill _Object[8] to _Object[10].
        /// </summary>
        private const string ATTRNAME_IDNODE_END = "idNode_end";                        // - idNode_end="X" : 節点ＩＤ終点

        /// <summary>
        /// Strip member offset, parsed as an integer into _osx and added to the X of both end
        /// points only.
        /// </summary>
        private const string ATTRNAME_OFFSET = "offset";                                // - offset="X" : オフセット

        /// <summary>
        /// Strip member level, parsed as an integer into _temp. Like level_bottom, its absolute
        /// value lowers both end Z values.
        /// </summary>
        private const string ATTRNAME_LEVEL = "level";                                  // - level="X" : レベル

        /// <summary>
        /// 2.0 spelling of the plan size read into _data[4] for isolated shapes.
        /// </summary>
        private const string ATTRNAME_DX_20 = "width_X";                                // - width_X="X" : 幅方向＝

        /// <summary>
        /// 2.0 spelling of the plan size read into _data[5] for isolated shapes.
        /// </summary>
        private const string ATTRNAME_DY_20 = "width_Y";                                // - width_Y="X" : 幅方向＝

        /// <summary>
        /// 2.0 spelling of the isolated member's node reference.
        /// </summary>
        private const string ATTRNAME_IDNODE_20 = "id_node";                            // - id_node="X" : 節点ID



        /// <summary>STBファイルから基礎を取得するメソッド</summary>
        public bool getStbFooting(string stbFilePath,
                                    short nFloorMode,
                                    string cHeight,
                                    bool bBottomFloor
                                    )
        {
            // Stays false unless both passes finish without an exception, because the catch block
            // is the only other way out.
            bool ret = false;
            string _strObject;
            // Running 1-based sequence. Each member pass resets it to 1 and writes it into
            // _Object[2] of every row it creates.
            int _nCount = 1;
            int _nCount2 = 1;
            // Receives the parts produced by GetStripeDSize. One array is shared by every bar
            // entry of every section, so each use checks it for null and reads a second element
            // only when the length allows it.
            string[] _v = null;

            // Any failure is caught below and becomes a false return, including a missing file,
            // malformed XML or a null _version (whose Length throws).
            try
            {
                // The Length guard keeps Substring from throwing on one- or two-character strings.
                // Any version beginning with "2.0" takes this branch; shorter strings and other
                // prefixes take the else branch.
                if (stbLoadData._version.Length > 2 && stbLoadData._version.Substring(0, 3) == "2.0")
                {
                    //STBファイルからルート要素を取得する
                    XElement _xe = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                    // Element with a plain name matches only a root in no namespace, so a file
                    // declaring a default namespace leaves _xe null here and is reparsed below.
                    if (_xe == null)
                    {
                        // The file is read a second time through XmlDocument. _xe is finally set
                        // from the text returned by xmlIO.RemoveAllNamespaces. XElement.Parse
                        // returns the root element itself, so later code works from the same level
                        // as the plain-name lookup.
                        System.Xml.XmlDocument _xdoc = new System.Xml.XmlDocument();
                        _xdoc.Load(stbFilePath);
                        _xe = XElement.Parse(_xdoc.InnerXml);
                        string xmlrconverted = xmlIO.RemoveAllNamespaces(_xdoc.InnerXml);
                        _xe = XElement.Parse(xmlrconverted);
                        _xdoc = null;
                    }

                    // If neither lookup yields a root, nothing is read, and the method still
                    // returns true.
                    if (_xe != null)
                    {
                        //StbModel
                        IEnumerable<XElement> _eleStbModel = _xe.Elements("StbModel");

                        // Elements on a missing child yields an empty sequence, not an error. A
                        // file without StbModel, StbSections or StbMembers simply produces no
                        // records.
                        if (_eleStbModel != null)
                        {
                            //StbSections
                            IEnumerable<XElement> _eleStbSections = _eleStbModel.Elements("StbSections");

                            //StbSecFoundation_RC
                            foreach (XElement _eleStbSecFoundation_RC in _eleStbSections.Elements("StbSecFoundation_RC"))
                            {
                                // A section without StbSecFigureFoundation_RC is skipped entirely
                                // and reaches neither list.
                                XElement _xe3 = _eleStbSecFoundation_RC.Element("StbSecFigureFoundation_RC");

                                if (_xe3 != null)
                                {
                                    // The presence of StbSecContinuous decides the record kind.
                                    // Without it, the section becomes an isolated footing in
                                    // _stbFootingData; with it, a strip footing in
                                    // _stbFootingLineData. The two kinds number their _data slots
                                    // differently.
                                    XElement _xe4 = _xe3.Element("StbSecContinuous");

                                    if (_xe4 == null)
                                    {
                                        // A fresh record per section, so values from one section
                                        // never carry into the next.
                                        stbLoadData.stbFootingData _StbFooting = new stbLoadData.stbFootingData();
                                        _StbFooting.Init();

                                        XElement _eleStbSecFoundation_RC_Rect = _eleStbSecFoundation_RC;

                                        //属性情報取得
                                        _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_ID);
                                        // A missing or non-numeric id gives 0 rather than an
                                        // error; for example, id="F3" yields _footingID 0.
                                        if (!Int32.TryParse(_strObject, out _StbFooting._footingID))
                                        {
                                            _StbFooting._footingID = 0;
                                        }
                                        // Name and concrete strength are kept as raw strings with
                                        // no checking.
                                        _StbFooting._data[0] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_NAME);
                                        _StbFooting._data[1] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_STRENGTH_CONCRETE);

                                        // This is the same element as _xe3, fetched again to read
                                        // the shape.
                                        XElement _eleStbSecFigureFoundation_RC = _eleStbSecFoundation_RC.Element("StbSecFigureFoundation_RC");

                                        if (_eleStbSecFigureFoundation_RC != null)
                                        {
                                            // The shape checks are separate ifs, not else-if. If
                                            // several shape children exist, each later one
                                            // overwrites _data[3] to _data[6], so Triangle beats
                                            // TaperedRect, which beats Rect.
                                            XElement _eleStbSecFoundation_RC2 = _eleStbSecFigureFoundation_RC.Element("StbSecFoundation_RC_Rect");

                                            if (_eleStbSecFoundation_RC2 != null)
                                            {
                                                // A rectangle stores width_X, width_Y and depth in
                                                // _data[4] to _data[6], and sets _data[3] to "1".
                                                _StbFooting._data[4] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DX_20);
                                                _StbFooting._data[5] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DY_20);
                                                _StbFooting._data[6] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DEPTH);
                                                _StbFooting._data[3] = "1";
                                            }

                                            // A tapered shape puts depth_base where a plain depth
                                            // would go and keeps depth_tip apart in _data[9], with
                                            // shape code "2". A later Triangle does not clear
                                            // _data[9].
                                            _eleStbSecFoundation_RC2 = _eleStbSecFigureFoundation_RC.Element("StbSecFoundation_RC_TaperedRect");

                                            if (_eleStbSecFoundation_RC2 != null)
                                            {
                                                _StbFooting._data[4] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DX_20);
                                                _StbFooting._data[5] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DY_20);
                                                _StbFooting._data[6] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DEPTH_BASE);
                                                _StbFooting._data[9] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DEPTH_TIP);
                                                _StbFooting._data[3] = "2";
                                            }

                                            // A triangle has the same three sizes as a rectangle,
                                            // with shape code "3".
                                            _eleStbSecFoundation_RC2 = _eleStbSecFigureFoundation_RC.Element("StbSecFoundation_RC_Triangle");

                                            if (_eleStbSecFoundation_RC2 != null)
                                            {
                                                _StbFooting._data[4] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DX_20);
                                                _StbFooting._data[5] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DY_20);
                                                _StbFooting._data[6] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DEPTH);
                                                _StbFooting._data[3] = "3";
                                            }
                                        }

                                        //StbSecBarArrangementFoundation_RC
                                        IEnumerable<XElement> _eleStbSecBarArrangementFoundation_RCs = _eleStbSecFoundation_RC.Elements("StbSecBarArrangementFoundation_RC");

                                        // Bar entries live in StbSecBarArrangementFoundation_RC
                                        // children of the section. Every such container is
                                        // searched, and all rectangular entries are handled before
                                        // any triangular ones.
                                        if (_eleStbSecBarArrangementFoundation_RCs != null)
                                        {
                                            //StbSecFoundation_RC_Rect
                                            foreach (XElement _eleStbSecBarArrangementFoundation_RC_Rect in _eleStbSecBarArrangementFoundation_RCs.Elements("StbSecBarFoundation_RC_Rect"))
                                            {
                                                // The shape variable is reused to hold the current
                                                // bar entry.
                                                _eleStbSecFigureFoundation_RC = _eleStbSecBarArrangementFoundation_RC_Rect;

                                                _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_POS);

                                                // pos is matched by substring in else-if order, so
                                                // the first listed token found wins. A pos
                                                // containing none of the tokens is ignored. Several
                                                // entries with the same token overwrite one another,
                                                // and the last one wins.
                                                if (_strObject.IndexOf("X_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[10] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    // GetStripeDSize turns the D text into _v. The first
                                                    // element goes to _data[11] and a second, when
                                                    // present, to _data[13]; _data[12] is not written in
                                                    // this group.
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[11] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[13] = _v[1];
                                                        }
                                                    }
                                                    // The X_BOTTOM group therefore uses slots 10, 11, 13
                                                    // and 14.
                                                    _StbFooting._data[14] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("Y_BOTTOM") >= 0)
                                                {
                                                    // Y_BOTTOM follows the same pattern six slots
                                                    // further on: strength 16, D parts 17 and 19, count
                                                    // 20.
                                                    _StbFooting._data[16] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[17] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[19] = _v[1];
                                                        }
                                                    }
                                                    _StbFooting._data[20] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("X_TOP") >= 0)
                                                {
                                                    // Top bars skip GetStripeDSize and store D as read.
                                                    // X_TOP uses slots 25 to 27.
                                                    _StbFooting._data[25] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[26] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[27] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("Y_TOP") >= 0)
                                                {
                                                    // Y_TOP uses slots 29 to 31, leaving 28 untouched.
                                                    _StbFooting._data[29] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[30] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[31] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("HORIZONTAL") >= 0)
                                                {
                                                    // HORIZONTAL uses slots 33 to 35, leaving 32
                                                    // untouched.
                                                    _StbFooting._data[33] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[34] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[35] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                            }

                                            //StbSecFoundation_RC_Triangle
                                            foreach (XElement _eleStbSecBarArrangementFoundation_RC_Circle in _eleStbSecBarArrangementFoundation_RCs.Elements("StbSecBarFoundation_RC_Triangle"))
                                            {
                                                // Triangular bar entries run after the rectangular
                                                // loop. Their values overwrite any slot a
                                                // rectangular entry already filled.
                                                _eleStbSecFigureFoundation_RC = _eleStbSecBarArrangementFoundation_RC_Circle;

                                                _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_POS);

                                                // Triangle entries use MAIN and TRANSVERS tokens but
                                                // reach the same slots as the rectangular X and Y
                                                // tokens. MAIN_BOTTOM writes 10, 11, 13 and 14, just
                                                // as X_BOTTOM does.
                                                if (_strObject.IndexOf("MAIN_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[10] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[11] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[13] = _v[1];
                                                        }
                                                    }
                                                    _StbFooting._data[14] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("TRANSVERS_BOTTOM") >= 0)
                                                {
                                                    // TRANSVERS_BOTTOM matches Y_BOTTOM's slots 16, 17,
                                                    // 19 and 20, including the GetStripeDSize step.
                                                    _StbFooting._data[16] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[17] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[19] = _v[1];
                                                        }
                                                    }
                                                    _StbFooting._data[20] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("MAIN_TOP") >= 0)
                                                {
                                                    // MAIN_TOP and TRANSVERS_TOP store D as read in the
                                                    // X_TOP and Y_TOP slots, 25 to 27 and 29 to 31.
                                                    _StbFooting._data[25] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[26] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[27] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("TRANSVERS_TOP") >= 0)
                                                {
                                                    _StbFooting._data[29] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[30] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[31] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("HORIZONTAL") >= 0)
                                                {
                                                    _StbFooting._data[33] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[34] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[35] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                            }

                                        }

                                        //StbSecFoundation_RC
                                        _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC, ATTRNAME_ID);
                                        // _secNo is parsed from the same id attribute as
                                        // _footingID, so both hold the same number, or 0 when id
                                        // is not an integer.
                                        if (!Int32.TryParse(_strObject, out _StbFooting._secNo))
                                        {
                                            _StbFooting._secNo = 0;
                                        }
                                        _nCount++;
                                        // The record is only appended. Nothing here removes
                                        // earlier entries, so a second call adds duplicates of
                                        // every section.
                                        stbLoadData._stbFootingData.Add(_StbFooting);
                                    }
                                    else
                                    {
                                        // Strip records use their own layout: width in _data[4],
                                        // depths in _data[6] and _data[7], and bars from _data[8]
                                        // onward.
                                        stbLoadData.stbFootingData _StbFooting = new stbLoadData.stbFootingData();

                                        XElement _eleStbSecFoundation_RC_Rect = _eleStbSecFoundation_RC;

                                        //属性情報取得
                                        _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_ID);
                                        if (!Int32.TryParse(_strObject, out _StbFooting._footingID))
                                        {
                                            _StbFooting._footingID = 0;
                                        }
                                        _StbFooting._data[0] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_NAME);
                                        _StbFooting._data[1] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_STRENGTH_CONCRETE);

                                        XElement _eleStbSecFigureFoundation_RC = _eleStbSecFoundation_RC.Element("StbSecFigureFoundation_RC");

                                        if (_eleStbSecFigureFoundation_RC != null)
                                        {
                                            // Only B, depth_base and depth_tip are read. Strip
                                            // records get no _data[5] and no shape code in
                                            // _data[3].
                                            XElement _eleStbSecContinuousFoundation_RC = _eleStbSecFigureFoundation_RC.Element("StbSecContinuous");

                                            if (_eleStbSecContinuousFoundation_RC != null)
                                            {
                                                // The attribute name is written out as "B" here
                                                // rather than taken from a constant.
                                                _StbFooting._data[4] = stbCommonFunc.GetXMLAttribute(_eleStbSecContinuousFoundation_RC, "B");
                                                _StbFooting._data[6] = stbCommonFunc.GetXMLAttribute(_eleStbSecContinuousFoundation_RC, ATTRNAME_DEPTH_BASE);
                                                _StbFooting._data[7] = stbCommonFunc.GetXMLAttribute(_eleStbSecContinuousFoundation_RC, ATTRNAME_DEPTH_TIP);
                                            }
                                        }

                                        //StbSecBarArrangementFoundation_RC
                                        IEnumerable<XElement> _eleStbSecBarArrangementFoundation_RCs = _eleStbSecFoundation_RC.Elements("StbSecBarArrangementFoundation_RC");

                                        if (_eleStbSecBarArrangementFoundation_RCs != null)
                                        {
                                            // Strip bar entries are looked up as
                                            // StbSecFoundation_RC_Rect, a different child name
                                            // from the isolated branch's
                                            // StbSecBarFoundation_RC_Rect. D is stored as read for
                                            // every position.
                                            foreach (XElement _eleStbSecBarRectArrangementFoundation_RC in _eleStbSecBarArrangementFoundation_RCs.Elements("StbSecFoundation_RC_Rect"))
                                            {
                                                _eleStbSecFigureFoundation_RC = _eleStbSecBarRectArrangementFoundation_RC;

                                                _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_POS);

                                                // Each position fills three consecutive slots, with
                                                // one unused slot between groups: MAIN_BOTTOM 8 to
                                                // 10, TRANSVERS_BOTTOM 12 to 14, MAIN_TOP 16 to 18,
                                                // TRANSVERS_TOP 20 to 22, HORIZONTAL 24 to 26.
                                                if (_strObject.IndexOf("MAIN_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[8] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[9] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[10] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("TRANSVERS_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[12] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[13] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[14] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("MAIN_TOP") >= 0)
                                                {
                                                    _StbFooting._data[16] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[17] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[18] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("TRANSVERS_TOP") >= 0)
                                                {
                                                    _StbFooting._data[20] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[21] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[22] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("HORIZONTAL") >= 0)
                                                {
                                                    _StbFooting._data[24] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[25] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[26] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                            }
                                        }

                                        //StbSecFoundation_RC
                                        _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC, ATTRNAME_ID);
                                        // As with isolated records, _secNo repeats the id.
                                        if (!Int32.TryParse(_strObject, out _StbFooting._secNo))
                                        {
                                            _StbFooting._secNo = 0;
                                        }
                                        _nCount2++;
                                        // Strip sections go to their own list, so an index into
                                        // _stbFootingLineData never lines up with one into
                                        // _stbFootingData.
                                        stbLoadData._stbFootingLineData.Add(_StbFooting);

                                    }
                                }
                            }

                            // These working values are declared once for both member loops, and
                            // each keeps its last value until reassigned. _osx and _osy are
                            // therefore 0 for every isolated row. A node id with no match leaves
                            // the previous member's coordinates in place.
                            int _temp = 0;
                            int _osx = 0;
                            int _osy = 0;
                            int _sdx = 0;
                            int _sdy = 0;
                            int _nv = 0;
                            int _yukaDisp = 0;
                            int _idnd = 0;
                            int _idNode = 0;
                            double _dnv = 0.0;

                            // Restarts the sequence for member rows, so section counts never reach
                            // _Object[2].
                            _nCount = 1;

                            //StbMembers
                            IEnumerable<XElement> _eleStbMembers = _eleStbModel.Elements("StbMembers");

                            // Members are read after sections, but no member row is linked to a
                            // section record here; _Object[7] only keeps the id_section text.
                            if (_eleStbMembers != null)
                            {
                                //StbFootings
                                IEnumerable<XElement> _eleStbFootings = _eleStbMembers.Elements("StbFootings");

                                //StbFooting
                                foreach (XElement _eleStbFooting in _eleStbFootings.Elements("StbFooting"))
                                {
                                    // One row per StbFooting member, appended to
                                    // _stbFootingObject.
                                    stbLoadData.stbFootingObject _StbFooting = new stbLoadData.stbFootingObject();
                                    _StbFooting.Init();

                                    XElement _eleStbFooting2 = _eleStbFooting;

                                    //属性情報取得
                                    _StbFooting._Object[0] = "1";
                                    // _Object[0] and _Object[1] are fixed codes for every isolated
                                    // row, and _Object[2] is the row's 1-based position in
                                    // document order.
                                    _StbFooting._Object[1] = "11";
                                    _StbFooting._Object[2] = _nCount.ToString();
                                    _StbFooting._Object[3] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_NAME);
                                    _StbFooting._Name = _StbFooting._Object[3];
                                    // The floor is derived only when id_node parses as an integer.
                                    // Otherwise _Object[4] and _Floor keep the values they had
                                    // after Init.
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDNODE_20), out _idNode))
                                    {
                                        // Linear search in which the first node with a matching
                                        // _nodeID supplies the Z used for the floor. With no
                                        // match, _dnv keeps its earlier value, which is 0.0 for
                                        // the first member.
                                        for (int _cnt3 = 0; _cnt3 < stbLoadData._stbNodesData.Count(); _cnt3++)
                                        {
                                            if (_idNode == stbLoadData._stbNodesData[_cnt3]._nodeID)
                                            {
                                                _dnv = stbLoadData._stbNodesData[_cnt3]._nodeZ;
                                                break;
                                            }
                                        }

                                        // Every story but the last is chosen when its storyFL is
                                        // at or below Z and the next story's storyFL is above it;
                                        // the last story is taken without a test. With storyFL 0,
                                        // 4000 and 8000: Z=2000 picks the first story, Z=9000 the
                                        // last, and Z=-1500 matches no pair and also ends at the
                                        // last. An empty story list leaves _yukaDisp as it was.
                                        for (int _cnt3 = 0; _cnt3 < stbLoadData._stbStoryData.Count(); _cnt3++)
                                        {
                                            if (_cnt3 < stbLoadData._stbStoryData.Count() - 1)
                                            {
                                                if (stbLoadData._stbStoryData[_cnt3].storyFL <= _dnv && stbLoadData._stbStoryData[_cnt3 + 1].storyFL > _dnv)
                                                {
                                                    _yukaDisp = stbLoadData._stbStoryData[_cnt3].storyDispCode;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                _yukaDisp = stbLoadData._stbStoryData[_cnt3].storyDispCode;
                                                break;
                                            }
                                        }

                                        // The floor code is stored as text in both _Object[4] and
                                        // _Floor.
                                        _StbFooting._Object[4] = _yukaDisp.ToString();
                                        _StbFooting._Floor = _yukaDisp.ToString();
                                    }
                                    // _Object[5] keeps the raw node id text, while _idnd gets its
                                    // integer value (0 when it does not parse) for the coordinate
                                    // search below.
                                    _StbFooting._Object[5] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDNODE_20);
                                    Int32.TryParse(_StbFooting._Object[5], out _idnd);
                                    // Rotation, section id and both offsets are stored as read and
                                    // are not used in the coordinates computed below.
                                    _StbFooting._Object[6] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_ROTATE);
                                    _StbFooting._Object[7] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDSECTION);
                                    _StbFooting._Object[8] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_OFFSET_X);
                                    _StbFooting._Object[9] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_OFFSET_Y);
                                    _StbFooting._Object[10] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_LEVEL_BOTTOM);
                                    // _temp needs an integer string: "-1500" gives -1500, but
                                    // "-1500.5" or an empty value gives 0.
                                    Int32.TryParse(_StbFooting._Object[10], out _temp);
                                    // Slots 11 to 16 are emptied so every isolated row has the
                                    // same shape.
                                    _StbFooting._Object[11] = "";
                                    _StbFooting._Object[12] = "";
                                    _StbFooting._Object[13] = "";
                                    _StbFooting._Object[14] = "";
                                    _StbFooting._Object[15] = "";
                                    _StbFooting._Object[16] = "";

                                    // A second node search, this time for X, Y and Z. The (int)
                                    // casts truncate toward zero, so 1234.9 becomes 1234.
                                    for (int _cnt3 = 0; _cnt3 < stbLoadData._stbNodesData.Count; _cnt3++)
                                    {
                                        if (_idnd == stbLoadData._stbNodesData[_cnt3]._nodeID)
                                        {
                                            _sdx = (int)stbLoadData._stbNodesData[_cnt3]._nodeX;
                                            _sdy = (int)stbLoadData._stbNodesData[_cnt3]._nodeY;
                                            _nv = (int)stbLoadData._stbNodesData[_cnt3]._nodeZ;

                                            break;
                                        }
                                    }

                                    // _osx and _osy are both 0 here, so X and Y are the node's own
                                    // integer position.
                                    _StbFooting._Object[17] = (_sdx + _osx).ToString();
                                    _StbFooting._Object[18] = (_sdy + _osy).ToString();
                                    // Because of the absolute value, the sign of level_bottom does
                                    // not matter: -1500 or 1500 both turn node Z 0 into -1500.
                                    _StbFooting._Object[19] = (_nv - Math.Abs(_temp)).ToString();

                                    // _Group prefixes the member id with "#", so id 25 gives
                                    // "#25".
                                    _StbFooting._Object[20] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_ID);
                                    _StbFooting._Group = "#" + _StbFooting._Object[20];

                                    _nCount++;
                                    // Rows are appended in document order.
                                    stbLoadData._stbFootingObject.Add(_StbFooting);
                                }

                                // Strip rows get their own 1-based sequence.
                                _nCount = 1;

                                //StbStrip_Footings
                                _eleStbFootings = _eleStbMembers.Elements("StbStrip_Footings");

                                //StbFooting
                                foreach (XElement _eleStbFooting in _eleStbFootings.Elements("StbStrip_Footing"))
                                {
                                    // One row per StbStrip_Footing member, appended to
                                    // _stbFootingLineObject.
                                    stbLoadData.stbFootingLineObject _StbFooting = new stbLoadData.stbFootingLineObject();
                                    _StbFooting.Init();

                                    XElement _eleStbFooting2 = _eleStbFooting;

                                    //属性情報取得
                                    _StbFooting._Object[0] = "1";
                                    // Strip rows carry fixed codes "1" and "12" in the first two
                                    // slots, with their own sequence in _Object[2].
                                    _StbFooting._Object[1] = "12";
                                    _StbFooting._Object[2] = _nCount.ToString();
                                    _StbFooting._Object[3] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_NAME);
                                    _StbFooting._Name = _StbFooting._Object[3];
                                    // offset and level become integers, or 0 when missing or not
                                    // integral. offset shifts only X because _osy is never set.
                                    Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_OFFSET), out _osx);
                                    Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_LEVEL), out _temp);

                                    // If idNode_start does not parse or matches no node, _sdx,
                                    // _sdy and _nv keep their previous values, including those
                                    // from the prior member.
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDNODE_START), out _idnd))
                                    {
                                        for (int _cnt3 = 0; _cnt3 < stbLoadData._stbNodesData.Count(); _cnt3++)
                                        {
                                            if (_idnd == stbLoadData._stbNodesData[_cnt3]._nodeID)
                                            {
                                                _sdx = (int)stbLoadData._stbNodesData[_cnt3]._nodeX;
                                                _sdy = (int)stbLoadData._stbNodesData[_cnt3]._nodeY;
                                                _nv = (int)stbLoadData._stbNodesData[_cnt3]._nodeZ;

                                                break;
                                            }
                                        }
                                    }

                                    // The start point is X plus offset, node Y, and Z minus the
                                    // absolute level. For example, a node at (6000, 3000, 0) with
                                    // offset 100 and level -200 gives 6100, 3000, -200.
                                    _StbFooting._Object[5] = (_sdx + _osx).ToString();
                                    _StbFooting._Object[6] = (_sdy + _osy).ToString();
                                    _StbFooting._Object[7] = (_nv - Math.Abs(_temp)).ToString();

                                    // The start Z is parsed back from its text. It is this start
                                    // Z, not the end Z, that selects the floor below.
                                    double _dv = 0.0;
                                    Double.TryParse(_StbFooting._Object[7], out _dv);

                                    // The end node follows the same rules. When it does not
                                    // resolve, the end point repeats the start point, since _osx
                                    // and _temp are unchanged.
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDNODE_END), out _idnd))
                                    {
                                        for (int _cnt3 = 0; _cnt3 < stbLoadData._stbNodesData.Count(); _cnt3++)
                                        {
                                            if (_idnd == stbLoadData._stbNodesData[_cnt3]._nodeID)
                                            {
                                                _sdx = (int)stbLoadData._stbNodesData[_cnt3]._nodeX;
                                                _sdy = (int)stbLoadData._stbNodesData[_cnt3]._nodeY;
                                                _nv = (int)stbLoadData._stbNodesData[_cnt3]._nodeZ;

                                                break;
                                            }
                                        }
                                    }

                                    // The end point fills slots 8 to 10 with the same offset and
                                    // level applied.
                                    _StbFooting._Object[8] = (_sdx + _osx).ToString();
                                    _StbFooting._Object[9] = (_sdy + _osy).ToString();
                                    _StbFooting._Object[10] = (_nv - Math.Abs(_temp)).ToString();

                                    // This rule differs from the isolated one. It takes the first
                                    // story before the last whose storyFL is at or above the start
                                    // Z, and otherwise the last story. With storyFL 0, 4000 and
                                    // 8000: Z=-200 picks the first story, Z=2000 the second, and
                                    // Z=9000 the last.
                                    for (int _cnt3 = 0; _cnt3 < stbLoadData._stbStoryData.Count(); _cnt3++)
                                    {
                                        if (_cnt3 < stbLoadData._stbStoryData.Count() - 1)
                                        {
                                            if (_dv <= stbLoadData._stbStoryData[_cnt3].storyFL)
                                            {
                                                _yukaDisp = stbLoadData._stbStoryData[_cnt3].storyDispCode;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            _yukaDisp = stbLoadData._stbStoryData[_cnt3].storyDispCode;
                                            break;
                                        }
                                    }

                                    // Unlike isolated rows, strip rows always get a floor code,
                                    // even when neither node resolved.
                                    _StbFooting._Object[4] = _yukaDisp.ToString();
                                    _StbFooting._Floor = _yukaDisp.ToString();
                                    // _Object[12] and _Object[13] hold the parsed offset and
                                    // level, so non-integer text appears here as 0.
                                    _StbFooting._Object[11] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDSECTION);
                                    _StbFooting._Object[12] = _osx.ToString();
                                    _StbFooting._Object[13] = _temp.ToString();
                                    // Slots 14 to 23 are emptied, placing the id at _Object[24].
                                    _StbFooting._Object[14] = "";
                                    _StbFooting._Object[15] = "";
                                    _StbFooting._Object[16] = "";
                                    _StbFooting._Object[17] = "";
                                    _StbFooting._Object[18] = "";
                                    _StbFooting._Object[19] = "";
                                    _StbFooting._Object[20] = "";
                                    _StbFooting._Object[21] = "";
                                    _StbFooting._Object[22] = "";
                                    _StbFooting._Object[23] = "";

                                    // The id and "#"-prefixed _Group sit at 24 here, not 20 as in
                                    // isolated rows.
                                    _StbFooting._Object[24] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_ID);
                                    _StbFooting._Group = "#" + _StbFooting._Object[24];

                                    _nCount++;
                                    // Appended in document order. Like the other lists, it is
                                    // never cleared here.
                                    stbLoadData._stbFootingLineObject.Add(_StbFooting);
                                }
                            }
                        }
                    }
                }
                else
                {
                    //STBファイルからルート要素を取得する
                    XElement _xe = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                    // When the plain-name lookup fails, xmlIO.LoadWithoutNamespaces does the
                    // reparse in one call, and its result replaces _xe.
                    if (_xe == null)
                    {
                        _xe = xmlIO.LoadWithoutNamespaces(stbFilePath, nullResolver: false);
                    }

                    // From here the flow mirrors the 2.0 branch; only element and attribute names
                    // and a few slots differ.
                    if (_xe != null)
                    {
                        //StbModel
                        IEnumerable<XElement> _eleStbModel = _xe.Elements("StbModel");

                        if (_eleStbModel != null)
                        {
                            //StbSections
                            IEnumerable<XElement> _eleStbSections = _eleStbModel.Elements("StbSections");

                            //StbSecFoundation_RC
                            foreach (XElement _eleStbSecFoundation_RC in _eleStbSections.Elements("StbSecFoundation_RC"))
                            {
                                // This layout wraps shapes in StbSecFigure instead of
                                // StbSecFigureFoundation_RC. A missing StbSecFigure skips the
                                // section.
                                XElement _xe3 = _eleStbSecFoundation_RC.Element("StbSecFigure");

                                if (_xe3 != null)
                                {
                                    XElement _xe4 = _xe3.Element("StbSecContinuous");

                                    // As before, the lack of StbSecContinuous marks an isolated
                                    // section for _stbFootingData.
                                    if (_xe4 == null)
                                    {
                                        stbLoadData.stbFootingData _StbFooting = new stbLoadData.stbFootingData();
                                        _StbFooting.Init();

                                        XElement _eleStbSecFoundation_RC_Rect = _eleStbSecFoundation_RC;

                                        //属性情報取得
                                        _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_ID);
                                        if (!Int32.TryParse(_strObject, out _StbFooting._footingID))
                                        {
                                            _StbFooting._footingID = 0;
                                        }
                                        _StbFooting._data[0] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_NAME);
                                        _StbFooting._data[1] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_STRENGTH_CONCRETE);

                                        // The same StbSecFigure element is fetched again to read
                                        // the shape.
                                        XElement _eleStbSecFigureFoundation_RC = _eleStbSecFoundation_RC.Element("StbSecFigure");

                                        if (_eleStbSecFigureFoundation_RC != null)
                                        {
                                            // The shapes here are StbSecRect, StbSecTapered_Rect,
                                            // StbSecTriangle and StbSecOctagon, with DX and DY
                                            // read for the plan sizes. Separate ifs again let a
                                            // later shape overwrite an earlier one.
                                            XElement _eleStbSecFoundation_RC2 = _eleStbSecFigureFoundation_RC.Element("StbSecRect");

                                            if (_eleStbSecFoundation_RC2 != null)
                                            {
                                                _StbFooting._data[4] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DX);
                                                _StbFooting._data[5] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DY);
                                                _StbFooting._data[6] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DEPTH);
                                                _StbFooting._data[3] = "1";
                                            }

                                            // Tapered shapes keep depth_base in _data[6] and
                                            // depth_tip in _data[9], with code "2".
                                            _eleStbSecFoundation_RC2 = _eleStbSecFigureFoundation_RC.Element("StbSecTapered_Rect");

                                            if (_eleStbSecFoundation_RC2 != null)
                                            {
                                                _StbFooting._data[4] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DX);
                                                _StbFooting._data[5] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DY);
                                                _StbFooting._data[6] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DEPTH_BASE);
                                                _StbFooting._data[9] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DEPTH_TIP);
                                                _StbFooting._data[3] = "2";
                                            }

                                            // Triangles store DX, DY and depth with code "3".
                                            _eleStbSecFoundation_RC2 = _eleStbSecFigureFoundation_RC.Element("StbSecTriangle");

                                            if (_eleStbSecFoundation_RC2 != null)
                                            {
                                                _StbFooting._data[4] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DX);
                                                _StbFooting._data[5] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DY);
                                                _StbFooting._data[6] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DEPTH);
                                                _StbFooting._data[3] = "3";
                                            }

                                            // An octagon is stored exactly like a rectangle,
                                            // including code "1", so the two cannot be told apart
                                            // from _data[3]. When both are present, the octagon
                                            // values win.
                                            _eleStbSecFoundation_RC2 = _eleStbSecFigureFoundation_RC.Element("StbSecOctagon");

                                            if (_eleStbSecFoundation_RC2 != null)
                                            {
                                                _StbFooting._data[4] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DX);
                                                _StbFooting._data[5] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DY);
                                                _StbFooting._data[6] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC2, ATTRNAME_DEPTH);
                                                _StbFooting._data[3] = "1";
                                            }
                                        }

                                        //StbSecBarArrangementFoundation_RC
                                        IEnumerable<XElement> _eleStbSecBarArrangementFoundation_RCs = _eleStbSecFoundation_RC.Elements("StbSecBar_Arrangement");

                                        // Bars sit under StbSecBar_Arrangement, with rectangular
                                        // entries named StbSecRect and triangular ones
                                        // StbSecTriangle. Position tokens and slot numbers match
                                        // the 2.0 isolated branch.
                                        if (_eleStbSecBarArrangementFoundation_RCs != null)
                                        {
                                            //StbSecFoundation_RC_Rect
                                            foreach (XElement _eleStbSecBarArrangementFoundation_RC_Rect in _eleStbSecBarArrangementFoundation_RCs.Elements("StbSecRect"))
                                            {
                                                // The shape variable again holds the current bar
                                                // entry.
                                                _eleStbSecFigureFoundation_RC = _eleStbSecBarArrangementFoundation_RC_Rect;

                                                _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_POS);

                                                // pos substring matching runs in the same else-if
                                                // order; bottom groups go through GetStripeDSize and
                                                // top groups store D as read.
                                                if (_strObject.IndexOf("X_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[10] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[11] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[13] = _v[1];
                                                        }
                                                    }
                                                    _StbFooting._data[14] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("Y_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[16] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[17] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[19] = _v[1];
                                                        }
                                                    }
                                                    _StbFooting._data[20] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("X_TOP") >= 0)
                                                {
                                                    _StbFooting._data[25] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[26] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[27] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("Y_TOP") >= 0)
                                                {
                                                    _StbFooting._data[29] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[30] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[31] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("HORIZONTAL") >= 0)
                                                {
                                                    _StbFooting._data[33] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[34] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[35] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                            }

                                            //StbSecFoundation_RC_Triangle
                                            foreach (XElement _eleStbSecBarArrangementFoundation_RC_Circle in _eleStbSecBarArrangementFoundation_RCs.Elements("StbSecTriangle"))
                                            {
                                                // Triangular entries are handled second and can
                                                // overwrite slots filled by rectangular ones.
                                                _eleStbSecFigureFoundation_RC = _eleStbSecBarArrangementFoundation_RC_Circle;

                                                _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_POS);

                                                // MAIN and TRANSVERS tokens map onto the same
                                                // bottom, top and horizontal slots as X and Y above.
                                                if (_strObject.IndexOf("MAIN_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[10] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[11] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[13] = _v[1];
                                                        }
                                                    }
                                                    _StbFooting._data[14] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("TRANSVERS_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[16] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[17] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[19] = _v[1];
                                                        }
                                                    }
                                                    _StbFooting._data[20] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("MAIN_TOP") >= 0)
                                                {
                                                    _StbFooting._data[25] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[26] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[27] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("TRANSVERS_TOP") >= 0)
                                                {
                                                    _StbFooting._data[29] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[30] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[31] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("HORIZONTAL") >= 0)
                                                {
                                                    _StbFooting._data[33] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[34] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[35] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                            }

                                        }

                                        //StbSecFoundation_RC
                                        _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC, ATTRNAME_ID);
                                        // _secNo repeats the id, as in the other branch.
                                        if (!Int32.TryParse(_strObject, out _StbFooting._secNo))
                                        {
                                            _StbFooting._secNo = 0;
                                        }
                                        _nCount++;
                                        // Isolated sections from this layout join the same
                                        // _stbFootingData list.
                                        stbLoadData._stbFootingData.Add(_StbFooting);
                                    }
                                    else
                                    {
                                        // Strip sections in this layout keep the 2.0 strip slot
                                        // layout, except for the bottom-bar D parts described
                                        // below.
                                        stbLoadData.stbFootingData _StbFooting = new stbLoadData.stbFootingData();

                                        XElement _eleStbSecFoundation_RC_Rect = _eleStbSecFoundation_RC;

                                        //属性情報取得
                                        _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_ID);
                                        // A missing or non-numeric id gives 0.
                                        if (!Int32.TryParse(_strObject, out _StbFooting._footingID))
                                        {
                                            _StbFooting._footingID = 0;
                                        }
                                        _StbFooting._data[0] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_NAME);
                                        _StbFooting._data[1] = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC_Rect, ATTRNAME_STRENGTH_CONCRETE);

                                        XElement _eleStbSecFigureFoundation_RC = _eleStbSecFoundation_RC.Element("StbSecFigure");

                                        if (_eleStbSecFigureFoundation_RC != null)
                                        {
                                            // Only the StbSecContinuous child of StbSecFigure
                                            // supplies sizes.
                                            XElement _eleStbSecContinuousFoundation_RC = _eleStbSecFigureFoundation_RC.Element("StbSecContinuous");

                                            if (_eleStbSecContinuousFoundation_RC != null)
                                            {
                                                // Width goes to _data[4], depth_base to _data[6] and
                                                // depth_tip to _data[7], leaving _data[5] and
                                                // _data[3] unwritten.
                                                _StbFooting._data[4] = stbCommonFunc.GetXMLAttribute(_eleStbSecContinuousFoundation_RC, "B");
                                                _StbFooting._data[6] = stbCommonFunc.GetXMLAttribute(_eleStbSecContinuousFoundation_RC, ATTRNAME_DEPTH_BASE);
                                                _StbFooting._data[7] = stbCommonFunc.GetXMLAttribute(_eleStbSecContinuousFoundation_RC, ATTRNAME_DEPTH_TIP);
                                            }
                                        }

                                        //StbSecBarArrangementFoundation_RC
                                        IEnumerable<XElement> _eleStbSecBarArrangementFoundation_RCs = _eleStbSecFoundation_RC.Elements("StbSecBar_Arrangement");

                                        // Bars again come from StbSecBar_Arrangement.
                                        if (_eleStbSecBarArrangementFoundation_RCs != null)
                                        {
                                            // Strip bars here are StbSecRect entries. Unlike the
                                            // 2.0 strip branch, the bottom groups pass D through
                                            // GetStripeDSize.
                                            foreach (XElement _eleStbSecBarRectArrangementFoundation_RC in _eleStbSecBarArrangementFoundation_RCs.Elements("StbSecRect"))
                                            {
                                                _eleStbSecFigureFoundation_RC = _eleStbSecBarRectArrangementFoundation_RC;

                                                _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_POS);

                                                // For MAIN_BOTTOM, the first D part goes to _data[9]
                                                // and a second to _data[32]; TRANSVERS_BOTTOM uses
                                                // _data[13] and _data[33]. These high slots lie
                                                // beyond the 8 to 26 range used by the rest of the
                                                // strip layout.
                                                if (_strObject.IndexOf("MAIN_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[8] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[9] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[32] = _v[1];
                                                        }
                                                    }
                                                    _StbFooting._data[10] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("TRANSVERS_BOTTOM") >= 0)
                                                {
                                                    _StbFooting._data[12] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    GetStripeDSize(_strObject, ref _v);
                                                    if (_v != null)
                                                    {
                                                        _StbFooting._data[13] = _v[0];
                                                        if (_v.Length > 1)
                                                        {
                                                            _StbFooting._data[33] = _v[1];
                                                        }
                                                    }
                                                    _StbFooting._data[14] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("MAIN_TOP") >= 0)
                                                {
                                                    // The top and horizontal groups store D as read, in
                                                    // the same three-slot groups as the 2.0 strip
                                                    // branch.
                                                    _StbFooting._data[16] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[17] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[18] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("TRANSVERS_TOP") >= 0)
                                                {
                                                    _StbFooting._data[20] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[21] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[22] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                                else if (_strObject.IndexOf("HORIZONTAL") >= 0)
                                                {
                                                    _StbFooting._data[24] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_STRENGTH);
                                                    _StbFooting._data[25] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_D);
                                                    _StbFooting._data[26] = stbCommonFunc.GetXMLAttribute(_eleStbSecFigureFoundation_RC, ATTRNAME_COUNT);
                                                }
                                            }
                                        }

                                        //StbSecFoundation_RC
                                        _strObject = stbCommonFunc.GetXMLAttribute(_eleStbSecFoundation_RC, ATTRNAME_ID);
                                        // _secNo repeats the id.
                                        if (!Int32.TryParse(_strObject, out _StbFooting._secNo))
                                        {
                                            _StbFooting._secNo = 0;
                                        }
                                        _nCount2++;
                                        // Appended to the strip list.
                                        stbLoadData._stbFootingLineData.Add(_StbFooting);

                                    }
                                }
                            }

                            // The member pass works as in the 2.0 branch, and these values carry
                            // over between members in the same way.
                            int _temp = 0;
                            int _osx = 0;
                            int _osy = 0;
                            int _sdx = 0;
                            int _sdy = 0;
                            int _nv = 0;
                            int _yukaDisp = 0;
                            int _idnd = 0;
                            int _idNode = 0;
                            double _dnv = 0.0;

                            _nCount = 1;

                            //StbMembers
                            IEnumerable<XElement> _eleStbMembers = _eleStbModel.Elements("StbMembers");

                            // An empty StbMembers sequence simply yields no rows.
                            if (_eleStbMembers != null)
                            {
                                //StbFootings
                                IEnumerable<XElement> _eleStbFootings = _eleStbMembers.Elements("StbFootings");

                                //StbFooting
                                foreach (XElement _eleStbFooting in _eleStbFootings.Elements("StbFooting"))
                                {
                                    // One isolated row per StbFooting, with the same fixed codes
                                    // and sequence as the 2.0 branch.
                                    stbLoadData.stbFootingObject _StbFooting = new stbLoadData.stbFootingObject();
                                    _StbFooting.Init();

                                    XElement _eleStbFooting2 = _eleStbFooting;

                                    //属性情報取得
                                    _StbFooting._Object[0] = "1";
                                    _StbFooting._Object[1] = "11";
                                    _StbFooting._Object[2] = _nCount.ToString();
                                    _StbFooting._Object[3] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_NAME);
                                    _StbFooting._Name = _StbFooting._Object[3];
                                    // This layout names the node attribute idNode. The floor is
                                    // set only when it parses.
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDNODE), out _idNode))
                                    {
                                        for (int _cnt3 = 0; _cnt3 < stbLoadData._stbNodesData.Count(); _cnt3++)
                                        {
                                            if (_idNode == stbLoadData._stbNodesData[_cnt3]._nodeID)
                                            {
                                                _dnv = stbLoadData._stbNodesData[_cnt3]._nodeZ;
                                                break;
                                            }
                                        }

                                        // The same story rule applies: storyFL at or below Z and
                                        // the next one above it, falling to the last story
                                        // otherwise.
                                        for (int _cnt3 = 0; _cnt3 < stbLoadData._stbStoryData.Count(); _cnt3++)
                                        {
                                            if (_cnt3 < stbLoadData._stbStoryData.Count() - 1)
                                            {
                                                if (stbLoadData._stbStoryData[_cnt3].storyFL <= _dnv && stbLoadData._stbStoryData[_cnt3 + 1].storyFL > _dnv)
                                                {
                                                    _yukaDisp = stbLoadData._stbStoryData[_cnt3].storyDispCode;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                _yukaDisp = stbLoadData._stbStoryData[_cnt3].storyDispCode;
                                                break;
                                            }
                                        }

                                        _StbFooting._Object[4] = _yukaDisp.ToString();
                                        _StbFooting._Floor = _yukaDisp.ToString();
                                    }
                                    _StbFooting._Object[5] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDNODE);
                                    // _idnd becomes 0 when idNode is not an integer.
                                    Int32.TryParse(_StbFooting._Object[5], out _idnd);
                                    _StbFooting._Object[6] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_ROTATE);
                                    _StbFooting._Object[7] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDSECTION);
                                    _StbFooting._Object[8] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_OFFSET_X);
                                    _StbFooting._Object[9] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_OFFSET_Y);
                                    _StbFooting._Object[10] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_LEVEL_BOTTOM);
                                    // level_bottom must be an integer string to count; otherwise
                                    // _temp is 0.
                                    Int32.TryParse(_StbFooting._Object[10], out _temp);
                                    _StbFooting._Object[11] = "";
                                    _StbFooting._Object[12] = "";
                                    _StbFooting._Object[13] = "";
                                    _StbFooting._Object[14] = "";
                                    _StbFooting._Object[15] = "";
                                    _StbFooting._Object[16] = "";

                                    // This search supplies X, Y and Z, truncated to integers.
                                    for (int _cnt3 = 0; _cnt3 < stbLoadData._stbNodesData.Count; _cnt3++)
                                    {
                                        if (_idnd == stbLoadData._stbNodesData[_cnt3]._nodeID)
                                        {
                                            _sdx = (int)stbLoadData._stbNodesData[_cnt3]._nodeX;
                                            _sdy = (int)stbLoadData._stbNodesData[_cnt3]._nodeY;
                                            _nv = (int)stbLoadData._stbNodesData[_cnt3]._nodeZ;

                                            break;
                                        }
                                    }

                                    _StbFooting._Object[17] = (_sdx + _osx).ToString();
                                    _StbFooting._Object[18] = (_sdy + _osy).ToString();
                                    // Bottom Z is node Z minus the absolute level_bottom.
                                    _StbFooting._Object[19] = (_nv - Math.Abs(_temp)).ToString();

                                    _StbFooting._Object[20] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_ID);
                                    // _Group is "#" plus the id.
                                    _StbFooting._Group = "#" + _StbFooting._Object[20];

                                    _nCount++;
                                    stbLoadData._stbFootingObject.Add(_StbFooting);
                                }

                                // The strip sequence restarts at 1.
                                _nCount = 1;

                                //StbStrip_Footings
                                _eleStbFootings = _eleStbMembers.Elements("StbStrip_Footings");

                                //StbFooting
                                foreach (XElement _eleStbFooting in _eleStbFootings.Elements("StbStrip_Footing"))
                                {
                                    stbLoadData.stbFootingLineObject _StbFooting = new stbLoadData.stbFootingLineObject();
                                    _StbFooting.Init();

                                    XElement _eleStbFooting2 = _eleStbFooting;

                                    //属性情報取得
                                    _StbFooting._Object[0] = "1";
                                    // Fixed codes and sequence match the 2.0 strip rows.
                                    _StbFooting._Object[1] = "12";
                                    _StbFooting._Object[2] = _nCount.ToString();
                                    _StbFooting._Object[3] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_NAME);
                                    _StbFooting._Name = _StbFooting._Object[3];
                                    // offset and level parse to 0 when not integral, and offset
                                    // moves only X.
                                    Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_OFFSET), out _osx);
                                    Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_LEVEL), out _temp);

                                    // An unresolved start node leaves the previous coordinates in
                                    // place.
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDNODE_START), out _idnd))
                                    {
                                        for (int _cnt3 = 0; _cnt3 < stbLoadData._stbNodesData.Count(); _cnt3++)
                                        {
                                            if (_idnd == stbLoadData._stbNodesData[_cnt3]._nodeID)
                                            {
                                                _sdx = (int)stbLoadData._stbNodesData[_cnt3]._nodeX;
                                                _sdy = (int)stbLoadData._stbNodesData[_cnt3]._nodeY;
                                                _nv = (int)stbLoadData._stbNodesData[_cnt3]._nodeZ;

                                                break;
                                            }
                                        }
                                    }

                                    _StbFooting._Object[5] = (_sdx + _osx).ToString();
                                    _StbFooting._Object[6] = (_sdy + _osy).ToString();
                                    // For example, node Z 0 with level 300 gives a start Z of
                                    // -300.
                                    _StbFooting._Object[7] = (_nv - Math.Abs(_temp)).ToString();

                                    double _dv = 0.0;
                                    // The start Z alone picks the floor.
                                    Double.TryParse(_StbFooting._Object[7], out _dv);

                                    // An unresolved end node repeats the start point.
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDNODE_END), out _idnd))
                                    {
                                        for (int _cnt3 = 0; _cnt3 < stbLoadData._stbNodesData.Count(); _cnt3++)
                                        {
                                            if (_idnd == stbLoadData._stbNodesData[_cnt3]._nodeID)
                                            {
                                                _sdx = (int)stbLoadData._stbNodesData[_cnt3]._nodeX;
                                                _sdy = (int)stbLoadData._stbNodesData[_cnt3]._nodeY;
                                                _nv = (int)stbLoadData._stbNodesData[_cnt3]._nodeZ;

                                                break;
                                            }
                                        }
                                    }

                                    _StbFooting._Object[8] = (_sdx + _osx).ToString();
                                    _StbFooting._Object[9] = (_sdy + _osy).ToString();
                                    _StbFooting._Object[10] = (_nv - Math.Abs(_temp)).ToString();

                                    // This is the first-storyFL-at-or-above rule used for 2.0
                                    // strip rows.
                                    for (int _cnt3 = 0; _cnt3 < stbLoadData._stbStoryData.Count(); _cnt3++)
                                    {
                                        if (_cnt3 < stbLoadData._stbStoryData.Count() - 1)
                                        {
                                            if (_dv <= stbLoadData._stbStoryData[_cnt3].storyFL)
                                            {
                                                _yukaDisp = stbLoadData._stbStoryData[_cnt3].storyDispCode;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            _yukaDisp = stbLoadData._stbStoryData[_cnt3].storyDispCode;
                                            break;
                                        }
                                    }

                                    // The floor code is always written for strip rows.
                                    _StbFooting._Object[4] = _yukaDisp.ToString();
                                    _StbFooting._Floor = _yukaDisp.ToString();
                                    _StbFooting._Object[11] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_IDSECTION);
                                    // Parsed offset and level, 0 for non-integer text.
                                    _StbFooting._Object[12] = _osx.ToString();
                                    _StbFooting._Object[13] = _temp.ToString();
                                    _StbFooting._Object[14] = "";
                                    _StbFooting._Object[15] = "";
                                    _StbFooting._Object[16] = "";
                                    _StbFooting._Object[17] = "";
                                    _StbFooting._Object[18] = "";
                                    _StbFooting._Object[19] = "";
                                    _StbFooting._Object[20] = "";
                                    _StbFooting._Object[21] = "";
                                    _StbFooting._Object[22] = "";
                                    _StbFooting._Object[23] = "";

                                    // The id sits at slot 24, with _Group "#"-prefixed.
                                    _StbFooting._Object[24] = stbCommonFunc.GetXMLAttribute(_eleStbFooting2, ATTRNAME_ID);
                                    _StbFooting._Group = "#" + _StbFooting._Object[24];

                                    _nCount++;
                                    stbLoadData._stbFootingLineObject.Add(_StbFooting);
                                }
                            }
                        }
                    }
                }

                // Reached only when both passes finish in whichever branch ran.
                ret = true;
            }
            catch (Exception _e)
            {
                // The message is printed to the console and not rethrown, so callers see the
                // failure only as false. Records appended before the failure stay in the
                // stbLoadData lists.
                System.Console.WriteLine(_e.Message.ToString());
            }

            // True means the read completed, even if no foundation elements were found.
            return ret;
        }

    }

}
