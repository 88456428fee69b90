/*
 * Turns the beam part of an ST-Bridge XML model into rows of the shared stbLoadData tables: one
 * stbBeamData per StbSecBeam_RC, StbSecBeam_S or StbSecBeam_SRC section, and one stbBeamObject per
 * StbGirder or StbBeam placement. getStbBeam picks one of two near-identical parsers from the
 * first three characters of stbLoadData._version. Each parser reads all sections first and all
 * placements second, then runs a pass that turns a section into a foundation kind when every
 * placement using it is flagged as a foundation. It reads the steel, node and story tables already
 * held in stbLoadData, so those must be filled before the call, and it only appends to its two
 * output lists. Any exception is written to the console and reported as a false return.
 */
using System;
using System.Collections;
using System.Xml.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Linq;

namespace JALTATOR
{
    /// <summary>
    /// Has no fields besides constants and keeps no state between calls. Everything it produces
    /// goes into the static lists of stbLoadData, so two calls on the same data append the same
    /// rows twice, because nothing here clears those lists first.
    /// </summary>
    class stbBeam : stbBaseData
    {
        #region スクリプト用共通属性名定義
        //属性名 (StbSecBeam_RC)
        private const string ATTRNAME_ID = "id";
        /// <summary>
        /// The name attribute is stored unchanged for sections. For placements flagged as
        /// foundations, its first character may be replaced with F before it is stored.
        /// </summary>
        private const string ATTRNAME_NAME = "name";
        /// <summary>
        /// Read only from section elements. Under nFloorMode 0 this text decides the display floor
        /// of every placement whose id_section points at the section.
        /// </summary>
        private const string ATTRNAME_FLOOR = "floor";
        /// <summary>
        /// Only the exact strings BEAM and GIRDER are recognised for this attribute. Any other
        /// value, or none, leaves _partKind at whatever Init gave it.
        /// </summary>
        private const string ATTRNAME_KIND_BEAM = "kind_beam";
        /// <summary>
        /// Pre-2.0 bar attribute names. The 2.0 RC reader takes main and web bar values through the
        /// _20 names further down instead. Both readers share the stirrup, bar-spacing and pitch
        /// names.
        /// </summary>
        private const string ATTRNAME_D_REINFORCEMENT_MAIN = "D_reinforcement_main";
        private const string ATTRNAME_D_STIRRUP = "D_stirrup";
        private const string ATTRNAME_D_REINFORCEMENT_WEB = "D_reinforcement_web";
        private const string ATTRNAME_D_BAR_SPACING = "D_bar_spacing";
        /// <summary>
        /// Read from the section element of RC and SRC sections into RC_BEAM_DATA.K_CONCRETE. For S
        /// and SRC sections it is also read from the StbSecSteelBeam child into
        /// S_BEAM_DATA.K_CONCRETE_STRENGTH.
        /// </summary>
        private const string ATTRNAME_STRENGTH_CONCRETE = "strength_concrete";
        private const string ATTRNAME_STRENGTH_REINFORCEMENT_MAIN = "strength_reinforcement_main";
        private const string ATTRNAME_STRENGTH_STIRRUP = "strength_stirrup";
        private const string ATTRNAME_STRENGTH_REINFORCEMENT_WEB = "strength_reinforcement_web";
        private const string ATTRNAME_STRENGTH_BAR_SPACING = "strength_bar_spacing";
        private const string ATTRNAME_DEPTH_COVER_LEFT = "depth_cover_left";
        private const string ATTRNAME_DEPTH_COVER_RIGHT = "depth_cover_right";
        private const string ATTRNAME_DEPTH_COVER_TOP = "depth_cover_top";
        private const string ATTRNAME_DEPTH_COVER_BOTTOM = "depth_cover_bottom";
        private const string ATTRNAME_INTERVAL_REINFORCEMENT = "interval_reinforcement";
        /// <summary>
        /// Copied as text into K_OFFSET of each placement. It is never added into any computed
        /// coordinate.
        /// </summary>
        private const string ATTRNAME_OFFSET = "offset";
        /// <summary>
        /// Copied as text into K_LEVEL. The slots after K_LEVEL up to K_OFFSET_START_X are cleared
        /// to empty strings right after it.
        /// </summary>
        private const string ATTRNAME_LEVEL = "level";
        private const string ATTRNAME_WIDTH = "width";
        private const string ATTRNAME_DEPTH = "depth";
        private const string ATTRNAME_WIDTH_START = "width_start";
        private const string ATTRNAME_DEPTH_START = "depth_start";
        private const string ATTRNAME_WIDTH_CENTER = "width_center";
        private const string ATTRNAME_DEPTH_CENTER = "depth_center";
        private const string ATTRNAME_WIDTH_END = "width_end";
        private const string ATTRNAME_DEPTH_END = "depth_end";
        /// <summary>
        /// The values START, CENTER and END choose which of the three per-position data blocks an
        /// arrangement element fills. Any other value makes the element be skipped without error.
        /// </summary>
        private const string ATTRNAME_POS = "pos";
        /// <summary>
        /// Count names of the pre-2.0 style. The 2.0 RC reader uses the N_main_* names instead,
        /// while the SRC reader in the 2.0 branch and both readers of the older branch still use
        /// these.
        /// </summary>
        private const string ATTRNAME_COUNT_MAIN_TOP_1ST = "count_main_top_1st";
        private const string ATTRNAME_COUNT_MAIN_TOP_2ND = "count_main_top_2nd";
        private const string ATTRNAME_COUNT_MAIN_TOP_3RD = "count_main_top_3rd";
        private const string ATTRNAME_COUNT_MAIN_BOTTOM_1ST = "count_main_bottom_1st";
        private const string ATTRNAME_COUNT_MAIN_BOTTOM_2ND = "count_main_bottom_2nd";
        private const string ATTRNAME_COUNT_MAIN_BOTTOM_3RD = "count_main_bottom_3rd";
        private const string ATTRNAME_COUNT_STIRRUP = "count_stirrup";
        /// <summary>
        /// Shared by both parsers and both naming styles. Each position block gets its own pitch
        /// from its own arrangement element.
        /// </summary>
        private const string ATTRNAME_PITCH_STIRRUP = "pitch_stirrup";
        private const string ATTRNAME_COUNT_WEB = "count_web";
        private const string ATTRNAME_COUNT_BAR_SPACING = "count_bar_spacing";
        /// <summary>
        /// Read from the arrangement element into the K_S_TOP_PITCH_BAR_SPACING slot of the
        /// matching position block, in every reader.
        /// </summary>
        private const string ATTRNAME_PITCH_BAR_SPACING = "pitch_bar_spacing";

        //StbSecBeam_S
        private const string ATTRNAME_SHAPE = "shape";
        /// <summary>
        /// Read from the StbSecSteelBeam child into S_BEAM_DATA.K_STRENGTH_ALL. It holds the same
        /// text as ATTRNAME_STRENGTH_MAIN_20, so both constants address one attribute.
        /// </summary>
        private const string ATTRNAME_STRENGTH_MAIN = "strength_main";
        private const string ATTRNAME_STRENGTH_WEB = "strength_web";

        //属性名 (StbGirder)
        private const string ATTRNAME_IDNODE_START = "idNode_start";
        private const string ATTRNAME_IDNODE_END = "idNode_end";
        /// <summary>
        /// Links a placement to a section. Parsed as an integer, it is compared with the section's
        /// _secNo, both for the display floor in mode 0 and in the foundation pass at the end.
        /// </summary>
        private const string ATTRNAME_IDSECTION = "id_section";
        /// <summary>
        /// The 2.0 parser accepts TRUE or true. The older parser accepts only TRUE, so a lowercase
        /// value there counts as not a foundation.
        /// </summary>
        private const string ATTRNAME_ISFOUNDATION = "isFoundation";
        /// <summary>
        /// These six offsets are read twice. Once they are parsed as double and added to node
        /// coordinates, and once they are stored as raw text in the K_OFFSET_* slots.
        /// </summary>
        private const string ATTRNAME_OFFSET_START_X = "offset_start_X";
        private const string ATTRNAME_OFFSET_START_Y = "offset_start_Y";
        private const string ATTRNAME_OFFSET_START_Z = "offset_start_Z";
        private const string ATTRNAME_OFFSET_END_X = "offset_end_X";
        private const string ATTRNAME_OFFSET_END_Y = "offset_end_Y";
        private const string ATTRNAME_OFFSET_END_Z = "offset_end_Z";
        /// <summary>
        /// The joint, joint kind and joint id attributes are copied to the placement as text
        /// without any check.
        /// </summary>
        private const string ATTRNAME_JOINT_START = "joint_start";
        private const string ATTRNAME_JOINT_END = "joint_end";
        private const string ATTRNAME_KIND_JOINT_START = "kind_joint_start";
        private const string ATTRNAME_KIND_JOINT_END = "kind_joint_end";
        /// <summary>
        /// Joint ids are kept as the text found in the file. Nothing here parses them or looks them
        /// up.
        /// </summary>
        private const string ATTRNAME_JOINT_ID_START = "joint_id_start";
        private const string ATTRNAME_JOINT_ID_END = "joint_id_end";

        //Version2.0用追加分
        private const string ATTRNAME_IDNODE_START_20 = "id_node_start";
        private const string ATTRNAME_IDNODE_END_20 = "id_node_end";
        private const string ATTRNAME_STRENGTH_MAIN_20 = "strength_main";
        private const string ATTRNAME_D_MAIN_20 = "D_main";
        private const string ATTRNAME_N_MAIN_TOP_1ST_20 = "N_main_top_1st";
        private const string ATTRNAME_N_MAIN_TOP_2ND_20 = "N_main_top_2nd";
        private const string ATTRNAME_N_MAIN_TOP_3RD_20 = "N_main_top_3rd";
        private const string ATTRNAME_N_MAIN_BOTTOM_3RD_20 = "N_main_bottom_3rd";
        private const string ATTRNAME_N_MAIN_BOTTOM_2ND_20 = "N_main_bottom_2nd";
        private const string ATTRNAME_N_MAIN_BOTTOM_1ST_20 = "N_main_bottom_1st";
        private const string ATTRNAME_N_STIRRUP_20 = "N_stirrup";
        private const string ATTRNAME_STRENGTH_WEB_20 = "strength_web";
        private const string ATTRNAME_D_WEB_20 = "D_web";
        private const string ATTRNAME_N_BAR_SPACING_20 = "N_bar_spacing";
        #endregion

        //配筋データの位置別オフセット (中央を基準に 始端:-17 終端:+17)
        private const int POS_OFFSET_START = -17;
        private const int POS_OFFSET_END = 17;

        /// <summary>
        /// Returns true when the whole run finished without an exception. nFloorMode 0 takes each
        /// placement's display floor from its section's floor attribute, 1 from the average height
        /// of its two nodes, and any other value leaves K_FL unset here. cHeight, when not empty,
        /// replaces the half-story-height band edges with a fixed cut height above each floor
        /// level. bBottomFloor decides whether an average lying exactly on a band edge goes to the
        /// lower or the upper story.
        /// </summary>
        public bool getStbBeam(string stbFilePath, short nFloorMode, string cHeight, bool bBottomFloor)
        {
            // Stays false unless every statement in the try block runs to its end. The catch block
            // never changes it.
            bool ret = false; //リターンアイテム
            // Scratch text reused for ids, kinds, names and pos values. Each use overwrites it
            // before reading, so no value carries over between elements.
            string str = ""; //文字列格納用
            // Running counter. In the section loops it is only incremented. In the placement loops
            // it becomes K_PARTNO. It is reset to 1 before the girder loop and not again before
            // the beam loop, so beams continue the numbering: three girders get 1 to 3 and the
            // first beam gets 4.
            int nIndex = 1;

            // File loading and parsing also run inside this try, so a missing file or malformed
            // XML ends in the catch and a false return. Rows appended before the failure stay in
            // the shared lists.
            try
            {
                //ストラクチャーの読み込み
                if (stbLoadData._version.Length > 2 && stbLoadData._version.Substring(0, 3) == "2.0")
                {
                    // Taken when _version has at least three characters and starts with 2.0:
                    // "2.0.2" and "2.0" come here, "1.4.00" goes to the other branch.
                    // XContainer.Element matches only an unqualified ST_BRIDGE, so when the root
                    // carries a default namespace this returns null and the fallback below strips
                    // namespaces instead.
                    XElement xel = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                    if (xel == null)
                    {
                        XmlDocument stbDoc = new XmlDocument();
                        // With XmlResolver set to null, XmlDocument does not fetch external
                        // resources such as a referenced DTD while loading.
                        stbDoc.XmlResolver = null;
                        stbDoc.Load(stbFilePath);
                        xel = XElement.Parse(stbDoc.InnerXml);
                        //名前空間を排除してStbElementを生成する方へ変更 2017/1/9
                        string stbData = xmlIO.RemoveAllNamespaces(stbDoc.InnerXml);

                        // Parses the namespace-free text so that the plain element names used
                        // everywhere below, such as StbModel and StbSecBeam_RC, match.
                        xel = XElement.Parse(stbData);

                        stbDoc = null;
                    }

                    // After the fallback, xel is the document root whatever its name. If it has no
                    // StbModel children, every loop below runs zero times and the method still
                    // returns true.
                    if (xel != null)
                    {
                        //StbModelタグが複数ある場合を考慮 2017/1/4
                        IEnumerable<XElement> zstbmodels = xel.Elements("StbModel");

                        // Elements on a sequence yields an empty sequence rather than null, so an
                        // empty model passes through all loops and adds no rows.
                        if (zstbmodels != null)
                        {
                            //No.87 断面代表点追加 対応 2015/2/2
                            IEnumerable<XElement> zstbsecs = zstbmodels.Elements("StbSections");
                            //RC
                            IEnumerable<XElement> zRCbeam = zstbsecs.Elements("StbSecBeam_RC");
                            // Collects StbSecBeam_RC elements from every StbSections of every
                            // StbModel. Files with several StbModel elements therefore put all
                            // their sections into the one list, in document order.
                            foreach (XElement stbBeamRc in zRCbeam)
                            {
                                // 梁のインスタンス化
                                stbLoadData.stbBeamData beam = new stbLoadData.stbBeamData();
                                // Init must run before any _data slot is written. Only the slots
                                // for which attributes are found get filled, and every other slot
                                // keeps what Init put there.
                                beam.Init();

                                // 符号取得
                                XElement xBeam = stbBeamRc;
                                // A non-numeric or missing id leaves _beamID at 0, because
                                // int.TryParse writes 0 on failure. The explicit assignment below
                                // repeats that.
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                if (!int.TryParse(str, out beam._beamID))
                                {
                                    beam._beamID = 0;
                                }

                                //フーチングかの判定 2017/3/28
                                bool isFooting = false;
                                // Marks a section as a foundation section from its own attribute.
                                // Sections without this flag can still be turned into foundation
                                // kinds by the pass at the end, when every placement using them is
                                // a foundation.
                                if (stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ISFOUNDATION) == "TRUE"
                                    || stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ISFOUNDATION) == "true")
                                {
                                    isFooting = true;
                                }

                                // 種類
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_KIND_BEAM); //host版のKindは保証の必要性がないので注意
                                // BEAM maps to K_BEAM and GIRDER to K_GIRDER. The foundation flag
                                // then upgrades them to K_FTG_BEAM and K_FTG_GIRDER.
                                if (str == "BEAM")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_BEAM;
                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_BEAM;
                                    }
                                }
                                else if (str == "GIRDER")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_GIRDER;

                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_GIRDER;
                                    }
                                }

