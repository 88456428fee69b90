/*
 * getStbColumn picks one of two parsing paths from the version string already held in
 * stbLoadData._version, and each path runs the same two phases in the same order. First, every RC,
 * S, SRC and CFT section element becomes a stbColumnData appended to stbLoadData._stbColumnData.
 * Then every column, post and foundation-column member becomes a stbColumnObject appended to
 * stbLoadData._stbColumnObject. Sections must come first, because posts and foundation columns
 * copy their floor from the section whose _secNo equals their section id. The steel-section, node
 * and story tables must already be filled, and nothing here clears the output tables, so repeated
 * calls add further entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;



namespace JALTATOR
{
    /// <summary>
    /// The class declares no fields besides the attribute-name constants, so an instance carries no
    /// state between calls. Every result lands in the static tables of stbLoadData, and callers
    /// read _stbColumnData and _stbColumnObject after getStbColumn returns rather than reading
    /// anything on this object.
    /// </summary>
    internal class stbColumn : stbBaseData
    {
        #region 属性名定義
        // 属性名
        private const string ATTRNAME_ID = "id";
        /// <summary>
        /// These attribute names are shared by both schema paths. The 2.0 path has no separate
        /// constants for id, name, kind_column, floor, rotate, the offsets or the joint attributes,
        /// so it reads them through these. Changing one of these strings changes what both paths
        /// read.
        /// </summary>
        private const string ATTRNAME_NAME = "name";
        private const string ATTRNAME_STRENGTH_CONCRETE = "strength_concrete";
        private const string ATTRNAME_KIND_COLUMN = "kind_column";
        private const string ATTRNAME_FLOOR = "floor";

        // RC柱
        private const string ATTRNAME_STRENGTH_REINFORCEMENT_MAIN = "strength_reinforcement_main";
        /// <summary>
        /// In the 1.x format the strength_* and D_* names are read from the section element itself.
        /// The count_* names come from each bar-arrangement child element and feed the perimeter
        /// bar rule used in the arrangement loops.
        /// </summary>
        private const string ATTRNAME_D_REINFORCEMENT_MAIN = "D_reinforcement_main";
        private const string ATTRNAME_COUNT_MAIN_X_1ST = "count_main_X_1st";
        private const string ATTRNAME_COUNT_MAIN_Y_1ST = "count_main_Y_1st";
        private const string ATTRNAME_COUNT_MAIN_X_2ND = "count_main_X_2nd";
        private const string ATTRNAME_COUNT_MAIN_Y_2ND = "count_main_Y_2nd";
        private const string ATTRNAME_COUNT_2ND_MAIN_X_1ST = "count_2nd_main_X_1st";
        private const string ATTRNAME_COUNT_2ND_MAIN_Y_1ST = "count_2nd_main_Y_1st";
        private const string ATTRNAME_COUNT_2ND_MAIN_X_2ND = "count_2nd_main_X_2nd";
        private const string ATTRNAME_COUNT_2ND_MAIN_Y_2ND = "count_2nd_main_Y_2nd";
        private const string ATTRNAME_STRENGTH_REINFORCEMENT_2ND_MAIN = "strength_reinforcement_2nd_main";
        private const string ATTRNAME_D_REINFORCEMENT_2ND_MAIN = "D_reinforcement_2nd_main";
        private const string ATTRNAME_STRENGTH_REINFORCEMENT_AXIAL = "strength_reinforcement_axial";
        private const string ATTRNAME_D_REINFORCEMENT_AXIAL = "D_reinforcement_axial";
        private const string ATTRNAME_DX = "DX";
        private const string ATTRNAME_DY = "DY";
        private const string ATTRNAME_DEPTH = "depth";
        private const string ATTRNAME_POS = "pos";

        /// <summary>
        /// D is the circle diameter in both formats and is written to both section dimensions.
        /// count_main and count_axial are copied exactly as written, with no arithmetic, into the
        /// circular totals and the axial slot.
        /// </summary>
        private const string ATTRNAME_D = "D";
        private const string ATTRNAME_COUNT = "count";
        private const string ATTRNAME_COUNT_MAIN = "count_main";
        private const string ATTRNAME_COUNT_AXIAL = "count_axial";

        /// <summary>
        /// From this group the 2.0 path reuses pitch_band, pitch_bar_spacing and
        /// count_band_spacing_X/Y. It writes them into the same numeric _data slots as the 1.x
        /// path, so both formats fill slots 31, 41, 42 and 43 from identical attribute names.
        /// </summary>
        private const string ATTRNAME_STRENGTH_REINFORCEMENT_BAND = "strength_reinforcement_band";
        private const string ATTRNAME_D_REINFORCEMENT_BAND = "D_reinforcement_band";
        private const string ATTRNAME_PITCH_BAND = "pitch_band";
        private const string ATTRNAME_COUNT_BAND_DIR_X = "count_band_dir_X";
        private const string ATTRNAME_COUNT_BAND_DIR_Y = "count_band_dir_Y";
        private const string ATTRNAME_PITCH_BAR_SPACING = "pitch_bar_spacing";
        private const string ATTRNAME_COUNT_BAND_SPACING_X = "count_band_spacing_X";
        private const string ATTRNAME_COUNT_BAND_SPACING_Y = "count_band_spacing_Y";

        // S柱
        private const string ATTRNAME_SHAPE = "shape";
        /// <summary>
        /// shape is the key matched against section_sec_no in the steel-section table to size S,
        /// SRC and CFT sections. strength_main and strength_web are read from the steel figure of S
        /// and CFT sections and from the 2.0 RC bar-arrangement element.
        /// </summary>
        private const string ATTRNAME_STRENGTH_MAIN = "strength_main";
        private const string ATTRNAME_STRENGTH_WEB = "strength_web";

        // StbColumn用
        private const string ATTRNAME_IDNODE_BOTTOM = "idNode_bottom";
        /// <summary>
        /// Member attributes are copied verbatim into stbColumnObject slots. The 1.x path uses
        /// idNode_bottom and idNode_top to look up node coordinates. Posts and foundation columns
        /// in that path use id_section to borrow a floor from a section.
        /// </summary>
        private const string ATTRNAME_IDNODE_TOP = "idNode_top";
        private const string ATTRNAME_ROTATE = "rotate";
        private const string ATTRNAME_IDSECTION = "id_section";
        private const string ATTRNAME_OFFSET_X = "offset_X";
        private const string ATTRNAME_OFFSET_Y = "offset_Y";
        private const string ATTRNAME_OFFSET_BOTTOM_X = "offset_bottom_X";
        private const string ATTRNAME_OFFSET_BOTTOM_Y = "offset_bottom_Y";
        private const string ATTRNAME_OFFSET_BOTTOM_Z = "offset_bottom_Z";
        private const string ATTRNAME_OFFSET_TOP_X = "offset_top_X";
        private const string ATTRNAME_OFFSET_TOP_Y = "offset_top_Y";
        private const string ATTRNAME_OFFSET_TOP_Z = "offset_top_Z";
        private const string ATTRNAME_JOINT_TOP = "joint_top";
        private const string ATTRNAME_JOINT_BOTTOM = "joint_bottom";
        private const string ATTRNAME_KIND_JOINT_TOP = "kind_joint_top";
        private const string ATTRNAME_KIND_JOINT_BOTTOM = "kind_joint_bottom";
        private const string ATTRNAME_JOINT_ID_TOP = "joint_id_top";
        private const string ATTRNAME_JOINT_ID_BOTTOM = "joint_id_bottom";

        // StbPost用
        private const string ATTRNAME_IDNODE = "idNode";

        // StbFoundationColumn用
        private const string ATTRNAME_LENGTH = "length";
        #endregion

        #region 属性名定義(2.0.0用)
        // 2.0.0用
        private const string ATTRNAME_DX_20 = "width_X";
        /// <summary>
        /// These are the 2.0 spellings. width_X and width_Y replace DX and DY for rectangular RC
        /// figures, and id_node_bottom and id_node_top replace the 1.x node attributes for columns
        /// and posts.
        /// </summary>
        private const string ATTRNAME_DY_20 = "width_Y";
        private const string ATTRNAME_IDNODE_BOTTOM_20 = "id_node_bottom";
        private const string ATTRNAME_IDNODE_TOP_20 = "id_node_top";

        /// <summary>
        /// In the 2.0 path these bar attributes sit on the StbSecBarColumn_RC_* arrangement
        /// element, not on the section element as in 1.x. That is why the RC reads below take
        /// barArrange rather than xx as their source.
        /// </summary>
        private const string ATTRNAME_D_MAIN_20 = "D_main";
        private const string ATTRNAME_STRENGTH_2ND_MAIN_20 = "strength_2nd_main";
        private const string ATTRNAME_D_2ND_MAIN_20 = "D_2nd_main";
        private const string ATTRNAME_STRENGTH_AXIAL_20 = "strength_axial";
        private const string ATTRNAME_D_AXIAL_20 = "D_axial";
        private const string ATTRNAME_STRENGTH_BAND_20 = "strength_band";
        private const string ATTRNAME_D_BAND_20 = "D_band";
        private const string ATTRNAME_N_BAND_DIRECTION_X_20 = "N_band_direction_X";
        private const string ATTRNAME_N_BAND_DIRECTION_Y_20 = "N_band_direction_Y";
        private const string ATTRNAME_STRENGTH_BAR_SPACING_20 = "strength_bar_spacing";
        private const string ATTRNAME_D_BAR_SPACING_20 = "D_bar_spacing";
        /// <summary>
        /// These carry the same strings as ATTRNAME_PITCH_BAR_SPACING and
        /// ATTRNAME_COUNT_BAND_SPACING_X/Y. The 2.0 reads below go through those 1.x constants,
        /// which name the same attributes.
        /// </summary>
        private const string ATTRNAME_PITCH_BAR_SPACING_20 = "pitch_bar_spacing";
        private const string ATTRNAME_COUNT_BAND_SPACING_X_20 = "count_band_spacing_X";
        private const string ATTRNAME_COUNT_BAND_SPACING_Y_20 = "count_band_spacing_Y";

        /// <summary>
        /// These are the per-face bar counts of the 2.0 rectangular arrangements, for the first and
        /// second layer of main and second-main bars. Each X/Y pair is combined with the same (X +
        /// Y) * 2 - 4 rule used for the 1.x count_* names.
        /// </summary>
        private const string ATTRNAME_N_MAIN_X_1ST = "N_main_X_1st";
        private const string ATTRNAME_N_MAIN_Y_1ST = "N_main_Y_1st";
        private const string ATTRNAME_N_MAIN_X_2ND = "N_main_X_2nd";
        private const string ATTRNAME_N_MAIN_Y_2ND = "N_main_Y_2nd";
        private const string ATTRNAME_N_2ND_MAIN_X_1ST = "N_2nd_main_X_1st";
        private const string ATTRNAME_N_2ND_MAIN_Y_1ST = "N_2nd_main_Y_1st";
        private const string ATTRNAME_N_2ND_MAIN_X_2ND = "N_2nd_main_X_2nd";
        private const string ATTRNAME_N_2ND_MAIN_Y_2ND = "N_2nd_main_Y_2nd";

        // StbColumn用
        private const string ATTRNAME_IDSECTION_FD_20 = "id_section_FD";
        /// <summary>
        /// id_node is the single node of a 2.0 foundation column and serves as its bottom node.
        /// id_section_FD, in place of id_section, is the key matched against _secNo to borrow a
        /// floor.
        /// </summary>
        private const string ATTRNAME_ID_NODE_20 = "id_node";
        #endregion

        #region 柱
        /// <summary>
        /// 柱の読込
        /// </summary>
        /// <param name="stbFilePath">STBファイルパス</param>
        /// <param name="nFloorMode">階番号モード</param>
        /// <param name="cHeight">基礎以外の構造体の高さ（ｍ）</param>
        /// <param name="bBottomFloor">最下階情報を追加するかどうか</param>
        /// <returns>True:成功　False:失敗</returns>
        public bool getStbColumn(string stbFilePath, Int16 nFloorMode, string cHeight, Boolean bBottomFloor)
        {
            // bRet is set only once, just before the return, and never to false. The method
            // therefore reports true whenever it finishes. A missing or malformed file surfaces as
            // an exception from the XML loaders, not as a false result.
            bool bRet = false;
            string strTmp = "";
            // iCnt is the running member number written into _Object[3]. The member phase resets
            // it to 1 before the first column, and all three member loops advance it.
            int iCnt = 1;
            // These are scratch values for bar totals. iCnt02 receives each parsed face count, and
            // the other two accumulate per-layer sums before the (X + Y) * 2 - 4 rule is applied.
            int iCnt01 = 0;
            int iCnt02 = 0;
            int iCnt03 = 0;
            // iStory is declared once for the whole method. When the story table is null or empty,
            // the story loops never assign it, so a member gets the code left by the previous
            // member, or 0 for the first member.
            int iStory = 0;
            // bFound records whether the display-mode search found a story at or above the bottom
            // node. When it stays false, the last story in the table is used.
            Boolean bFound;

            // Any value whose first three characters are "2.0" takes this path, and everything
            // else takes the 1.x path. The length test runs first, so a value such as "2" or ""
            // goes to the 1.x path without reaching Substring(0, 3), which would otherwise throw.
            if (stbLoadData._version.Length > 2 && stbLoadData._version.Substring(0, 3) == "2.0")
            {
                // Element with an unqualified name matches only a root called ST_BRIDGE in no
                // namespace. A file whose root carries a default namespace yields null here and
                // falls through to the reload below.
                XElement stbXML = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                if (stbXML == null)
                {
                    // The fallback loads the file again with XmlDocument, with XmlResolver set to
                    // null so that no external DTDs or entities are fetched. It strips every
                    // namespace with xmlIO.RemoveAllNamespaces and parses the text. XElement.Parse
                    // returns the root element itself, so stbXML ends at the same level as an
                    // Element("ST_BRIDGE") result and the StbModel lookups work unchanged.
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(stbFilePath);
                    stbXML = XElement.Parse(xmlDoc.InnerXml);
                    string s = xmlIO.RemoveAllNamespaces(xmlDoc.InnerXml);
                    stbXML = XElement.Parse(s);
                    xmlDoc = null;
                }

                if (stbXML != null)
                {
                    // LINQ to XML returns an empty sequence, never null, when an element is
                    // absent. A file without StbModel, StbSections or StbMembers therefore runs
                    // every loop below zero times, and the method still returns true.
                    IEnumerable<XElement> stbModels = stbXML.Elements("StbModel");
                    if (stbModels != null && stbModels != null)
                    {
                        // sections spans the StbSections children of every StbModel. Each of the
                        // four loops below pulls one section kind from it, so all RC sections are
                        // appended before any S section, then SRC, then CFT.
                        IEnumerable<XElement> sections = stbModels.Elements("StbSections");

                        //RC柱
                        stbLoadData.stbColumnData columndata;
                        // Each StbSecColumn_RC element yields exactly one stbColumnData, appended
                        // after all its fields are set. The figure and bar-arrangement children
                        // are optional; when they are absent, their slots keep the values Init
                        // gave them.
                        foreach (XElement stbSecRCcolumn in sections.Elements("StbSecColumn_RC"))
                        {
                            // A new object is created for every section and initialised before any
                            // _data slot is written, so no value from the previous section carries
                            // over into this one.
                            columndata = new stbLoadData.stbColumnData();
                            columndata.Init();
                            XElement xx = stbSecRCcolumn;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            // An id that does not parse becomes 0. Several sections with
                            // unparsable ids would all share _columnID 0.
                            if (!Int32.TryParse(strTmp, out columndata._columnID)) columndata._columnID = 0;

                            // Only the exact strings COLUMN and POST are mapped. Any other
                            // kind_column value, or a missing one, leaves _partKind as Init set
                            // it.
                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_COLUMN);
                            if (strTmp == "COLUMN") columndata._partKind = InitConst.partKindCd021;
                            else if (strTmp == "POST") columndata._partKind = InitConst.partKindCd022;

                            // floor is kept as the raw attribute string. Posts and foundation
                            // columns later copy it into their _Floor when their section id
                            // matches this section's _secNo.
                            columndata._floor = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_FLOOR);
                            columndata._data[InitConst.column_sec_name] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                            columndata._data[InitConst.column_concrete] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_CONCRETE);
                            {
                                // A rectangle is looked for first, and a circle only when no
                                // rectangle is present. With neither, the two dimensions and the
                                // figure code are not written.
                                XElement fig = xx.Element("StbSecFigureColumn_RC");
                                if (fig != null)
                                {
                                    XElement figdata = fig.Element("StbSecColumn_RC_Rect");
                                    if (figdata != null)
                                    {
                                        // width_X goes to dimension 1 and width_Y to dimension 2,
                                        // copied as text without being parsed or checked.
                                        columndata._data[InitConst.column_sec_dimension1] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_DX_20);
                                        columndata._data[InitConst.column_sec_dimension2] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_DY_20);
                                        columndata._data[InitConst.column_sec_figure] = InitConst.figureCd_Solid;
                                    }
                                    else
                                    {
                                        figdata = fig.Element("StbSecColumn_RC_Circle");
                                        if (figdata != null)
                                        {
                                            // A circle has one diameter, so it is written to both
                                            // dimensions: D="800" makes dimension 1 and dimension
                                            // 2 both "800".
                                            columndata._data[InitConst.column_sec_dimension1] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_D);
                                            columndata._data[InitConst.column_sec_dimension2] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_D);
                                            columndata._data[InitConst.column_sec_figure] = InitConst.figureCd_Circular;
                                        }
                                    }
                                }
                            }
                            // The counters are cleared for each section so that totals from the
                            // previous section cannot leak in. This matters for the circular
                            // blocks below, which write iCnt01 into the second-main count without
                            // recomputing it.
                            iCnt01 = 0;
                            iCnt02 = 0;
                            iCnt03 = 0;
                            {
                                // The four arrangement variants are tested one after another, not
                                // as alternatives, and Element returns only the first child of
                                // each name. When several variants are present, each later block
                                // overwrites the slots the earlier block wrote.
                                XElement barArrangement = xx.Element("StbSecBarArrangementColumn_RC");
                                if (barArrangement != null)
                                {
                                    XElement barArrange = barArrangement.Element("StbSecBarColumn_RC_RectSame");
                                    if (barArrange != null)
                                    {
                                        // Main and web strength and the main bar diameter come
                                        // from the arrangement element here, not from the section
                                        // element as in the 1.x path.
                                        columndata._data[InitConst.column_main_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_MAIN);
                                        columndata._data[InitConst.column_web_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_WEB);
                                        columndata._data[InitConst.column_main_reinf_dia] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_MAIN_20);

                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        // Each layer's count is (X + Y) * 2 - 4, which matches
                                        // four corner bars that each lie on both an X face and a Y
                                        // face. With N_main_X_1st=4 and N_main_Y_1st=3 the first
                                        // layer gives 10. A second layer of 2 and 2 adds 4, for a
                                        // total of 14. A missing or unparsable count becomes 0
                                        // through TryParse.
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_MAIN_X_1ST), out iCnt02);
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_MAIN_Y_1ST), out iCnt03);
                                        if ((iCnt02+iCnt03)>0) iCnt01 = (iCnt02 + iCnt03) * 2 - 4;
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_MAIN_X_2ND), out iCnt02);
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_MAIN_Y_2ND), out iCnt03);
                                        // The second layer is added only when its counts sum above
                                        // zero, so a missing second layer leaves the total
                                        // unchanged. A sum of exactly 1 still passes the test and
                                        // subtracts 2, since 1 * 2 - 4 = -2.
                                        if ((iCnt02 + iCnt03) > 0) iCnt01 = iCnt01 + (iCnt02 + iCnt03) * 2 - 4;
                                        // Only a positive total is written. Zero or less leaves
                                        // the slot as it was, which is the Init value unless an
                                        // earlier arrangement block in this section set it.
                                        if(iCnt01>0) columndata._data[InitConst.column_main_reinf_no_1] = iCnt01.ToString();
                                        columndata._data[InitConst.column_main_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_2ND_MAIN_20);
                                        columndata._data[InitConst.column_main_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_2ND_MAIN_20);
                                        // The second-main bars are counted afresh with the same
                                        // rule, so their total never includes the main-bar layers
                                        // counted above.
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_2ND_MAIN_X_1ST), out iCnt02);
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_2ND_MAIN_Y_1ST), out iCnt03);
                                        if ((iCnt02 + iCnt03) > 0) iCnt01 = (iCnt02 + iCnt03) * 2 - 4;
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_2ND_MAIN_X_2ND), out iCnt02);
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_2ND_MAIN_Y_2ND), out iCnt03);
                                        if ((iCnt02 + iCnt03) > 0) iCnt01 = iCnt01 + (iCnt02 + iCnt03) * 2 - 4;
                                        if (iCnt01 > 0) columndata._data[InitConst.column_main_reinf_no_1_2nd] = iCnt01.ToString();
                                        // These are the axial bar strength and diameter, read from
                                        // the same arrangement element.
                                        columndata._data[InitConst.column_other_1_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_AXIAL_20);
                                        columndata._data[InitConst.column_other_1_reinf_dia] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_AXIAL_20);
                                        // The 3rd to 6th main slots and slot 24 are copies of
                                        // slots filled just above, not fresh attribute reads. They
                                        // must stay after those reads; moved earlier, they would
                                        // copy Init values.
                                        columndata._data[InitConst.column_main_reinf_quality_3rd] = columndata._data[InitConst.column_main_reinf_quality];
                                        columndata._data[InitConst.column_main_reinf_dia_3rd] = columndata._data[InitConst.column_main_reinf_dia];
                                        columndata._data[InitConst.column_main_reinf_dia_4th] = columndata._data[InitConst.column_main_reinf_quality_2nd];
                                        columndata._data[InitConst.column_main_reinf_dia_5th] = columndata._data[InitConst.column_main_reinf_dia_2nd];
                                        columndata._data[InitConst.column_main_reinf_dia_6th] = columndata._data[InitConst.column_other_1_reinf_quality];
                                        columndata._data[24] = columndata._data[InitConst.column_other_1_reinf_dia];
                                        // Band strength and diameter come first. Band pitch and
                                        // the per-direction band counts go into fixed slots 31 to
                                        // 33, and bar-spacing strength, diameter, pitch and counts
                                        // go into 39 to 43. The 1.x path fills slots 31 to 33 and
                                        // 41 to 43 from its own attribute names.
                                        columndata._data[InitConst.column_other_1_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_BAND_20);
                                        columndata._data[InitConst.column_other_1_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_BAND_20);
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_BAND_DIRECTION_X_20);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_BAND_DIRECTION_Y_20);
                                        columndata._data[39] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_BAR_SPACING_20);
                                        columndata._data[40] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_BAR_SPACING_20);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                    // This block uses the same reads and count rule as the
                                    // RectSame block. Only the first RectNotSame child is read and
                                    // its position is not examined. When a RectSame element
                                    // precedes it in the same arrangement, every slot is
                                    // overwritten by these values.
                                    barArrange = barArrangement.Element("StbSecBarColumn_RC_RectNotSame");
                                    if (barArrange != null)
                                    {
                                        columndata._data[InitConst.column_main_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_MAIN);
                                        columndata._data[InitConst.column_web_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_WEB);
                                        columndata._data[InitConst.column_main_reinf_dia] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_MAIN_20);

                                        // The counters are cleared again before recounting, so
                                        // totals from the RectSame block above do not carry into
                                        // this block.
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_MAIN_X_1ST), out iCnt02);
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_MAIN_Y_1ST), out iCnt03);
                                        if ((iCnt02 + iCnt03) > 0) iCnt01 = (iCnt02 + iCnt03) * 2 - 4;
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_MAIN_X_2ND), out iCnt02);
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_MAIN_Y_2ND), out iCnt03);
                                        if ((iCnt02 + iCnt03) > 0) iCnt01 = iCnt01 + (iCnt02 + iCnt03) * 2 - 4;
                                        if (iCnt01 > 0) columndata._data[InitConst.column_main_reinf_no_1] = iCnt01.ToString();
                                        columndata._data[InitConst.column_main_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_2ND_MAIN_20);
                                        columndata._data[InitConst.column_main_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_2ND_MAIN_20);
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_2ND_MAIN_X_1ST), out iCnt02);
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_2ND_MAIN_Y_1ST), out iCnt03);
                                        if ((iCnt02 + iCnt03) > 0) iCnt01 = (iCnt02 + iCnt03) * 2 - 4;
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_2ND_MAIN_X_2ND), out iCnt02);
                                        Int32.TryParse(stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_2ND_MAIN_Y_2ND), out iCnt03);
                                        if ((iCnt02 + iCnt03) > 0) iCnt01 = iCnt01 + (iCnt02 + iCnt03) * 2 - 4;
                                        if (iCnt01 > 0) columndata._data[InitConst.column_main_reinf_no_1_2nd] = iCnt01.ToString();
                                        columndata._data[InitConst.column_other_1_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_AXIAL_20);
                                        columndata._data[InitConst.column_other_1_reinf_dia] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_AXIAL_20);
                                        columndata._data[InitConst.column_main_reinf_quality_3rd] = columndata._data[InitConst.column_main_reinf_quality];
                                        columndata._data[InitConst.column_main_reinf_dia_3rd] = columndata._data[InitConst.column_main_reinf_dia];
                                        columndata._data[InitConst.column_main_reinf_dia_4th] = columndata._data[InitConst.column_main_reinf_quality_2nd];
                                        columndata._data[InitConst.column_main_reinf_dia_5th] = columndata._data[InitConst.column_main_reinf_dia_2nd];
                                        columndata._data[InitConst.column_main_reinf_dia_6th] = columndata._data[InitConst.column_other_1_reinf_quality];
                                        columndata._data[24] = columndata._data[InitConst.column_other_1_reinf_dia];
                                        columndata._data[InitConst.column_other_1_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_BAND_20);
                                        columndata._data[InitConst.column_other_1_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_BAND_20);
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_BAND_DIRECTION_X_20);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_BAND_DIRECTION_Y_20);
                                        columndata._data[39] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_BAR_SPACING_20);
                                        columndata._data[40] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_BAR_SPACING_20);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                    // Circular arrangements get no perimeter arithmetic. Strengths
                                    // and diameters are read directly, and no main-bar total is
                                    // written.
                                    barArrange = barArrangement.Element("StbSecBarColumn_RC_CircleSame");
                                    if (barArrange != null)
                                    {
                                        columndata._data[InitConst.column_main_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_MAIN);
                                        columndata._data[InitConst.column_web_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_WEB);
                                        columndata._data[InitConst.column_main_reinf_dia] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_MAIN_20);
                                        columndata._data[InitConst.column_main_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_2ND_MAIN_20);
                                        columndata._data[InitConst.column_main_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_2ND_MAIN_20);
                                        // iCnt01 still holds the second-main total left by a
                                        // rectangular block above in the same arrangement. When
                                        // there was none, the reset before the arrangement leaves
                                        // it at 0. The value is written even when it is 0.
                                        columndata._data[InitConst.column_main_reinf_no_1_2nd] = iCnt01.ToString();
                                        columndata._data[InitConst.column_other_1_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_AXIAL_20);
                                        columndata._data[InitConst.column_other_1_reinf_dia] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_AXIAL_20);
                                        columndata._data[InitConst.column_main_reinf_quality_3rd] = columndata._data[InitConst.column_main_reinf_quality];
                                        columndata._data[InitConst.column_main_reinf_dia_3rd] = columndata._data[InitConst.column_main_reinf_dia];
                                        columndata._data[InitConst.column_main_reinf_dia_4th] = columndata._data[InitConst.column_main_reinf_quality_2nd];
                                        columndata._data[InitConst.column_main_reinf_dia_5th] = columndata._data[InitConst.column_main_reinf_dia_2nd];
                                        columndata._data[InitConst.column_main_reinf_dia_6th] = columndata._data[InitConst.column_other_1_reinf_quality];
                                        columndata._data[24] = columndata._data[InitConst.column_other_1_reinf_dia];
                                        columndata._data[InitConst.column_other_1_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_BAND_20);
                                        columndata._data[InitConst.column_other_1_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_BAND_20);
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_BAND_DIRECTION_X_20);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_BAND_DIRECTION_Y_20);
                                        columndata._data[39] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_BAR_SPACING_20);
                                        columndata._data[40] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_BAR_SPACING_20);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                    // The reads match CircleSame exactly. When both circular
                                    // variants are present, these values replace the ones the
                                    // CircleSame block just wrote.
                                    barArrange = barArrangement.Element("StbSecBarColumn_RC_CircleNotSame");
                                    if (barArrange != null)
                                    {
                                        columndata._data[InitConst.column_main_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_MAIN);
                                        columndata._data[InitConst.column_web_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_WEB);
                                        columndata._data[InitConst.column_main_reinf_dia] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_MAIN_20);
                                        columndata._data[InitConst.column_main_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_2ND_MAIN_20);
                                        columndata._data[InitConst.column_main_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_2ND_MAIN_20);
                                        columndata._data[InitConst.column_main_reinf_no_1_2nd] = iCnt01.ToString();
                                        columndata._data[InitConst.column_other_1_reinf_quality] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_AXIAL_20);
                                        columndata._data[InitConst.column_other_1_reinf_dia] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_AXIAL_20);
                                        columndata._data[InitConst.column_main_reinf_quality_3rd] = columndata._data[InitConst.column_main_reinf_quality];
                                        columndata._data[InitConst.column_main_reinf_dia_3rd] = columndata._data[InitConst.column_main_reinf_dia];
                                        columndata._data[InitConst.column_main_reinf_dia_4th] = columndata._data[InitConst.column_main_reinf_quality_2nd];
                                        columndata._data[InitConst.column_main_reinf_dia_5th] = columndata._data[InitConst.column_main_reinf_dia_2nd];
                                        columndata._data[InitConst.column_main_reinf_dia_6th] = columndata._data[InitConst.column_other_1_reinf_quality];
                                        columndata._data[24] = columndata._data[InitConst.column_other_1_reinf_dia];
                                        columndata._data[InitConst.column_other_1_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_BAND_20);
                                        columndata._data[InitConst.column_other_1_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_BAND_20);
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_BAND_DIRECTION_X_20);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_N_BAND_DIRECTION_Y_20);
                                        columndata._data[39] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_STRENGTH_BAR_SPACING_20);
                                        columndata._data[40] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_D_BAR_SPACING_20);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(barArrange, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                }
                            }

                            // The type tag goes to both the _data slot and _columnAttr, and _secNo
                            // repeats the id parse. _secNo is the key that posts and foundation
                            // columns match their section id against when they look up a floor.
                            columndata._data[InitConst.column_SorC_type] = "RC";
                            columndata._columnAttr = "RC";
                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._secNo)) columndata._secNo = 0;

                            // Sections are appended in document order, after every earlier RC
                            // section. Later _secNo searches stop at the first match, so an RC
                            // entry wins over an S, SRC or CFT entry with the same id.
                            iCnt++;
                            stbLoadData._stbColumnData.Add(columndata);
                        }

                        //S柱
                        iCnt = 1;
                        // S sections have no concrete figure or bar arrangement. Their dimensions
                        // come only from the steel-section table, matched through the shape name.
                        foreach (XElement stbSecSTEELcolumn in sections.Elements("StbSecColumn_S"))
                        {
                            columndata = new stbLoadData.stbColumnData();
                            columndata.Init();
                            XElement xx = stbSecSTEELcolumn;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._columnID)) columndata._columnID = 0;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_COLUMN);
                            if (strTmp == "COLUMN") columndata._partKind = InitConst.partKindCd021;
                            else if (strTmp == "POST") columndata._partKind = InitConst.partKindCd022;

                            columndata._floor = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_FLOOR);
                            columndata._data[InitConst.column_sec_name] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                            columndata._data[InitConst.column_concrete] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_CONCRETE);
                            // When StbSecSteelColumn is present, the attribute named
                            // strength_concrete on that element goes into column_steel_strength.
                            // Its shape attribute becomes column_steel_type, the key for the steel
                            // lookup below. Main and web strengths are copied as text.
                            XElement fig = xx.Element("StbSecSteelColumn");
                            if (fig != null)
                            {
                                columndata._data[InitConst.column_steel_strength] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_CONCRETE);
                                columndata._data[InitConst.column_steel_type] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_SHAPE);
                                columndata._data[InitConst.column_steel_strength_main] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_MAIN);
                                columndata._data[InitConst.column_steel_strength_web] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_WEB);
                            }

                            columndata._data[InitConst.column_SorC_type] = "S";
                            columndata._columnAttr = "S";
                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._secNo)) columndata._secNo = 0;

                            // This is a linear scan of stbLoadData._stbSteelData, which must be
                            // loaded before this call. A null table gives zero iterations and
                            // leaves the dimensions unset. The first entry whose section_sec_no
                            // equals the shape name wins.
                            for (int j = 0; j < ((stbLoadData._stbSteelData == null) ? 0 : stbLoadData._stbSteelData.Count()); j++)
                            {
                                if (columndata._data[InitConst.column_steel_type] == stbLoadData._stbSteelData[j]._data[InitConst.section_sec_no])
                                {
                                    // The steel entry's dimension 2 goes to column dimension 1,
                                    // and its dimension 1 to column dimension 2, so the order is
                                    // swapped relative to the steel table.
                                    columndata._data[InitConst.column_sec_dimension1] = stbLoadData._stbSteelData[j]._data[InitConst.section_sec_dimension2];
                                    columndata._data[InitConst.column_sec_dimension2] = stbLoadData._stbSteelData[j]._data[InitConst.section_sec_dimension1];
                                    break;
                                }
                            }
                            iCnt++;
                            stbLoadData._stbColumnData.Add(columndata);
                        }

                        //SRC柱
                        iCnt = 1;
                        // SRC sections in this path use the same element names as the 1.x path
                        // (StbSecFigure, StbSecRect, StbSecCircle and StbSecBar_Arrangement) and
                        // the same attribute names, not the 2.0 StbSecColumn_RC_* names used for
                        // RC sections above.
                        foreach (XElement stbSecSRCcolumn in sections.Elements("StbSecColumn_SRC"))
                        {
                            columndata = new stbLoadData.stbColumnData();
                            columndata.Init();
                            XElement xx = stbSecSRCcolumn;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._columnID)) columndata._columnID = 0;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_COLUMN);
                            if (strTmp == "COLUMN") columndata._partKind = InitConst.partKindCd021;
                            else if (strTmp == "POST") columndata._partKind = InitConst.partKindCd022;

                            columndata._floor = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_FLOOR);
                            columndata._data[InitConst.column_sec_name] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                            columndata._data[InitConst.column_concrete] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_CONCRETE);
                            // isCircle picks which arrangement loops run. bIsBarSame is reset for
                            // each arrangement child and means that child's pos contains TOP.
                            bool isCircle = false;
                            Boolean bIsBarSame = false;
                            {
                                XElement fig = xx.Element("StbSecFigure");
                                if (fig != null)
                                {
                                    XElement figdata = fig.Element("StbSecRect");
                                    if (figdata != null)
                                    {
                                        columndata._data[InitConst.column_sec_dimension1] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_DX);
                                        columndata._data[InitConst.column_sec_dimension2] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_DY);
                                        columndata._data[InitConst.column_sec_figure] = InitConst.figureCd_Solid;
                                    }
                                    else
                                    {
                                        figdata = fig.Element("StbSecCircle");
                                        if (figdata != null)
                                        {
                                            columndata._data[InitConst.column_sec_dimension1] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_D);
                                            columndata._data[InitConst.column_sec_dimension2] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_D);
                                            columndata._data[InitConst.column_sec_figure] = InitConst.figureCd_Circular;
                                            isCircle = true;
                                        }
                                    }
                                }
                            }
                            // Bar strengths and diameters come from the section element. The 3rd
                            // to 6th main slots and slot 24 re-read the same attributes, so they
                            // always hold the same text as the main, second-main and axial reads
                            // above them.
                            columndata._data[InitConst.column_main_reinf_quality] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_other_1_reinf_quality] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_AXIAL);
                            columndata._data[InitConst.column_other_1_reinf_dia] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_AXIAL);
                            columndata._data[InitConst.column_main_reinf_quality_3rd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_3rd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_4th] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_5th] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_6th] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_AXIAL);
                            columndata._data[24] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_AXIAL);
                            columndata._data[InitConst.column_other_1_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_BAND);
                            columndata._data[InitConst.column_other_1_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_BAND);
                            // An absent StbSecBar_Arrangement gives an empty sequence, not null.
                            // The loops below then do nothing, and the bar-count slots keep their
                            // Init values.
                            IEnumerable<XElement> barArrangements = xx.Elements("StbSecBar_Arrangement");
                            if (barArrangements != null)
                            {
                                if (!isCircle)
                                {
                                    // Each StbSecRect_Column_Same child overwrites the same slots,
                                    // so when there are several, the last one in document order
                                    // wins.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecRect_Column_Same"))
                                    {
                                        //主筋 or 主筋＋中柱筋
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        // The first layer sums its X and Y counts into iCnt03 and
                                        // then applies sum * 2 - 4. count_main_X_1st=3 and
                                        // count_main_Y_1st=3 give 8. With both counts missing the
                                        // sum stays 0, because the rule only runs for a positive
                                        // sum.
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        // The second layer accumulates in iCnt01 under the same
                                        // rule. iCnt02 is then reused to hold the total of both
                                        // layers.
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        // Unlike the 1.x RC loop, the total is written even when
                                        // it is 0 or negative, as "0" or "-2".
                                        columndata._data[InitConst.column_main_reinf_no_1] = iCnt02.ToString();
                                        //二次筋 or 二次筋＋中柱筋
                                        iCnt03 = 0;
                                        iCnt02 = 0;
                                        iCnt01 = 0;
                                        // The second-main bars are counted the same way from the
                                        // count_2nd_main_* attributes, with both layers summed
                                        // into one total.
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        columndata._data[InitConst.column_main_reinf_no_1_2nd] = iCnt02.ToString();
                                        // Slot 13 receives count_axial exactly as written. A Same
                                        // arrangement has one set of counts, so the three tail_*
                                        // slots are cleared.
                                        columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        columndata._data[InitConst.column_tail_main_reinf_no_1] = "";
                                        columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = "";
                                        columndata._data[InitConst.column_tail_other_1_reinf_no_1] = "";
                                        // Band and spacing values go to the same slots in every
                                        // branch, so whichever arrangement child is processed last
                                        // sets them.
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                    // Each Not_Same child is routed by its pos. A value containing
                                    // TOP fills the head slots, and any other value fills the
                                    // tail_* slots. Children are handled in document order, and a
                                    // later child of the same class overwrites an earlier one.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecRect_Column_Not_Same"))
                                    {
                                        //主筋 or 主筋＋中柱筋
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        // The flag is reset for each child, so a TOP result from
                                        // the previous child cannot decide where this child's
                                        // counts go.
                                        bIsBarSame = false;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_POS);
                                        // IndexOf is a substring test, so any pos containing the
                                        // upper-case letters TOP counts as TOP. An empty pos sends
                                        // the counts to the tail slots.
                                        if (strTmp.IndexOf("TOP") >= 0) bIsBarSame = true;
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        // The total is the same either way; only its destination
                                        // differs: the head slot for a TOP child, the tail slot
                                        // otherwise.
                                        if (bIsBarSame)
                                            columndata._data[InitConst.column_main_reinf_no_1] = iCnt02.ToString();
                                        else
                                            columndata._data[InitConst.column_tail_main_reinf_no_1] = iCnt02.ToString();

                                        //二次筋 or 二次筋＋中柱筋
                                        iCnt03 = 0;
                                        iCnt02 = 0;
                                        iCnt01 = 0;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        if (bIsBarSame)
                                            columndata._data[InitConst.column_main_reinf_no_1_2nd] = iCnt02.ToString();
                                        else
                                            columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = iCnt02.ToString();
                                        // The axial count is kept only for a TOP child. Any other
                                        // child clears the tail axial slot instead of storing its
                                        // own count_axial.
                                        if (bIsBarSame)
                                            columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        else
                                            columndata._data[InitConst.column_tail_other_1_reinf_no_1] = "";
                                        // These slots have no head or tail form, so the last
                                        // Not_Same child processed sets them, whatever its pos.
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                }
                                else
                                {
                                    // A circular arrangement uses count_main directly as its
                                    // total, with no perimeter rule. The second-main and tail
                                    // slots are left empty.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecCircle_Column_Same"))
                                    {
                                        columndata._data[InitConst.column_main_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN);
                                        columndata._data[InitConst.column_main_reinf_no_1_2nd] = "";
                                        columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        columndata._data[InitConst.column_tail_main_reinf_no_1] = "";
                                        columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = "";
                                        columndata._data[InitConst.column_tail_other_1_reinf_no_1] = "";
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                    // In the circular branch, the per-position counts are taken
                                    // from children named StbSecCircle_Column_Not_Same. count_main
                                    // and count_axial go to head or tail slots by the same TOP
                                    // test, and the second-main slots are cleared.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecCircle_Column_Not_Same"))
                                    {
                                        bIsBarSame = false;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_POS);
                                        if (strTmp.IndexOf("TOP") >= 0) bIsBarSame = true;
                                        if (bIsBarSame)
                                        {
                                            columndata._data[InitConst.column_main_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN);
                                            columndata._data[InitConst.column_main_reinf_no_1_2nd] = "";
                                            columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        }
                                        else
                                        {
                                            columndata._data[InitConst.column_tail_main_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN);
                                            columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = "";
                                            columndata._data[InitConst.column_tail_other_1_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        }
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                }

                            }
                            // The SRC tag is set after the arrangement reads, and _secNo again
                            // equals the section id.
                            columndata._data[InitConst.column_SorC_type] = "SRC";
                            columndata._columnAttr = "SRC";
                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._secNo)) columndata._secNo = 0;

                            //鉄骨情報は発注者の鉄骨配置情報から該当断面情報の鉄骨配置データを参照する
                            for (int j = 0; j < ((stbLoadData._stbSteelData == null) ? 0 : stbLoadData._stbSteelData.Count()); j++)
                            {
                                // This is the same first-match steel scan as for S sections, keyed
                                // by column_steel_type and swapping the two dimensions. A match
                                // replaces the figure dimensions read from StbSecRect or
                                // StbSecCircle above.
                                if (columndata._data[InitConst.column_steel_type] == stbLoadData._stbSteelData[j]._data[InitConst.section_sec_no])
                                {
                                    columndata._data[InitConst.column_sec_dimension1] = stbLoadData._stbSteelData[j]._data[InitConst.section_sec_dimension2];
                                    columndata._data[InitConst.column_sec_dimension2] = stbLoadData._stbSteelData[j]._data[InitConst.section_sec_dimension1];
                                    break;
                                }
                            }
                            iCnt++;
                            stbLoadData._stbColumnData.Add(columndata);
                        }

                        //CFT柱
                        iCnt = 1;
                        // CFT sections are read exactly like S sections, with the same steel
                        // lookup, except that they are tagged CFT.
                        foreach (XElement stbSecCFTcolumn in sections.Elements("StbSecColumn_CFT"))
                        {
                            columndata = new stbLoadData.stbColumnData();
                            columndata.Init();
                            XElement xx = stbSecCFTcolumn;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._columnID)) columndata._columnID = 0;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_COLUMN);
                            if (strTmp == "COLUMN") columndata._partKind = InitConst.partKindCd021;
                            else if (strTmp == "POST") columndata._partKind = InitConst.partKindCd022;

                            columndata._floor = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_FLOOR);
                            columndata._data[InitConst.column_sec_name] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                            columndata._data[InitConst.column_concrete] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_CONCRETE);
                            XElement fig = xx.Element("StbSecSteelColumn");
                            if (fig != null)
                            {
                                columndata._data[InitConst.column_steel_strength] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_CONCRETE);
                                columndata._data[InitConst.column_steel_type] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_SHAPE);
                                columndata._data[InitConst.column_steel_strength_main] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_MAIN);
                                columndata._data[InitConst.column_steel_strength_web] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_WEB);
                            }

                            columndata._data[InitConst.column_SorC_type] = "CFT";
                            columndata._columnAttr = "CFT";
                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._secNo)) columndata._secNo = 0;

                            // This uses the same first-match steel lookup and dimension swap as
                            // the S loop. Without a match, the CFT dimensions stay unset.
                            for (int j = 0; j < ((stbLoadData._stbSteelData == null) ? 0 : stbLoadData._stbSteelData.Count()); j++)
                            {
                                if (columndata._data[InitConst.column_steel_type] == stbLoadData._stbSteelData[j]._data[InitConst.section_sec_no])
                                {
                                    columndata._data[InitConst.column_sec_dimension1] = stbLoadData._stbSteelData[j]._data[InitConst.section_sec_dimension2];
                                    columndata._data[InitConst.column_sec_dimension2] = stbLoadData._stbSteelData[j]._data[InitConst.section_sec_dimension1];
                                    break;
                                }
                            }
                            iCnt++;
                            stbLoadData._stbColumnData.Add(columndata);
                        }

                        // In the member phase, iNodeBT and iNodeTOP hold parsed node ids; for
                        // posts and foundation columns, iNodeBT briefly holds the section id.
                        // dNodeZ1 and dNodeZ2 hold a coordinate or an offset, depending on the
                        // step.
                        int iNodeBT = 0;
                        int iNodeTOP = 0;
                        double dNodeZ1 = 0.0D;
                        double dNodeZ2 = 0.0D;

                        // iCnt is reset once and then advanced by all three member loops, so
                        // numbering continues across kinds. With three columns and two posts, the
                        // posts get 4 and 5 in _Object[3].
                        iCnt = 1;
                        // StbModel is queried again for its StbMembers children. As above, the
                        // result is never null, only possibly empty.
                        stbModels = stbXML.Elements("StbModel");
                        sections = stbModels.Elements("StbMembers");
                        if (sections != null)
                        {
                            #region StbColumn
                            //柱情報
                            IEnumerable<XElement> columns = sections.Elements("StbColumns");
                            // Each StbColumn becomes one stbColumnObject. Its _Object array is a
                            // fixed positional record: 0 display, 1 part kind, 2 story code, 3
                            // running number, 4 name, 5 and 6 node ids, 7 rotate, 8 section id, 9
                            // and 10 offsets, 29 length, 30 to 32 position, 33 to 38 end offsets,
                            // 39 to 44 joints, and 45 id.
                            foreach (XElement element in columns.Elements("StbColumn"))
                            {
                                //オブジェクトクラス
                                stbLoadData.stbColumnObject o = new stbLoadData.stbColumnObject();
                                o.Init();

                                // The story code is resolved only when id_node_bottom parses as an
                                // integer. Otherwise this loop does not set _Object[2] or _Floor,
                                // and they keep their Init values.
                                XElement xx = element;

                                //表示
                                o._Object[0] = "1";
                                //部材の区分
                                o._Object[1] = InitConst.partKindCd021.ToString();
                                //階と符号情報
                                //当該部材情報を取得できたら
                                if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_BOTTOM_20), out iNodeBT))
                                {
                                    // This is a linear search of the node table by _nodeID; the
                                    // first match gives the bottom node's Z. The node table must
                                    // be loaded before this call.
                                    dNodeZ1 = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ1 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }

                                    // With stories ordered by rising storyFL, this finds the story
                                    // whose floor level is at or below z and whose next floor
                                    // level is above it. Reaching the last entry selects that
                                    // entry. With floors at 0, 4000 and 8000, z = 4500 picks the
                                    // second story, while z = 9000 and z = -500 both reach the end
                                    // and pick the last.
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (j < (stbLoadData._stbStoryData.Count() - 1))
                                        {
                                            if (stbLoadData._stbStoryData[j].storyFL <= dNodeZ1 &&
                                                stbLoadData._stbStoryData[j + 1].storyFL > dNodeZ1)
                                            {
                                                iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                            break;
                                        }
                                    }

                                    // In sign mode, the containing story found above supplies both
                                    // the displayed code and _Floor.
                                    if (nFloorMode == InitConst.floorMode_sign)
                                    {
                                        o._Object[2] = iStory.ToString();
                                        o._Floor = iStory.ToString();
                                    }
                                    else if (nFloorMode == InitConst.floorMode_display)
                                    {
                                        // Display mode replaces that result: the first story whose
                                        // storyFL is at or above the bottom node wins. With floors
                                        // at 0, 4000 and 8000, z = 4500 gives the third story and
                                        // z = 0 gives the first.
                                        bFound = false;
                                        for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                        {
                                            if (dNodeZ1 <= stbLoadData._stbStoryData[j].storyFL)
                                            {
                                                iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                                bFound = true;
                                                break;
                                            }
                                        }
                                        if (bFound)
                                        {
                                            o._Object[2] = iStory.ToString();
                                            o._Floor = iStory.ToString();
                                        }
                                        else
                                        {
                                            // No story lies at or above the node, so the last
                                            // entry of the story table supplies the code.
                                            o._Object[2] = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                            o._Floor = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                        }
                                    }
                                }


                                // Slot 3 takes the running member number. Slots 5 and 6 keep the
                                // node ids as raw text so that the length and position steps below
                                // can parse them again.
                                o._Object[3] = iCnt.ToString();
                                o._Object[4] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                                o._Name = o._Object[4];
                                o._Object[5] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_BOTTOM_20);
                                o._Object[6] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_TOP_20);
                                o._Object[7] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ROTATE);
                                o._Object[8] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION);
                                o._Object[9] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_X);
                                o._Object[10] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_Y);
                                // Slots 11 to 28 are cleared explicitly for every member; no
                                // member kind fills them in this method.
                                o._Object[11] = "";
                                o._Object[12] = "";
                                o._Object[13] = "";
                                o._Object[14] = "";
                                o._Object[15] = "";
                                o._Object[16] = "";
                                o._Object[17] = "";
                                o._Object[18] = "";
                                o._Object[19] = "";
                                o._Object[20] = "";
                                o._Object[21] = "";
                                o._Object[22] = "";
                                o._Object[23] = "";
                                o._Object[24] = "";
                                o._Object[25] = "";
                                o._Object[26] = "";
                                o._Object[27] = "";
                                o._Object[28] = "";
                                // The length is computed only when both node ids parse as
                                // integers; otherwise slot 29 keeps its Init value.
                                if (Int32.TryParse(o._Object[5], out iNodeBT) && Int32.TryParse(o._Object[6], out iNodeTOP))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ1 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    dNodeZ2 = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeTOP == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    // The length is top Z minus bottom Z: nodes at 3000 and 7000
                                    // give "4000".
                                    o._Object[29] = (dNodeZ2 - dNodeZ1).ToString();
                                    // The length is blanked when some story with the same display
                                    // code as slot 2 has a storyHeight equal to it. double.Epsilon
                                    // is the smallest positive double, so only an exact match
                                    // blanks it. With storyHeight 4000 and a length of 4000, the
                                    // slot becomes empty.
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (stbLoadData._stbStoryData[j].storyDispCode.ToString() == o._Object[2]
                                            && Math.Abs(stbLoadData._stbStoryData[j].storyHeight - (dNodeZ2 - dNodeZ1)) < double.Epsilon)
                                        {
                                            o._Object[29] = "";
                                        }
                                    }
                                }
                                // The bottom offsets must be read before the position steps below,
                                // because those steps parse slots 33 to 35.
                                o._Object[33] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_X);
                                o._Object[34] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Y);
                                o._Object[35] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Z);
                                o._Object[36] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_X);
                                o._Object[37] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Y);
                                o._Object[38] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Z);
                                // Zeroing first means a missing or unparsable offset_bottom_X
                                // counts as 0. The position is the offset plus the bottom node's
                                // X: node X 6000 and offset 50 give "6050".
                                dNodeZ1 = 0.0D;
                                Double.TryParse(o._Object[33], out dNodeZ1);
                                if (Int32.TryParse(o._Object[5], out iNodeBT))
                                {
                                    dNodeZ2 = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeX;
                                            break;
                                        }
                                    }
                                    o._Object[30] = (dNodeZ1 + dNodeZ2).ToString();
                                }
                                // The Y position is the same sum, built from offset_bottom_Y and
                                // the bottom node's Y.
                                dNodeZ1 = 0.0D;
                                Double.TryParse(o._Object[34], out dNodeZ1);
                                if (Int32.TryParse(o._Object[5], out iNodeBT))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeY;
                                            break;
                                        }
                                    }
                                    o._Object[31] = (dNodeZ1 + dNodeZ2).ToString();
                                }
                                // The Z position is the bottom node's Z plus offset_bottom_Z.
                                // Unlike posts and foundation columns, a column's slot 32 includes
                                // its offset.
                                dNodeZ1 = 0.0D;
                                Double.TryParse(o._Object[35], out dNodeZ1);
                                if (Int32.TryParse(o._Object[5], out iNodeBT))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    o._Object[32] = (dNodeZ1 + dNodeZ2).ToString();
                                }
                                // Joint attributes are copied as text. Slot 45 holds the member
                                // id, and _Group prefixes it with "#", so id "12" gives "#12".
                                o._Object[39] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_TOP);
                                o._Object[40] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_BOTTOM);
                                o._Object[41] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_TOP);
                                o._Object[42] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_BOTTOM);
                                o._Object[43] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_TOP);
                                o._Object[44] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_BOTTOM);
                                o._Object[45] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                                o._Group = "#" + o._Object[45];
                                iCnt++;

                                // Objects are appended in loop order, so columns come before posts
                                // and foundation columns in _stbColumnObject.
                                stbLoadData._stbColumnObject.Add(o);
                            }
                            #endregion
                            #region StbPost
                            //間柱情報
                            columns = sections.Elements("StbPosts");
                            // Posts are read like columns, but they have part kind partKindCd022,
                            // no floor-mode choice, and a different rule for their position.
                            foreach (XElement element in columns.Elements("StbPost"))
                            {
                                //オブジェクトクラス
                                stbLoadData.stbColumnObject o = new stbLoadData.stbColumnObject();
                                o.Init();
                                XElement xx = element;

                                // _Floor comes from the first section whose _secNo equals this
                                // post's id_section. Sections are searched in RC, S, SRC, CFT
                                // order. When none matches, _Floor keeps its Init value.
                                if (stbLoadData._stbColumnData != null)
                                {
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION), out iNodeBT))
                                    {
                                        for (int j = 0; j < ((stbLoadData._stbColumnData == null) ? 0 : stbLoadData._stbColumnData.Count()); j++)
                                        {
                                            if (stbLoadData._stbColumnData[j]._secNo == iNodeBT)
                                            {
                                                o._Floor = stbLoadData._stbColumnData[j]._floor;
                                                break;
                                            }
                                        }
                                    }
                                }
                                //表示
                                o._Object[0] = "1";
                                //部材の区分
                                o._Object[1] = InitConst.partKindCd022.ToString();
                                //階と符号情報
                                if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_BOTTOM_20), out iNodeBT))
                                {
                                    // Story resolution uses only the containing-story rule,
                                    // whatever nFloorMode is, and writes only slot 2. _Floor keeps
                                    // the section's floor string from above.
                                    dNodeZ1 = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ1 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }

                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (j < (stbLoadData._stbStoryData.Count() - 1))
                                        {
                                            if (stbLoadData._stbStoryData[j].storyFL <= dNodeZ1 &&
                                                stbLoadData._stbStoryData[j + 1].storyFL > dNodeZ1)
                                            {
                                                iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                            break;
                                        }
                                    }
                                    o._Object[2] = iStory.ToString();
                                }

                                o._Object[3] = iCnt.ToString();
                                o._Object[4] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                                o._Name = o._Object[4];
                                o._Object[5] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_BOTTOM_20);
                                o._Object[6] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_TOP_20);
                                o._Object[7] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ROTATE);
                                o._Object[8] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION);
                                o._Object[9] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_X);
                                o._Object[10] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_Y);
                                o._Object[11] = "";
                                o._Object[12] = "";
                                o._Object[13] = "";
                                o._Object[14] = "";
                                o._Object[15] = "";
                                o._Object[16] = "";
                                o._Object[17] = "";
                                o._Object[18] = "";
                                o._Object[19] = "";
                                o._Object[20] = "";
                                o._Object[21] = "";
                                o._Object[22] = "";
                                o._Object[23] = "";
                                o._Object[24] = "";
                                o._Object[25] = "";
                                o._Object[26] = "";
                                o._Object[27] = "";
                                o._Object[28] = "";
                                if (Int32.TryParse(o._Object[5], out iNodeBT) && Int32.TryParse(o._Object[6], out iNodeTOP))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ1 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    dNodeZ2 = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeTOP == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    // The length and the story-height blanking follow the same
                                    // rule as for columns.
                                    o._Object[29] = (dNodeZ2 - dNodeZ1).ToString();
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (stbLoadData._stbStoryData[j].storyDispCode.ToString() == o._Object[2]
                                            && Math.Abs(stbLoadData._stbStoryData[j].storyHeight - (dNodeZ2 - dNodeZ1)) < double.Epsilon)
                                        {
                                            o._Object[29] = "";
                                        }
                                    }
                                }
                                // Post X and Y positions add offset_X and offset_Y (slots 9 and
                                // 10) to the bottom node, not the offset_bottom values that
                                // columns use.
                                dNodeZ1 = 0.0D;
                                Double.TryParse(o._Object[9], out dNodeZ1);
                                if (Int32.TryParse(o._Object[5], out iNodeBT))
                                {
                                    dNodeZ2 = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeX;
                                            break;
                                        }
                                    }
                                    o._Object[30] = (dNodeZ1 + dNodeZ2).ToString();
                                }
                                dNodeZ1 = 0.0D;
                                Double.TryParse(o._Object[10], out dNodeZ1);
                                if (Int32.TryParse(o._Object[5], out iNodeBT))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeY;
                                            break;
                                        }
                                    }
                                    o._Object[31] = (dNodeZ1 + dNodeZ2).ToString();
                                }
                                // The Z position is the bottom node's Z, with no offset added.
                                if (Int32.TryParse(o._Object[5], out iNodeBT))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    o._Object[32] = dNodeZ2.ToString();
                                }
                                // The end offsets are copied after the positions and take no part
                                // in computing them.
                                o._Object[33] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_X);
                                o._Object[34] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Y);
                                o._Object[35] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Z);
                                o._Object[36] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_X);
                                o._Object[37] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Y);
                                o._Object[38] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Z);
                                o._Object[39] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_TOP);
                                o._Object[40] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_BOTTOM);
                                o._Object[41] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_TOP);
                                o._Object[42] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_BOTTOM);
                                o._Object[43] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_TOP);
                                o._Object[44] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_BOTTOM);
                                o._Object[45] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                                o._Group = "#" + o._Object[45];
                                iCnt++;

                                stbLoadData._stbColumnObject.Add(o);
                            }
                            #endregion
                            #region StbFoundationColumn
                            //基礎柱情報
                            columns = sections.Elements("StbFoundationColumns");
                            // Foundation columns take part kind partKindCd021, like columns. Their
                            // bottom node is id_node and their section key is id_section_FD.
                            foreach (XElement element in columns.Elements("StbFoundationColumn"))
                            {
                                //オブジェクトクラス
                                stbLoadData.stbColumnObject o = new stbLoadData.stbColumnObject();
                                o.Init();
                                XElement xx = element;

                                // iNodeBT holds the id_section_FD value while the section table is
                                // searched; the first _secNo match supplies _Floor.
                                if (stbLoadData._stbColumnData != null)
                                {
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION_FD_20), out iNodeBT))
                                    {
                                        for (int j = 0; j < ((stbLoadData._stbColumnData == null) ? 0 : stbLoadData._stbColumnData.Count()); j++)
                                        {
                                            if (stbLoadData._stbColumnData[j]._secNo == iNodeBT)
                                            {
                                                o._Floor = stbLoadData._stbColumnData[j]._floor;
                                                break;
                                            }
                                        }
                                    }
                                }
                                //表示
                                o._Object[0] = "1";
                                //部材の区分
                                o._Object[1] = InitConst.partKindCd021.ToString();//尚、基礎柱も柱と判定
                                //階と符号情報
                                if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID_NODE_20), out iNodeBT))
                                {
                                    // The story code comes from the Z of the id_node node by the
                                    // containing-story rule only. _Floor is not overwritten here.
                                    dNodeZ1 = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ1 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }

                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (j < (stbLoadData._stbStoryData.Count() - 1))
                                        {
                                            if (stbLoadData._stbStoryData[j].storyFL <= dNodeZ1 &&
                                                stbLoadData._stbStoryData[j + 1].storyFL > dNodeZ1)
                                            {
                                                iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                            break;
                                        }
                                    }
                                    o._Object[2] = iStory.ToString();
                                }
                                o._Object[3] = iCnt.ToString();
                                o._Object[4] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                                o._Name = o._Object[4];
                                // Slot 5 holds id_node and slot 8 holds id_section_FD. The length
                                // and position steps below therefore use the single foundation
                                // node as the bottom node.
                                o._Object[5] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID_NODE_20);
                                o._Object[6] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_TOP_20);
                                o._Object[7] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ROTATE);
                                o._Object[8] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION_FD_20);
                                o._Object[9] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_X);
                                o._Object[10] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_Y);
                                o._Object[11] = "";
                                o._Object[12] = "";
                                o._Object[13] = "";
                                o._Object[14] = "";
                                o._Object[15] = "";
                                o._Object[16] = "";
                                o._Object[17] = "";
                                o._Object[18] = "";
                                o._Object[19] = "";
                                o._Object[20] = "";
                                o._Object[21] = "";
                                o._Object[22] = "";
                                o._Object[23] = "";
                                o._Object[24] = "";
                                o._Object[25] = "";
                                o._Object[26] = "";
                                o._Object[27] = "";
                                o._Object[28] = "";
                                // When both node ids parse, the length comes from the node Z
                                // difference and is blanked on an exact story-height match, as for
                                // columns.
                                if (Int32.TryParse(o._Object[5], out iNodeBT) && Int32.TryParse(o._Object[6], out iNodeTOP))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ1 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    dNodeZ2 = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeTOP == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    o._Object[29] = (dNodeZ2 - dNodeZ1).ToString();
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (stbLoadData._stbStoryData[j].storyDispCode.ToString() == o._Object[2]
                                            && Math.Abs(stbLoadData._stbStoryData[j].storyHeight - (dNodeZ2 - dNodeZ1)) < double.Epsilon)
                                        {
                                            o._Object[29] = "";
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a parsable node pair, the length comes from the
                                    // length attribute, made positive: length "-1500" gives
                                    // "1500". An unparsable length leaves slot 29 unchanged.
                                    double nn = 0.0D;
                                    if (Double.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_LENGTH), out nn))
                                    {
                                        o._Object[29] = Math.Abs(nn).ToString();
                                    }
                                }
                                // The offset is fixed at 0 rather than parsed, so the X, Y and Z
                                // positions are the bare coordinates of the id_node node.
                                dNodeZ1 = 0.0D;
                                if (Int32.TryParse(o._Object[5], out iNodeBT))
                                {
                                    dNodeZ2 = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeX;
                                            break;
                                        }
                                    }
                                    o._Object[30] = (dNodeZ1 + dNodeZ2).ToString();
                                }
                                dNodeZ1 = 0.0D;
                                if (Int32.TryParse(o._Object[5], out iNodeBT))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeY;
                                            break;
                                        }
                                    }
                                    o._Object[31] = (dNodeZ1 + dNodeZ2).ToString();
                                }
                                if (Int32.TryParse(o._Object[5], out iNodeBT))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iNodeBT == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dNodeZ2 = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    o._Object[32] = dNodeZ2.ToString();
                                }
                                o._Object[33] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_X);
                                o._Object[34] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Y);
                                o._Object[35] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Z);
                                o._Object[36] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_X);
                                o._Object[37] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Y);
                                o._Object[38] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Z);
                                o._Object[39] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_TOP);
                                o._Object[40] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_BOTTOM);
                                o._Object[41] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_TOP);
                                o._Object[42] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_BOTTOM);
                                o._Object[43] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_TOP);
                                o._Object[44] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_BOTTOM);
                                o._Object[45] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                                o._Group = "#" + o._Object[45];
                                iCnt++;

                                stbLoadData._stbColumnObject.Add(o);
                            }
                            #endregion
                        }
                    }
                }
            }
            else
            {
                XElement stbXML = XDocument.Load(stbFilePath).Element("ST_BRIDGE");
                if (stbXML == null)
                {
                    stbXML = xmlIO.LoadWithoutNamespaces(stbFilePath, nullResolver: true);
                }
                if (stbXML != null)
                {
                    IEnumerable<XElement> stbModels = stbXML.Elements("StbModel");
                    if (stbModels != null && stbModels != null)
                    {
                        IEnumerable<XElement> sections = stbModels.Elements("StbSections");

                        //RC柱
                        stbLoadData.stbColumnData columndata;
                        // 1.x RC sections take their figure from StbSecFigure and their bar
                        // strengths and diameters from the section element. They use the same
                        // arrangement loops as the SRC sections, except that a total of zero or
                        // less is stored as an empty string.
                        foreach (XElement stbSecRCcolumn in sections.Elements("StbSecColumn_RC"))
                        {
                            columndata = new stbLoadData.stbColumnData();
                            columndata.Init();
                            XElement xx = stbSecRCcolumn;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._columnID)) columndata._columnID = 0;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_COLUMN);
                            if (strTmp == "COLUMN") columndata._partKind = InitConst.partKindCd021;
                            else if (strTmp == "POST") columndata._partKind = InitConst.partKindCd022;

                            columndata._floor = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_FLOOR);
                            columndata._data[InitConst.column_sec_name] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                            columndata._data[InitConst.column_concrete] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_CONCRETE);
                            // bIsBarSame first marks a circular figure and selects the circular
                            // arrangement loops. It is then reused inside the rectangular Not_Same
                            // loop for the TOP test.
                            Boolean bIsBarSame = false;
                            {
                                XElement fig = xx.Element("StbSecFigure");
                                if (fig != null)
                                {
                                    XElement figdata = fig.Element("StbSecRect");
                                    if (figdata != null)
                                    {
                                        columndata._data[InitConst.column_sec_dimension1] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_DX);
                                        columndata._data[InitConst.column_sec_dimension2] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_DY);
                                        columndata._data[InitConst.column_sec_figure] = InitConst.figureCd_Solid;
                                    }
                                    else
                                    {
                                        figdata = fig.Element("StbSecCircle");
                                        if (figdata != null)
                                        {
                                            columndata._data[InitConst.column_sec_dimension1] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_D);
                                            columndata._data[InitConst.column_sec_dimension2] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_D);
                                            columndata._data[InitConst.column_sec_figure] = InitConst.figureCd_Circular;
                                            bIsBarSame = true;
                                        }
                                    }
                                }
                            }
                            // The strength and diameter slots are read from the section element.
                            // The 3rd to 6th main slots and slot 24 re-read the same attributes
                            // rather than copying slots.
                            columndata._data[InitConst.column_main_reinf_quality] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_other_1_reinf_quality] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_AXIAL);
                            columndata._data[InitConst.column_other_1_reinf_dia] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_AXIAL);
                            columndata._data[InitConst.column_main_reinf_quality_3rd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_3rd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_4th] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_5th] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_6th] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_AXIAL);
                            columndata._data[24] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_AXIAL);
                            columndata._data[InitConst.column_other_1_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_BAND);
                            columndata._data[InitConst.column_other_1_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_BAND);
                            IEnumerable<XElement> barArrangements = xx.Elements("StbSecBar_Arrangement");
                            if (barArrangements != null)
                            {
                                if (!bIsBarSame)
                                {
                                    // Each Same child overwrites the same slots, so the last one
                                    // in document order wins.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecRect_Column_Same"))
                                    {
                                        //主筋 or 主筋＋中柱筋
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        // The perimeter rule applies as above: count_main_X_1st=4
                                        // and count_main_Y_1st=2 give 6 * 2 - 4 = 8 for the first
                                        // layer. An absent second layer adds 0.
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        // A total of 0 or less is stored as an empty string here,
                                        // unlike the SRC loops, which store "0". strTmp is reused
                                        // as the output only after its last attribute read.
                                        strTmp = "";
                                        if (iCnt02 > 0) strTmp = iCnt02.ToString();
                                        columndata._data[InitConst.column_main_reinf_no_1] = strTmp;
                                        //二次筋 or 二次筋＋中柱筋
                                        iCnt03 = 0;
                                        iCnt02 = 0;
                                        iCnt01 = 0;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        // The second-main total follows the same empty-for-zero
                                        // rule before it is stored.
                                        strTmp = "";
                                        if (iCnt02 > 0) strTmp = iCnt02.ToString();
                                        columndata._data[InitConst.column_main_reinf_no_1_2nd] = strTmp;
                                        // Slot 13 takes count_axial as written, and a Same
                                        // arrangement clears the three tail slots.
                                        columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        columndata._data[InitConst.column_tail_main_reinf_no_1] = "";
                                        columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = "";
                                        columndata._data[InitConst.column_tail_other_1_reinf_no_1] = "";
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                    // For Not_Same children, a pos containing TOP sends the totals
                                    // to the head slots and any other pos sends them to the tail
                                    // slots. Both apply the empty-for-zero rule.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecRect_Column_Not_Same"))
                                    {
                                        //主筋 or 主筋＋中柱筋
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        // The flag is reset for each child, so the previous
                                        // child's TOP result does not carry over. The circle flag
                                        // has already done its job by this point.
                                        bIsBarSame = false;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_POS);
                                        if (strTmp.IndexOf("TOP") >= 0) bIsBarSame = true;
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        strTmp = "";
                                        if (iCnt02 > 0) strTmp = iCnt02.ToString();

                                        // Whether the main-bar total goes to the head or tail slot
                                        // is decided once per child, by the pos test above.
                                        if (bIsBarSame)
                                            columndata._data[InitConst.column_main_reinf_no_1] = strTmp;
                                        else
                                            columndata._data[InitConst.column_tail_main_reinf_no_1] = strTmp;

                                        //二次筋 or 二次筋＋中柱筋
                                        iCnt03 = 0;
                                        iCnt02 = 0;
                                        iCnt01 = 0;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        strTmp = "";
                                        if (iCnt02 > 0) strTmp = iCnt02.ToString();
                                        if (bIsBarSame)
                                            columndata._data[InitConst.column_main_reinf_no_1_2nd] = strTmp;
                                        else
                                            columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = strTmp;
                                        // Only a TOP child stores count_axial; any other child
                                        // clears the tail axial slot.
                                        if (bIsBarSame)
                                            columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        else
                                            columndata._data[InitConst.column_tail_other_1_reinf_no_1] = "";
                                        // These slots have no head or tail form, so the last child
                                        // processed sets them.
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                }
                                else
                                {
                                    // For a circular figure, count_main is the total exactly as
                                    // written, and the second-main and tail slots are cleared.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecCircle_Column_Same"))
                                    {
                                        columndata._data[InitConst.column_main_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN);
                                        columndata._data[InitConst.column_main_reinf_no_1_2nd] = "";
                                        columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        columndata._data[InitConst.column_tail_main_reinf_no_1] = "";
                                        columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = "";
                                        columndata._data[InitConst.column_tail_other_1_reinf_no_1] = "";
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                    // The per-position circular counts are read from children
                                    // named StbSecCircle_Column_Not_Same and split by the same TOP
                                    // test into head or tail slots.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecCircle_Column_Not_Same"))
                                    {
                                        bIsBarSame = false;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_POS);
                                        if (strTmp.IndexOf("TOP") >= 0) bIsBarSame = true;
                                        if (bIsBarSame)
                                        {
                                            columndata._data[InitConst.column_main_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN);
                                            columndata._data[InitConst.column_main_reinf_no_1_2nd] = "";
                                            columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        }
                                        else
                                        {
                                            columndata._data[InitConst.column_tail_main_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN);
                                            columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = "";
                                            columndata._data[InitConst.column_tail_other_1_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        }
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                }
                            }
                            // The RC tag and _secNo are set; _secNo is the key posts and
                            // foundation columns use to find this section's floor.
                            columndata._data[InitConst.column_SorC_type] = "RC";
                            columndata._columnAttr = "RC";
                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._secNo)) columndata._secNo = 0;

                            iCnt++;
                            stbLoadData._stbColumnData.Add(columndata);
                        }

                        //S柱
                        iCnt = 1;
                        // 1.x S sections read the same attributes as in the 2.0 path, but size the
                        // section through Sections.GetSize instead of copying steel-table slots.
                        foreach (XElement stbSecSTEELcolumn in sections.Elements("StbSecColumn_S"))
                        {
                            columndata = new stbLoadData.stbColumnData();
                            columndata.Init();
                            XElement xx = stbSecSTEELcolumn;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._columnID)) columndata._columnID = 0;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_COLUMN);
                            if (strTmp == "COLUMN") columndata._partKind = InitConst.partKindCd021;
                            else if (strTmp == "POST") columndata._partKind = InitConst.partKindCd022;

                            columndata._floor = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_FLOOR);
                            columndata._data[InitConst.column_sec_name] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                            columndata._data[InitConst.column_concrete] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_CONCRETE);
                            XElement fig = xx.Element("StbSecSteelColumn");
                            if (fig != null)
                            {
                                columndata._data[InitConst.column_steel_strength] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_CONCRETE);
                                columndata._data[InitConst.column_steel_type] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_SHAPE);
                                columndata._data[InitConst.column_steel_strength_main] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_MAIN);
                                columndata._data[InitConst.column_steel_strength_web] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_WEB);
                            }

                            columndata._data[InitConst.column_SorC_type] = "S";
                            columndata._columnAttr = "S";
                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._secNo)) columndata._secNo = 0;

                            // The first steel entry whose section_sec_no equals the shape name is
                            // used. The steel table must be loaded before this call, and a null
                            // table skips the lookup.
                            for (int j = 0; j < ((stbLoadData._stbSteelData == null) ? 0 : stbLoadData._stbSteelData.Count()); j++)
                            {
                                if (columndata._data[InitConst.column_steel_type] == stbLoadData._stbSteelData[j]._data[InitConst.section_sec_no])
                                {
                                    // Sections.GetSize fills sectionSize from the matched entry;
                                    // if it leaves the array null, the dimensions stay unset.
                                    // Element 1 goes to dimension 1 and element 0 to dimension 2.
                                    Double[] sectionSize = null;
                                    Sections.GetSize(stbLoadData._stbSteelData[j], ref sectionSize);
                                    if (sectionSize != null)
                                    {
                                        columndata._data[InitConst.column_sec_dimension1] = sectionSize[1].ToString();
                                        columndata._data[InitConst.column_sec_dimension2] = sectionSize[0].ToString();
                                    }

                                    // When slot 0 of the matched steel entry is StbSecPipe, the
                                    // figure slot becomes "2", whatever the dimensions were.
                                    if (stbLoadData._stbSteelData[j]._data[0] == "StbSecPipe")
                                    {
                                        columndata._data[InitConst.column_sec_figure]="2";
                                    }
                                    break;
                                }
                            }
                            iCnt++;
                            stbLoadData._stbColumnData.Add(columndata);
                        }

                        //SRC柱
                        iCnt = 1;
                        // 1.x SRC sections are read as in the 2.0 SRC loop, except that a matched
                        // steel entry is sized through Sections.GetSize and can set the pipe
                        // figure code.
                        foreach (XElement stbSecSRCcolumn in sections.Elements("StbSecColumn_SRC"))
                        {
                            columndata = new stbLoadData.stbColumnData();
                            columndata.Init();
                            XElement xx = stbSecSRCcolumn;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._columnID)) columndata._columnID = 0;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_COLUMN);
                            if (strTmp == "COLUMN") columndata._partKind = InitConst.partKindCd021;
                            else if (strTmp == "POST") columndata._partKind = InitConst.partKindCd022;

                            columndata._floor = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_FLOOR);
                            columndata._data[InitConst.column_sec_name] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                            columndata._data[InitConst.column_concrete] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_CONCRETE);
                            // isCircle selects the arrangement loops, and bIsBarSame serves only
                            // as the per-child TOP flag in this loop.
                            Boolean isCircle = false;
                            Boolean bIsBarSame = false;
                            {
                                XElement fig = xx.Element("StbSecFigure");
                                if (fig != null)
                                {
                                    XElement figdata = fig.Element("StbSecRect");
                                    if (figdata != null)
                                    {
                                        columndata._data[InitConst.column_sec_dimension1] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_DX);
                                        columndata._data[InitConst.column_sec_dimension2] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_DY);
                                        columndata._data[InitConst.column_sec_figure] = InitConst.figureCd_Solid;
                                    }
                                    else
                                    {
                                        figdata = fig.Element("StbSecCircle");
                                        if (figdata != null)
                                        {
                                            columndata._data[InitConst.column_sec_dimension1] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_D);
                                            columndata._data[InitConst.column_sec_dimension2] = stbCommonFunc.GetXMLAttribute(figdata, ATTRNAME_D);
                                            columndata._data[InitConst.column_sec_figure] = InitConst.figureCd_Circular;
                                            isCircle = true;
                                        }
                                    }
                                }
                            }
                            columndata._data[InitConst.column_main_reinf_quality] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_other_1_reinf_quality] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_AXIAL);
                            columndata._data[InitConst.column_other_1_reinf_dia] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_AXIAL);
                            columndata._data[InitConst.column_main_reinf_quality_3rd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_3rd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_4th] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_5th] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_2ND_MAIN);
                            columndata._data[InitConst.column_main_reinf_dia_6th] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_AXIAL);
                            columndata._data[24] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_AXIAL);
                            columndata._data[InitConst.column_other_1_reinf_quality_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_REINFORCEMENT_BAND);
                            columndata._data[InitConst.column_other_1_reinf_dia_2nd] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_D_REINFORCEMENT_BAND);
                            IEnumerable<XElement> barArrangements = xx.Elements("StbSecBar_Arrangement");
                            if (barArrangements != null)
                            {
                                if (!isCircle)
                                {
                                    // For Same children, unlike the 1.x RC loop, totals are stored
                                    // even when they are 0 or negative.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecRect_Column_Same"))
                                    {
                                        //主筋 or 主筋＋中柱筋
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        // The perimeter rule applies: count_main_X_1st=5 and
                                        // count_main_Y_1st=5 give 16, and the second layer is
                                        // added the same way when its sum is positive.
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        // The total is stored as a number even when it is 0.
                                        columndata._data[InitConst.column_main_reinf_no_1] = iCnt02.ToString();
                                        //二次筋 or 二次筋＋中柱筋
                                        iCnt03 = 0;
                                        iCnt02 = 0;
                                        iCnt01 = 0;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        columndata._data[InitConst.column_main_reinf_no_1_2nd] = iCnt02.ToString();
                                        // Slot 13 holds count_axial, and a Same arrangement clears
                                        // the tail slots.
                                        columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        columndata._data[InitConst.column_tail_main_reinf_no_1] = "";
                                        columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = "";
                                        columndata._data[InitConst.column_tail_other_1_reinf_no_1] = "";
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                    // Not_Same children are routed by pos: TOP goes to the head
                                    // slots, anything else to the tail slots, and a later child of
                                    // the same class overwrites an earlier one.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecRect_Column_Not_Same"))
                                    {
                                        //主筋 or 主筋＋中柱筋
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        bIsBarSame = false;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_POS);
                                        if (strTmp.IndexOf("TOP") >= 0) bIsBarSame = true;
                                        iCnt01 = 0;
                                        iCnt02 = 0;
                                        iCnt03 = 0;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        // The main-bar total goes to the head or tail slot
                                        // according to the TOP flag of this child.
                                        if (bIsBarSame)
                                            columndata._data[InitConst.column_main_reinf_no_1] = iCnt02.ToString();
                                        else
                                            columndata._data[InitConst.column_tail_main_reinf_no_1] = iCnt02.ToString();

                                        //二次筋 or 二次筋＋中柱筋
                                        iCnt03 = 0;
                                        iCnt02 = 0;
                                        iCnt01 = 0;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_1ST);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt03 = iCnt03 + iCnt02;
                                        if (iCnt03 > 0) iCnt03 = iCnt03 * 2 - 4;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_X_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_2ND_MAIN_Y_2ND);
                                        if (!Int32.TryParse(strTmp, out iCnt02)) iCnt02 = 0;
                                        iCnt01 = iCnt01 + iCnt02;
                                        if (iCnt01 > 0) iCnt01 = iCnt01 * 2 - 4;
                                        iCnt02 = iCnt03 + iCnt01;
                                        if (bIsBarSame)
                                            columndata._data[InitConst.column_main_reinf_no_1_2nd] = iCnt02.ToString();
                                        else
                                            columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = iCnt02.ToString();
                                        // Only a TOP child keeps count_axial; a non-TOP child
                                        // clears the tail axial slot.
                                        if (bIsBarSame)
                                            columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        else
                                            columndata._data[InitConst.column_tail_other_1_reinf_no_1] = "";
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                }
                                else
                                {
                                    // For a circular figure, count_main is the total as written,
                                    // with the second-main and tail slots cleared.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecCircle_Column_Same"))
                                    {
                                        columndata._data[InitConst.column_main_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN);
                                        columndata._data[InitConst.column_main_reinf_no_1_2nd] = "";
                                        columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        columndata._data[InitConst.column_tail_main_reinf_no_1] = "";
                                        columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = "";
                                        columndata._data[InitConst.column_tail_other_1_reinf_no_1] = "";
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                    // The per-position circular counts come from
                                    // StbSecCircle_Column_Not_Same children, split by the TOP test.
                                    foreach (XElement bararr in barArrangements.Elements("StbSecCircle_Column_Not_Same"))
                                    {
                                        bIsBarSame = false;
                                        strTmp = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_POS);
                                        if (strTmp.IndexOf("TOP") >= 0) bIsBarSame = true;
                                        if (bIsBarSame)
                                        {
                                            columndata._data[InitConst.column_main_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN);
                                            columndata._data[InitConst.column_main_reinf_no_1_2nd] = "";
                                            columndata._data[13] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        }
                                        else
                                        {
                                            columndata._data[InitConst.column_tail_main_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_MAIN);
                                            columndata._data[InitConst.column_tail_main_reinf_no_1_2nd] = "";
                                            columndata._data[InitConst.column_tail_other_1_reinf_no_1] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_AXIAL);
                                        }
                                        columndata._data[31] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAND);
                                        columndata._data[32] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_X);
                                        columndata._data[33] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_DIR_Y);
                                        columndata._data[41] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_PITCH_BAR_SPACING);
                                        columndata._data[42] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_X);
                                        columndata._data[43] = stbCommonFunc.GetXMLAttribute(bararr, ATTRNAME_COUNT_BAND_SPACING_Y);
                                    }
                                }
                            }
                            // The SRC tag is set and _secNo is parsed from the section id.
                            columndata._data[InitConst.column_SorC_type] = "SRC";
                            columndata._columnAttr = "SRC";
                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._secNo)) columndata._secNo = 0;

                            //鉄骨情報は発注者の鉄骨配置情報から該当断面情報の鉄骨配置データを参照する
                            for (int j = 0; j < ((stbLoadData._stbSteelData == null) ? 0 : stbLoadData._stbSteelData.Count()); j++)
                            {
                                // A first-match steel lookup via Sections.GetSize replaces the
                                // figure dimensions read above whenever it returns sizes.
                                if (columndata._data[InitConst.column_steel_type] == stbLoadData._stbSteelData[j]._data[InitConst.section_sec_no])
                                {
                                    Double[] sectionSize = null;
                                    Sections.GetSize(stbLoadData._stbSteelData[j], ref sectionSize);
                                    if (sectionSize != null)
                                    {
                                        columndata._data[InitConst.column_sec_dimension1] = sectionSize[1].ToString();
                                        columndata._data[InitConst.column_sec_dimension2] = sectionSize[0].ToString();
                                    }

                                    // A matched pipe section sets the figure slot to "2" after the
                                    // sizes are copied.
                                    if (stbLoadData._stbSteelData[j]._data[0] == "StbSecPipe")
                                    {
                                        columndata._data[InitConst.column_sec_figure]="2";
                                    }
                                    break;
                                }
                            }
                            iCnt++;
                            stbLoadData._stbColumnData.Add(columndata);
                        }

                        //CFT柱
                        iCnt = 1;
                        // 1.x CFT sections are read exactly like 1.x S sections, including the
                        // GetSize sizing and the pipe figure code.
                        foreach (XElement stbSecCFTcolumn in sections.Elements("StbSecColumn_CFT"))
                        {
                            columndata = new stbLoadData.stbColumnData();
                            columndata.Init();
                            XElement xx = stbSecCFTcolumn;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._columnID)) columndata._columnID = 0;

                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_COLUMN);
                            if (strTmp == "COLUMN") columndata._partKind = InitConst.partKindCd021;
                            else if (strTmp == "POST") columndata._partKind = InitConst.partKindCd022;

                            columndata._floor = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_FLOOR);
                            columndata._data[InitConst.column_sec_name] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                            columndata._data[InitConst.column_concrete] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_STRENGTH_CONCRETE);
                            XElement fig = xx.Element("StbSecSteelColumn");
                            if (fig != null)
                            {
                                columndata._data[InitConst.column_steel_strength] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_CONCRETE);
                                columndata._data[InitConst.column_steel_type] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_SHAPE);
                                columndata._data[InitConst.column_steel_strength_main] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_MAIN);
                                columndata._data[InitConst.column_steel_strength_web] = stbCommonFunc.GetXMLAttribute(fig, ATTRNAME_STRENGTH_WEB);
                            }

                            columndata._data[InitConst.column_SorC_type] = "CFT";
                            columndata._columnAttr = "CFT";
                            strTmp = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                            if (!Int32.TryParse(strTmp, out columndata._secNo)) columndata._secNo = 0;

                            // This is the same steel lookup as for S sections: sizes are swapped
                            // into the two dimensions, and a pipe sets figure "2".
                            for (int j = 0; j < ((stbLoadData._stbSteelData == null) ? 0 : stbLoadData._stbSteelData.Count()); j++)
                            {
                                if (columndata._data[InitConst.column_steel_type] == stbLoadData._stbSteelData[j]._data[InitConst.section_sec_no])
                                {
                                    Double[] sectionSize = null;
                                    Sections.GetSize(stbLoadData._stbSteelData[j], ref sectionSize);
                                    if (sectionSize != null)
                                    {
                                        columndata._data[InitConst.column_sec_dimension1] = sectionSize[1].ToString();
                                        columndata._data[InitConst.column_sec_dimension2] = sectionSize[0].ToString();
                                    }

                                    if (stbLoadData._stbSteelData[j]._data[0] == "StbSecPipe")
                                    {
                                        columndata._data[InitConst.column_sec_figure]="2";
                                    }
                                    break;
                                }
                            }
                            iCnt++;
                            stbLoadData._stbColumnData.Add(columndata);
                        }

                        //オブジェクト作成
                        Int32 iCountNo01 = 0;
                        Int32 iCountNo02 = 0;
                        double dLength = 0.0D;
                        double dDohei = 0.0D;

                        // Numbering restarts at 1 and continues across columns, posts and
                        // foundation columns.
                        iCnt = 1;
                        stbModels = stbXML.Elements("StbModel");
                        sections = stbModels.Elements("StbMembers");
                        if (sections != null)
                        {
                            //柱情報
                            IEnumerable<XElement> columns = sections.Elements("StbColumns");
                            // 1.x columns read idNode_bottom and idNode_top. Otherwise they follow
                            // the same slot layout, floor-mode rules, length blanking and offset
                            // positions as the 2.0 column loop.
                            foreach (XElement element in columns.Elements("StbColumn"))
                            {
                                //オブジェクトクラス
                                stbLoadData.stbColumnObject o = new stbLoadData.stbColumnObject();
                                o.Init();

                                XElement xx = element;

                                //表示
                                o._Object[0] = "1";
                                //部材の区分
                                o._Object[1] = InitConst.partKindCd021.ToString();
                                //階と符号情報
                                //当該部材情報を取得できたら
                                if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_BOTTOM), out iCountNo01))
                                {
                                    // The bottom node's Z is found by a linear search of the node
                                    // table by _nodeID.
                                    dDohei = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dDohei = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    // The containing-story rule is the same as in the 2.0 path. A
                                    // node below the lowest floor level reaches the end of the
                                    // table and gets the last story.
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (j < (stbLoadData._stbStoryData.Count() - 1))
                                        {
                                            if (stbLoadData._stbStoryData[j].storyFL <= dDohei &&
                                                stbLoadData._stbStoryData[j + 1].storyFL > dDohei)
                                            {
                                                iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                            break;
                                        }
                                    }

                                    // In sign mode, the containing story supplies both slot 2 and
                                    // _Floor.
                                    if (nFloorMode == InitConst.floorMode_sign)
                                    {
                                        o._Object[2] = iStory.ToString();
                                        o._Floor = iStory.ToString();
                                    }
                                    else if (nFloorMode == InitConst.floorMode_display)
                                    {
                                        // In display mode, the first story at or above the node
                                        // wins. With floors at 0, 4000 and 8000, z = 4000 gives
                                        // the second story, because equality counts, and z = 4500
                                        // gives the third.
                                        bFound = false;
                                        for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                        {
                                            if (dDohei <= stbLoadData._stbStoryData[j].storyFL)
                                            {
                                                iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                                bFound = true;
                                                break;
                                            }
                                        }
                                        if (bFound)
                                        {
                                            o._Object[2] = iStory.ToString();
                                            o._Floor = iStory.ToString();
                                        }
                                        else
                                        {
                                            o._Object[2] = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                            o._Floor = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                        }
                                    }
                                }


                                o._Object[3] = iCnt.ToString();
                                o._Object[4] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                                o._Name = o._Object[4];
                                o._Object[5] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_BOTTOM);
                                o._Object[6] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_TOP);
                                o._Object[7] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ROTATE);
                                o._Object[8] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION);
                                o._Object[9] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_X);
                                o._Object[10] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_Y);
                                o._Object[11] = "";
                                o._Object[12] = "";
                                o._Object[13] = "";
                                o._Object[14] = "";
                                o._Object[15] = "";
                                o._Object[16] = "";
                                o._Object[17] = "";
                                o._Object[18] = "";
                                o._Object[19] = "";
                                o._Object[20] = "";
                                o._Object[21] = "";
                                o._Object[22] = "";
                                o._Object[23] = "";
                                o._Object[24] = "";
                                o._Object[25] = "";
                                o._Object[26] = "";
                                o._Object[27] = "";
                                o._Object[28] = "";
                                // The length is computed only when both node ids parse.
                                if (Int32.TryParse(o._Object[5], out iCountNo01) && Int32.TryParse(o._Object[6], out iCountNo02))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dDohei = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    dLength = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo02 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    // The length is top Z minus bottom Z: 3000 and 7000 give
                                    // "4000".
                                    o._Object[29] = (dLength - dDohei).ToString();
                                    // The length is blanked on an exact storyHeight match for a
                                    // story with the same display code as slot 2.
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (stbLoadData._stbStoryData[j].storyDispCode.ToString() == o._Object[2]
                                            && Math.Abs(stbLoadData._stbStoryData[j].storyHeight - (dLength - dDohei)) < double.Epsilon)
                                        {
                                            o._Object[29] = "";
                                        }
                                    }
                                }
                                // The bottom offsets must be stored before the position steps
                                // below parse slots 33 to 35.
                                o._Object[33] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_X);
                                o._Object[34] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Y);
                                o._Object[35] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Z);
                                o._Object[36] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_X);
                                o._Object[37] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Y);
                                o._Object[38] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Z);

                                // The X position is offset_bottom_X plus the node X, with a
                                // missing offset counting as 0: 50 and 6000 give "6050".
                                dDohei = 0.0D;
                                Double.TryParse(o._Object[33], out dDohei);
                                if (Int32.TryParse(o._Object[5], out iCountNo01))
                                {
                                    dLength = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeX;
                                            break;
                                        }
                                    }
                                    o._Object[30] = (dDohei + dLength).ToString();
                                }
                                dDohei = 0.0D;
                                Double.TryParse(o._Object[34], out dDohei);
                                if (Int32.TryParse(o._Object[5], out iCountNo01))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeY;
                                            break;
                                        }
                                    }
                                    o._Object[31] = (dDohei + dLength).ToString();
                                }
                                // The Z position includes offset_bottom_Z, as for 2.0 columns.
                                dDohei = 0.0D;
                                Double.TryParse(o._Object[35], out dDohei);
                                if (Int32.TryParse(o._Object[5], out iCountNo01))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    o._Object[32] = (dDohei + dLength).ToString();
                                }
                                o._Object[39] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_TOP);
                                o._Object[40] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_BOTTOM);
                                o._Object[41] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_TOP);
                                o._Object[42] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_BOTTOM);
                                o._Object[43] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_TOP);
                                o._Object[44] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_BOTTOM);
                                // The member id goes to slot 45, and _Group is "#" followed by
                                // that id.
                                o._Object[45] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                                o._Group = "#" + o._Object[45];
                                iCnt++;

                                stbLoadData._stbColumnObject.Add(o);
                            }
                            //間柱情報
                            columns = sections.Elements("StbPosts");
                            // 1.x posts take _Floor from the section first. The story code
                            // replaces it whenever idNode_bottom parses, unlike the 2.0 path,
                            // which keeps the section floor.
                            foreach (XElement element in columns.Elements("StbPost"))
                            {
                                //オブジェクトクラス
                                stbLoadData.stbColumnObject o = new stbLoadData.stbColumnObject();
                                o.Init();
                                XElement xx = element;

                                if (stbLoadData._stbColumnData != null)
                                {
                                    // The first section whose _secNo equals id_section supplies
                                    // the initial _Floor.
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION), out iCountNo01))
                                    {
                                        for (int j = 0; j < ((stbLoadData._stbColumnData == null) ? 0 : stbLoadData._stbColumnData.Count()); j++)
                                        {
                                            if (stbLoadData._stbColumnData[j]._secNo == iCountNo01)
                                            {
                                                o._Floor = stbLoadData._stbColumnData[j]._floor;
                                                break;
                                            }
                                        }
                                    }
                                }
                                //表示
                                o._Object[0] = "1";
                                //部材の区分
                                o._Object[1] = InitConst.partKindCd022.ToString();
                                //階と符号情報
                                if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_BOTTOM), out iCountNo01))
                                {
                                    dDohei = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dDohei = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    // The containing-story rule applies, whatever nFloorMode is.
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (j < (stbLoadData._stbStoryData.Count() - 1))
                                        {
                                            if (stbLoadData._stbStoryData[j].storyFL <= dDohei &&
                                                stbLoadData._stbStoryData[j + 1].storyFL > dDohei)
                                            {
                                                iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                            break;
                                        }
                                    }
                                    // Both slot 2 and _Floor receive the story code here,
                                    // overwriting the section floor.
                                    o._Object[2] = iStory.ToString();
                                    o._Floor = iStory.ToString();
                                }

                                o._Object[3] = iCnt.ToString();
                                o._Object[4] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                                o._Name = o._Object[4];
                                o._Object[5] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_BOTTOM);
                                o._Object[6] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_TOP);
                                o._Object[7] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ROTATE);
                                o._Object[8] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION);
                                o._Object[9] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_X);
                                o._Object[10] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_Y);
                                o._Object[11] = "";
                                o._Object[12] = "";
                                o._Object[13] = "";
                                o._Object[14] = "";
                                o._Object[15] = "";
                                o._Object[16] = "";
                                o._Object[17] = "";
                                o._Object[18] = "";
                                o._Object[19] = "";
                                o._Object[20] = "";
                                o._Object[21] = "";
                                o._Object[22] = "";
                                o._Object[23] = "";
                                o._Object[24] = "";
                                o._Object[25] = "";
                                o._Object[26] = "";
                                o._Object[27] = "";
                                o._Object[28] = "";
                                // The length and story-height blanking work as for columns.
                                if (Int32.TryParse(o._Object[5], out iCountNo01) && Int32.TryParse(o._Object[6], out iCountNo02))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dDohei = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    dLength = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo02 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    o._Object[29] = (dLength - dDohei).ToString();
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (stbLoadData._stbStoryData[j].storyDispCode.ToString() == o._Object[2]
                                            && Math.Abs(stbLoadData._stbStoryData[j].storyHeight - (dLength - dDohei)) < double.Epsilon)
                                        {
                                            o._Object[29] = "";
                                        }
                                    }
                                }
                                // Post X and Y positions use offset_X and offset_Y from slots 9
                                // and 10.
                                dDohei = 0.0D;
                                Double.TryParse(o._Object[9], out dDohei);
                                if (Int32.TryParse(o._Object[5], out iCountNo01))
                                {
                                    dLength = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeX;
                                            break;
                                        }
                                    }
                                    o._Object[30] = (dDohei + dLength).ToString();
                                }
                                dDohei = 0.0D;
                                Double.TryParse(o._Object[10], out dDohei);
                                if (Int32.TryParse(o._Object[5], out iCountNo01))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeY;
                                            break;
                                        }
                                    }
                                    o._Object[31] = (dDohei + dLength).ToString();
                                }
                                // The Z position is the bare bottom node Z, with no offset.
                                if (Int32.TryParse(o._Object[5], out iCountNo01))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    o._Object[32] = dLength.ToString();
                                }
                                o._Object[33] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_X);
                                o._Object[34] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Y);
                                o._Object[35] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Z);
                                o._Object[36] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_X);
                                o._Object[37] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Y);
                                o._Object[38] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Z);
                                o._Object[39] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_TOP);
                                o._Object[40] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_BOTTOM);
                                o._Object[41] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_TOP);
                                o._Object[42] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_BOTTOM);
                                o._Object[43] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_TOP);
                                o._Object[44] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_BOTTOM);
                                o._Object[45] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                                o._Group = "#" + o._Object[45];
                                iCnt++;

                                stbLoadData._stbColumnObject.Add(o);
                            }
                            //基礎柱情報
                            columns = sections.Elements("StbFoundationColumns");
                            // 1.x foundation columns take their bottom node from idNode and their
                            // section key from id_section.
                            foreach (XElement element in columns.Elements("StbFoundationColumn"))
                            {
                                //オブジェクトクラス
                                stbLoadData.stbColumnObject o = new stbLoadData.stbColumnObject();
                                o.Init();
                                XElement xx = element;

                                if (stbLoadData._stbColumnData != null)
                                {
                                    // The section floor found here is replaced by the story code
                                    // when idNode parses.
                                    if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION), out iCountNo01))
                                    {
                                        for (int j = 0; j < ((stbLoadData._stbColumnData == null) ? 0 : stbLoadData._stbColumnData.Count()); j++)
                                        {
                                            if (stbLoadData._stbColumnData[j]._secNo == iCountNo01)
                                            {
                                                o._Floor = stbLoadData._stbColumnData[j]._floor;
                                                break;
                                            }
                                        }
                                    }
                                }
                                //表示
                                o._Object[0] = "1";
                                //部材の区分
                                o._Object[1] = InitConst.partKindCd021.ToString();
                                //階と符号情報
                                if (Int32.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE), out iCountNo01))
                                {
                                    dDohei = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dDohei = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }

                                    // The containing-story rule applies, with an extra clause for
                                    // nodes below the lowest floor level.
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (j < (stbLoadData._stbStoryData.Count() - 1))
                                        {
                                            if (stbLoadData._stbStoryData[j].storyFL <= dDohei &&
                                                stbLoadData._stbStoryData[j + 1].storyFL > dDohei)
                                            {
                                                iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            iStory = stbLoadData._stbStoryData[j].storyDispCode;
                                            // Unlike the other member loops, a node below the
                                            // first floor level gets the first story. With floors
                                            // at 0 and 4000 and z = -1500, no interval matches,
                                            // the last index is reached, and this clause picks the
                                            // first story.
                                            if (dDohei < stbLoadData._stbStoryData[0].storyFL)
                                            {
                                                iStory = stbLoadData._stbStoryData[0].storyDispCode;
                                            }
                                            break;
                                        }
                                    }
                                    // The story code goes to both slot 2 and _Floor.
                                    o._Object[2] = iStory.ToString();
                                    o._Floor = iStory.ToString();
                                }
                                o._Object[3] = iCnt.ToString();
                                o._Object[4] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_NAME);
                                o._Name = o._Object[4];
                                // Slot 5 holds idNode, so the length and position steps treat the
                                // single foundation node as the bottom node.
                                o._Object[5] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE);
                                o._Object[6] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDNODE_TOP);
                                o._Object[7] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ROTATE);
                                o._Object[8] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_IDSECTION);
                                o._Object[9] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_X);
                                o._Object[10] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_Y);
                                o._Object[11] = "";
                                o._Object[12] = "";
                                o._Object[13] = "";
                                o._Object[14] = "";
                                o._Object[15] = "";
                                o._Object[16] = "";
                                o._Object[17] = "";
                                o._Object[18] = "";
                                o._Object[19] = "";
                                o._Object[20] = "";
                                o._Object[21] = "";
                                o._Object[22] = "";
                                o._Object[23] = "";
                                o._Object[24] = "";
                                o._Object[25] = "";
                                o._Object[26] = "";
                                o._Object[27] = "";
                                o._Object[28] = "";
                                // The length from node Z values applies only when both idNode and
                                // idNode_top parse.
                                if (Int32.TryParse(o._Object[5], out iCountNo01) && Int32.TryParse(o._Object[6], out iCountNo02))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dDohei = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    dLength = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo02 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    o._Object[29] = (dLength - dDohei).ToString();
                                    for (int j = 0; j < ((stbLoadData._stbStoryData == null) ? 0 : stbLoadData._stbStoryData.Count()); j++)
                                    {
                                        if (stbLoadData._stbStoryData[j].storyDispCode.ToString() == o._Object[2]
                                            && Math.Abs(stbLoadData._stbStoryData[j].storyHeight - (dLength - dDohei)) < double.Epsilon)
                                        {
                                            o._Object[29] = "";
                                        }
                                    }
                                }
                                else
                                {
                                    // Otherwise the length attribute, made positive, supplies slot
                                    // 29: "-1500" gives "1500".
                                    Double dNum = 0.0D;
                                    if (Double.TryParse(stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_LENGTH), out dNum))
                                    {
                                        o._Object[29] = Math.Abs(dNum).ToString();
                                    }
                                }
                                // Positions are the bare X, Y and Z of the idNode node, because
                                // the offset term is held at 0.
                                dDohei = 0.0D;
                                if (Int32.TryParse(o._Object[5], out iCountNo01))
                                {
                                    dLength = 0.0D;
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeX;
                                            break;
                                        }
                                    }
                                    o._Object[30] = (dDohei + dLength).ToString();
                                }
                                dDohei = 0.0D;
                                if (Int32.TryParse(o._Object[5], out iCountNo01))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeY;
                                            break;
                                        }
                                    }
                                    o._Object[31] = (dDohei + dLength).ToString();
                                }
                                if (Int32.TryParse(o._Object[5], out iCountNo01))
                                {
                                    for (int j = 0; j < ((stbLoadData._stbNodesData == null) ? 0 : stbLoadData._stbNodesData.Count()); j++)
                                    {
                                        if (iCountNo01 == stbLoadData._stbNodesData[j]._nodeID)
                                        {
                                            dLength = stbLoadData._stbNodesData[j]._nodeZ;
                                            break;
                                        }
                                    }
                                    // The Z position is the node Z without any offset.
                                    o._Object[32] = dLength.ToString();
                                }
                                o._Object[33] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_X);
                                o._Object[34] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Y);
                                o._Object[35] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_BOTTOM_Z);
                                o._Object[36] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_X);
                                o._Object[37] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Y);
                                o._Object[38] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_OFFSET_TOP_Z);
                                o._Object[39] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_TOP);
                                o._Object[40] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_BOTTOM);
                                o._Object[41] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_TOP);
                                o._Object[42] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_KIND_JOINT_BOTTOM);
                                o._Object[43] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_TOP);
                                o._Object[44] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_JOINT_ID_BOTTOM);
                                o._Object[45] = stbCommonFunc.GetXMLAttribute(xx, ATTRNAME_ID);
                                o._Group = "#" + o._Object[45];
                                iCnt++;

                                stbLoadData._stbColumnObject.Add(o);
                            }
                        }
                    }
                }
            }
            // This point is reached whenever either path finishes, including when no matching
            // elements were found.
            bRet = true;
            return bRet;
        }
        #endregion
    }
}