                                // 階
                                beam._floor = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_FLOOR);

                                // 部位名
                                beam._data[(int)LibK.RC_BEAM_DATA.K_NAME] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_NAME);

                                // コンクリート強度
                                beam._data[(int)LibK.RC_BEAM_DATA.K_CONCRETE] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_CONCRETE);

                                //断面図形情報
                                XElement xSec = stbBeamRc.Element("StbSecFigureBeam_RC");
                                // 2.0 RC sections keep their outline under StbSecFigureBeam_RC.
                                // The children are tested in the order straight, taper, haunch,
                                // and each one present overwrites K_SHAPE, so when several are
                                // present the last one tested wins.
                                if (xSec != null)
                                {
                                    XElement xChildSec = xSec.Element("StbSecBeam_RC_Straight");
                                    if (xChildSec != null)
                                    {
                                        // A straight section has a single size, stored only in the
                                        // center width and depth slots. The start and end slots
                                        // K_B, K_D, K_BB and K_DD keep their Init values.
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_NONE).ToString();
                                    }

                                    // The taper child is looked up on the same figure element,
                                    // reusing xChildSec. A missing child simply skips the block.
                                    xChildSec = xSec.Element("StbSecTaper");
                                    if (xChildSec != null)
                                    {
                                        // A taper fills the start size into K_B and K_D and the
                                        // end size into K_BB and K_DD. The center slots are not
                                        // filled.
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_TAPERED).ToString();
                                    }

                                    xChildSec = xSec.Element("StbSecHaunch");
                                    if (xChildSec != null)
                                    {
                                        // A haunch fills all three positions. For example, widths
                                        // 600, 500 and 600 at start, center and end give K_B 600,
                                        // K_B_CENTER 500 and K_BB 600.
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_CENTER);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_CENTER);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_HAUNCHED).ToString();
                                    }
                                }

                                // 主筋強度
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_MAIN_20);
                                // Section-level defaults for the main strength, web strength and
                                // main bar diameter. Any bar arrangement child read below
                                // overwrites them with its own values.
                                beam._data[(int)LibK.RC_BEAM_DATA.K_WEB_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_WEB_20);
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_MAIN_20);

                                //２章16対応
                                IEnumerable<XElement> zxBar = stbBeamRc.Elements("StbSecBarArrangementBeam_RC");

                                if (zxBar != null)
                                {
                                    // Makes sure the section-wide stirrup, web and bar-spacing
                                    // strengths and diameters are copied only once, on the first
                                    // uniform arrangement element. The counts and pitches are
                                    // rewritten for every such element, so the last one wins.
                                    bool isSetOtherData1 = true;

                                    // zxBar.Elements looks at the children of every
                                    // StbSecBarArrangementBeam_RC under this section, so several
                                    // arrangement elements are merged into one sequence in
                                    // document order.
                                    foreach (XElement xBar in zxBar.Elements("StbSecBarBeam_RC_Same"))
                                    {
                                        // 主筋強度
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_MAIN_20);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_WEB_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_WEB_20);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_D_MAIN_20);

                                        // 主筋本数
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_1ST_20);
                                        // A uniform arrangement has no separate start or end
                                        // values, so all six main-bar counts go to the center
                                        // block only.
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_2ND_20);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_3RD_20);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_1ST_20);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_2ND_20);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_3RD_20);

                                        // スターラップ本数
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);

                                        // スターラップピッチ
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);

                                        // あばら筋(ウェブスターラップ)
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_BAR_SPACING_20);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                        // True only during the first pass of the loop. The flag is
                                        // set false inside this block, so later uniform elements
                                        // skip it.
                                        if (isSetOtherData1)
                                        {
                                            // These properties come from the section element
                                            // xBeam, not from the arrangement xBar. The web rebar
                                            // strength and diameter use the 2.0 names strength_web
                                            // and D_web on the section.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                            isSetOtherData1 = false;
                                        }
                                    }

                                    // Each StbSecBarBeam_RC_ThreeTypes child describes one
                                    // position, named by its pos attribute. START data go to the
                                    // block 17 slots below center, END data to the block 17 slots
                                    // above, and CENTER fills the center block directly.
                                    foreach (XElement xBar in zxBar.Elements("StbSecBarBeam_RC_ThreeTypes"))
                                    {
                                        // The pos value is matched exactly and case-sensitively
                                        // against START, CENTER and END.
                                        str = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_POS);
                                        // START branch. The strength and main-bar diameter slots
                                        // written first carry no position offset, so they end up
                                        // holding the values of whichever arrangement element is
                                        // read last.
                                        if (str == "START")
                                        {
                                            // 主筋強度
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_MAIN_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_WEB_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_WEB_20);
                                            // The counts below are shifted by POS_OFFSET_START.
                                            // With pos START and N_main_top_1st 4, the text 4
                                            // lands at K_COUNT_MAIN_REBAR_TOP_1ST minus 17, and
                                            // the center slot keeps what a CENTER or uniform
                                            // element wrote.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_D_MAIN_20);

                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_1ST_20);
                                            // The second and third layers of top and bottom bars
                                            // follow the same shift, so the six counts fill the
                                            // start block in the same order as the center block.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_3RD_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_1ST_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_3RD_20);

                                            // スターラップ本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);

                                            // スターラップピッチ
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);

                                            // あばら筋(ウェブスターラップ)
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_BAR_SPACING_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);

                                            // Section-wide stirrup and bar-spacing properties are
                                            // copied into the start block too, so each position
                                            // block holds a full set of values.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "CENTER")
                                        {
                                            // 主筋強度
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_MAIN_20);
                                            // CENTER writes the same slots as a uniform element.
                                            // ThreeTypes elements are processed after uniform
                                            // ones, so when both kinds exist, the CENTER values
                                            // are the ones kept.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_WEB_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_D_MAIN_20);

                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_1ST_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_3RD_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_1ST_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_3RD_20);

                                            // スターラップ本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);

                                            // スターラップピッチ
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);

                                            // あばら筋(ウェブスターラップ)
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_BAR_SPACING_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);

                                            // Unlike the uniform loop, section-wide values here
                                            // are rewritten on every CENTER element, not just the
                                            // first.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "END")
                                        {
                                            // 主筋強度
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_MAIN_20);
                                            // END mirrors START but uses POS_OFFSET_END, writing
                                            // 17 slots above each center index.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_WEB_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_D_MAIN_20);

                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_1ST_20);
                                            // Same layer order as the center block. For example,
                                            // N_main_bottom_2nd lands at
                                            // K_COUNT_MAIN_REBAR_BOT_2ND plus 17.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_3RD_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_1ST_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_3RD_20);

                                            // スターラップ本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);

                                            // スターラップピッチ
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);

                                            // あばら筋(ウェブスターラップ)
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_BAR_SPACING_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);

                                            // The section-wide stirrup and bar-spacing properties
                                            // are repeated into the end block, as they were for
                                            // START.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                    }
                                    // StbSecBarBeam_RC_StartEnd has only two positions. A CENTER
                                    // pos matches neither branch and is ignored, and the center
                                    // block is filled by copying the START values instead.
                                    foreach (XElement xBar in zxBar.Elements("StbSecBarBeam_RC_StartEnd"))
                                    {
                                        // The position is read again for each element, so START
                                        // and END elements may appear in any order.
                                        str = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_POS);
                                        if (str == "START")
                                        {
                                            // 主筋強度
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_MAIN_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_WEB_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_WEB_20);
                                            // As in the other readers, the strength and diameter
                                            // slots take no offset, so the last element processed
                                            // decides them.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_D_MAIN_20);

                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_1ST_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_3RD_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_1ST_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_3RD_20);

                                            // スターラップ本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);

                                            // スターラップピッチ
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);

                                            // あばら筋(ウェブスターラップ)
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_BAR_SPACING_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);

                                            // The start block gets the section-wide stirrup and
                                            // bar-spacing strengths and diameters from xBeam.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);

                                            //始端の値を中央にも設定
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST] = beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_START];
                                            // Copies each START value into its center slot, so the
                                            // center block holds the start arrangement. For
                                            // example, a start stirrup count of 2 at
                                            // K_COUNT_STIRRUP minus 17 is also written to
                                            // K_COUNT_STIRRUP. The copy runs right after the START
                                            // reads, so it always reflects this element.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND] = beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD] = beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST] = beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND] = beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD] = beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP] = beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH] = beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING] = beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING] = beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING] = beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH] = beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D] = beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH] = beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D] = beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING] = beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_START];
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING] = beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_START];
                                        }
                                        else if (str == "END")
                                        {
                                            // 主筋強度
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_MAIN_20);
                                            // END values go only to the end block. They are never
                                            // mirrored into the center block.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_WEB_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_STRENGTH_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_D_MAIN_20);

                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_1ST_20);
                                            // The end block layer order matches the start block,
                                            // so the two blocks line up slot for slot around
                                            // center.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_TOP_3RD_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_1ST_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_2ND_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_MAIN_BOTTOM_3RD_20);

                                            // スターラップ本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);

                                            // スターラップピッチ
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);

                                            // あばら筋(ウェブスターラップ)
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_STIRRUP_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_N_BAR_SPACING_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);

                                            // The section-wide properties complete the end block,
                                            // as in the START branch.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_WEB_20);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                    }
                                }

                                // K_MATERIAL in _data and _beamAttr both carry the material code.
                                // The S and SRC loops set them to S and SRC.
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MATERIAL] = "RC";
                                beam._beamAttr = "RC";

                                // No.87 断面代表点追加
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                // _secNo is the key that placements' id_section values are matched
                                // against. It is parsed from the same id as _beamID, so both are 0
                                // when the id is not an integer, and all such sections then share
                                // key 0.
                                if (!int.TryParse(str, out beam._secNo))
                                {
                                    beam._secNo = 0;
                                }

                                // Object配列にデータ追加
                                nIndex++;
                                // Sections are appended in RC, S, SRC order. nIndex is counted
                                // here but not stored in the section.
                                stbLoadData._stbBeamData.Add(beam);
                            }

                            //S造
                            nIndex = 1;
                            // Steel sections use the RC_BEAM_DATA slots for name, material and
                            // sizes, and store steel-specific values through S_BEAM_DATA indices
                            // into the same _data array.
                            IEnumerable<XElement> zSbeam = zstbsecs.Elements("StbSecBeam_S");
                            foreach (XElement stbBeamS in zSbeam)
                            {
                                // 梁のインスタンス化
                                stbLoadData.stbBeamData beam = new stbLoadData.stbBeamData();
                                beam.Init();

                                // 符号取得
                                XElement xBeam = stbBeamS;
                                // The same fallback to 0 applies to steel section ids as to RC
                                // ones.
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                if (!int.TryParse(str, out beam._beamID))
                                {
                                    beam._beamID = 0;
                                }

                                //フーチングかの判定 2017/3/28
                                bool isFooting = false;
                                if (stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ISFOUNDATION) == "TRUE"
                                    || stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ISFOUNDATION) == "true")
                                {
                                    isFooting = true;
                                }

                                // 種類
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_KIND_BEAM); //host版のKindは保証の必要性がないので注意
                                if (str == "BEAM")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_BEAM;
                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_BEAM;
                                    }
                                }
                                else if (str == "GIRDER")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_GIRDER;

                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_GIRDER;
                                    }
                                }

                                // 階
                                beam._floor = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_FLOOR);

                                // 部位名
                                beam._data[(int)LibK.RC_BEAM_DATA.K_NAME] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_NAME);

                                // Only a direct StbSecSteelBeam child is read. The profile name it
                                // gives is the key for the size lookup below. Without the child,
                                // K_SECTION keeps its Init value and the lookup compares against
                                // that.
                                XElement xSteelBeam = xBeam.Element("StbSecSteelBeam");
                                if (xSteelBeam != null)
                                {
                                    // These four values are written through S_BEAM_DATA indices
                                    // into the same _data array that the RC_BEAM_DATA indices
                                    // address.
                                    beam._data[(int)LibK.S_BEAM_DATA.K_CONCRETE_STRENGTH] = stbCommonFunc.GetXMLAttribute(xSteelBeam, ATTRNAME_STRENGTH_CONCRETE);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_SECTION] = stbCommonFunc.GetXMLAttribute(xSteelBeam, ATTRNAME_SHAPE);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_STRENGTH_ALL] = stbCommonFunc.GetXMLAttribute(xSteelBeam, ATTRNAME_STRENGTH_MAIN);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_STRENGTH_WEB] = stbCommonFunc.GetXMLAttribute(xSteelBeam, ATTRNAME_STRENGTH_WEB);
                                }

                                // Material code S is written through the RC_BEAM_DATA.K_MATERIAL
                                // index, which all three material loops use.
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MATERIAL] = "S";
                                beam._beamAttr = "S";

                                // No.87 断面代表点追加
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                // Steel sections get _secNo from their id just like RC sections,
                                // so a placement can reference either kind by number.
                                if (!int.TryParse(str, out beam._secNo))
                                {
                                    beam._secNo = 0;
                                }

                                //形鋼断面の数値をセット 断面データに必要数分の項目がないので、
                                //足りない数値を強引にこの処理でセットするしかないであろう 2017/2/24
                                for (int zIndex = 0; zIndex < stbLoadData._stbSteelData.Count(); zIndex++)
                                {
                                    // Linear search of the steel table. The first entry whose
                                    // K_SECTION text equals this beam's profile name wins, and the
                                    // loop stops there. With no match, the six size slots keep
                                    // whatever they held.
                                    if (beam._data[(int)LibK.S_BEAM_DATA.K_SECTION] == stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_SECTION])
                                    {
                                        // Width slots get the steel entry's K_D and depth slots
                                        // its K_B. An entry with K_D 200 and K_B 400 gives K_B,
                                        // K_BB and K_B_CENTER 200, and K_D, K_DD and K_D_CENTER
                                        // 400.
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_D];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_B];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_D];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_B];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_D];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_B];
                                        // Stops at the first match, so with duplicate profile
                                        // names only the earliest steel entry is used.
                                        break;
                                    }
                                }

                                // Object配列にデータ追加
                                nIndex++;
                                // The steel section is appended after all RC sections of the file.
                                stbLoadData._stbBeamData.Add(beam);
                            }

                            //SRC
                            nIndex = 1;
                            // SRC sections combine concrete outline and bar data, read with the
                            // StbSecFigure, StbSecBar_Arrangement and count_* names, with a steel
                            // profile under StbSecSteelBeam.
                            IEnumerable<XElement> zSRCbeam = zstbsecs.Elements("StbSecBeam_SRC");
                            foreach (XElement stbBeamSRC in zSRCbeam)
                            {
                                // 梁のインスタンス化
                                stbLoadData.stbBeamData beam = new stbLoadData.stbBeamData();
                                beam.Init();

                                // 符号取得
                                XElement xBeam = stbBeamSRC;
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                if (!int.TryParse(str, out beam._beamID))
                                {
                                    beam._beamID = 0;
                                }

                                //フーチングかの判定 2017/3/28
                                bool isFooting = false;
                                if (stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ISFOUNDATION) == "TRUE"
                                    || stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ISFOUNDATION) == "true")
                                {
                                    isFooting = true;
                                }

                                // 種類
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_KIND_BEAM); //host版のKindは保証の必要性がないので注意
                                if (str == "BEAM")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_BEAM;
                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_BEAM;
                                    }
                                }
                                else if (str == "GIRDER")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_GIRDER;

                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_GIRDER;
                                    }
                                }

                                // 階
                                beam._floor = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_FLOOR);

                                // 部位名
                                beam._data[(int)LibK.RC_BEAM_DATA.K_NAME] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_NAME);

                                //コンクリート強度はSRC造でもRC造準拠
                                beam._data[(int)LibK.RC_BEAM_DATA.K_CONCRETE] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_CONCRETE);

                                //断面図形情報
                                XElement xSec = stbBeamSRC.Element("StbSecFigure");
                                // SRC outlines are read from StbSecFigure and StbSecStraight, not
                                // the StbSecFigureBeam_RC names the 2.0 RC reader uses. Taper and
                                // haunch keep the same child names.
                                if (xSec != null)
                                {
                                    XElement xChildSec = xSec.Element("StbSecStraight");
                                    if (xChildSec != null)
                                    {
                                        // The straight outline sets only the center width and
                                        // depth, as in the RC reader.
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_NONE).ToString();
                                    }

                                    xChildSec = xSec.Element("StbSecTaper");
                                    if (xChildSec != null)
                                    {
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_TAPERED).ToString();
                                    }

                                    xChildSec = xSec.Element("StbSecHaunch");
                                    if (xChildSec != null)
                                    {
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_CENTER);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_CENTER);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_HAUNCHED).ToString();
                                    }
                                }

                                // 主筋強度
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_MAIN);
                                // The SRC main strength and diameter come from
                                // strength_reinforcement_main and D_reinforcement_main on the
                                // section. The RC reader in this branch uses the _20 names
                                // instead.
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_MAIN);

                                //２章16対応
                                IEnumerable<XElement> zxBar = stbBeamSRC.Elements("StbSecBar_Arrangement");

                                if (zxBar != null)
                                {
                                    // Same once-only rule as in the RC reader: section-wide
                                    // properties are copied on the first uniform element only.
                                    bool isSetOtherData1 = true;

                                    // StbSecBeam_Same_Section plays the role of the uniform
                                    // arrangement. Counts go to the center block, the last such
                                    // element wins, and section-wide properties are copied once.
                                    foreach (XElement xBar in zxBar.Elements("StbSecBeam_Same_Section"))
                                    {
                                        // 主筋本数
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                        // The counts use the count_main_* names. Stirrup, web and
                                        // bar-spacing counts follow with count_stirrup, count_web
                                        // and count_bar_spacing.
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);

                                        // スターラップ本数
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);

                                        // スターラップピッチ
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);

                                        // あばら筋(ウェブスターラップ)
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                        // Guards the one-time copy of section-wide properties.
                                        if (isSetOtherData1)
                                        {
                                            // The web rebar strength and diameter for SRC come
                                            // from strength_reinforcement_web and
                                            // D_reinforcement_web on the section element.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                            isSetOtherData1 = false;
                                        }
                                    }

                                    // Each StbSecBeam_Start_Center_End_Section element fills the
                                    // block chosen by its pos attribute: START 17 slots below
                                    // center, CENTER the center block, END 17 slots above.
                                    foreach (XElement xBar in zxBar.Elements("StbSecBeam_Start_Center_End_Section"))
                                    {
                                        // The position text is read per element. An unrecognised
                                        // value leaves all three blocks as they were.
                                        str = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_POS);
                                        if (str == "START")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            // In this reader the strengths are not repeated per
                                            // position. Only counts, pitches and the section-wide
                                            // stirrup and bar-spacing values go to the START
                                            // block.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            // The section-wide values are read from xBeam and
                                            // placed in the start block.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "CENTER")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            // CENTER writes the same slots as a uniform element
                                            // and comes later in processing, so it overrides the
                                            // uniform values.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            // Every CENTER element rewrites the section-wide
                                            // values; there is no once-only flag here.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "END")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            // END counts are shifted by POS_OFFSET_END. For
                                            // example, count_main_top_1st 3 lands at
                                            // K_COUNT_MAIN_REBAR_TOP_1ST plus 17.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            // The end block also receives the section-wide stirrup
                                            // and bar-spacing values.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                    }
                                    foreach (XElement xBar in zxBar.Elements("StbSecBeam_Start_Center_End_Section"))
                                    {
                                        str = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_POS);
                                        if (str == "START")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "END")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                    }
                                }

                                // The steel profile is read after the bar data. Its concrete
                                // strength goes through S_BEAM_DATA.K_CONCRETE_STRENGTH, while the
                                // section-level value above went through RC_BEAM_DATA.K_CONCRETE.
                                xSec = xBeam.Element("StbSecSteelBeam");
                                if (xSec != null)
                                {
                                    // Only a direct StbSecSteelBeam child is read. Without it, the
                                    // SRC section has no profile name for the lookup below.
                                    beam._data[(int)LibK.S_BEAM_DATA.K_CONCRETE_STRENGTH] = stbCommonFunc.GetXMLAttribute(xSec, ATTRNAME_STRENGTH_CONCRETE);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_SECTION] = stbCommonFunc.GetXMLAttribute(xSec, ATTRNAME_SHAPE);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_STRENGTH_ALL] = stbCommonFunc.GetXMLAttribute(xSec, ATTRNAME_STRENGTH_MAIN);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_STRENGTH_WEB] = stbCommonFunc.GetXMLAttribute(xSec, ATTRNAME_STRENGTH_WEB);
                                }

                                // Material code SRC marks sections that carry both concrete and
                                // steel data.
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MATERIAL] = "SRC";
                                beam._beamAttr = "SRC";

                                // No.87 断面代表点追加
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                // The SRC section's _secNo comes from its id, so placements
                                // reference it the same way as RC and S sections.
                                if (!int.TryParse(str, out beam._secNo))
                                {
                                    beam._secNo = 0;
                                }

                                //SRCで形鋼断面情報を取るのがSコードなのはちょっとおかしい感じがするが
                                //仕方がない
                                for (int zIndex = 0; zIndex < stbLoadData._stbSteelData.Count(); zIndex++)
                                {
                                    // When the profile name matches a steel entry, its sizes
                                    // overwrite the concrete outline sizes read from StbSecFigure
                                    // a moment earlier. K_SHAPE still reflects the concrete
                                    // outline.
                                    if (beam._data[(int)LibK.S_BEAM_DATA.K_SECTION] == stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_SECTION])
                                    {
                                        // Same width-from-K_D, depth-from-K_B mapping as the S
                                        // reader. An entry with K_D 300 and K_B 600 puts 300 in
                                        // the width slots and 600 in the depth slots.
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_D];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_B];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_D];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_B];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_D];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_B];
                                        // The first matching steel entry ends the search.
                                        break;
                                    }
                                }

                                // Object配列にデータ追加
                                nIndex++;
                                // SRC sections are appended last, after all RC and S sections.
                                stbLoadData._stbBeamData.Add(beam);
                            }

                            //階数追加
                            int mNodeId = 0;
                            // Scratch values shared by both placement loops. mFl carries the
                            // display floor being worked out, and isOutOfArea the foundation flag
                            // of the current placement.
                            double mOffset = 0d;
                            double mNodeValue = 0d;
                            string mFl = "";
                            bool isOutOfArea = false;

                            // Restarts the part-number counter before the girder loop. The beam
                            // loop continues from where the girders stop.
                            nIndex = 1;
                            // StbMembers from every StbModel are merged, like the sections were.
                            IEnumerable<XElement> stbMembers = zstbmodels.Elements("StbMembers");

                            // The Elements call never returns null, so this block always runs,
                            // with zero iterations when there are no members.
                            if (stbMembers != null)
                            {
                                // Only StbGirder children of StbGirders are read in this loop.
                                // StbBeam elements get their own loop below.
                                IEnumerable<XElement> zstbbeams = stbMembers.Elements("StbGirders");

                                // Each StbGirder becomes one stbBeamObject whose _Object string
                                // slots hold the placement as text: kind code, part number, name,
                                // nodes, section, coordinates, offsets, joints and display floor.
                                foreach (XElement stbBeam in zstbbeams.Elements("StbGirder"))
                                {
                                    stbLoadData.stbBeamObject beamObject = new stbLoadData.stbBeamObject();
                                    // Init must run first, because the slots are indexed directly
                                    // and only some of them are filled below.
                                    beamObject.Init();

                                    //No.87 断面代表点追加
                                    XElement xGbeam = stbBeam;
                                    // K_COL is set to the text 1 for every placement, girders and
                                    // beams alike.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_COL] = "1";

                                    //フーチングかの判定 2017/3/28
                                    isOutOfArea = false;
                                    // K_ID takes one text code for foundation girders and another
                                    // for other girders. The foundation pass at the end parses
                                    // K_ID as an integer and counts a placement as a foundation
                                    // only when it equals PART_KIND.K_FTG_GIRDER or K_FTG_BEAM, so
                                    // these codes and the enum must agree.
                                    if (stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ISFOUNDATION) == "TRUE"
                                        || stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ISFOUNDATION) == "true")
                                    {
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ID] = "31";
                                        isOutOfArea = true;
                                    }
                                    else
                                    {
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ID] = "33";
                                    }

                                    // The part number is the placement's running position,
                                    // starting at 1 for the first girder of the file.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_PARTNO] = nIndex.ToString();
                                    str = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_NAME);
                                    // For a foundation placement whose name does not start with F,
                                    // the first character is replaced rather than prefixed: G1
                                    // becomes F1 and B12 becomes F12, while FG1 is kept. The
                                    // length check leaves an empty name empty and avoids Substring
                                    // on it.
                                    if (isOutOfArea && str.Length > 0 && str.Substring(0, 1) != "F")
                                    {
                                        str = "F" + str.Substring(1, str.Length - 1);
                                    }
                                    // The possibly renamed text is stored as the placement name.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_NAME] = str;
                                    // _Name mirrors the K_NAME slot, so both hold the renamed
                                    // text.
                                    beamObject._Name = beamObject._Object[(int)LibK.GBEAM_DATA.K_NAME];

                                    //start Node
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDNODE_START_20);
                                    // Node ids are kept as text. Each coordinate block below
                                    // re-parses them and skips its coordinate when the id is not
                                    // an integer, leaving that slot as Init set it.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDNODE_END_20);

                                    // No.87 断面代表点追加
                                    //断面ID
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDSECTION] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDSECTION);

                                    // 始端X
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        // mOffset is reset before each coordinate. double.TryParse
                                        // writes 0 when the offset attribute is missing or not a
                                        // number, so the coordinate is then the bare node value.
                                        // Parsing follows the current culture.
                                        mOffset = 0d;
                                        mNodeValue = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_X), out mOffset);
                                        // Linear search of the node table by _nodeID. The first
                                        // node with that id supplies the value, and the loop
                                        // stops.
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            // Ids are compared as integers, so "007" and "7" in
                                            // the file refer to the same node.
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeX;
                                                break;
                                            }
                                        }
                                        // Start X is node X plus offset_start_X: node X 6000 and
                                        // offset 150 give 6150. ToString formats with the current
                                        // culture, so a value like 6150.5 is written as 6150,5
                                        // where the decimal separator is a comma.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_X] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 始端Y
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        // Start Y repeats the X lookup with _nodeY and
                                        // offset_start_Y. Node Y 0 and offset -100 give -100.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Y), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeY;
                                                break;
                                            }
                                        }
                                        // Stored as text, like every other _Object slot.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_Y] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 始端Z (階高からの差)
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        // K_ZA is a height above the node's own story floor level,
                                        // not an absolute Z. It is offset_start_Z plus node Z
                                        // minus the FL of the story whose storyID equals the
                                        // node's _nodeFloor. Node Z 4150 on a story with FL 4000
                                        // and offset -50 give 100.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Z), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                // The node Z is read here, but K_ZA is built from
                                                // mOffset alone, to which the story-relative height
                                                // is added below.
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                // This inner loop does not stop at the first match,
                                                // so every story with a matching storyID adds its
                                                // difference. With unique story ids that is one
                                                // addition. When the node's story is not found, only
                                                // the offset is stored.
                                                for (int zIndex2 = 0; zIndex2 < stbLoadData._stbStoryData.Count(); zIndex2++)
                                                {
                                                    if (stbLoadData._stbNodesData[zIndex]._nodeFloor == stbLoadData._stbStoryData[zIndex2].storyID)
                                                    {
                                                        // Adds the node's height above its story floor level
                                                        // to the attribute offset, e.g. 4150 minus 4000
                                                        // gives 150 added.
                                                        mOffset += stbLoadData._stbNodesData[zIndex]._nodeZ - stbLoadData._stbStoryData[zIndex2].storyFL;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        // The resulting relative height is stored as text in K_ZA.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ZA] = mOffset.ToString();
                                    }

                                    // 終端X
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        // End X repeats the start logic with the end node id and
                                        // offset_end_X.
                                        mOffset = 0d;
                                        mNodeValue = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_X), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeX;
                                                break;
                                            }
                                        }
                                        // End X is end node X plus offset_end_X, stored in K_XE.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_XE] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 終端Y
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        // End Y uses _nodeY and offset_end_Y, stored in K_YE.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Y), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeY;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_YE] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 終端Z (階高からの差)
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        // End Z follows the start Z rule: offset_end_Z plus end
                                        // node Z minus its story FL, stored in K_ZAE.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Z), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                for (int zIndex2 = 0; zIndex2 < stbLoadData._stbStoryData.Count(); zIndex2++)
                                                {
                                                    if (stbLoadData._stbNodesData[zIndex]._nodeFloor == stbLoadData._stbStoryData[zIndex2].storyID)
                                                    {
                                                        // Node Z 8020 on a story with FL 8000 and offset 0
                                                        // give K_ZAE 20.
                                                        mOffset += stbLoadData._stbNodesData[zIndex]._nodeZ - stbLoadData._stbStoryData[zIndex2].storyFL;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        // Stored as text alongside the other end coordinates.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ZAE] = mOffset.ToString();
                                    }

                                    // The raw offset and level attributes are copied after the
                                    // computed coordinates.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET);
                                    // The level text is kept as found in the file.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_LEVEL] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_LEVEL);
                                    // Slots strictly between K_LEVEL and K_OFFSET_START_X are set
                                    // to empty strings, so nothing Init put there is kept. If
                                    // K_LEVEL were 10 and K_OFFSET_START_X 14, slots 11 to 13
                                    // would be blanked.
                                    for (int zIndex = (int)LibK.GBEAM_DATA.K_LEVEL + 1; zIndex < (int)LibK.GBEAM_DATA.K_OFFSET_START_X; zIndex++)
                                    {
                                        beamObject._Object[zIndex] = "";
                                    }
                                    // The raw offset texts are stored next to the computed
                                    // coordinates, so both forms of each offset are available.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_X] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_X);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_Y] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Y);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_Z] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Z);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_X] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_X);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_Y] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Y);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_Z] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Z);
                                    // Joint data are copied as text for both ends.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_END);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_KIND_JOINT_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_KIND_JOINT_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_KIND_JOINT_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_KIND_JOINT_END);
                                    // The joint ids follow the joint kinds in the same slot order
                                    // for start and end.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_ID_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_ID_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_ID_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_ID_END);
                                    // K_STB_ID keeps the placement's own id from the file,
                                    // separate from the running part number.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_STB_ID] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ID);
                                    // The group key is # followed by the id: id 17 gives "#17",
                                    // and an empty id gives "#".
                                    beamObject._Group = "#" + beamObject._Object[(int)LibK.GBEAM_DATA.K_STB_ID];

                                    // Mode 0 takes the display floor from the referenced section.
                                    if (nFloorMode == 0)
                                    {
                                        //断面の階から表示階を取得
                                        int mId = 0;
                                        // The section is found by comparing the placement's
                                        // id_section as an integer with each _secNo. The first
                                        // section in list order wins, so with duplicate ids an RC
                                        // section beats a later S or SRC one.
                                        if (stbLoadData._stbBeamData != null && int.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDSECTION), out mId))
                                        {
                                            for (int zIndex = 0; zIndex < stbLoadData._stbBeamData.Count(); zIndex++)
                                            {
                                                // The first section with a matching _secNo ends the
                                                // search via the break below.
                                                if (stbLoadData._stbBeamData[zIndex]._secNo == mId)
                                                {
                                                    // Starts from the section's floor text. It is
                                                    // replaced below by a display code when a story
                                                    // matches.
                                                    mFl = stbLoadData._stbBeamData[zIndex]._floor;

                                                    // A section with a blank floor takes its floor from
                                                    // the start node instead. The node's _nodeFloor is
                                                    // matched with a storyID and that story's
                                                    // storyDispCode is used. If the start node is not
                                                    // found, mFl stays the blank text.
                                                    if (stbLoadData._stbBeamData[zIndex]._floor.Trim().Length == 0)
                                                    {
                                                        // Scans every node. The placement's start node id is
                                                        // re-parsed for each candidate.
                                                        for (int index2 = 0; index2 < stbLoadData._stbNodesData.Count(); index2++)
                                                        {
                                                            int id1 = 0;
                                                            // Only the start node is used for a blank-floor
                                                            // section. The end node plays no part in mode 0.
                                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out id1) && id1 == stbLoadData._stbNodesData[index2]._nodeID)
                                                            {
                                                                for (int index3 = 0; index3 < stbLoadData._stbStoryData.Count(); index3++)
                                                                {
                                                                    // The break that follows leaves only the story loop.
                                                                    // The node loop keeps scanning, which changes
                                                                    // nothing when node ids are unique.
                                                                    if (stbLoadData._stbNodesData[index2]._nodeFloor == stbLoadData._stbStoryData[index3].storyID)
                                                                    {
                                                                        mFl = stbLoadData._stbStoryData[index3].storyDispCode.ToString();
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A named floor is translated from storyName to
                                                        // storyDispCode. When no story has that name, the
                                                        // raw floor text stays as the display floor. A floor
                                                        // B1 matching a story whose storyDispCode is 2 gives
                                                        // "2".
                                                        for (int index3 = 0; index3 < stbLoadData._stbStoryData.Count(); index3++)
                                                        {
                                                            // Names are compared exactly, so case or spacing
                                                            // differences leave the raw floor text in place.
                                                            if (mFl == stbLoadData._stbStoryData[index3].storyName)
                                                            {
                                                                mFl = stbLoadData._stbStoryData[index3].storyDispCode.ToString();
                                                                break;
                                                            }
                                                        }
                                                    }

                                                    // _Floor is assigned only when a section matched.
                                                    // Otherwise it keeps its Init value, and that is
                                                    // what K_FL receives.
                                                    beamObject._Floor = mFl;
                                                    // Stops after the first matching section.
                                                    break;
                                                }
                                            }
                                        }
                                        //K_FL
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_FL] = beamObject._Floor;
                                    }
                                    else if (nFloorMode == 1)
                                    {
                                        //節点の高さの平均から表示階を判定
                                        mFl = "";
                                        // Mode 1 collects both node heights in one pass over the
                                        // node table, stopping as soon as both are seen. A node
                                        // that is not found leaves its entry at 0, which pulls the
                                        // average toward 0.
                                        double[] mNodeZ = new double[2];
                                        bool[] isFoundNode = new bool[2];
                                        // The start and end node may be the same entry. Both
                                        // checks run on each node, so one node can satisfy both.
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            int id1 = 0;
                                            // The start node id is re-parsed for each node, so a
                                            // non-numeric id never matches and mNodeZ[0] stays 0.
                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out id1) && id1 == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeZ[0] = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                isFoundNode[0] = true;
                                            }
                                            int id2 = 0;
                                            // The end node is checked independently of the start
                                            // node in the same iteration.
                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out id2) && id2 == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeZ[1] = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                isFoundNode[1] = true;
                                            }
                                            // Array.IndexOf returns -1 when no false is left,
                                            // which means both nodes have been found.
                                            if (Array.IndexOf(isFoundNode, false) == -1)
                                            {
                                                break;
                                            }
                                        }
                                        // Mean of the two node heights: 3000 and 3200 give 3100.
                                        double mZAverage = mNodeZ.Sum() / mNodeZ.Count();
                                        // Set as soon as a story claims the average. It also ends
                                        // the story loop.
                                        bool isSetFloor = false;
                                        double mHeight = 0d;
                                        double mHeightNext = 0d;
                                        double mFL = 0d;
                                        double mFLNext = 0d;
                                        // Index of the top story. The loops stop one short of it
                                        // because each step also reads story zIndex + 1, and it is
                                        // the fallback when no band matches. With a single story,
                                        // mLast is 0, the loop never runs, and that story is
                                        // always chosen.
                                        int mLast = stbLoadData._stbStoryData.Count() - 1;
                                        // An empty cHeight selects half-story-height band edges.
                                        // Any other text is treated as a cut height.
                                        if (cHeight.Length == 0)
                                        {
                                            // Walks the stories from the lowest. The first band
                                            // that contains the average wins.
                                            for (int zIndex = 0; zIndex < mLast; zIndex++)
                                            {
                                                mHeight = stbLoadData._stbStoryData[zIndex].storyHeight;
                                                mHeightNext = stbLoadData._stbStoryData[zIndex + 1].storyHeight;
                                                mFL = stbLoadData._stbStoryData[zIndex].storyFL;
                                                mFLNext = stbLoadData._stbStoryData[zIndex + 1].storyFL;
                                                // The lowest story has no lower limit.
                                                if (zIndex == 0)
                                                {
                                                    // The lowest story takes every average below its FL
                                                    // plus half its height. FL 0 and storyHeight 4000
                                                    // put any average under 2000, including negative
                                                    // ones, on story 0.
                                                    if (mZAverage < mFL + mHeight / 2d)
                                                    {
                                                        mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                    else if (Math.Abs(mZAverage - (mFL + mHeight / 2d)) < double.Epsilon)
                                                    {
                                                        // Math.Abs(...) < double.Epsilon holds only for an
                                                        // exact match, so this tie rule fires only when the
                                                        // average equals the band edge exactly. bBottomFloor
                                                        // true keeps the lower story, false moves to the
                                                        // next one.
                                                        mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                }
                                                else if (mZAverage > mFL - mHeight / 2d && mZAverage < mFL + mHeightNext / 2d)
                                                {
                                                    // From the second story on, story zIndex takes
                                                    // averages strictly between FL minus half its own
                                                    // height and FL plus half the next story's height.
                                                    // FL 4000, storyHeight 3500 and next storyHeight
                                                    // 3000 give the band 2250 to 5500.
                                                    mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                    isSetFloor = true;
                                                }
                                                else if (Math.Abs(mZAverage - (mFL + mHeightNext / 2d)) < double.Epsilon)
                                                {
                                                    // Exact tie at the band's upper edge, FL plus half the
                                                    // next story's height. bBottomFloor picks the lower or
                                                    // the upper of the pair.
                                                    mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                    isSetFloor = true;
                                                }

                                                // Stops at the first band that matches, so
                                                // overlapping bands resolve to the lower story.
                                                if (isSetFloor)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With a cut height, cHeight must parse as a double.
                                            // Otherwise no band is tested and the placement falls
                                            // back to the top story.
                                            double mCHeight = 0d;
                                            // Parsing follows the current culture, like the
                                            // offsets.
                                            if (double.TryParse(cHeight, out mCHeight))
                                            {
                                                // Same walk from the lowest story, with band edges
                                                // built from the cut height instead of half heights.
                                                for (int zIndex = 0; zIndex < mLast; zIndex++)
                                                {
                                                    mHeight = stbLoadData._stbStoryData[zIndex].storyHeight;
                                                    mHeightNext = stbLoadData._stbStoryData[zIndex + 1].storyHeight;
                                                    mFL = stbLoadData._stbStoryData[zIndex].storyFL;
                                                    mFLNext = stbLoadData._stbStoryData[zIndex + 1].storyFL;
                                                    if (zIndex == 0)
                                                    {
                                                        // With a cut height, story 0 takes every average
                                                        // below its FL plus cHeight. FL 0 and cHeight 1000
                                                        // put averages under 1000 there.
                                                        if (mZAverage < mFL + mCHeight)
                                                        {
                                                            mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                            isSetFloor = true;
                                                        }
                                                        else if (Math.Abs(mZAverage - (mFL + mCHeight)) < double.Epsilon)
                                                        {
                                                            mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                            isSetFloor = true;
                                                        }
                                                    }
                                                    else if (mZAverage > mFL - (mHeightNext - mCHeight) && mZAverage < mFL + mCHeight)
                                                    {
                                                        // Later stories take averages strictly between FL
                                                        // minus (next storyHeight minus cHeight) and FL plus
                                                        // cHeight. FL 4000, next storyHeight 3500 and
                                                        // cHeight 1000 give the band 1500 to 5000.
                                                        mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                    else if (Math.Abs(mZAverage - (mFL + mCHeight)) < double.Epsilon)
                                                    {
                                                        // Exact tie at FL plus cHeight, decided by
                                                        // bBottomFloor.
                                                        mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }

                                                    if (isSetFloor)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // A matched band gives its display code.
                                        if (isSetFloor)
                                        {
                                            beamObject._Floor = mFl;
                                        }
                                        else
                                        {
                                            // No band matched, for example an average above every
                                            // band or an unparsable cHeight, so the top story's
                                            // display code is used.
                                            beamObject._Floor = stbLoadData._stbStoryData[mLast].storyDispCode.ToString();
                                        }
                                        //K_FL
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_FL] = beamObject._Floor;
                                    }

                                    // Advances the part number for the next placement. The counter
                                    // is not reset before the StbBeam loop.
                                    nIndex++;
                                    // Object配列にデータ追加
                                    stbLoadData._stbBeamObject.Add(beamObject);
                                }

                                //2017/6/24 S造がGirderではなくBeamに取り込まれてしまう問題
                                zstbbeams = stbMembers.Elements("StbBeams");
                                // StbBeam placements are read like StbGirder ones, but with their
                                // own pair of K_ID codes and a plain Z offset. They are appended
                                // to the same _stbBeamObject list after all girders.
                                foreach (XElement stbBeam in zstbbeams.Elements("StbBeam"))
                                {
                                    stbLoadData.stbBeamObject beamObject = new stbLoadData.stbBeamObject();
                                    beamObject.Init();

                                    //No.87 断面代表点追加
                                    XElement xGbeam = stbBeam;
                                    // Beams get the same K_COL text as girders.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_COL] = "1";

                                    //フーチングかの判定 2017/3/28
                                    isOutOfArea = false;
                                    // Same two accepted spellings of the foundation flag as for
                                    // girders.
                                    if (stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ISFOUNDATION) == "TRUE"
                                        || stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ISFOUNDATION) == "true")
                                    {
                                        // Beams use their own foundation and non-foundation K_ID
                                        // codes. The foundation pass recognises a placement as a
                                        // foundation only when the code parses to K_FTG_GIRDER or
                                        // K_FTG_BEAM.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ID] = "32";
                                        isOutOfArea = true;
                                    }
                                    else
                                    {
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ID] = "34";
                                    }

                                    // Part numbers continue from the last girder.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_PARTNO] = nIndex.ToString();
                                    str = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_NAME);
                                    // Same first-character replacement as for girders: B3 on a
                                    // foundation beam becomes F3.
                                    if (isOutOfArea && str.Length > 0 && str.Substring(0, 1) != "F")
                                    {
                                        str = "F" + str.Substring(1, str.Length - 1);
                                    }
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_NAME] = str;
                                    beamObject._Name = beamObject._Object[(int)LibK.GBEAM_DATA.K_NAME];

                                    //start Node
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDNODE_START_20);
                                    // 2.0 node attribute names, as in the girder loop.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDNODE_END_20);

                                    // No.87 断面代表点追加
                                    //断面ID
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDSECTION] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDSECTION);

                                    // 始端X
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        // X and Y follow the girder rule: node value plus parsed
                                        // offset.
                                        mOffset = 0d;
                                        mNodeValue = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_X), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeX;
                                                break;
                                            }
                                        }
                                        // Start X of a beam, stored as text.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_X] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 始端Y
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Y), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeY;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_Y] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 始端Z
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        // Start Z of a beam.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Z), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                // The node height is looked up but not used for K_ZA
                                                // here.
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                break;
                                            }
                                        }
                                        // For StbBeam placements K_ZA holds only offset_start_Z.
                                        // The node's height above its story is not added as it is
                                        // for girders, so offset -50 stores -50 whatever the node
                                        // height.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ZA] = mOffset.ToString();
                                    }

                                    // 終端X
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        // End X of a beam uses the end node and offset_end_X.
                                        mOffset = 0d;
                                        mNodeValue = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_X), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeX;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_XE] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 終端Y
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Y), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeY;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_YE] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 終端Z
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        // End Z of a beam.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Z), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                break;
                                            }
                                        }
                                        // K_ZAE for beams is offset_end_Z alone, matching the
                                        // start side.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ZAE] = mOffset.ToString();
                                    }

                                    // Raw offset and level texts follow the coordinates, as for
                                    // girders.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_LEVEL] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_LEVEL);
                                    // Clears the same range of slots between K_LEVEL and
                                    // K_OFFSET_START_X.
                                    for (int zIndex = (int)LibK.GBEAM_DATA.K_LEVEL + 1; zIndex < (int)LibK.GBEAM_DATA.K_OFFSET_START_X; zIndex++)
                                    {
                                        beamObject._Object[zIndex] = "";
                                    }
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_X] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_X);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_Y] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Y);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_Z] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Z);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_X] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_X);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_Y] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Y);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_Z] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Z);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_END);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_KIND_JOINT_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_KIND_JOINT_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_KIND_JOINT_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_KIND_JOINT_END);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_ID_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_ID_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_ID_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_ID_END);
                                    // The beam's own id becomes K_STB_ID and, with a # prefix, its
                                    // group key.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_STB_ID] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ID);
                                    beamObject._Group = "#" + beamObject._Object[(int)LibK.GBEAM_DATA.K_STB_ID];

                                    // Mode 0 for beams, using the beam's id_section to find its
                                    // section.
                                    if (nFloorMode == 0)
                                    {
                                        //断面の階から表示階を取得
                                        int mId = 0;
                                        // A non-numeric id_section skips the lookup, so _Floor
                                        // keeps its Init value.
                                        if (stbLoadData._stbBeamData != null && int.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDSECTION), out mId))
                                        {
                                            for (int zIndex = 0; zIndex < stbLoadData._stbBeamData.Count(); zIndex++)
                                            {
                                                // The first section in list order with this _secNo
                                                // is used.
                                                if (stbLoadData._stbBeamData[zIndex]._secNo == mId)
                                                {
                                                    mFl = stbLoadData._stbBeamData[zIndex]._floor;

                                                    // A blank section floor falls back to the story of
                                                    // the beam's start node.
                                                    if (stbLoadData._stbBeamData[zIndex]._floor.Trim().Length == 0)
                                                    {
                                                        for (int index2 = 0; index2 < stbLoadData._stbNodesData.Count(); index2++)
                                                        {
                                                            int id1 = 0;
                                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out id1) && id1 == stbLoadData._stbNodesData[index2]._nodeID)
                                                            {
                                                                for (int index3 = 0; index3 < stbLoadData._stbStoryData.Count(); index3++)
                                                                {
                                                                    if (stbLoadData._stbNodesData[index2]._nodeFloor == stbLoadData._stbStoryData[index3].storyID)
                                                                    {
                                                                        mFl = stbLoadData._stbStoryData[index3].storyDispCode.ToString();
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A named section floor is mapped from storyName to
                                                        // storyDispCode. Without a match the name itself is
                                                        // kept.
                                                        for (int index3 = 0; index3 < stbLoadData._stbStoryData.Count(); index3++)
                                                        {
                                                            if (mFl == stbLoadData._stbStoryData[index3].storyName)
                                                            {
                                                                mFl = stbLoadData._stbStoryData[index3].storyDispCode.ToString();
                                                                break;
                                                            }
                                                        }
                                                    }

                                                    // The resolved floor is stored, then copied to K_FL.
                                                    beamObject._Floor = mFl;
                                                    break;
                                                }
                                            }
                                        }
                                        //K_FL
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_FL] = beamObject._Floor;
                                    }
                                    else if (nFloorMode == 1)
                                    {
                                        //節点の高さの平均から表示階を判定
                                        mFl = "";
                                        // Mode 1 for beams: average of the two node heights. A
                                        // missing node counts as height 0.
                                        double[] mNodeZ = new double[2];
                                        bool[] isFoundNode = new bool[2];
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            int id1 = 0;
                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out id1) && id1 == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeZ[0] = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                isFoundNode[0] = true;
                                            }
                                            int id2 = 0;
                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out id2) && id2 == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeZ[1] = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                isFoundNode[1] = true;
                                            }
                                            if (Array.IndexOf(isFoundNode, false) == -1)
                                            {
                                                break;
                                            }
                                        }
                                        // The mean of two values. For example, end heights 7800
                                        // and 8200 give 8000.
                                        double mZAverage = mNodeZ.Sum() / mNodeZ.Count();
                                        bool isSetFloor = false;
                                        double mHeight = 0d;
                                        double mHeightNext = 0d;
                                        double mFL = 0d;
                                        double mFLNext = 0d;
                                        int mLast = stbLoadData._stbStoryData.Count() - 1;
                                        // Half-height band edges when no cut height is given.
                                        if (cHeight.Length == 0)
                                        {
                                            for (int zIndex = 0; zIndex < mLast; zIndex++)
                                            {
                                                mHeight = stbLoadData._stbStoryData[zIndex].storyHeight;
                                                mHeightNext = stbLoadData._stbStoryData[zIndex + 1].storyHeight;
                                                mFL = stbLoadData._stbStoryData[zIndex].storyFL;
                                                mFLNext = stbLoadData._stbStoryData[zIndex + 1].storyFL;
                                                // The lowest story is handled separately because it
                                                // has no story below it.
                                                if (zIndex == 0)
                                                {
                                                    // The lowest story owns everything below FL plus
                                                    // half its height.
                                                    if (mZAverage < mFL + mHeight / 2d)
                                                    {
                                                        mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                    else if (Math.Abs(mZAverage - (mFL + mHeight / 2d)) < double.Epsilon)
                                                    {
                                                        // Exact-edge tie on the lowest story, resolved by
                                                        // bBottomFloor.
                                                        mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                }
                                                else if (mZAverage > mFL - mHeight / 2d && mZAverage < mFL + mHeightNext / 2d)
                                                {
                                                    // Band for higher stories in this branch: from FL
                                                    // minus half its own height to FL plus half the next
                                                    // story's height.
                                                    mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                    isSetFloor = true;
                                                }
                                                else if (Math.Abs(mZAverage - (mFL + mHeightNext / 2d)) < double.Epsilon)
                                                {
                                                    // Exact tie at the band's upper edge.
                                                    mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                    isSetFloor = true;
                                                }

                                                if (isSetFloor)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Cut-height mode, used only when cHeight parses.
                                            double mCHeight = 0d;
                                            // An unparsable cHeight leaves isSetFloor false and
                                            // sends the beam to the top story.
                                            if (double.TryParse(cHeight, out mCHeight))
                                            {
                                                for (int zIndex = 0; zIndex < mLast; zIndex++)
                                                {
                                                    mHeight = stbLoadData._stbStoryData[zIndex].storyHeight;
                                                    mHeightNext = stbLoadData._stbStoryData[zIndex + 1].storyHeight;
                                                    mFL = stbLoadData._stbStoryData[zIndex].storyFL;
                                                    mFLNext = stbLoadData._stbStoryData[zIndex + 1].storyFL;
                                                    // The lowest story's cut-height rule.
                                                    if (zIndex == 0)
                                                    {
                                                        // Averages below FL plus the cut height belong to
                                                        // the lowest story.
                                                        if (mZAverage < mFL + mCHeight)
                                                        {
                                                            mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                            isSetFloor = true;
                                                        }
                                                        else if (Math.Abs(mZAverage - (mFL + mCHeight)) < double.Epsilon)
                                                        {
                                                            mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                            isSetFloor = true;
                                                        }
                                                    }
                                                    else if (mZAverage > mFL - (mHeightNext - mCHeight) && mZAverage < mFL + mCHeight)
                                                    {
                                                        // Band for higher stories with a cut height, as in
                                                        // the girder loop.
                                                        mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                    else if (Math.Abs(mZAverage - (mFL + mCHeight)) < double.Epsilon)
                                                    {
                                                        mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }

                                                    if (isSetFloor)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // Falls back to the top story when no band matched.
                                        if (isSetFloor)
                                        {
                                            beamObject._Floor = mFl;
                                        }
                                        else
                                        {
                                            // mLast is the top story's index, so its display code
                                            // is the fallback.
                                            beamObject._Floor = stbLoadData._stbStoryData[mLast].storyDispCode.ToString();
                                        }
                                        //K_FL
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_FL] = beamObject._Floor;
                                    }

                                    // Part number for the next beam.
                                    nIndex++;
                                    // Object配列にデータ追加
                                    stbLoadData._stbBeamObject.Add(beamObject);
                                }
                            }//Membersタグがない2017/5/30

                            //基礎梁としてのみ配置されている断面を基礎梁の断面に変更
                            for (int zIndex = 0; zIndex < stbLoadData._stbBeamData.Count(); zIndex++)
                            {
                                // markA collects one flag for each placement that references this
                                // section and has a numeric K_ID: true when K_ID is a foundation
                                // kind, false otherwise.
                                List<bool> markA = new List<bool>();
                                // Sections already marked as foundations are skipped. Only
                                // ordinary or unmarked sections can be converted.
                                if (stbLoadData._stbBeamData[zIndex]._partKind != (int)LibK.PART_KIND.K_FTG_GIRDER && stbLoadData._stbBeamData[zIndex]._partKind != (int)LibK.PART_KIND.K_FTG_BEAM)
                                {
                                    // Scans every placement, girders and beams alike.
                                    for (int zIndex2 = 0; zIndex2 < stbLoadData._stbBeamObject.Count(); zIndex2++)
                                    {
                                        int mId = 0;
                                        // The placement's id_section must parse and equal the
                                        // section's _secNo for the placement to count.
                                        if (int.TryParse(stbLoadData._stbBeamObject[zIndex2]._Object[(int)LibK.GBEAM_DATA.K_IDSECTION], out mId)
                                            && stbLoadData._stbBeamData[zIndex]._secNo == mId)
                                        {
                                            int mKind = 0;
                                            // Placements whose K_ID is not numeric add no flag.
                                            if (int.TryParse(stbLoadData._stbBeamObject[zIndex2]._Object[(int)LibK.GBEAM_DATA.K_ID], out mKind))
                                            {
                                                // A placement counts as a foundation when its K_ID
                                                // code equals one of the two foundation kinds.
                                                if (mKind == (int)LibK.PART_KIND.K_FTG_GIRDER
                                                    || mKind == (int)LibK.PART_KIND.K_FTG_BEAM)
                                                {
                                                    // Records one foundation use of this section.
                                                    markA.Add(true);
                                                }
                                                else
                                                {
                                                    // Records one ordinary use, which alone is enough to
                                                    // keep the section unchanged.
                                                    markA.Add(false);
                                                }
                                            }
                                        }
                                    }

                                    // Converts only when at least one placement uses the section
                                    // and none is ordinary. Flags true,true convert; true,false or
                                    // no flags at all leave the section unchanged.
                                    if (markA.Count() > 0 && markA.IndexOf(false) == -1)
                                    {
                                        // Girder sections become foundation girders and beam
                                        // sections foundation beams.
                                        if (stbLoadData._stbBeamData[zIndex]._partKind == (int)LibK.PART_KIND.K_GIRDER)
                                        {
                                            stbLoadData._stbBeamData[zIndex]._partKind = (int)LibK.PART_KIND.K_FTG_GIRDER;
                                        }
                                        else if (stbLoadData._stbBeamData[zIndex]._partKind == (int)LibK.PART_KIND.K_BEAM)
                                        {
                                            // A beam section used only by foundation placements
                                            // becomes K_FTG_BEAM.
                                            stbLoadData._stbBeamData[zIndex]._partKind = (int)LibK.PART_KIND.K_FTG_BEAM;
                                        }

                                        // Here F is prepended to the section name, so G1 becomes
                                        // FG1, unlike placement names where F replaces the first
                                        // character. A section whose kind was neither GIRDER nor
                                        // BEAM still gets the prefix while its kind stays as it
                                        // was.
                                        stbLoadData._stbBeamData[zIndex]._data[(int)LibK.RC_BEAM_DATA.K_NAME] = "F" + stbLoadData._stbBeamData[zIndex]._data[(int)LibK.RC_BEAM_DATA.K_NAME];
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    XElement xel = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                    if (xel == null)
                    {
                        xel = xmlIO.LoadWithoutNamespaces(stbFilePath, nullResolver: true);
                    }

                    // Skips all reading when the root element was not found.
                    if (xel != null)
                    {
                        //StbModelタグが複数ある場合を考慮 2017/1/4
                        IEnumerable<XElement> zstbmodels = xel.Elements("StbModel");

                        if (zstbmodels != null)
                        {
                            //No.87 断面代表点追加 対応 2015/2/2
                            IEnumerable<XElement> zstbsecs = zstbmodels.Elements("StbSections");
                            //RC
                            IEnumerable<XElement> zRCbeam = zstbsecs.Elements("StbSecBeam_RC");
                            // Older RC sections use the StbSecFigure and StbSecStraight outline
                            // names and the StbSecBar_Arrangement bar names with count_*
                            // attributes.
                            foreach (XElement stbBeamRc in zRCbeam)
                            {
                                // 梁のインスタンス化
                                stbLoadData.stbBeamData beam = new stbLoadData.stbBeamData();
                                beam.Init();

                                // 符号取得
                                XElement xBeam = stbBeamRc;
                                // A non-numeric section id gives 0, as in the 2.0 reader.
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                if (!int.TryParse(str, out beam._beamID))
                                {
                                    beam._beamID = 0;
                                }

                                //フーチングかの判定 2017/3/28
                                bool isFooting = false;
                                // Only the uppercase TRUE marks a foundation section in this
                                // branch.
                                if (stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ISFOUNDATION) == "TRUE")
                                {
                                    isFooting = true;
                                }

                                // 種類
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_KIND_BEAM); //host版のKindは保証の必要性がないので注意
                                // Same BEAM and GIRDER mapping and foundation upgrade as the 2.0
                                // reader.
                                if (str == "BEAM")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_BEAM;
                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_BEAM;
                                    }
                                }
                                else if (str == "GIRDER")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_GIRDER;

                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_GIRDER;
                                    }
                                }

                                // 階
                                beam._floor = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_FLOOR);

                                // 部位名
                                beam._data[(int)LibK.RC_BEAM_DATA.K_NAME] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_NAME);

                                // コンクリート強度
                                beam._data[(int)LibK.RC_BEAM_DATA.K_CONCRETE] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_CONCRETE);

                                //断面図形情報
                                XElement xSec = stbBeamRc.Element("StbSecFigure");
                                // The outline element is StbSecFigure. Its straight, taper and
                                // haunch children are tested in that order, and the last one
                                // present sets K_SHAPE.
                                if (xSec != null)
                                {
                                    // The straight outline fills only the center size slots.
                                    XElement xChildSec = xSec.Element("StbSecStraight");
                                    if (xChildSec != null)
                                    {
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_NONE).ToString();
                                    }

                                    xChildSec = xSec.Element("StbSecTaper");
                                    if (xChildSec != null)
                                    {
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_TAPERED).ToString();
                                    }

                                    xChildSec = xSec.Element("StbSecHaunch");
                                    if (xChildSec != null)
                                    {
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_CENTER);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_CENTER);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_HAUNCHED).ToString();
                                    }
                                }

                                // 主筋強度
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_MAIN);
                                // Main strength and diameter come from the pre-2.0 names on the
                                // section element.
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_MAIN);

                                //２章16対応
                                IEnumerable<XElement> zxBar = stbBeamRc.Elements("StbSecBar_Arrangement");

                                if (zxBar != null)
                                {
                                    // Same once-only copy of section-wide properties as in the
                                    // other readers.
                                    bool isSetOtherData1 = true;

                                    // Uniform arrangements fill the center block. The last element
                                    // wins for counts and pitches.
                                    foreach (XElement xBar in zxBar.Elements("StbSecBeam_Same_Section"))
                                    {
                                        // 主筋本数
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);

                                        // スターラップ本数
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);

                                        // スターラップピッチ
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);

                                        // あばら筋(ウェブスターラップ)
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                        if (isSetOtherData1)
                                        {
                                            // Stirrup, web and bar-spacing strengths and diameters
                                            // come from the section element, on the first uniform
                                            // element only.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                            isSetOtherData1 = false;
                                        }
                                    }

                                    // Per-position arrangements. START and END are offset by 17
                                    // slots from center, and CENTER writes the center slots
                                    // directly.
                                    foreach (XElement xBar in zxBar.Elements("StbSecBeam_Start_Center_End_Section"))
                                    {
                                        // The position is read for each element.
                                        str = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_POS);
                                        // START values fill the block below center.
                                        if (str == "START")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "CENTER")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            // CENTER overrides any uniform values because this
                                            // loop runs after the uniform one.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "END")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            // END values fill the block 17 slots above center.
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                    }
                                    foreach (XElement xBar in zxBar.Elements("StbSecBeam_Start_Center_End_Section"))
                                    {
                                        str = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_POS);
                                        if (str == "START")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "END")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                    }
                                }

                                // Material code RC for this older-format section.
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MATERIAL] = "RC";
                                beam._beamAttr = "RC";

                                // No.87 断面代表点追加
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                // _secNo is the join key for placements, parsed from the same id
                                // as _beamID.
                                if (!int.TryParse(str, out beam._secNo))
                                {
                                    beam._secNo = 0;
                                }

                                // Object配列にデータ追加
                                nIndex++;
                                // Appended after any RC sections already in the list.
                                stbLoadData._stbBeamData.Add(beam);
                            }

                            //S造
                            nIndex = 1;
                            // Older steel sections. The size lookup here computes sizes instead of
                            // copying stored text.
                            IEnumerable<XElement> zSbeam = zstbsecs.Elements("StbSecBeam_S");
                            foreach (XElement stbBeamS in zSbeam)
                            {
                                // 梁のインスタンス化
                                stbLoadData.stbBeamData beam = new stbLoadData.stbBeamData();
                                beam.Init();

                                // 符号取得
                                XElement xBeam = stbBeamS;
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                if (!int.TryParse(str, out beam._beamID))
                                {
                                    beam._beamID = 0;
                                }

                                //フーチングかの判定 2017/3/28
                                bool isFooting = false;
                                // Only the uppercase TRUE marks a foundation steel section.
                                if (stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ISFOUNDATION) == "TRUE")
                                {
                                    isFooting = true;
                                }

                                // 種類
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_KIND_BEAM); //host版のKindは保証の必要性がないので注意
                                if (str == "BEAM")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_BEAM;
                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_BEAM;
                                    }
                                }
                                else if (str == "GIRDER")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_GIRDER;

                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_GIRDER;
                                    }
                                }

                                // 階
                                beam._floor = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_FLOOR);

                                // 部位名
                                beam._data[(int)LibK.RC_BEAM_DATA.K_NAME] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_NAME);

                                // The profile name comes from the StbSecSteelBeam child, as in the
                                // 2.0 reader.
                                XElement xSteelBeam = xBeam.Element("StbSecSteelBeam");
                                if (xSteelBeam != null)
                                {
                                    beam._data[(int)LibK.S_BEAM_DATA.K_CONCRETE_STRENGTH] = stbCommonFunc.GetXMLAttribute(xSteelBeam, ATTRNAME_STRENGTH_CONCRETE);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_SECTION] = stbCommonFunc.GetXMLAttribute(xSteelBeam, ATTRNAME_SHAPE);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_STRENGTH_ALL] = stbCommonFunc.GetXMLAttribute(xSteelBeam, ATTRNAME_STRENGTH_MAIN);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_STRENGTH_WEB] = stbCommonFunc.GetXMLAttribute(xSteelBeam, ATTRNAME_STRENGTH_WEB);
                                }

                                beam._data[(int)LibK.RC_BEAM_DATA.K_MATERIAL] = "S";
                                beam._beamAttr = "S";

                                // No.87 断面代表点追加
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                if (!int.TryParse(str, out beam._secNo))
                                {
                                    beam._secNo = 0;
                                }

                                //形鋼断面の数値をセット 断面データに必要数分の項目がないので、
                                //足りない数値を強引にこの処理でセットするしかないであろう 2017/2/24
                                for (int zIndex = 0; zIndex < stbLoadData._stbSteelData.Count(); zIndex++)
                                {
                                    // The first steel entry whose K_SECTION equals the profile
                                    // name is used.
                                    if (beam._data[(int)LibK.S_BEAM_DATA.K_SECTION] == stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_SECTION])
                                    {
                                        // Filled by Sections.GetSize. It stays null when no sizes
                                        // are produced.
                                        double[] sectionData = null;

                                        // Instead of copying the steel entry's stored K_D and K_B
                                        // text, this path asks Sections.GetSize for a numeric size
                                        // array for the matched entry.
                                        Sections.GetSize(stbLoadData._stbSteelData[zIndex], ref sectionData);
                                        // A null result stops the search and leaves the six size
                                        // slots as they were.
                                        if (sectionData == null)
                                        {
                                            break;
                                        }
                                        // Width slots take the computed K_D and depth slots the
                                        // computed K_B, formatted with the current culture. A
                                        // computed K_D of 250 and K_B of 500 give widths "250" and
                                        // depths "500".
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = sectionData[(int)LibK.S_SECT_LIST.K_D].ToString();
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = sectionData[(int)LibK.S_SECT_LIST.K_B].ToString();
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = sectionData[(int)LibK.S_SECT_LIST.K_D].ToString();
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = sectionData[(int)LibK.S_SECT_LIST.K_B].ToString();
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = sectionData[(int)LibK.S_SECT_LIST.K_D].ToString();
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = sectionData[(int)LibK.S_SECT_LIST.K_B].ToString();
                                        // The first matching entry ends the search, whether or not
                                        // sizes were produced.
                                        break;
                                    }
                                }

                                // Object配列にデータ追加
                                nIndex++;
                                // Steel sections follow the RC ones in the list.
                                stbLoadData._stbBeamData.Add(beam);
                            }

                            //SRC
                            nIndex = 1;
                            // Older SRC sections, read with the same element names as the older RC
                            // reader plus a steel profile.
                            IEnumerable<XElement> zSRCbeam = zstbsecs.Elements("StbSecBeam_SRC");
                            foreach (XElement stbBeamSRC in zSRCbeam)
                            {
                                // 梁のインスタンス化
                                stbLoadData.stbBeamData beam = new stbLoadData.stbBeamData();
                                beam.Init();

                                // 符号取得
                                XElement xBeam = stbBeamSRC;
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                if (!int.TryParse(str, out beam._beamID))
                                {
                                    beam._beamID = 0;
                                }

                                //フーチングかの判定 2017/3/28
                                bool isFooting = false;
                                // Only the uppercase TRUE is accepted here.
                                if (stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ISFOUNDATION) == "TRUE")
                                {
                                    isFooting = true;
                                }

                                // 種類
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_KIND_BEAM); //host版のKindは保証の必要性がないので注意
                                if (str == "BEAM")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_BEAM;
                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_BEAM;
                                    }
                                }
                                else if (str == "GIRDER")
                                {
                                    beam._partKind = (int)LibK.PART_KIND.K_GIRDER;

                                    if (isFooting)
                                    {
                                        beam._partKind = (int)LibK.PART_KIND.K_FTG_GIRDER;
                                    }
                                }

                                // 階
                                beam._floor = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_FLOOR);

                                // 部位名
                                beam._data[(int)LibK.RC_BEAM_DATA.K_NAME] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_NAME);

                                //コンクリート強度はSRC造でもRC造準拠
                                beam._data[(int)LibK.RC_BEAM_DATA.K_CONCRETE] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_CONCRETE);

                                //断面図形情報
                                XElement xSec = stbBeamSRC.Element("StbSecFigure");
                                // Same outline reading as the RC reader of this branch.
                                if (xSec != null)
                                {
                                    XElement xChildSec = xSec.Element("StbSecStraight");
                                    if (xChildSec != null)
                                    {
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_NONE).ToString();
                                    }

                                    xChildSec = xSec.Element("StbSecTaper");
                                    if (xChildSec != null)
                                    {
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_TAPERED).ToString();
                                    }

                                    xChildSec = xSec.Element("StbSecHaunch");
                                    if (xChildSec != null)
                                    {
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_START);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_CENTER);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_CENTER);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_WIDTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbCommonFunc.GetXMLAttribute(xChildSec, ATTRNAME_DEPTH_END);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_SHAPE] = ((int)LibK.RC_STEP.K_STEP_HAUNCHED).ToString();
                                    }
                                }

                                // 主筋強度
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_MAIN);
                                // Main strength and diameter use the pre-2.0 names.
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MAIN_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_MAIN);

                                //２章16対応
                                IEnumerable<XElement> zxBar = stbBeamSRC.Elements("StbSecBar_Arrangement");

                                if (zxBar != null)
                                {
                                    bool isSetOtherData1 = true;

                                    // Uniform arrangement for SRC. Counts go to the center block
                                    // and section-wide values are copied once.
                                    foreach (XElement xBar in zxBar.Elements("StbSecBeam_Same_Section"))
                                    {
                                        // 主筋本数
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);

                                        // スターラップ本数
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);

                                        // スターラップピッチ
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);

                                        // あばら筋(ウェブスターラップ)
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                        if (isSetOtherData1)
                                        {
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                            isSetOtherData1 = false;
                                        }
                                    }

                                    // Per-position arrangements for SRC, placed by pos into the
                                    // start, center or end block.
                                    foreach (XElement xBar in zxBar.Elements("StbSecBeam_Start_Center_End_Section"))
                                    {
                                        str = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_POS);
                                        if (str == "START")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "CENTER")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "END")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                    }
                                    foreach (XElement xBar in zxBar.Elements("StbSecBeam_Start_Center_End_Section"))
                                    {
                                        str = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_POS);
                                        if (str == "START")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_START] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                        else if (str == "END")
                                        {
                                            // 主筋本数
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_TOP_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_TOP_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_1ST + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_1ST);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_2ND + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_2ND);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_MAIN_REBAR_BOT_3RD + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_MAIN_BOTTOM_3RD);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_COUNT_STIRRUP + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_PITCH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_N_QUANTITY_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_COUNT_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_S_TOP_PITCH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBar, ATTRNAME_PITCH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STIRRUP_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_STIRRUP);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_STRENGTH + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_REBAR_D + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_REINFORCEMENT_WEB);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_STRENGTH_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_STRENGTH_BAR_SPACING);
                                            beam._data[(int)LibK.RC_BEAM_DATA.K_D_BAR_SPACING + POS_OFFSET_END] = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_D_BAR_SPACING);
                                        }
                                    }
                                }

                                // The steel profile child supplies the name used for the size
                                // lookup.
                                xSec = xBeam.Element("StbSecSteelBeam");
                                if (xSec != null)
                                {
                                    beam._data[(int)LibK.S_BEAM_DATA.K_CONCRETE_STRENGTH] = stbCommonFunc.GetXMLAttribute(xSec, ATTRNAME_STRENGTH_CONCRETE);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_SECTION] = stbCommonFunc.GetXMLAttribute(xSec, ATTRNAME_SHAPE);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_STRENGTH_ALL] = stbCommonFunc.GetXMLAttribute(xSec, ATTRNAME_STRENGTH_MAIN);
                                    beam._data[(int)LibK.S_BEAM_DATA.K_STRENGTH_WEB] = stbCommonFunc.GetXMLAttribute(xSec, ATTRNAME_STRENGTH_WEB);
                                }

                                // Material code SRC.
                                beam._data[(int)LibK.RC_BEAM_DATA.K_MATERIAL] = "SRC";
                                beam._beamAttr = "SRC";

                                // No.87 断面代表点追加
                                str = stbCommonFunc.GetXMLAttribute(xBeam, ATTRNAME_ID);
                                if (!int.TryParse(str, out beam._secNo))
                                {
                                    beam._secNo = 0;
                                }

                                // Unlike the older S reader, this loop copies the steel entry's
                                // stored K_D and K_B text, as in the 2.0 branch.
                                for (int zIndex = 0; zIndex < stbLoadData._stbSteelData.Count(); zIndex++)
                                {
                                    if (beam._data[(int)LibK.S_BEAM_DATA.K_SECTION] == stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_SECTION])
                                    {
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_D];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_B];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_BB] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_D];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_DD] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_B];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_B_CENTER] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_D];
                                        beam._data[(int)LibK.RC_BEAM_DATA.K_D_CENTER] = stbLoadData._stbSteelData[zIndex]._data[(int)LibK.S_SPEC_DATA.K_B];
                                        break;
                                    }
                                }

                                // Object配列にデータ追加
                                nIndex++;
                                // SRC sections are appended last.
                                stbLoadData._stbBeamData.Add(beam);
                            }

                            //階数追加
                            int mNodeId = 0;
                            // Shared scratch for the coordinate lookups of both placement loops in
                            // this branch.
                            double mOffset = 0d;
                            double mNodeValue = 0d;
                            string mFl = "";
                            bool isOutOfArea = false;

                            // Part numbering restarts at 1 for this file's girders.
                            nIndex = 1;
                            // Members from every StbModel are merged.
                            IEnumerable<XElement> stbMembers = zstbmodels.Elements("StbMembers");

                            if (stbMembers != null)
                            {
                                IEnumerable<XElement> zstbbeams = stbMembers.Elements("StbGirders");

                                // Girder placements in the older format. They differ from the 2.0
                                // loop in the node attribute names and the display-floor band
                                // rule.
                                foreach (XElement stbBeam in zstbbeams.Elements("StbGirder"))
                                {
                                    stbLoadData.stbBeamObject beamObject = new stbLoadData.stbBeamObject();
                                    beamObject.Init();

                                    //No.87 断面代表点追加
                                    XElement xGbeam = stbBeam;
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_COL] = "1";

                                    //フーチングかの判定 2017/3/28
                                    isOutOfArea = false;
                                    // Only the uppercase TRUE makes a girder a foundation
                                    // placement here.
                                    if (stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ISFOUNDATION) == "TRUE")
                                    {
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ID] = "31";
                                        isOutOfArea = true;
                                    }
                                    else
                                    {
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ID] = "33";
                                    }

                                    // Running part number for this girder.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_PARTNO] = nIndex.ToString();
                                    str = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_NAME);
                                    // Same first-character replacement with F for foundation
                                    // girders.
                                    if (isOutOfArea && str.Length > 0 && str.Substring(0, 1) != "F")
                                    {
                                        str = "F" + str.Substring(1, str.Length - 1);
                                    }
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_NAME] = str;
                                    beamObject._Name = beamObject._Object[(int)LibK.GBEAM_DATA.K_NAME];

                                    //start Node
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDNODE_START);
                                    // Older files name the node ids idNode_start and idNode_end.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDNODE_END);

                                    // No.87 断面代表点追加
                                    //断面ID
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDSECTION] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDSECTION);

                                    // 始端X
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        // A missing offset counts as 0 through double.TryParse.
                                        mOffset = 0d;
                                        mNodeValue = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_X), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeX;
                                                break;
                                            }
                                        }
                                        // Start X is node X plus offset, e.g. 3000 plus 0 gives
                                        // 3000.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_X] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 始端Y
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Y), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeY;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_Y] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 始端Z (階高からの差)
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        // Start Z relative to the node's story floor level, as in
                                        // the 2.0 girder loop.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Z), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                for (int zIndex2 = 0; zIndex2 < stbLoadData._stbStoryData.Count(); zIndex2++)
                                                {
                                                    if (stbLoadData._stbNodesData[zIndex]._nodeFloor == stbLoadData._stbStoryData[zIndex2].storyID)
                                                    {
                                                        // Adds node Z minus story FL: 3900 minus 4000 gives
                                                        // -100 added to the offset.
                                                        mOffset += stbLoadData._stbNodesData[zIndex]._nodeZ - stbLoadData._stbStoryData[zIndex2].storyFL;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        // Stored as text in K_ZA.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ZA] = mOffset.ToString();
                                    }

                                    // 終端X
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        // End X from the end node.
                                        mOffset = 0d;
                                        mNodeValue = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_X), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeX;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_XE] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 終端Y
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Y), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeY;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_YE] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 終端Z (階高からの差)
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        // End Z relative to the end node's story floor level.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Z), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                for (int zIndex2 = 0; zIndex2 < stbLoadData._stbStoryData.Count(); zIndex2++)
                                                {
                                                    if (stbLoadData._stbNodesData[zIndex]._nodeFloor == stbLoadData._stbStoryData[zIndex2].storyID)
                                                    {
                                                        mOffset += stbLoadData._stbNodesData[zIndex]._nodeZ - stbLoadData._stbStoryData[zIndex2].storyFL;
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                        // Stored as text in K_ZAE.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ZAE] = mOffset.ToString();
                                    }

                                    // Raw offset and level texts.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_LEVEL] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_LEVEL);
                                    // Blanks the slots between K_LEVEL and K_OFFSET_START_X.
                                    for (int zIndex = (int)LibK.GBEAM_DATA.K_LEVEL + 1; zIndex < (int)LibK.GBEAM_DATA.K_OFFSET_START_X; zIndex++)
                                    {
                                        beamObject._Object[zIndex] = "";
                                    }
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_X] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_X);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_Y] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Y);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_Z] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Z);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_X] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_X);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_Y] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Y);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_Z] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Z);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_END);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_KIND_JOINT_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_KIND_JOINT_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_KIND_JOINT_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_KIND_JOINT_END);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_ID_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_ID_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_ID_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_ID_END);
                                    // The file's own id for this girder.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_STB_ID] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ID);
                                    // Group key "#" plus that id.
                                    beamObject._Group = "#" + beamObject._Object[(int)LibK.GBEAM_DATA.K_STB_ID];

                                    // Mode 0: display floor from the referenced section's floor.
                                    if (nFloorMode == 0)
                                    {
                                        //断面の階から表示階を取得
                                        int mId = 0;
                                        // Needs a numeric id_section. Otherwise _Floor keeps its
                                        // Init value.
                                        if (stbLoadData._stbBeamData != null && int.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDSECTION), out mId))
                                        {
                                            for (int zIndex = 0; zIndex < stbLoadData._stbBeamData.Count(); zIndex++)
                                            {
                                                if (stbLoadData._stbBeamData[zIndex]._secNo == mId)
                                                {
                                                    // Starts from the section's floor text.
                                                    mFl = stbLoadData._stbBeamData[zIndex]._floor;

                                                    // A blank floor falls back to the start node's story
                                                    // display code.
                                                    if (stbLoadData._stbBeamData[zIndex]._floor.Trim().Length == 0)
                                                    {
                                                        // Scans nodes for the start node.
                                                        for (int zIndex2 = 0; zIndex2 < stbLoadData._stbNodesData.Count(); zIndex2++)
                                                        {
                                                            int id1 = 0;
                                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out id1) && id1 == stbLoadData._stbNodesData[zIndex2]._nodeID)
                                                            {
                                                                for (int zIndex3 = 0; zIndex3 < stbLoadData._stbStoryData.Count(); zIndex3++)
                                                                {
                                                                    if (stbLoadData._stbNodesData[zIndex2]._nodeFloor == stbLoadData._stbStoryData[zIndex3].storyID)
                                                                    {
                                                                        // The matching story's display code replaces the
                                                                        // blank floor.
                                                                        mFl = stbLoadData._stbStoryData[zIndex3].storyDispCode.ToString();
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A named floor is mapped through storyName.
                                                        for (int zIndex3 = 0; zIndex3 < stbLoadData._stbStoryData.Count(); zIndex3++)
                                                        {
                                                            if (mFl == stbLoadData._stbStoryData[zIndex3].storyName)
                                                            {
                                                                // A matching story name gives its display code.
                                                                mFl = stbLoadData._stbStoryData[zIndex3].storyDispCode.ToString();
                                                                break;
                                                            }
                                                        }
                                                    }

                                                    // The resolved floor is stored for this girder.
                                                    beamObject._Floor = mFl;
                                                    break;
                                                }
                                            }
                                        }

                                        // Copies the display floor into K_FL.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_FL] = beamObject._Floor;
                                    }
                                    else if (nFloorMode == 1)
                                    {
                                        //節点の高さの平均から表示階を判定
                                        mFl = "";
                                        // Mode 1: average of the two node heights, with a missing
                                        // node counting as 0.
                                        double[] mNodeZ = new double[2];
                                        bool[] isFoundNode = new bool[2];
                                        // Stops once both nodes are found.
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            int id1 = 0;
                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out id1) && id1 == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeZ[0] = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                isFoundNode[0] = true;
                                            }
                                            int id2 = 0;
                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out id2) && id2 == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeZ[1] = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                isFoundNode[1] = true;
                                            }
                                            if (Array.IndexOf(isFoundNode, false) == -1)
                                            {
                                                break;
                                            }
                                        }
                                        // The mean of the two heights, e.g. 0 and 600 give 300.
                                        double mZAverage = mNodeZ.Sum() / mNodeZ.Count();
                                        bool isSetFloor = false;
                                        double mHeight = 0d;
                                        double mHeightNext = 0d;
                                        double mFL = 0d;
                                        double mFLNext = 0d;
                                        // Holds the height of the story below the one being
                                        // tested. It is only set from the second story on.
                                        double mHeightPrev = 0d;
                                        // Top story index and fallback.
                                        int mLast = stbLoadData._stbStoryData.Count() - 1;
                                        // Half-height edges when cHeight is empty.
                                        if (cHeight.Length == 0)
                                        {
                                            for (int zIndex = 0; zIndex < mLast; zIndex++)
                                            {
                                                mHeight = stbLoadData._stbStoryData[zIndex].storyHeight;
                                                mHeightNext = stbLoadData._stbStoryData[zIndex + 1].storyHeight;
                                                mFL = stbLoadData._stbStoryData[zIndex].storyFL;
                                                mFLNext = stbLoadData._stbStoryData[zIndex + 1].storyFL;
                                                // The previous story's height is read only when
                                                // there is one.
                                                if (zIndex > 0)
                                                {
                                                    // Height of story zIndex - 1, used as the lower band
                                                    // edge.
                                                    mHeightPrev = stbLoadData._stbStoryData[zIndex - 1].storyHeight;
                                                }
                                                if (zIndex == 0)
                                                {
                                                    // The lowest story owns everything below FL plus
                                                    // half its height.
                                                    if (mZAverage < mFL + mHeight / 2d)
                                                    {
                                                        mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                    else if (Math.Abs(mZAverage - (mFL + mHeight / 2d)) < double.Epsilon)
                                                    {
                                                        // Exact-edge tie on the lowest story, resolved by
                                                        // bBottomFloor.
                                                        mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                }
                                                else if (mZAverage > mFL - mHeightPrev / 2d && mZAverage < mFL + mHeight / 2d)
                                                {
                                                    // In this older branch, story zIndex owns averages
                                                    // strictly between FL minus half the previous
                                                    // story's height and FL plus half its own height.
                                                    // Previous height 4000, FL 4000 and own height 3500
                                                    // give 2000 to 5750.
                                                    mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                    isSetFloor = true;
                                                }
                                                else if (Math.Abs(mZAverage - (mFL + mHeightNext / 2d)) < double.Epsilon)
                                                {
                                                    // Exact tie at the band's upper edge.
                                                    mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                    isSetFloor = true;
                                                }

                                                if (isSetFloor)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            double mCHeight = 0d;
                                            // Cut-height mode. It runs only when cHeight parses.
                                            if (double.TryParse(cHeight, out mCHeight))
                                            {
                                                for (int zIndex = 0; zIndex < mLast; zIndex++)
                                                {
                                                    mHeight = stbLoadData._stbStoryData[zIndex].storyHeight;
                                                    mHeightNext = stbLoadData._stbStoryData[zIndex + 1].storyHeight;
                                                    mFL = stbLoadData._stbStoryData[zIndex].storyFL;
                                                    mFLNext = stbLoadData._stbStoryData[zIndex + 1].storyFL;
                                                    if (zIndex == 0)
                                                    {
                                                        // With a cut height, the lowest story owns averages
                                                        // below FL plus cHeight.
                                                        if (mZAverage < mFL + mCHeight)
                                                        {
                                                            mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                            isSetFloor = true;
                                                        }
                                                        else if (Math.Abs(mZAverage - (mFL + mCHeight)) < double.Epsilon)
                                                        {
                                                            mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                            isSetFloor = true;
                                                        }
                                                    }
                                                    else if (mZAverage > mFL - (mHeightNext - mCHeight) && mZAverage < mFL + mCHeight)
                                                    {
                                                        // Higher stories with a cut height use the same band
                                                        // as the 2.0 branch.
                                                        mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                    else if (Math.Abs(mZAverage - (mFL + mCHeight)) < double.Epsilon)
                                                    {
                                                        mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }

                                                    if (isSetFloor)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // A matched band gives its display code.
                                        if (isSetFloor)
                                        {
                                            beamObject._Floor = mFl;
                                        }
                                        else
                                        {
                                            // No band matched, so the top story is used.
                                            beamObject._Floor = stbLoadData._stbStoryData[mLast].storyDispCode.ToString();
                                        }
                                        // K_FL mirrors _Floor.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_FL] = beamObject._Floor;
                                    }

                                    // Next part number. The beam loop continues from here.
                                    nIndex++;
                                    // Object配列にデータ追加
                                    stbLoadData._stbBeamObject.Add(beamObject);
                                }

                                //2017/6/24 S造がGirderではなくBeamに取り込まれてしまう問題
                                zstbbeams = stbMembers.Elements("StbBeams");
                                // Beam placements of the older format, appended after its girders.
                                foreach (XElement stbBeam in zstbbeams.Elements("StbBeam"))
                                {
                                    stbLoadData.stbBeamObject beamObject = new stbLoadData.stbBeamObject();
                                    beamObject.Init();

                                    //No.87 断面代表点追加
                                    XElement xGbeam = stbBeam;
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_COL] = "1";

                                    //フーチングかの判定 2017/3/28
                                    isOutOfArea = false;
                                    // Only uppercase TRUE marks a foundation beam.
                                    if (stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ISFOUNDATION) == "TRUE")
                                    {
                                        // The beam's foundation code. It must parse to a
                                        // foundation kind for the pass at the end to count it.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ID] = "32";
                                        isOutOfArea = true;
                                    }
                                    else
                                    {
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ID] = "34";
                                    }

                                    // The beam's part number continues the girder sequence.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_PARTNO] = nIndex.ToString();
                                    str = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_NAME);
                                    // Foundation beams get F in place of their first character.
                                    if (isOutOfArea && str.Length > 0 && str.Substring(0, 1) != "F")
                                    {
                                        str = "F" + str.Substring(1, str.Length - 1);
                                    }
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_NAME] = str;
                                    beamObject._Name = beamObject._Object[(int)LibK.GBEAM_DATA.K_NAME];

                                    //start Node
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDNODE_START);
                                    // Older node id names for beams too.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDNODE_END);

                                    // No.87 断面代表点追加
                                    //断面ID
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_IDSECTION] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDSECTION);

                                    // 始端X
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        // Start X from node X plus offset.
                                        mOffset = 0d;
                                        mNodeValue = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_X), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeX;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_X] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 始端Y
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Y), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeY;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_Y] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 始端Z
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out mNodeId))
                                    {
                                        // Start Z of a beam.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Z), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                break;
                                            }
                                        }
                                        // As in the 2.0 beam loop, K_ZA is only the offset
                                        // attribute. The node's height is not added.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ZA] = mOffset.ToString();
                                    }

                                    // 終端X
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        mOffset = 0d;
                                        mNodeValue = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_X), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeX;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_XE] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 終端Y
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Y), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeY;
                                                break;
                                            }
                                        }
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_YE] = (mOffset + mNodeValue).ToString();
                                    }

                                    // 終端Z
                                    if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out mNodeId))
                                    {
                                        // End Z of a beam.
                                        mOffset = 0d;
                                        double.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Z), out mOffset);
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            if (mNodeId == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeValue = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                break;
                                            }
                                        }
                                        // K_ZAE is only offset_end_Z here.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_ZAE] = mOffset.ToString();
                                    }

                                    // Raw offset and level texts for the beam.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_LEVEL] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_LEVEL);
                                    // Blanks the same slot range as for girders.
                                    for (int zIndex = (int)LibK.GBEAM_DATA.K_LEVEL + 1; zIndex < (int)LibK.GBEAM_DATA.K_OFFSET_START_X; zIndex++)
                                    {
                                        beamObject._Object[zIndex] = "";
                                    }
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_X] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_X);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_Y] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Y);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_START_Z] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_START_Z);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_X] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_X);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_Y] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Y);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_OFFSET_END_Z] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_OFFSET_END_Z);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_END);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_KIND_JOINT_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_KIND_JOINT_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_KIND_JOINT_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_KIND_JOINT_END);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_ID_START] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_ID_START);
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_JOINT_ID_END] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_JOINT_ID_END);
                                    // The beam's id from the file.
                                    beamObject._Object[(int)LibK.GBEAM_DATA.K_STB_ID] = stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_ID);
                                    beamObject._Group = "#" + beamObject._Object[(int)LibK.GBEAM_DATA.K_STB_ID];

                                    // Mode 0 for beams in the older format.
                                    if (nFloorMode == 0)
                                    {
                                        //断面の階から表示階を取得
                                        int mId = 0;
                                        // The lookup needs a numeric id_section.
                                        if (stbLoadData._stbBeamData != null && int.TryParse(stbCommonFunc.GetXMLAttribute(xGbeam, ATTRNAME_IDSECTION), out mId))
                                        {
                                            for (int zIndex = 0; zIndex < stbLoadData._stbBeamData.Count(); zIndex++)
                                            {
                                                if (stbLoadData._stbBeamData[zIndex]._secNo == mId)
                                                {
                                                    mFl = stbLoadData._stbBeamData[zIndex]._floor;

                                                    // A blank section floor falls back to the start
                                                    // node's story.
                                                    if (stbLoadData._stbBeamData[zIndex]._floor.Trim().Length == 0)
                                                    {
                                                        for (int zIndex2 = 0; zIndex2 < stbLoadData._stbNodesData.Count(); zIndex2++)
                                                        {
                                                            int id1 = 0;
                                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out id1) && id1 == stbLoadData._stbNodesData[zIndex2]._nodeID)
                                                            {
                                                                for (int zIndex3 = 0; zIndex3 < stbLoadData._stbStoryData.Count(); zIndex3++)
                                                                {
                                                                    if (stbLoadData._stbNodesData[zIndex2]._nodeFloor == stbLoadData._stbStoryData[zIndex3].storyID)
                                                                    {
                                                                        mFl = stbLoadData._stbStoryData[zIndex3].storyDispCode.ToString();
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A named floor is mapped to its story display code
                                                        // when a name matches.
                                                        for (int zIndex3 = 0; zIndex3 < stbLoadData._stbStoryData.Count(); zIndex3++)
                                                        {
                                                            if (mFl == stbLoadData._stbStoryData[zIndex3].storyName)
                                                            {
                                                                mFl = stbLoadData._stbStoryData[zIndex3].storyDispCode.ToString();
                                                                break;
                                                            }
                                                        }
                                                    }

                                                    // The resolved floor for this beam.
                                                    beamObject._Floor = mFl;
                                                    break;
                                                }
                                            }
                                        }

                                        // Copied into K_FL.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_FL] = beamObject._Floor;
                                    }
                                    else if (nFloorMode == 1)
                                    {
                                        //節点の高さの平均から表示階を判定
                                        mFl = "";
                                        // Mode 1 for beams: average height of the two nodes.
                                        double[] mNodeZ = new double[2];
                                        bool[] isFoundNode = new bool[2];
                                        for (int zIndex = 0; zIndex < stbLoadData._stbNodesData.Count(); zIndex++)
                                        {
                                            int id1 = 0;
                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_START], out id1) && id1 == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeZ[0] = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                isFoundNode[0] = true;
                                            }
                                            int id2 = 0;
                                            if (int.TryParse(beamObject._Object[(int)LibK.GBEAM_DATA.K_IDNODE_END], out id2) && id2 == stbLoadData._stbNodesData[zIndex]._nodeID)
                                            {
                                                mNodeZ[1] = stbLoadData._stbNodesData[zIndex]._nodeZ;
                                                isFoundNode[1] = true;
                                            }
                                            // Both found means no false remains in isFoundNode.
                                            if (Array.IndexOf(isFoundNode, false) == -1)
                                            {
                                                break;
                                            }
                                        }
                                        // For example, 4000 and 4000 give 4000.
                                        double mZAverage = mNodeZ.Sum() / mNodeZ.Count();
                                        bool isSetFloor = false;
                                        double mHeight = 0d;
                                        double mHeightNext = 0d;
                                        double mFL = 0d;
                                        double mFLNext = 0d;
                                        // Previous story height for the lower band edge.
                                        double mHeightPrev = 0d;
                                        // Top story index.
                                        int mLast = stbLoadData._stbStoryData.Count() - 1;
                                        if (cHeight.Length == 0)
                                        {
                                            for (int zIndex = 0; zIndex < mLast; zIndex++)
                                            {
                                                mHeight = stbLoadData._stbStoryData[zIndex].storyHeight;
                                                mHeightNext = stbLoadData._stbStoryData[zIndex + 1].storyHeight;
                                                mFL = stbLoadData._stbStoryData[zIndex].storyFL;
                                                mFLNext = stbLoadData._stbStoryData[zIndex + 1].storyFL;
                                                // Reads the story below only from the second story
                                                // on.
                                                if (zIndex > 0)
                                                {
                                                    mHeightPrev = stbLoadData._stbStoryData[zIndex - 1].storyHeight;
                                                }
                                                if (zIndex == 0)
                                                {
                                                    // The lowest story owns averages below its
                                                    // half-height edge.
                                                    if (mZAverage < mFL + mHeight / 2d)
                                                    {
                                                        mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                    else if (Math.Abs(mZAverage - (mFL + mHeight / 2d)) < double.Epsilon)
                                                    {
                                                        mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                }
                                                else if (mZAverage > mFL - mHeightPrev / 2d && mZAverage < mFL + mHeight / 2d)
                                                {
                                                    // Band from half the previous story's height below
                                                    // FL to half this story's height above it.
                                                    mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                    isSetFloor = true;
                                                }
                                                else if (Math.Abs(mZAverage - (mFL + mHeightNext / 2d)) < double.Epsilon)
                                                {
                                                    // Exact tie resolved by bBottomFloor.
                                                    mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                    isSetFloor = true;
                                                }

                                                if (isSetFloor)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            double mCHeight = 0d;
                                            // Cut height must parse for any band to be tested.
                                            if (double.TryParse(cHeight, out mCHeight))
                                            {
                                                for (int zIndex = 0; zIndex < mLast; zIndex++)
                                                {
                                                    mHeight = stbLoadData._stbStoryData[zIndex].storyHeight;
                                                    mHeightNext = stbLoadData._stbStoryData[zIndex + 1].storyHeight;
                                                    mFL = stbLoadData._stbStoryData[zIndex].storyFL;
                                                    mFLNext = stbLoadData._stbStoryData[zIndex + 1].storyFL;
                                                    if (zIndex == 0)
                                                    {
                                                        if (mZAverage < mFL + mCHeight)
                                                        {
                                                            mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                            isSetFloor = true;
                                                        }
                                                        else if (Math.Abs(mZAverage - (mFL + mCHeight)) < double.Epsilon)
                                                        {
                                                            mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                            isSetFloor = true;
                                                        }
                                                    }
                                                    else if (mZAverage > mFL - (mHeightNext - mCHeight) && mZAverage < mFL + mCHeight)
                                                    {
                                                        // Cut-height band for higher stories.
                                                        mFl = stbLoadData._stbStoryData[zIndex].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }
                                                    else if (Math.Abs(mZAverage - (mFL + mCHeight)) < double.Epsilon)
                                                    {
                                                        mFl = bBottomFloor ? stbLoadData._stbStoryData[zIndex].storyDispCode.ToString() : stbLoadData._stbStoryData[zIndex + 1].storyDispCode.ToString();
                                                        isSetFloor = true;
                                                    }

                                                    if (isSetFloor)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // A matched band gives its display code.
                                        if (isSetFloor)
                                        {
                                            beamObject._Floor = mFl;
                                        }
                                        else
                                        {
                                            // The top story is the fallback.
                                            beamObject._Floor = stbLoadData._stbStoryData[mLast].storyDispCode.ToString();
                                        }
                                        // K_FL mirrors _Floor.
                                        beamObject._Object[(int)LibK.GBEAM_DATA.K_FL] = beamObject._Floor;
                                    }

                                    // Next part number.
                                    nIndex++;
                                    // Object配列にデータ追加
                                    stbLoadData._stbBeamObject.Add(beamObject);
                                }
                            }//Membersタグがない2017/5/30

                            //基礎梁としてのみ配置されている断面を基礎梁の断面に変更
                            for (int zIndex = 0; zIndex < stbLoadData._stbBeamData.Count(); zIndex++)
                            {
                                // One flag per referencing placement with a numeric K_ID, as in
                                // the 2.0 branch.
                                List<bool> markA = new List<bool>();
                                // Only sections not already foundation kinds are examined.
                                if (stbLoadData._stbBeamData[zIndex]._partKind != (int)LibK.PART_KIND.K_FTG_GIRDER && stbLoadData._stbBeamData[zIndex]._partKind != (int)LibK.PART_KIND.K_FTG_BEAM)
                                {
                                    for (int zIndex2 = 0; zIndex2 < stbLoadData._stbBeamObject.Count(); zIndex2++)
                                    {
                                        int mId = 0;
                                        // The placement's id_section must equal the section's
                                        // _secNo.
                                        if (int.TryParse(stbLoadData._stbBeamObject[zIndex2]._Object[(int)LibK.GBEAM_DATA.K_IDSECTION], out mId)
                                            && stbLoadData._stbBeamData[zIndex]._secNo == mId)
                                        {
                                            int mKind = 0;
                                            // A non-numeric K_ID adds no flag.
                                            if (int.TryParse(stbLoadData._stbBeamObject[zIndex2]._Object[(int)LibK.GBEAM_DATA.K_ID], out mKind))
                                            {
                                                if (mKind == (int)LibK.PART_KIND.K_FTG_GIRDER
                                                    || mKind == (int)LibK.PART_KIND.K_FTG_BEAM)
                                                {
                                                    markA.Add(true);
                                                }
                                                else
                                                {
                                                    markA.Add(false);
                                                }
                                            }
                                        }
                                    }

                                    // Converts only when the section is used at least once and
                                    // every use is a foundation.
                                    if (markA.Count() > 0 && markA.IndexOf(false) == -1)
                                    {
                                        // A girder section becomes a foundation girder.
                                        if (stbLoadData._stbBeamData[zIndex]._partKind == (int)LibK.PART_KIND.K_GIRDER)
                                        {
                                            stbLoadData._stbBeamData[zIndex]._partKind = (int)LibK.PART_KIND.K_FTG_GIRDER;
                                        }
                                        else if (stbLoadData._stbBeamData[zIndex]._partKind == (int)LibK.PART_KIND.K_BEAM)
                                        {
                                            stbLoadData._stbBeamData[zIndex]._partKind = (int)LibK.PART_KIND.K_FTG_BEAM;
                                        }

                                        // F is prepended to the section name: B5 becomes FB5.
                                        stbLoadData._stbBeamData[zIndex]._data[(int)LibK.RC_BEAM_DATA.K_NAME] = "F" + stbLoadData._stbBeamData[zIndex]._data[(int)LibK.RC_BEAM_DATA.K_NAME];
                                    }
                                }
                            }
                        }
                    }
                }

                // Reached only when section and placement reading finished without an exception,
                // including when the file held no beams at all.
                ret = true;
            }
            catch (Exception e)
            {
                // Only the message is written to the console. Rows appended before the failure
                // remain in the shared lists and ret stays false.
                System.Console.WriteLine(e.Message.ToString()); // No.19 ログ出力機能追加対応
            }

            // True on success, false when any exception was caught.
            return ret;
        }
    }
}
