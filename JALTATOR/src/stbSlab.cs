/*
 * Loads slab sections and slab members from an ST-Bridge XML file into the static lists of
 * stbLoadData. The first three characters of stbLoadData._version choose the parser: "2.0" takes
 * one branch and anything else takes the 1.x branch. Each branch first turns every slab section
 * and deck slab section into a stbSlabData row; its _data slots hold the name, concrete strength,
 * thickness and, for each bar position, the bar strength, diameters and pitch. It then turns every
 * slab member into a stbSlabObject with one stbSlabNode per polygon edge and one stbSlabOpen per
 * opening, and assigns each member a floor code from the story list. Node coordinates and story
 * levels are looked up in stbLoadData._stbNodesData and _stbStoryData, so both must be loaded
 * before this runs. Rows are only ever appended, and any exception ends the load with false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace JALTATOR
{
    /// <summary>
    /// Declares only attribute-name constants and the loader. Every row it builds goes into the
    /// static lists of stbLoadData, where later code reads it, so an instance of this class keeps
    /// no state between calls.
    /// </summary>
    class stbSlab : stbBaseData
    {
        #region ST-Bridgeのタグ名（要素名）
        /// <summary>
        /// The root must carry exactly this name, with no namespace, for the first lookup in either
        /// branch to find it. Otherwise each branch reloads the file without namespaces.
        /// </summary>
        private const string ST_BRIDGE = "ST_BRIDGE";
        /// <summary>
        /// StbModel is searched for only among the root's direct children. When there are several
        /// model elements, their sections and members are merged into one sequence each.
        /// </summary>
        private const string STB_MODEL = "StbModel";
        /// <summary>
        /// StbSections is looked for under each model element. The RC and deck section elements
        /// must be its direct children.
        /// </summary>
        private const string STB_SECTIONS = "StbSections";
        /// <summary>
        /// StbMembers is looked for under each model element, and its StbSlabs children hold the
        /// slab members.
        /// </summary>
        private const string STB_MEMBERS = "StbMembers";
        /// <summary>
        /// StbSlabs must sit directly under StbMembers. Slab elements placed anywhere else are not
        /// found.
        /// </summary>
        private const string STB_SLABS = "StbSlabs";
        /// <summary>
        /// Each StbSlab directly under StbSlabs becomes one member row, numbered by its place in
        /// document order.
        /// </summary>
        private const string STB_SLAB = "StbSlab";
        /// <summary>
        /// RC slab sections are read first in both branches, so their rows come before every deck
        /// row in _stbSlabData.
        /// </summary>
        private const string STB_SEC_SLAB = "StbSecSlab_RC";
        /// <summary>
        /// Deck slab sections are read after all RC sections. They take their thickness from
        /// depth_concrete rather than from a figure element.
        /// </summary>
        private const string STB_SEC_DECK_SLAB = "StbSecSlab_Deck";
        // Ver2.0の断面形状
        private const string STB_SEC_FIGURE_SLAB = "StbSecFigureSlab_RC";
        /// <summary>
        /// Looked for only inside the 2.0 figure element. The 1.x branch uses the StbSecStraight
        /// name for the same role.
        /// </summary>
        private const string STB_SEC_SLAB_RC_STRAIGHT = "StbSecSlab_RC_Straight";
        // Ver1.xの断面形状
        private const string STB_SEC_FIGURE = "StbSecFigure";
        /// <summary>
        /// Read only by the 1.x branch, and only for its depth attribute.
        /// </summary>
        private const string STB_SEC_STRAIGHT = "StbSecStraight";
        /// <summary>
        /// Shared by both branches. It is looked up twice per section: once for depth_base and
        /// again for the depth_tip fallback.
        /// </summary>
        private const string STB_SEC_TAPER = "StbSecTaper";
        /// <summary>
        /// Shared by both branches. It is looked up after the taper, so a haunch's depth_base
        /// replaces the taper's.
        /// </summary>
        private const string STB_SEC_HAUNCH = "StbSecHaunch";
        // 配筋
        private const string STB_SEC_BAR_ARRANGEMENT = "StbSecBar_Arrangement";
        /// <summary>
        /// Standard bar elements carry the twelve pos values that end in MID_END, MID_CENTER or
        /// COLUMN, one five-slot block each.
        /// </summary>
        private const string STB_SEC_STANDARD_SLAB = "StbSecStandard_Slab";
        /// <summary>
        /// Two-way bar elements use four pos values, and all four write into the mid-center blocks.
        /// </summary>
        private const string STB_SEC_2WAY_SLAB = "StbSec2Way_Slab";
        /// <summary>
        /// One-way bar elements are scanned twice for RC sections and once for deck sections.
        /// </summary>
        private const string STB_SEC_1WAY_SLAB_1 = "StbSec1Way_Slab_1";
        // 節点・オフセット・開口
        private const string STB_NODE_ID_ORDER = "StbNodeIdOrder";
        /// <summary>
        /// Used by the 1.x branch only: the list element whose StbNodeid children name the corners.
        /// </summary>
        private const string STB_NODEID_LIST = "StbNodeid_List";
        /// <summary>
        /// Used by the 1.x branch only. Each element's id attribute names one corner node.
        /// </summary>
        private const string STB_NODEID = "StbNodeid";
        /// <summary>
        /// Read by both branches. Its offset children are matched to corners by order alone.
        /// </summary>
        private const string STB_SLAB_OFFSET_LIST = "StbSlabOffset_List";
        /// <summary>
        /// Each offset element supplies an X, a Y and a Z integer offset for the corner at the same
        /// position in the list.
        /// </summary>
        private const string STB_SLAB_OFFSET = "StbSlabOffset";
        /// <summary>
        /// Openings are looked for only among the slab element's direct children, in both branches.
        /// </summary>
        private const string STB_OPEN = "StbOpen";
        #endregion

        #region 出力値
        /// <summary>建物コード</summary>
        private const string LINE_HORIZONTAL_SYMBOL = "1";
        /// <summary>部材分類コード：床版</summary>
        private const string SLAB = "41";
        /// <summary>部材分類コード：基礎スラブ</summary>
        private const string SLAB_FOUNDATION = "42";
        /// <summary>階の所属モード：節点の階</summary>
        private const short FLOOR_MODE_DIRECT = 0;
        /// <summary>階の所属モード：レベル</summary>
        private const short FLOOR_MODE_ELEVATION = 1;
        #endregion

        #region ST-Bridgeのタグ情報に対応するクラスの属性一覧
        /// <summary>
        /// A section's id is parsed twice, into _slabID and into _secNo, so both hold the same
        /// integer, or both hold 0 when the text does not parse. A member's id is stored unparsed
        /// in _Object[7] and becomes the # group name of the member and of its openings.
        /// </summary>
        private const string ATTRNAME_ID = "id";
        /// <summary>
        /// The first character of a section's name picks its part kind. A member's name becomes its
        /// display name and the prefix of every opening name.
        /// </summary>
        private const string ATTRNAME_NAME = "name";

        /// <summary>
        /// Concrete strength is copied as raw text into slot 1 of every section row, RC and deck
        /// alike, without parsing.
        /// </summary>
        private const string ATTRNAME_STRENGTH_CONCRETE = "strength_concrete";

        /// <summary>
        /// For thickness, the code reads depth from a straight figure and depth_base from a taper
        /// or haunch figure. It reads depth_tip only when the chosen value is zero or cannot be
        /// parsed, and reads depth_concrete directly from a deck section.
        /// </summary>
        private const string ATTRNAME_DEPTH_COVER_TOP = "depth_cover_top";
        private const string ATTRNAME_DEPTH_COVER_BOTTOM = "depth_cover_bottom";
        /// <summary>
        /// Read from the straight figure and stored as text in slot 3. It is parsed only for the
        /// zero test that follows.
        /// </summary>
        private const string ATTRNAME_DEPTH = "depth";
        /// <summary>
        /// Read from both the taper and the haunch figures, each read replacing the previous
        /// thickness text.
        /// </summary>
        private const string ATTRNAME_DEPTH_BASE = "depth_base";
        /// <summary>
        /// Read only from the taper, and only when the thickness chosen first parses as 0 or fails
        /// to parse.
        /// </summary>
        private const string ATTRNAME_DEPTH_TIP = "depth_tip";
        private const string ATTRNAME_DEPTH_CENTER = "depth_CENTER";
        /// <summary>
        /// Read directly from deck sections, never from a figure. Deck thickness has no fallback.
        /// </summary>
        private const string ATTRNAME_DEPTH_CONCRETE = "depth_concrete";
        private const string ATTRNAME_LENGTH_HAUNCH = "length_haunch";

        /// <summary>
        /// pos decides which five-slot block of _data a bar element fills. strength, D and pitch
        /// then supply that block's strength, diameter and pitch slots.
        /// </summary>
        private const string ATTRNAME_POS = "pos";
        /// <summary>
        /// Copied as raw text into the first slot of the block that pos selects.
        /// </summary>
        private const string ATTRNAME_STRENGTH = "strength";
        /// <summary>
        /// The only bar attribute that passes through GetStripeDSize. Its result feeds the block's
        /// second and fourth slots.
        /// </summary>
        private const string ATTRNAME_D = "D";
        /// <summary>
        /// Copied as raw text into the last slot of the block that pos selects.
        /// </summary>
        private const string ATTRNAME_PITCH = "pitch";

        /// <summary>
        /// product_type fills slot 70 and _slabAttr for deck sections only. RC sections get the
        /// fixed text RC there instead.
        /// </summary>
        private const string ATTRNAME_PRODUCT_TYPE = "product_type";
        /// <summary>
        /// id_section is stored unparsed: in _Object[5] for a member, and in both _Open[4] and
        /// _Open[12] for an opening.
        /// </summary>
        private const string ATTRNAME_IDSECTION = "id_section";
        /// <summary>
        /// isFoundation is compared with exact strings. In the 2.0 branch a member accepts TRUE or
        /// true; in the 1.x branch a member accepts only TRUE. A 1.x section treats any value other
        /// than empty or FALSE as a foundation.
        /// </summary>
        private const string ATTRNAME_ISFOUNDATION = "isFoundation";
        /// <summary>
        /// Offsets are parsed as integers, so a decimal value such as 12.5 fails to parse and is
        /// stored as 0.
        /// </summary>
        private const string ATTRNAME_OFFSET_X = "offset_X";
        /// <summary>
        /// Added to the node's Y for both the start and the end coordinates of an edge row.
        /// </summary>
        private const string ATTRNAME_OFFSET_Y = "offset_Y";
        /// <summary>
        /// Stored on its own in the Z slots of edge rows. The node's Z is never added to it.
        /// </summary>
        private const string ATTRNAME_OFFSET_Z = "offset_Z";
        /// <summary>
        /// Opening positions and rotation are kept as raw text. Only the opening lengths are
        /// parsed, as doubles.
        /// </summary>
        private const string ATTRNAME_POSITION_X = "position_X";
        /// <summary>
        /// Copied unchanged into opening slot 8, next to position_Y in slot 9.
        /// </summary>
        private const string ATTRNAME_POSITION_Y = "position_Y";
        /// <summary>
        /// Copied unchanged into slot 10, the horizontal rotation slot.
        /// </summary>
        private const string ATTRNAME_ROTATE = "rotate";
        /// <summary>
        /// Parsed into _SizeX, and left at 0 when missing or not numeric.
        /// </summary>
        private const string ATTRNAME_LENGTH_X = "length_X";
        /// <summary>
        /// Parsed into _SizeY, and left at 0 when missing or not numeric.
        /// </summary>
        private const string ATTRNAME_LENGTH_Y = "length_Y";
        /// <summary>
        /// isEarthen is copied into slot 71 of section rows, in the 1.x branch only.
        /// </summary>
        private const string ATTRNAME_ISEARTHEN = "isEarthen";
        #endregion

        /// <summary>
        /// ST-BridgeのXMLファイルから部材算定リストに表示するための部材情報の読込
        /// </summary>
        /// <param name="stbFilePath"></param>
        /// <returns></returns>
        public bool getStbSlab(string stbFilePath, short nFloorMode, string cHeight, bool bBottomFloor)
        {
            // Returns true only when the whole selected branch finishes. nFloorMode chooses how a
            // member's floor is found: the story holding the first corner's level, or a band test
            // on the average corner level. cHeight, when numeric, replaces the half-story bands
            // with a fixed distance above each level. bBottomFloor settles an exact hit on a band
            // edge in favour of the lower story.
            bool retValue = false;
            // Scratch text for every attribute read. Inside a position branch it is overwritten by
            // the D value, which does no harm because the else-if chain has already chosen the
            // branch.
            string tmpStr = "";
            // Restarted at 1 before each loop. Only the member loop reads it, as the 1-based part
            // number shared by a member, its edge rows and its openings.
            int nId = 1;
            // Filled through ref by GetStripeDSize and shared by every bar position of every
            // section in this call, so each branch copies whatever the latest call left in it.
            // Entry 0 goes to the block's first diameter slot, and entry 1, when present, goes to
            // the slot two further on.
            string[] stripe_D_size = null;

            // Any exception in either branch is caught below and makes the method return false.
            // Examples are a missing node order element, an empty section name, or an empty story
            // list in elevation mode. Rows appended before the failure stay in the stbLoadData
            // lists.
            try
            {
                // The first three characters pick the parser. "2.0.2" and "2.0" take this branch;
                // "1.4", "2.1" and any version shorter than three characters take the 1.x branch.
                if (stbLoadData._version.Length > 2 &&
                    stbLoadData._version.Substring(0, 3) == "2.0")
                {
                    #region ST-Bridge version2.0
                    // The whole file is loaded. Element matches only a root whose full name,
                    // namespace included, equals ST_BRIDGE, so a root in a default namespace gives
                    // null and triggers the reload below.
                    var xdoc = XDocument.Load(stbFilePath);
                    var node = xdoc.Element(ST_BRIDGE);
                    // A null result is the only trigger for the XmlDocument path. A file with a
                    // plain ST_BRIDGE root skips that path entirely.
                    if (node == null)
                    {
                        // Reload path for namespaced files. XmlDocument keeps the text, and with
                        // XmlResolver set to null no external DTD or entity is fetched during
                        // Load.
                        XmlDocument xDoc = new XmlDocument();
                        // This is set before Load, because Load is where external references would
                        // otherwise be resolved.
                        xDoc.XmlResolver = null;
                        // A file that is not well-formed XML throws here, and the method returns
                        // false.
                        xDoc.Load(stbFilePath);

                        node = XElement.Parse(xDoc.InnerXml);

                        // xmlIO.RemoveAllNamespaces is given the raw XML text, and its result is
                        // parsed again. That element, whose names now match the plain tag
                        // constants, replaces the one parsed just before and is the one used by
                        // every lookup below.
                        string tmpFile = xmlIO.RemoveAllNamespaces(xDoc.InnerXml);
                        // A parse failure of the stripped text throws as well and ends the load
                        // with false.
                        node = XElement.Parse(tmpFile);

                        // Drops the XmlDocument reference once its text has been turned into an
                        // element.
                        xDoc = null;
                    }
                    // In both paths node is the root element itself, so the model lookup searches
                    // the root's direct children.
                    if (node != null)
                    {
                        // Elements on an absent tag yields an empty sequence, not null. The checks
                        // that follow therefore always pass, and a missing model, section list or
                        // member list just means zero loop iterations.
                        var stbxElements = node.Elements(STB_MODEL);
                        if (stbxElements != null)
                        {
                            if (stbxElements != null)
                            {
                                // The Elements extension on a sequence flattens across every
                                // matched model element, so sections from all of them end up in
                                // one list.
                                var StbSections = stbxElements.Elements(STB_SECTIONS);

                                #region 断面リストを取得

                                // Each slab section becomes one new stbSlabData row, appended in
                                // document order. Because every section gets a fresh row, no slot
                                // carries over from one section to the next except through the
                                // shared stripe_D_size array.
                                foreach (var ul in StbSections.Elements(STB_SEC_SLAB))
                                {
                                    // Every slot index written below, up to 70 in this branch,
                                    // must lie inside the _data array the row holds after Init.
                                    // Otherwise indexing throws and the load fails.
                                    stbLoadData.stbSlabData tmpSlabData = new stbLoadData.stbSlabData();
                                    tmpSlabData.Init();

                                    // This is the section element itself. Its own attributes are
                                    // read directly, while figure and bar data come from its child
                                    // elements.
                                    var xmlAttList = ul;

                                    // A missing or non-integer id gives 0: "12" becomes 12, while
                                    // "S12" or "12.0" becomes 0.
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                    // TryParse writes straight into the row's field. Integer
                                    // parsing accepts surrounding white space and a sign, so " 12
                                    // " gives 12 and "-3" gives -3.
                                    if (!int.TryParse(tmpStr, out tmpSlabData._slabID))
                                    {
                                        tmpSlabData._slabID = 0;
                                    }

                                    //部材名
                                    tmpSlabData._data[0] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_NAME);
                                    // Case-sensitive test on the first letter: "FS1" gives 42,
                                    // "DS1" gives 43, and "S1" or "fs1" gives 41. An empty name
                                    // makes Substring throw, which ends the load with false.
                                    if (tmpSlabData._data[0].Substring(0, 1) == "F")
                                        tmpSlabData._partKind = 42;     //基礎
                                    else if (tmpSlabData._data[0].Substring(0, 1) == "D")
                                        tmpSlabData._partKind = 43;     //ﾃﾞｯｷｽﾗﾌﾞ
                                    else
                                        tmpSlabData._partKind = 41;     //スラブ（梁形）
                                    //コンクリート強度
                                    tmpSlabData._data[1] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_STRENGTH_CONCRETE);

                                    #region 断面詳細情報
                                    //厚さ
                                    var StbSecFigureSlab = ul.Element(STB_SEC_FIGURE_SLAB);
                                    // Thickness lookup. Without a figure element, slot 3 keeps
                                    // whatever Init gave it.
                                    if (StbSecFigureSlab != null)
                                    {
                                        // The straight figure is tried first, and its depth goes
                                        // to slot 3.
                                        var StbSecSlabRCStraight = StbSecFigureSlab.Element(STB_SEC_SLAB_RC_STRAIGHT);
                                        // Element returns only the first match, so a second
                                        // straight figure in the same figure element is ignored.
                                        if (StbSecSlabRCStraight != null)
                                        {
                                            // The depth text goes into slot 3 unchanged, decimals
                                            // included. It is parsed only for the zero test below.
                                            tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(StbSecSlabRCStraight, ATTRNAME_DEPTH);
                                        }
                                        // The taper and then the haunch are tried after the
                                        // straight figure, each overwriting slot 3. If several
                                        // figures exist, the last one present wins, so a taper and
                                        // a haunch together leave the haunch's depth_base.
                                        StbSecSlabRCStraight = StbSecFigureSlab.Element(STB_SEC_TAPER);
                                        // The variable is reused for the taper. The straight
                                        // figure's depth has already been copied into slot 3, so
                                        // nothing is lost by reusing it.
                                        if (StbSecSlabRCStraight != null)
                                        {
                                            // The read is assigned whatever it returns, so a taper
                                            // without depth_base replaces the straight depth. The
                                            // depth_tip fallback below then decides the final
                                            // value.
                                            tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(StbSecSlabRCStraight, ATTRNAME_DEPTH_BASE);
                                        }
                                        // The haunch is tried last among the three figures, so it
                                        // has the final say before the fallback.
                                        StbSecSlabRCStraight = StbSecFigureSlab.Element(STB_SEC_HAUNCH);
                                        if (StbSecSlabRCStraight != null)
                                        {
                                            // Example: a straight depth of 200 plus a haunch
                                            // depth_base of 250 leaves 250 in slot 3.
                                            tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(StbSecSlabRCStraight, ATTRNAME_DEPTH_BASE);
                                        }

                                        // TryParse uses the current culture and leaves depth at 0
                                        // for empty or non-numeric text, so an absent depth_base
                                        // counts as zero.
                                        double depth;
                                        depth = 0;
                                        // The return value is ignored and only the resulting
                                        // number matters. "150" gives 150 and slot 3 keeps its
                                        // text, while "0" or empty text gives 0 and triggers the
                                        // fallback.
                                        double.TryParse(tmpSlabData._data[3], out depth);

                                        // A zero depth falls back to the taper's depth_tip.
                                        // Example: a taper with no depth_base and depth_tip 180
                                        // ends with slot 3 = 180. A haunch with depth_base 0 next
                                        // to a taper with depth_tip 150 ends with 150.
                                        if (depth == 0)
                                        {
                                            // The taper is looked up again from the figure
                                            // element, because the variable may now hold the
                                            // haunch.
                                            StbSecSlabRCStraight = StbSecFigureSlab.Element(STB_SEC_TAPER);
                                            if (StbSecSlabRCStraight != null)
                                            {
                                                // If the taper has no depth_tip either, slot 3 ends
                                                // with whatever this read returns.
                                                tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(StbSecSlabRCStraight, ATTRNAME_DEPTH_TIP);
                                            }
                                        }
                                    }

                                    // Bar arrangement children are read in four passes: standard
                                    // positions, two-way positions, one-way positions, and then
                                    // the one-way elements again for tip and base positions. Later
                                    // passes overwrite blocks written by earlier ones.
                                    var StbSecBarArrangement = ul.Elements(STB_SEC_BAR_ARRANGEMENT);
                                    // Elements never yields null, so this test always passes. With
                                    // no bar arrangement, the four passes below find nothing and
                                    // every bar slot keeps its Init value.
                                    if (StbSecBarArrangement != null)
                                    {
                                        // Standard positions map to twelve blocks of five slots,
                                        // starting at 7 and stepping by 5. Strength goes at the
                                        // base, the first diameter at base+1, the second diameter
                                        // at base+3 and the pitch at base+4. Slot base+2 is not
                                        // written here.
                                        foreach (var StbSecStandardSlab in StbSecBarArrangement.Elements(STB_SEC_STANDARD_SLAB))
                                        {
                                            // pos is compared with exact, case-sensitive strings,
                                            // so "short_top_mid_end" or a value with spaces
                                            // matches no branch. When two elements share a pos,
                                            // the later one in document order wins.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_POS);
                                            // A pos that is missing or unknown matches no branch,
                                            // and that bar element is ignored.
                                            if (tmpStr == "SHORT_TOP_MID_END")
                                            {
                                                // Block 7: strength in 7, diameters in 8 and 10,
                                                // pitch in 11. Strength and pitch are copied as raw
                                                // text.
                                                tmpSlabData._data[7] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                // The raw D text goes to GetStripeDSize. A null
                                                // result leaves both diameter slots as they were.
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                // A null result skips both diameter slots, while
                                                // strength and pitch are still written.
                                                if (stripe_D_size != null)
                                                {
                                                    // Index 0 is read here without a length check,
                                                    // whereas the one-way passes test Count first.
                                                    tmpSlabData._data[8] = stripe_D_size[0];
                                                    // With only one entry, slot 8 is written and slot 10
                                                    // keeps its earlier value.
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        // Example: two sizes a and b give slot 8 = a and
                                                        // slot 10 = b. Slot 9 between them is not touched by
                                                        // this pass.
                                                        tmpSlabData._data[10] = stripe_D_size[1];
                                                    }
                                                }
                                                // Pitch is stored exactly as the attribute read
                                                // returns it, without parsing.
                                                tmpSlabData._data[11] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_TOP_MID_CENTER")
                                            {
                                                // Block 12 (slots 12–16). The two-way SHORT_TOP,
                                                // one-way MAIN_TOP and MAIN_BASE_TOP passes later
                                                // write the same slots, so their values win when
                                                // present.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // The first size lands in slot 13. A two-way
                                                    // SHORT_TOP or a one-way MAIN_TOP or MAIN_BASE_TOP
                                                    // later replaces it if present.
                                                    tmpSlabData._data[13] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[15] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_TOP_COLUMN")
                                            {
                                                // Block 17 (slots 17–21). No other position writes
                                                // this block.
                                                tmpSlabData._data[17] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // Example: strength SD295, pitch 200 and sizes a and
                                                    // b leave 17 = SD295, 18 = a, 20 = b and 21 = 200.
                                                    tmpSlabData._data[18] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[20] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[21] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_MID_END")
                                            {
                                                // Block 22 (slots 22–26): strength in 22, diameters
                                                // in 23 and 25, pitch in 26.
                                                tmpSlabData._data[22] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // The first size goes to slot 23, the second to 25
                                                    // when present, and slot 24 is not written.
                                                    tmpSlabData._data[23] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[25] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[26] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_MID_CENTER")
                                            {
                                                // Block 27 (slots 27–31). The two-way LONG_TOP and
                                                // one-way TRANSVERS_TOP positions overwrite it when
                                                // present.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // The mid-center long-direction top sizes fill 28
                                                    // and 30, until a later LONG_TOP or TRANSVERS_TOP
                                                    // replaces them.
                                                    tmpSlabData._data[28] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[30] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_COLUMN")
                                            {
                                                // Block 32 (slots 32–36). Only this position writes
                                                // it.
                                                tmpSlabData._data[32] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // The column-strip long-direction top sizes fill 33
                                                    // and 35. No later pass writes this block.
                                                    tmpSlabData._data[33] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[35] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[36] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_MID_END")
                                            {
                                                // Block 37 (slots 37–41). The one-way
                                                // MAIN_TIP_BOTTOM position later writes here as
                                                // well.
                                                tmpSlabData._data[37] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // Slots 38 and 40. In this RC branch the one-way
                                                    // MAIN_TIP_BOTTOM position can still replace them.
                                                    tmpSlabData._data[38] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[40] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[41] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_MID_CENTER")
                                            {
                                                // Block 42 (slots 42–46). It is later overwritten by
                                                // two-way SHORT_BOTTOM and by one-way MAIN_BOTTOM or
                                                // MAIN_BASE_BOTTOM.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // Slots 43 and 45, replaceable later by
                                                    // SHORT_BOTTOM, MAIN_BOTTOM or MAIN_BASE_BOTTOM, in
                                                    // that order.
                                                    tmpSlabData._data[43] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[45] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_COLUMN")
                                            {
                                                // Block 47 (slots 47–51). It is written only by this
                                                // position.
                                                tmpSlabData._data[47] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // Slots 48 and 50 of the short-direction bottom
                                                    // column block. Nothing later writes them.
                                                    tmpSlabData._data[48] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[50] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[51] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_MID_END")
                                            {
                                                // Block 52 (slots 52–56): strength in 52, diameters
                                                // in 53 and 55, pitch in 56.
                                                tmpSlabData._data[52] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // Slots 53 and 55 of block 52. No two-way or one-way
                                                    // position maps here.
                                                    tmpSlabData._data[53] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[55] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[56] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_MID_CENTER")
                                            {
                                                // Block 57 (slots 57–61). It is shared with two-way
                                                // LONG_BOTTOM and one-way TRANSVERS_BOTTOM, which
                                                // run later.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // Slots 58 and 60, which LONG_BOTTOM and then
                                                    // TRANSVERS_BOTTOM can replace.
                                                    tmpSlabData._data[58] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[60] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_COLUMN")
                                            {
                                                // Block 62 (slots 62–66) is the last bar block.
                                                // Slots 70 and 71 above it hold the slab attribute
                                                // and isEarthen.
                                                tmpSlabData._data[62] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // Slots 63 and 65 of the last bar block. No other
                                                    // position writes them.
                                                    tmpSlabData._data[63] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[65] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[66] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // Two-way positions reuse the mid-center blocks: SHORT_TOP
                                        // 12, LONG_TOP 27, SHORT_BOTTOM 42, LONG_BOTTOM 57. A
                                        // section with both a standard SHORT_TOP_MID_CENTER and a
                                        // two-way SHORT_TOP ends with the two-way values, because
                                        // this pass runs later.
                                        foreach (var StbSec2WaySlab in StbSecBarArrangement.Elements(STB_SEC_2WAY_SLAB))
                                        {
                                            // Two-way pos values differ from the standard ones, so
                                            // a standard value such as SHORT_TOP_MID_END under a
                                            // two-way tag matches nothing here.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "SHORT_TOP")
                                            {
                                                // SHORT_TOP fills block 12: strength in 12,
                                                // diameters in 13 and 15, pitch in 16.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // The diameter slots are replaced only when
                                                    // GetStripeDSize gives a non-null result, while
                                                    // strength and pitch are always reassigned.
                                                    tmpSlabData._data[13] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[15] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP")
                                            {
                                                // LONG_TOP fills block 27: strength in 27, diameters
                                                // in 28 and 30, pitch in 31.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[28] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[30] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM")
                                            {
                                                // SHORT_BOTTOM fills block 42: strength in 42,
                                                // diameters in 43 and 45, pitch in 46.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[43] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[45] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM")
                                            {
                                                // LONG_BOTTOM fills block 57: strength in 57,
                                                // diameters in 58 and 60, pitch in 61.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[58] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[60] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // First one-way pass: MAIN_TOP 12, TRANSVERS_TOP 27,
                                        // MAIN_BOTTOM 42, TRANSVERS_BOTTOM 57. These are the same
                                        // blocks as the two-way positions, so one-way data
                                        // replaces two-way data for them.
                                        foreach (var StbsSec1WaySlab in StbSecBarArrangement.Elements(STB_SEC_1WAY_SLAB_1))
                                        {
                                            // One-way elements whose pos is a tip or base value
                                            // match nothing in this pass. The second pass below
                                            // picks them up.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "MAIN_TOP")
                                            {
                                                // Strength and pitch are assigned unconditionally,
                                                // so a later writer with missing attributes still
                                                // replaces the earlier text. Only the diameter slots
                                                // are kept when the size array is null or empty.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // The Count check skips an empty array, so index 0
                                                    // is read only when at least one size came back.
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // Example: sizes a and b from MAIN_TOP give 13 = a
                                                        // and 15 = b, replacing any two-way SHORT_TOP sizes.
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_TOP")
                                            {
                                                // TRANSVERS_TOP fills block 27, the slots used by
                                                // LONG_TOP_MID_CENTER and two-way LONG_TOP.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // TRANSVERS_TOP sizes fill 28 and 30. The second
                                                        // pass writes the same values there again.
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_BOTTOM")
                                            {
                                                // MAIN_BOTTOM fills block 42, the slots used by
                                                // SHORT_BOTTOM_MID_CENTER and two-way SHORT_BOTTOM.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // MAIN_BOTTOM sizes fill 43 and 45. MAIN_BASE_BOTTOM
                                                        // in the next pass can still replace them.
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_BOTTOM")
                                            {
                                                // TRANSVERS_BOTTOM fills block 57, the slots used by
                                                // LONG_BOTTOM_MID_CENTER and two-way LONG_BOTTOM.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // TRANSVERS_BOTTOM sizes fill 58 and 60. The second
                                                        // pass repeats them.
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // Second pass over the same one-way elements, for tip and
                                        // base positions: MAIN_TIP_TOP 7, MAIN_BASE_TOP 12,
                                        // MAIN_TIP_BOTTOM 37, MAIN_BASE_BOTTOM 42. TRANSVERS_TOP
                                        // and TRANSVERS_BOTTOM match again and write blocks 27 and
                                        // 57 with the same attribute values as the first pass.
                                        foreach (var StbSec1WaySlab in StbSecBarArrangement.Elements(STB_SEC_1WAY_SLAB_1))
                                        {
                                            // The one-way list is walked again from its first
                                            // element, so document order starts over for the tip
                                            // and base positions.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "MAIN_TIP_TOP")
                                            {
                                                // MAIN_TIP_TOP takes end block 7, the slots a
                                                // standard SHORT_TOP_MID_END would use.
                                                tmpSlabData._data[7] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // Example: MAIN_TIP_TOP with sizes a and b writes 8
                                                        // = a and 10 = b, replacing a standard
                                                        // SHORT_TOP_MID_END's sizes.
                                                        tmpSlabData._data[8] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[10] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[11] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_BASE_TOP")
                                            {
                                                // MAIN_BASE_TOP takes block 12 and, running last,
                                                // overrides MAIN_TOP and SHORT_TOP values for the
                                                // same section.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // MAIN_BASE_TOP is the last writer of 13 and 15 for
                                                        // an RC section in this branch.
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_TOP")
                                            {
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // The same TRANSVERS_TOP element yields the same
                                                        // sizes as in the first pass, so 28 and 30 end
                                                        // unchanged.
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_TIP_BOTTOM")
                                            {
                                                // MAIN_TIP_BOTTOM takes block 37, shared with
                                                // SHORT_BOTTOM_MID_END.
                                                tmpSlabData._data[37] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // MAIN_TIP_BOTTOM sizes fill 38 and 40, replacing a
                                                        // standard SHORT_BOTTOM_MID_END.
                                                        tmpSlabData._data[38] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[40] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[41] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_BASE_BOTTOM")
                                            {
                                                // MAIN_BASE_BOTTOM takes block 42 and, running last,
                                                // overrides MAIN_BOTTOM and SHORT_BOTTOM values.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // MAIN_BASE_BOTTOM sizes fill 43 and 45 and are
                                                        // final for the section.
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_BOTTOM")
                                            {
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // TRANSVERS_BOTTOM is rewritten with the same values
                                                        // as in the first pass.
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                    }
                                    #endregion

                                    // Every section from this loop is marked RC in slot 70 and in
                                    // _slabAttr. Deck sections take their product_type there
                                    // instead.
                                    tmpSlabData._data[70] = "RC";
                                    // _slabAttr mirrors slot 70, so both carry RC for every row
                                    // made by this loop.
                                    tmpSlabData._slabAttr = "RC";

                                    // _secNo is parsed from the same id as _slabID, so the two
                                    // always agree.
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                    if (!int.TryParse(tmpStr, out tmpSlabData._secNo))
                                    {
                                        tmpSlabData._secNo = 0;
                                    }

                                    nId++;

                                    //stbLoadData.stbSlabDataに断面情報を格納
                                    stbLoadData._stbSlabData.Add(tmpSlabData);
                                }
                                // The counter restarts before the deck sections. Section counting
                                // never affects member numbering, which restarts again below.
                                nId = 1;
                                // Deck slab sections go into the same _stbSlabData list, after all
                                // RC slab sections, with the same slot layout. Thickness comes
                                // from the section's own depth_concrete attribute, and only three
                                // bar passes run, so tip and base positions are not read.
                                foreach (var StbSecDeckSlab in StbSections.Elements(STB_SEC_DECK_SLAB))
                                {
                                    // Deck rows use the same Init and slot layout as RC rows. Slot
                                    // 70 and _slabAttr, filled from product_type, are what set
                                    // them apart.
                                    stbLoadData.stbSlabData tmpSlabData = new stbLoadData.stbSlabData();
                                    tmpSlabData.Init();

                                    // The deck section element, whose attributes include
                                    // depth_concrete and product_type.
                                    var xmlAttList = StbSecDeckSlab;

                                    // The same id rule applies: a non-integer id leaves _slabID at
                                    // 0.
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                    // Integer parsing accepts surrounding white space, so " 7 "
                                    // gives 7. Any other non-integer text leaves 0.
                                    if (!int.TryParse(tmpStr, out tmpSlabData._slabID))
                                    {
                                        tmpSlabData._slabID = 0;
                                    }

                                    //部材名
                                    tmpSlabData._data[0] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_NAME);
                                    // Same first-letter test as for RC sections, so a deck section
                                    // gets kind 43 only if its name starts with D. "DK1" gives 43
                                    // and "K1" gives 41; an empty name throws.
                                    if (tmpSlabData._data[0].Substring(0, 1) == "F")
                                        tmpSlabData._partKind = 42;     //基礎
                                    else if (tmpSlabData._data[0].Substring(0, 1) == "D")
                                        tmpSlabData._partKind = 43;     //ﾃﾞｯｷｽﾗﾌﾞ
                                    else
                                        tmpSlabData._partKind = 41;     //スラブ（梁形）
                                    //コンクリート強度
                                    tmpSlabData._data[1] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_STRENGTH_CONCRETE);

                                    //厚さ
                                    tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_DEPTH_CONCRETE);

                                    // The same bar passes as for RC sections, minus the tip and
                                    // base pass. Every diameter copy here also checks for an empty
                                    // size array.
                                    var StbSecBarArrangement = StbSecDeckSlab.Elements(STB_SEC_BAR_ARRANGEMENT);
                                    // Always true, because Elements never returns null. A deck
                                    // section without bars keeps its Init bar slots.
                                    if (StbSecBarArrangement != null)
                                    {
                                        // The same twelve standard positions as for RC sections,
                                        // read into the same blocks.
                                        foreach (var StbSecStandardSlab in StbSecBarArrangement.Elements(STB_SEC_STANDARD_SLAB))
                                        {
                                            // Exact, case-sensitive pos matching applies here too.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_POS);
                                            if (tmpStr == "SHORT_TOP_MID_END")
                                            {
                                                // Block 7 for SHORT_TOP_MID_END: strength in 7,
                                                // diameters in 8 and 10, pitch in 11.
                                                tmpSlabData._data[7] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // Unlike the RC standard pass, the deck pass reads
                                                        // index 0 only after Count confirms at least one
                                                        // size.
                                                        tmpSlabData._data[8] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[10] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[11] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_TOP_MID_CENTER")
                                            {
                                                // Block 12; the deck two-way and one-way passes
                                                // below can overwrite it.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // Slots 13 and 15, which the deck two-way and
                                                        // one-way passes can replace.
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_TOP_COLUMN")
                                            {
                                                // Block 17, written only by SHORT_TOP_COLUMN.
                                                tmpSlabData._data[17] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[18] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[20] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[21] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_MID_END")
                                            {
                                                // Block 22 for LONG_TOP_MID_END: diameters in 23 and
                                                // 25, pitch in 26.
                                                tmpSlabData._data[22] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[23] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[25] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[26] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_MID_CENTER")
                                            {
                                                // Block 27, later shared with LONG_TOP and
                                                // TRANSVERS_TOP.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_COLUMN")
                                            {
                                                // Block 32, written only by LONG_TOP_COLUMN.
                                                tmpSlabData._data[32] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[33] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[35] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[36] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_MID_END")
                                            {
                                                // Block 37 for SHORT_BOTTOM_MID_END. It is not
                                                // overwritten in deck sections, because the tip pass
                                                // does not run here.
                                                tmpSlabData._data[37] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // Slots 38 and 40 are final for deck sections, since
                                                        // no tip pass runs for them.
                                                        tmpSlabData._data[38] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[40] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[41] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_MID_CENTER")
                                            {
                                                // Block 42, later shared with SHORT_BOTTOM and
                                                // MAIN_BOTTOM.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_COLUMN")
                                            {
                                                // Block 47, written only by SHORT_BOTTOM_COLUMN.
                                                tmpSlabData._data[47] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[48] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[50] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[51] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_MID_END")
                                            {
                                                // Block 52 for LONG_BOTTOM_MID_END: diameters in 53
                                                // and 55, pitch in 56.
                                                tmpSlabData._data[52] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[53] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[55] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[56] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_MID_CENTER")
                                            {
                                                // Block 57, later shared with LONG_BOTTOM and
                                                // TRANSVERS_BOTTOM.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_COLUMN")
                                            {
                                                // Block 62, the highest bar block, written only by
                                                // LONG_BOTTOM_COLUMN.
                                                tmpSlabData._data[62] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[63] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[65] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[66] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // Deck two-way positions map onto blocks 12, 27, 42 and
                                        // 57, exactly as for RC sections.
                                        foreach (var StbSec2WaySlab in StbSecBarArrangement.Elements(STB_SEC_2WAY_SLAB))
                                        {
                                            // Two-way pos values are matched exactly, and a later
                                            // element with the same pos overwrites an earlier one.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "SHORT_TOP")
                                            {
                                                // SHORT_TOP: strength in 12, diameters in 13 and 15,
                                                // pitch in 16.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // SHORT_TOP sizes fill 13 and 15 for the deck
                                                        // section, until MAIN_TOP replaces them.
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP")
                                            {
                                                // LONG_TOP: strength in 27, diameters in 28 and 30,
                                                // pitch in 31.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM")
                                            {
                                                // SHORT_BOTTOM: strength in 42, diameters in 43 and
                                                // 45, pitch in 46.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM")
                                            {
                                                // LONG_BOTTOM: strength in 57, diameters in 58 and
                                                // 60, pitch in 61.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // The only one-way pass for deck sections. MAIN and
                                        // TRANSVERS positions fill blocks 12, 27, 42 and 57;
                                        // MAIN_TIP and MAIN_BASE positions are ignored.
                                        foreach (var StbsSec1WaySlab in StbSecBarArrangement.Elements(STB_SEC_1WAY_SLAB_1))
                                        {
                                            // MAIN_TIP_TOP, MAIN_BASE_TOP and their bottom forms
                                            // match no branch here. Deck blocks 7 and 37 can
                                            // therefore come only from standard MID_END positions.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "MAIN_TOP")
                                            {
                                                // MAIN_TOP writes block 12 after any two-way
                                                // SHORT_TOP, so it wins.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // MAIN_TOP sizes are the last values written to 13
                                                        // and 15 for a deck section.
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_TOP")
                                            {
                                                // TRANSVERS_TOP writes block 27 after any two-way
                                                // LONG_TOP, so it wins.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_BOTTOM")
                                            {
                                                // MAIN_BOTTOM writes block 42 last for deck
                                                // sections.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_BOTTOM")
                                            {
                                                // TRANSVERS_BOTTOM writes block 57 last for deck
                                                // sections.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                    }

                                    //種類
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_PRODUCT_TYPE);
                                    // The product_type text goes to both slot 70 and _slabAttr, so
                                    // the deck product type sits where RC sections hold RC.
                                    tmpSlabData._data[70] = tmpStr;
                                    // If product_type is absent, _slabAttr gets whatever the
                                    // attribute read returns for it, not RC.
                                    tmpSlabData._slabAttr = tmpStr;

                                    // _secNo repeats the id parse, matching _slabID.
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                    // The id parse is repeated with the same rule, so _secNo
                                    // equals _slabID, including the 0 case.
                                    if (!int.TryParse(tmpStr, out tmpSlabData._secNo))
                                    {
                                        tmpSlabData._secNo = 0;
                                    }

                                    nId++;

                                    //stbLoadData.stbSlabDataに断面情報を格納
                                    stbLoadData._stbSlabData.Add(tmpSlabData);
                                }
                                #endregion

                                // Per-member scratch lists, recreated for each member. The four
                                // node lists stay parallel because a found corner is added to all
                                // of them at once.
                                List<double> tmpNodeX = new List<double>();
                                List<double> tmpNodeY = new List<double>();
                                List<double> tmpNodeZ = new List<double>();
                                List<int> tmpOfsX = new List<int>();
                                List<int> tmpOfsY = new List<int>();
                                List<int> tmpOfsZ = new List<int>();
                                List<int> tmpNodeID = new List<int>();
                                // Offset arrays are sized to the number of corners found, so they
                                // can be indexed by corner position.
                                int[] nodeOffX = null;
                                int[] nodeOffY = null;
                                int[] nodeOffZ = null;

                                // tmpStoryNo and topFL live outside the member loop. A member with
                                // no corners, or an empty story list, therefore keeps the previous
                                // member's values, which are 0 for the first member.
                                int tmpStoryNo = 0;
                                // This variable is reused as the out target of every integer parse
                                // in the member loop. Its value between uses carries no meaning.
                                int tmpNodeIntVal = 0;
                                double topFL = 0;

                                // Text floor code chosen by elevation mode, reset to empty for
                                // each member.
                                string tmpFL;

                                // Members are numbered 1, 2, 3 in document order, regardless of
                                // their XML ids.
                                nId = 1;

                                #region 部材リストを取得
                                // Member lookup. An absent members tag gives an empty sequence, so
                                // no member rows are made.
                                var StbMembers = stbxElements.Elements(STB_MEMBERS);
                                // Always true, because Elements never returns null.
                                if (StbMembers != null)
                                {
                                    // Gathers every StbSlabs under every StbMembers, so the slabs
                                    // in all of them are numbered in one running sequence.
                                    var stbSlabElements = StbMembers.Elements(STB_SLABS);
                                    // Each slab member becomes one stbSlabObject, plus one
                                    // stbSlabNode per corner and one stbSlabOpen per opening. All
                                    // of them are tied together by the part number taken from nId.
                                    foreach (var ul in stbSlabElements.Elements(STB_SLAB))
                                    {
                                        // Init runs before any object slot is written. The slots
                                        // used below go up to index 7.
                                        stbLoadData.stbSlabObject tmpSlabObject = new stbLoadData.stbSlabObject();
                                        tmpSlabObject.Init();

                                        var xmlAttList = ul;

                                        //基本情報の取得
                                        tmpSlabObject._Object[0] = LINE_HORIZONTAL_SYMBOL;     //方向 1:X，2:Y，3:Z
                                        // Foundation flag: TRUE or true marks a foundation slab,
                                        // and any other text, including True or 1, gives an
                                        // ordinary slab. This sets _Object[1], which every edge
                                        // row and opening of the member copies.
                                        if (stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ISFOUNDATION) == "TRUE" ||
                                            stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ISFOUNDATION) == "true")
                                            tmpSlabObject._Object[1] = SLAB_FOUNDATION;       //部材種別、基礎
                                        else
                                            tmpSlabObject._Object[1] = SLAB;                  //部材種別、床版
                                        // The part number is the running count, not the XML id:
                                        // the third member read gets 3 even if its id is 105. The
                                        // TryParse always succeeds because the text came from an
                                        // int.
                                        tmpSlabObject._Object[2] = nId.ToString();    //部材ID
                                        if (int.TryParse(tmpSlabObject._Object[2], out tmpNodeIntVal))
                                        {
                                            // _PartNo holds the same number as slot 2. Edge rows
                                            // keep it in _PartNo and openings in _ParPartNo, which
                                            // ties them back to this member.
                                            tmpSlabObject._PartNo = tmpNodeIntVal;
                                        }
                                        // The member name is kept both in slot 3 and as _Name, and
                                        // it prefixes every opening name.
                                        tmpSlabObject._Object[3] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_NAME);
                                        // _Name also seeds every opening name. An empty member
                                        // name gives opening names such as _1.
                                        tmpSlabObject._Name = tmpSlabObject._Object[3];
                                        // The floor slot stays empty until the floor logic below
                                        // fills it. It stays empty if nFloorMode matches neither
                                        // mode.
                                        tmpSlabObject._Object[4] = "";
                                        // The section id is kept as unparsed text, so the link to
                                        // a section row relies on later code comparing it with
                                        // _slabID or _secNo.
                                        tmpSlabObject._Object[5] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_IDSECTION);
                                        // Slot 6 is cleared to empty text, and this method writes
                                        // nothing else to it.
                                        tmpSlabObject._Object[6] = "";
                                        // The XML id is kept as unparsed text. For id 105 the
                                        // group is #105, and each opening extends that group.
                                        tmpSlabObject._Object[7] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                        // Two members with the same XML id get the same group
                                        // text, and nothing here checks for duplicates.
                                        tmpSlabObject._Group = "#" + tmpSlabObject._Object[7];

                                        //節点情報
                                        stbLoadData.stbSlabNode tmpSlabNode = new stbLoadData.stbSlabNode();
                                        tmpSlabNode.Init();
                                        //節点位置
                                        tmpNodeX = new List<double>();
                                        tmpNodeY = new List<double>();
                                        tmpNodeZ = new List<double>();
                                        tmpOfsX = new List<int>();
                                        tmpOfsY = new List<int>();
                                        tmpOfsZ = new List<int>();
                                        tmpNodeID = new List<int>();
                                        //節点NO intでない場合は「0」を設定
                                        var StbNodeIdOrder = ul.Element(STB_NODE_ID_ORDER);
                                        // Both stay null unless the node order text contains a
                                        // space.
                                        int[] tmpNodeInt = null;
                                        // Set only while the ids are parsed. The corner lists
                                        // carry the results from then on.
                                        string[] tmpNodeStr = null;
                                        // If the node order element is absent, StbNodeIdOrder is
                                        // null and reading Value throws, ending the load with
                                        // false. Blank text skips corner collection.
                                        if (StbNodeIdOrder.Value.ToString().Trim().Length > 0)
                                        {
                                            // Only text containing a space is split: "10 11 12 13"
                                            // gives four ids, while a single id "10" leaves
                                            // tmpNodeInt null and gives no corners. Splitting on
                                            // single spaces turns a double space into an empty
                                            // token. A token like "11\n12", formed across a line
                                            // break, cannot parse.
                                            if (StbNodeIdOrder.Value.ToString().IndexOf(' ') > -1)
                                            {
                                                // The untrimmed text is split, so a leading space
                                                // gives an empty first token. " 10 11" yields "",
                                                // "10" and "11", and the empty token becomes node id
                                                // 0. A trailing "13\n" still parses, because integer
                                                // parsing allows surrounding white space.
                                                tmpNodeStr = StbNodeIdOrder.Value.ToString().Split(' ');
                                                tmpNodeInt = new int[tmpNodeStr.Count()];
                                                for (int i = 0; i < tmpNodeStr.Count(); i++)
                                                {
                                                    // Tokens that cannot be parsed become 0 and are then
                                                    // looked up as node id 0.
                                                    int.TryParse(tmpNodeStr[i], out tmpNodeInt[i]);
                                                }
                                            }
                                            // Null here means the text had no space, as for a
                                            // single id. The member then gets no corners and no
                                            // edge rows, and its floor comes from values left by
                                            // the previous member.
                                            if (tmpNodeInt != null)
                                            {
                                                // Linear search of the global node list for each id.
                                                // The first node with that id is used, and an id
                                                // with no match is dropped, so "10 11 99 12" with no
                                                // node 99 gives three corners.
                                                for (int i = 0; i < tmpNodeInt.Count(); i++)
                                                {
                                                    // For each listed id the whole node list is scanned
                                                    // from the start, so the cost grows with corners
                                                    // times nodes.
                                                    for (int j = 0; j < stbLoadData._stbNodesData.Count; j++)
                                                    {
                                                        //節点リストから節点座標を取得する
                                                        if (tmpNodeInt[i] == stbLoadData._stbNodesData[j]._nodeID)
                                                        {
                                                            tmpNodeX.Add(stbLoadData._stbNodesData[j]._nodeX);
                                                            tmpNodeY.Add(stbLoadData._stbNodesData[j]._nodeY);
                                                            // Only the first corner's Z is used later, as topFL.
                                                            // The elevation mode re-reads every corner's Z from
                                                            // the node list.
                                                            tmpNodeZ.Add(stbLoadData._stbNodesData[j]._nodeZ);   //床版はZ軸座標
                                                            // The parsed id is stored rather than the node's
                                                            // place in the list, so the elevation mode below
                                                            // searches by id again.
                                                            tmpNodeID.Add(tmpNodeInt[i]);
                                                            // Stopping at the first match means that a node id
                                                            // appearing twice in the node list contributes only
                                                            // its first coordinates.
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Offset entries are read in document order from every
                                        // offset list child of the slab.
                                        var StbSlabOffsetList = ul.Elements(STB_SLAB_OFFSET_LIST);
                                        // Offsets are collected independently of the corners. Only
                                        // the length test further down relates the two counts.
                                        foreach (var StbSlabOffset in StbSlabOffsetList.Elements(STB_SLAB_OFFSET))
                                        {
                                            var xmlAttListOffset = StbSlabOffset;
                                            // Each offset element adds one entry to each of the
                                            // three lists, with 0 for a missing or non-integer
                                            // value, so the three lists keep equal length.
                                            if (int.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttListOffset, ATTRNAME_OFFSET_X), out tmpNodeIntVal))
                                            {
                                                tmpOfsX.Add(tmpNodeIntVal);
                                            }
                                            else
                                            {
                                                tmpOfsX.Add(0);
                                            }
                                            if (int.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttListOffset, ATTRNAME_OFFSET_Y), out tmpNodeIntVal))
                                            {
                                                tmpOfsY.Add(tmpNodeIntVal);
                                            }
                                            else
                                            {
                                                tmpOfsY.Add(0);
                                            }
                                            if (int.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttListOffset, ATTRNAME_OFFSET_Z), out tmpNodeIntVal))
                                            {
                                                tmpOfsZ.Add(tmpNodeIntVal);
                                            }
                                            else
                                            {
                                                tmpOfsZ.Add(0);
                                            }
                                        }
                                        // New int arrays start at 0, which is the offset for any
                                        // corner that gets none.
                                        nodeOffX = new int[tmpNodeX.Count()];
                                        nodeOffY = new int[tmpNodeX.Count()];
                                        nodeOffZ = new int[tmpNodeX.Count()];
                                        // Offsets are matched to corners by order only. They are
                                        // copied only when there are no more offsets than corners.
                                        // With 4 corners and 2 offsets, corners 1–2 get them and
                                        // corners 3–4 keep 0; with 4 corners and 5 offsets, every
                                        // corner keeps 0.
                                        if (tmpOfsX.Count() <= nodeOffX.Count())
                                        {
                                            // i runs over the offsets, which the test above keeps
                                            // within the corner arrays.
                                            for (int i = 0; i < tmpOfsX.Count(); i++)
                                            {
                                                nodeOffX[i] = tmpOfsX[i];
                                                nodeOffY[i] = tmpOfsY[i];
                                                nodeOffZ[i] = tmpOfsZ[i];
                                            }
                                        }

                                        // One row per corner, describing the edge from corner i to
                                        // the next corner: 4 corners give edges 1→2, 2→3, 3→4 and
                                        // 4→1.
                                        for (int i = 0; i < tmpNodeX.Count(); i++)
                                        {
                                            // Each edge gets its own new row object, so the rows
                                            // added to the shared list are distinct objects.
                                            tmpSlabNode = new stbLoadData.stbSlabNode();
                                            tmpSlabNode.Init();
                                            // Slot 0 gets the same fixed code as the member and
                                            // opening rows.
                                            tmpSlabNode._Node[0] = LINE_HORIZONTAL_SYMBOL;     //方向 1:X，2:Y，3:Z
                                            // Each row copies the member's kind and part number,
                                            // so it can be matched back to its member in the
                                            // shared list.
                                            tmpSlabNode._Node[1] = tmpSlabObject._Object[1];   //部材種別
                                            tmpSlabNode._Node[2] = tmpSlabObject._Object[2];   //部材ID
                                            // This always parses, because slot 2 holds the
                                            // member's running count as text.
                                            if (int.TryParse(tmpSlabNode._Node[2], out tmpNodeIntVal))
                                            {
                                                tmpSlabNode._PartNo = tmpNodeIntVal;
                                            }
                                            // The position number is i+1, so rows are numbered
                                            // from 1 in node order.
                                            tmpSlabNode._Node[3] = (i + 1).ToString();   //位置NO(1スタート)
                                            if (int.TryParse(tmpSlabNode._Node[3], out tmpNodeIntVal))
                                            {
                                                // _PosNo runs from 1 to the corner count within one
                                                // member and restarts for the next member.
                                                tmpSlabNode._PosNo = tmpNodeIntVal;
                                            }
                                            //X座標
                                            tmpSlabNode._Node[4] = (tmpNodeX[i] + nodeOffX[i]).ToString();
                                            //Y座標
                                            tmpSlabNode._Node[5] = (tmpNodeY[i] + nodeOffY[i]).ToString();
                                            //Z座標
                                            tmpSlabNode._Node[6] = nodeOffZ[i].ToString();
                                            // The start point is node X/Y plus the corner's
                                            // offset, while the Z slot holds only the Z offset,
                                            // not the node level. Example: node X 6000 with offset
                                            // X -50 gives 5950. topFL is reset to corner 1's Z on
                                            // every pass, so it ends as the first corner's level.
                                            topFL = tmpNodeZ[0];
                                            // The last corner's end point wraps to corner 1,
                                            // closing the polygon. For 3 corners, row 3 ends at
                                            // corner 1's coordinates and offsets.
                                            if (i < (tmpNodeX.Count() - 1))
                                            {
                                                //X座標
                                                tmpSlabNode._Node[7] = (tmpNodeX[i + 1] + nodeOffX[i + 1]).ToString();
                                                //Y座標
                                                tmpSlabNode._Node[8] = (tmpNodeY[i + 1] + nodeOffY[i + 1]).ToString();
                                                //Z座標
                                                tmpSlabNode._Node[9] = nodeOffZ[i + 1].ToString();
                                            }
                                            else
                                            {
                                                //X座標
                                                tmpSlabNode._Node[7] = (tmpNodeX[0] + nodeOffX[0]).ToString();
                                                //Y座標
                                                tmpSlabNode._Node[8] = (tmpNodeY[0] + nodeOffY[0]).ToString();
                                                //Z座標
                                                tmpSlabNode._Node[9] = nodeOffZ[0].ToString();
                                            }
                                            // Slots 10–20 are left blank for every edge.
                                            tmpSlabNode._Node[10] = "";
                                            tmpSlabNode._Node[11] = "";
                                            tmpSlabNode._Node[12] = "";
                                            tmpSlabNode._Node[13] = "";
                                            tmpSlabNode._Node[14] = "";
                                            tmpSlabNode._Node[15] = "";
                                            tmpSlabNode._Node[16] = "";
                                            tmpSlabNode._Node[17] = "";
                                            tmpSlabNode._Node[18] = "";
                                            tmpSlabNode._Node[19] = "";
                                            tmpSlabNode._Node[20] = "";
                                            //芯-X
                                            tmpSlabNode._Node[21] = nodeOffX[i].ToString();
                                            //芯-Y
                                            tmpSlabNode._Node[22] = nodeOffY[i].ToString();
                                            //芯-Z
                                            tmpSlabNode._Node[23] = nodeOffZ[i].ToString();
                                            //芯-X
                                            if (i < (tmpNodeX.Count() - 1))
                                            {
                                                // End-point offsets follow the same wrap as the end
                                                // coordinates, so the last row repeats corner 1's
                                                // offsets here.
                                                tmpSlabNode._Node[24] = nodeOffX[i + 1].ToString();
                                                //芯-Y
                                                tmpSlabNode._Node[25] = nodeOffY[i + 1].ToString();
                                                //芯-Z
                                                tmpSlabNode._Node[26] = nodeOffZ[i + 1].ToString();
                                            }
                                            else
                                            {
                                                // For a member with a single corner, i is 0 and this
                                                // else branch runs at once. Its only row starts and
                                                // ends at the same corner, with the same offsets.
                                                tmpSlabNode._Node[24] = nodeOffX[0].ToString();
                                                tmpSlabNode._Node[25] = nodeOffY[0].ToString();
                                                tmpSlabNode._Node[26] = nodeOffZ[0].ToString();
                                            }
                                            // The node id of the edge's start corner, stored as
                                            // text and as an int.
                                            tmpSlabNode._Node[27] = tmpNodeID[i].ToString();
                                            // _NodeID keeps the id taken from the node order, so
                                            // the row can be traced back to its start node.
                                            tmpSlabNode._NodeID = tmpNodeID[i];

                                            // Edge rows from all members share one list and are
                                            // linked to their member only by part number.
                                            stbLoadData._stbSlabNode.Add(tmpSlabNode);
                                        }

                                        //開口リスト
                                        int tmpNodeOpenID = 1;
                                        // Openings are direct children of the slab element. Each
                                        // gets a number that restarts at 1 for every slab.
                                        foreach (var ul1 in ul.Elements(STB_OPEN))
                                        {
                                            stbLoadData.stbSlabOpen tmpSlabOpen = new stbLoadData.stbSlabOpen();
                                            tmpSlabOpen.Init();

                                            var xmlAttList1 = ul1;

                                            //基本情報の取得
                                            tmpSlabOpen._Open[0] = LINE_HORIZONTAL_SYMBOL;     //方向 1:X，2:Y，3:Z
                                            // An opening copies the member's kind and part number
                                            // as its parent reference.
                                            tmpSlabOpen._Open[1] = tmpSlabObject._Object[1];   //部材種別、床版、開口
                                            // Slot 2 holds the parent's running number, not its
                                            // XML id. The XML id survives only in the group text.
                                            tmpSlabOpen._Open[2] = tmpSlabObject._Object[2];    //親部材ID
                                            if (int.TryParse(tmpSlabOpen._Open[2], out tmpNodeIntVal))
                                            {
                                                // _ParPartNo equals the parent's _PartNo, which
                                                // links the opening to its member.
                                                tmpSlabOpen._ParPartNo = tmpNodeIntVal;
                                            }
                                            // The opening number doubles as its position number.
                                            tmpSlabOpen._Open[3] = tmpNodeOpenID.ToString();         //開口ID
                                            if (int.TryParse(tmpSlabOpen._Open[3], out tmpNodeIntVal))
                                            {
                                                tmpSlabOpen._PosNo = tmpNodeIntVal;     //位置No. 
                                            }
                                            // id_section is copied unparsed into both slot 4 and
                                            // slot 12.
                                            tmpSlabOpen._Open[4] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_IDSECTION);
                                            // Slots 5 to 7 are cleared to empty text. No attribute
                                            // feeds them.
                                            tmpSlabOpen._Open[5] = "";      //断面横方向配置基準位置
                                            tmpSlabOpen._Open[6] = "";      //断面縦方向配置基準位置
                                            tmpSlabOpen._Open[7] = "";      //鉄筋コードNAME
                                            // Positions are kept as text. Rotation is stored as
                                            // the horizontal angle only, and the vertical slot
                                            // stays blank.
                                            tmpSlabOpen._Open[8] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_POSITION_X);
                                            tmpSlabOpen._Open[9] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_POSITION_Y);
                                            tmpSlabOpen._Open[10] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_ROTATE);     //回転角度(水平方向)
                                            tmpSlabOpen._Open[11] = "";      //回転角度(鉛直方向)
                                            tmpSlabOpen._Open[12] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_IDSECTION);     //参照断面ID

                                            // For a member with id 105 named S1, the second
                                            // opening gets group #105_2 and name S1_2.
                                            tmpSlabOpen._Group = "#" + tmpSlabObject._Object[7] + "_" + tmpNodeOpenID.ToString();
                                            // The group and the name both end in the opening
                                            // number, so they stay distinct within one member even
                                            // when two openings share every attribute.
                                            tmpSlabOpen._Name = tmpSlabObject._Object[3] + "_" + tmpNodeOpenID.ToString();

                                            double tmpSizeX;
                                            double tmpSizeY;
                                            tmpSizeX = 0;
                                            tmpSizeY = 0;
                                            // Lengths are parsed as doubles in the current
                                            // culture. Missing or non-numeric text leaves 0.
                                            double.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_LENGTH_X), out tmpSizeX);

                                            // The parsed length is stored as a number. Unlike the
                                            // positions, it is not kept as text.
                                            tmpSlabOpen._SizeX = tmpSizeX;
                                            double.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_LENGTH_Y), out tmpSizeY);
                                            tmpSlabOpen._SizeY = tmpSizeY;

                                            // Advanced after each opening, so numbering follows
                                            // document order.
                                            tmpNodeOpenID++;

                                            //stbLoadData.stbSlabOpenに断面情報を格納
                                            stbLoadData._stbSlabOpen.Add(tmpSlabOpen);
                                        }

                                        // Direct story lookup from topFL. It runs for every
                                        // member, whatever the mode, but only the direct mode uses
                                        // the result.
                                        bool determinationFloor = false;
                                        // A null or empty story list skips this block. tmpStoryNo
                                        // then keeps its previous value, and determinationFloor
                                        // stays false.
                                        if (stbLoadData._stbStoryData != null &&
                                            stbLoadData._stbStoryData.Count() > 0)
                                        {
                                            // Walks the stories in list order, which assumes
                                            // ascending storyFL, and takes the story just below
                                            // the first one whose level is above topFL. With
                                            // levels 0, 4000, 8000 and codes 1, 2, 3, topFL 4000
                                            // gives 2, -500 gives 1, and 9000 gives 3 through the
                                            // fallback.
                                            for (int i = 0; i < stbLoadData._stbStoryData.Count(); i++)
                                            {
                                                // The test is strictly less-than. A topFL equal to a
                                                // story level does not stop at that story, so that
                                                // story is chosen one step later through i-1.
                                                if (topFL < stbLoadData._stbStoryData[i].storyFL)
                                                {
                                                    if (i > 0)
                                                    {
                                                        // Given ascending levels, i-1 is the last story
                                                        // whose level is at or below topFL.
                                                        tmpStoryNo = stbLoadData._stbStoryData[i - 1].storyDispCode;
                                                    }
                                                    else
                                                    {
                                                        tmpStoryNo = stbLoadData._stbStoryData[0].storyDispCode;
                                                    }
                                                    determinationFloor = true;
                                                    break;
                                                }
                                            }
                                            // No story lies above topFL, so the top story is used.
                                            if (!determinationFloor)
                                            {
                                                tmpStoryNo = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode;
                                            }
                                        }

                                        // Direct mode uses the story found from the first corner's
                                        // level, whereas elevation mode averages all corners.
                                        if (nFloorMode == FLOOR_MODE_DIRECT)
                                        {
                                            // tmpStoryNo is an integer display code, stored as its
                                            // decimal text.
                                            tmpSlabObject._Floor = tmpStoryNo.ToString();
                                            tmpSlabObject._Object[4] = tmpSlabObject._Floor;
                                        }
                                        else if (nFloorMode == FLOOR_MODE_ELEVATION)
                                        {
                                            // Cleared for each member, so a code from a previous
                                            // slab never leaks into this one.
                                            tmpFL = "";
                                            double[] tmpNodeCenterZ;
                                            bool[] tmpNodeCenterZDetermination;
                                            // The arrays are sized by corner count, and every slot
                                            // starts at 0 or false.
                                            tmpNodeCenterZ = new double[tmpNodeID.Count()];
                                            tmpNodeCenterZDetermination = new bool[tmpNodeID.Count()];
                                            // Corner levels are re-read from the node list only
                                            // when there are two or more corners. A single corner
                                            // leaves the array as one 0, so its average is 0.
                                            if (tmpNodeID.Count > 1)
                                            {
                                                // The outer loop runs over nodes and the inner loop
                                                // over corners, so a corner id listed twice is
                                                // filled in the same pass.
                                                for (int j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                                {
                                                    for (int k = 0; k < tmpNodeID.Count(); k++)
                                                    {
                                                        //節点リストから節点座標を取得する
                                                        if (tmpNodeID[k] == stbLoadData._stbNodesData[j]._nodeID)
                                                        {
                                                            // The same node levels that tmpNodeZ holds are
                                                            // fetched again, so that each slot lines up with its
                                                            // entry in tmpNodeID.
                                                            tmpNodeCenterZ[k] = stbLoadData._stbNodesData[j]._nodeZ;   //スラブはZ軸座標
                                                            tmpNodeCenterZDetermination[k] = true;
                                                        }
                                                    }
                                                    // Stops scanning once every corner has its level.
                                                    if (Array.IndexOf(tmpNodeCenterZDetermination, false) == -1)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                            // Average corner level: 3000, 3000, 3000 and 3100 give
                                            // 3025. With no corners this is 0 divided by 0, which
                                            // is NaN in double arithmetic; every comparison below
                                            // is then false, and the slab goes to the top story.
                                            double tmpFlZ = tmpNodeCenterZ.Sum() / tmpNodeCenterZ.Count();
                                            // Set by whichever band test first claims the average.
                                            // False sends the slab to the top story after the
                                            // loops.
                                            bool determination = false;
                                            double height;
                                            double heightUp;
                                            double fl;
                                            double flUp;

                                            // In elevation mode cHeight must not be null, since
                                            // its Length is read just below. A null would throw
                                            // and end the load with false.
                                            height = 0;
                                            heightUp = 0;
                                            fl = 0;
                                            flUp = 0;
                                            // An empty cHeight means half-story bands around each
                                            // level. Otherwise cHeight is a fixed distance above
                                            // each level.
                                            if (cHeight.Length == 0)
                                            {

                                                #region 各階の標準中心位置で判断する場合
                                                // i stops at Count-2, so story i+1 always exists,
                                                // and the top story is reached only through the
                                                // fallback after the loop. With one story the loop
                                                // does not run, and a null story list throws here.
                                                for (int i = 0; i < (stbLoadData._stbStoryData.Count() - 1); i++)
                                                {
                                                    // height and fl belong to story i; heightUp and flUp
                                                    // belong to story i+1.
                                                    height = stbLoadData._stbStoryData[i].storyHeight;
                                                    // heightUp is story i+1's height and sets the top of
                                                    // story i's band. height is story i's own height and
                                                    // sets the bottom.
                                                    heightUp = stbLoadData._stbStoryData[i + 1].storyHeight;
                                                    fl = stbLoadData._stbStoryData[i].storyFL;
                                                    flUp = stbLoadData._stbStoryData[i + 1].storyFL;
                                                    // Story 0 takes everything below its level plus half
                                                    // its height. With levels 0, 3500, 7000 and heights
                                                    // of 3500, the boundary is 1750, so an average of
                                                    // 1000 gives story 0.
                                                    if (i == 0)
                                                    {
                                                        //最下部
                                                        //下かぶり半分
                                                        if (tmpFlZ < (fl + height / 2))
                                                        {
                                                            // The display code of the matched story is stored as
                                                            // text, and the break below stops the walk.
                                                            tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                            determination = true;
                                                        }
                                                        else if (Math.Abs(tmpFlZ - (fl + height / 2)) < double.Epsilon)
                                                        {
                                                            // double.Epsilon is the smallest positive double, so
                                                            // this branch needs an exact hit on the boundary,
                                                            // such as 1750. bBottomFloor keeps the lower story;
                                                            // otherwise story i+1 is used. The inner count check
                                                            // always holds inside the loop.
                                                            if (bBottomFloor)
                                                            {
                                                                tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                if (i < (stbLoadData._stbStoryData.Count() - 1))
                                                                {
                                                                    tmpFL = stbLoadData._stbStoryData[i + 1].storyDispCode.ToString();
                                                                }
                                                                else
                                                                    tmpFL = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                            }
                                                            determination = true;
                                                        }
                                                        // Stops at the first story that claims the level, so
                                                        // lower stories take precedence.
                                                        if (determination)
                                                            break;
                                                    }
                                                    else
                                                    {
                                                        //下階の上かぶり半分から，上階の下かぶり半分
                                                        if (tmpFlZ > (fl - height / 2) && tmpFlZ < (fl + heightUp / 2))
                                                        {
                                                            //3.イメージ図のi番目，i番目の塩系を参照する
                                                            tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                            // Story i owns the levels strictly between fl -
                                                            // height/2 and fl + heightUp/2. With the numbers
                                                            // above, 3025 lies between 1750 and 5250 and gives
                                                            // story 1, while 9000 fails every band and falls to
                                                            // the top story.
                                                            determination = true;
                                                        }
                                                        else if (Math.Abs(tmpFlZ - (fl + heightUp / 2)) < double.Epsilon)
                                                        {
                                                            // This exact-hit test uses the band's upper edge,
                                                            // fl + heightUp/2. For i = 1 above that is exactly
                                                            // 5250: bBottomFloor gives
                                                            // story 1, otherwise story 2.
                                                            if (bBottomFloor)
                                                            {
                                                                tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                if (i < (stbLoadData._stbStoryData.Count() - 1))
                                                                {
                                                                    tmpFL = stbLoadData._stbStoryData[i + 1].storyDispCode.ToString();
                                                                }
                                                                else
                                                                    tmpFL = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                            }
                                                            determination = true;
                                                        }
                                                        // Leaving the loop here keeps later stories from
                                                        // replacing the first claim.
                                                        if (determination)
                                                            break;
                                                    }
                                                }

                                                #endregion
                                            }
                                            else
                                            {
                                                double tmpHeight;
                                                // cHeight is parsed as a double in the current
                                                // culture, so surrounding white space is accepted
                                                // and the decimal separator follows that culture.
                                                tmpHeight = 0;
                                                // A non-numeric cHeight skips the loop, so the slab
                                                // goes to the top story.
                                                if (double.TryParse(cHeight, out tmpHeight))
                                                {
                                                    #region 2016/11/11 Floor typical厚さで検索
                                                    // Same walk as the half-height loop, with tmpHeight
                                                    // replacing the half heights.
                                                    for (int i = 0; i < (stbLoadData._stbStoryData.Count() - 1); i++)
                                                    {
                                                        height = stbLoadData._stbStoryData[i].storyHeight;
                                                        heightUp = stbLoadData._stbStoryData[i + 1].storyHeight;
                                                        fl = stbLoadData._stbStoryData[i].storyFL;
                                                        flUp = stbLoadData._stbStoryData[i + 1].storyFL;
                                                        // Story 0 takes everything below its level plus
                                                        // tmpHeight. With tmpHeight 500 and level 0, an
                                                        // average of 300 gives story 0.
                                                        if (i == 0)
                                                        {
                                                            //最下部
                                                            //下かぶり半分
                                                            if (tmpFlZ < (fl + tmpHeight))
                                                            {
                                                                tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                                determination = true;
                                                            }
                                                            else if (Math.Abs(tmpFlZ - (fl + tmpHeight)) < double.Epsilon)
                                                            {
                                                                // The exact-hit test compares with story 0's
                                                                // level plus tmpHeight. With level 0 and tmpHeight
                                                                // 500, an average of exactly 500 is caught here,
                                                                // before story 1's band is tried: bBottomFloor
                                                                // gives story 0, otherwise story 1.
                                                                if (bBottomFloor)
                                                                {
                                                                    tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    if (i < (stbLoadData._stbStoryData.Count() - 1))
                                                                    {
                                                                        tmpFL = stbLoadData._stbStoryData[i + 1].storyDispCode.ToString();
                                                                    }
                                                                    else
                                                                        tmpFL = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                                }
                                                                determination = true;
                                                            }
                                                            if (determination)
                                                                break;
                                                        }
                                                        else
                                                        {
                                                            // diffUpper is story i+1's height, so story i's band
                                                            // runs from fl - (heightUp - tmpHeight) up to fl +
                                                            // tmpHeight.
                                                            var diffUpper = stbLoadData._stbStoryData[i + 1].storyHeight;
                                                            var flCeiling = stbLoadData._stbStoryData[i + 1].storyFL;

                                                            // Example: levels 0, 3500, 7000, heights of 3500 and
                                                            // tmpHeight 500. For i = 1 the band is 500 to 4000,
                                                            // both ends excluded, so an average of 3025 gives
                                                            // story 1.
                                                            if (tmpFlZ > (fl - (diffUpper - tmpHeight)) && tmpFlZ < fl + tmpHeight)
                                                            {
                                                                // With levels 0, 3500, 7000, heights of 3500 and
                                                                // tmpHeight 500, an average of 5000 misses story 1's
                                                                // band of 500 to 4000. The loop then ends and the
                                                                // slab takes the top story, whereas the half-height
                                                                // bands would give story 1.
                                                                tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                                determination = true;
                                                            }
                                                            else if (Math.Abs(tmpFlZ - (fl + tmpHeight)) < double.Epsilon)
                                                            {
                                                                // An average exactly at fl + tmpHeight misses the
                                                                // strict band and lands here: bBottomFloor keeps
                                                                // story i, otherwise story i+1 is used.
                                                                if (bBottomFloor)
                                                                {
                                                                    tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    if (i < (stbLoadData._stbStoryData.Count() - 1))
                                                                    {
                                                                        tmpFL = stbLoadData._stbStoryData[i + 1].storyDispCode.ToString();
                                                                    }
                                                                    else
                                                                        tmpFL = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                                }
                                                                determination = true;
                                                            }
                                                            if (determination)
                                                                break;
                                                        }
                                                    }
                                                    #endregion
                                                }
                                            }
                                            // A matched band supplies the code. Otherwise the top
                                            // story applies.
                                            if (determination)
                                            {
                                                // tmpFL holds the code of the claiming story, or of
                                                // story i+1 for an exact edge hit without
                                                // bBottomFloor.
                                                tmpSlabObject._Floor = tmpFL;
                                            }
                                            else
                                            {
                                                // Elevations that match no band go to the top story.
                                                // An empty story list throws on this index, and the
                                                // load returns false.
                                                tmpSlabObject._Floor = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                            }
                                            // The floor code is mirrored into slot 4 of the object
                                            // row.
                                            tmpSlabObject._Object[4] = tmpSlabObject._Floor;
                                        }
                                        // Advanced once per member, so the next member's part
                                        // number follows in document order.
                                        nId++;

                                        //stbLoadData.stbSlabObjectに断面情報を格納
                                        stbLoadData._stbSlabObject.Add(tmpSlabObject);
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
                #endregion
                else
                {
                    #region ST-Bridge version1.x
                    // A file that is not well-formed XML throws here, and the method returns
                    // false.
                    var xdoc = XDocument.Load(stbFilePath);
                    var node = xdoc.Element(ST_BRIDGE);
                    if (node == null)
                    {
                        // xmlIO supplies a namespace-free root, with nullResolver: true passed
                        // through to it.
                        node = xmlIO.LoadWithoutNamespaces(stbFilePath, nullResolver: true);
                    }

                    // If no root is obtained, everything below is skipped and the method still
                    // returns true with nothing loaded.
                    if (node != null)
                    {
                        // Same empty-sequence behaviour as in the 2.0 branch: a missing model tag
                        // simply gives no iterations.
                        var stbxElements = node.Elements(STB_MODEL);
                        if (stbxElements != null)
                        {
                            if (stbxElements != null)
                            {
                                // Sections from every matched model element are gathered into one
                                // sequence.
                                var StbSections = stbxElements.Elements(STB_SECTIONS);

                                #region 断面リストを取得
                                // Slab sections in the 1.x layout use the same slot layout as in
                                // the 2.0 branch, but the part kind is driven by isFoundation.
                                foreach (var ul in StbSections.Elements(STB_SEC_SLAB))
                                {
                                    // This loop writes slot 71, so the _data array after Init must
                                    // reach index 71.
                                    stbLoadData.stbSlabData tmpSlabData = new stbLoadData.stbSlabData();
                                    tmpSlabData.Init();

                                    var xmlAttList = ul;

                                    // A non-integer id leaves _slabID at 0.
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                    if (!int.TryParse(tmpStr, out tmpSlabData._slabID))
                                    {
                                        tmpSlabData._slabID = 0;
                                    }

                                    //部材名
                                    tmpSlabData._data[0] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_NAME);
                                    // Empty, whitespace or FALSE means not a foundation, and the
                                    // name's first letter decides: "D1" gives 43 and "S1" gives
                                    // 41. Any other text, including TRUE, false or 1, gives 42
                                    // without looking at the name.
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ISFOUNDATION);
                                    if (tmpStr.Trim().Length == 0 || tmpStr == "FALSE")
                                    {
                                        // The name is examined only on this path, so an empty name
                                        // throws only for non-foundation sections.
                                        if (tmpSlabData._data[0].Substring(0, 1) == "D")
                                            tmpSlabData._partKind = 43;     //ﾃﾞｯｷｽﾗﾌﾞ
                                        else
                                            tmpSlabData._partKind = 41;     //スラブ（梁形）
                                    }
                                    else
                                        tmpSlabData._partKind = 42;     //基礎
                                    //コンクリート強度
                                    tmpSlabData._data[1] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_STRENGTH_CONCRETE);
                                    // isEarthen text goes to slot 71, which only this branch
                                    // fills.
                                    tmpSlabData._data[71] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ISEARTHEN);

                                    #region 断面詳細情報
                                    //厚さ
                                    var StbSecFigureSlab = ul.Element(STB_SEC_FIGURE);
                                    // The 1.x figure element. The straight, taper, haunch order
                                    // and the depth_tip fallback match the 2.0 branch.
                                    if (StbSecFigureSlab != null)
                                    {
                                        // The straight figure's depth is written first and can be
                                        // overwritten by a taper or haunch.
                                        var StbSecSlabRCStraight = StbSecFigureSlab.Element(STB_SEC_STRAIGHT);
                                        // The 1.x straight name is looked for here, so a 2.0-style
                                        // straight figure under a 1.x figure element leaves slot 3
                                        // as Init set it.
                                        if (StbSecSlabRCStraight != null)
                                        {
                                            tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(StbSecSlabRCStraight, ATTRNAME_DEPTH);
                                        }
                                        // Taper then haunch, each replacing slot 3, so the
                                        // haunch's depth_base wins when both exist.
                                        StbSecSlabRCStraight = StbSecFigureSlab.Element(STB_SEC_TAPER);
                                        if (StbSecSlabRCStraight != null)
                                        {
                                            tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(StbSecSlabRCStraight, ATTRNAME_DEPTH_BASE);
                                        }
                                        StbSecSlabRCStraight = StbSecFigureSlab.Element(STB_SEC_HAUNCH);
                                        if (StbSecSlabRCStraight != null)
                                        {
                                            tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(StbSecSlabRCStraight, ATTRNAME_DEPTH_BASE);
                                        }

                                        double depth;
                                        depth = 0;
                                        // Empty or non-numeric text parses to 0 in the current
                                        // culture, which triggers the depth_tip fallback.
                                        double.TryParse(tmpSlabData._data[3], out depth);

                                        // Example: a haunch with depth_base 0 next to a taper
                                        // whose depth_tip is 200 ends with slot 3 = 200. Without a
                                        // taper, the 0 text stays.
                                        if (depth == 0)
                                        {
                                            // The taper is fetched again, because the variable may
                                            // now hold the haunch.
                                            StbSecSlabRCStraight = StbSecFigureSlab.Element(STB_SEC_TAPER);
                                            if (StbSecSlabRCStraight != null)
                                            {
                                                tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(StbSecSlabRCStraight, ATTRNAME_DEPTH_TIP);
                                            }
                                        }
                                    }
                                    // Four bar passes, as in the 2.0 branch, each later pass
                                    // overwriting shared blocks.
                                    var StbSecBarArrangement = ul.Elements(STB_SEC_BAR_ARRANGEMENT);
                                    // Always true, because Elements never returns null.
                                    if (StbSecBarArrangement != null)
                                    {
                                        // Standard positions fill the twelve five-slot blocks from
                                        // 7 to 62.
                                        foreach (var StbSecStandardSlab in StbSecBarArrangement.Elements(STB_SEC_STANDARD_SLAB))
                                        {
                                            // pos is matched exactly, as in the 2.0 branch, and
                                            // the later of two same-pos elements wins.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_POS);
                                            if (tmpStr == "SHORT_TOP_MID_END")
                                            {
                                                // Block 7, SHORT_TOP_MID_END. MAIN_TIP_TOP later
                                                // writes the same slots.
                                                tmpSlabData._data[7] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                // The shared size array is refilled from the raw D
                                                // text before its entries are copied.
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // Only a null array is guarded here; the copy takes
                                                    // entry 0 and, if present, entry 1.
                                                    tmpSlabData._data[8] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[10] = stripe_D_size[1];
                                                    }
                                                }
                                                // Pitch text is copied verbatim into slot 11.
                                                tmpSlabData._data[11] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_TOP_MID_CENTER")
                                            {
                                                // Block 12, SHORT_TOP_MID_CENTER. Two-way SHORT_TOP,
                                                // MAIN_TOP and MAIN_BASE_TOP later overwrite it.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[13] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[15] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_TOP_COLUMN")
                                            {
                                                // Block 17, SHORT_TOP_COLUMN. It is unique to this
                                                // position.
                                                tmpSlabData._data[17] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[18] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[20] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[21] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_MID_END")
                                            {
                                                // Block 22, LONG_TOP_MID_END: diameters in 23 and
                                                // 25, pitch in 26.
                                                tmpSlabData._data[22] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // The first size goes to 23 and the second to 25,
                                                    // with 24 left alone.
                                                    tmpSlabData._data[23] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[25] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[26] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_MID_CENTER")
                                            {
                                                // Block 27, LONG_TOP_MID_CENTER. Two-way LONG_TOP
                                                // and TRANSVERS_TOP overwrite it.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[28] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[30] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_COLUMN")
                                            {
                                                // Block 32, LONG_TOP_COLUMN. It is unique to this
                                                // position.
                                                tmpSlabData._data[32] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[33] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[35] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[36] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_MID_END")
                                            {
                                                // Block 37, SHORT_BOTTOM_MID_END. MAIN_TIP_BOTTOM
                                                // later writes the same slots.
                                                tmpSlabData._data[37] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[38] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[40] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[41] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_MID_CENTER")
                                            {
                                                // Block 42, SHORT_BOTTOM_MID_CENTER. Two-way
                                                // SHORT_BOTTOM, MAIN_BOTTOM and MAIN_BASE_BOTTOM
                                                // overwrite it.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[43] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[45] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_COLUMN")
                                            {
                                                // Block 47, SHORT_BOTTOM_COLUMN. It is unique to
                                                // this position.
                                                tmpSlabData._data[47] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[48] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[50] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[51] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_MID_END")
                                            {
                                                // Block 52, LONG_BOTTOM_MID_END: diameters in 53 and
                                                // 55, pitch in 56.
                                                tmpSlabData._data[52] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[53] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[55] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[56] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_MID_CENTER")
                                            {
                                                // Block 57, LONG_BOTTOM_MID_CENTER. Two-way
                                                // LONG_BOTTOM and TRANSVERS_BOTTOM overwrite it.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[58] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[60] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_COLUMN")
                                            {
                                                // Block 62, LONG_BOTTOM_COLUMN, the highest bar
                                                // block.
                                                tmpSlabData._data[62] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[63] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[65] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[66] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // Two-way positions reuse blocks 12, 27, 42 and 57 and
                                        // overwrite any standard mid-center values there.
                                        foreach (var StbSec2WaySlab in StbSecBarArrangement.Elements(STB_SEC_2WAY_SLAB))
                                        {
                                            // A standard pos value under a two-way tag matches
                                            // nothing, and the reverse holds too.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "SHORT_TOP")
                                            {
                                                // SHORT_TOP: strength in 12, diameters in 13 and 15,
                                                // pitch in 16.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    // SHORT_TOP sizes fill 13 and 15, to be replaced by
                                                    // MAIN_TOP or MAIN_BASE_TOP if present.
                                                    tmpSlabData._data[13] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[15] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP")
                                            {
                                                // LONG_TOP: strength in 27, diameters in 28 and 30,
                                                // pitch in 31.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[28] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[30] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM")
                                            {
                                                // SHORT_BOTTOM: strength in 42, diameters in 43 and
                                                // 45, pitch in 46.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[43] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[45] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM")
                                            {
                                                // LONG_BOTTOM: strength in 57, diameters in 58 and
                                                // 60, pitch in 61.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    tmpSlabData._data[58] = stripe_D_size[0];
                                                    if (stripe_D_size.Length > 1)
                                                    {
                                                        tmpSlabData._data[60] = stripe_D_size[1];
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // First one-way pass over MAIN and TRANSVERS positions,
                                        // again into blocks 12, 27, 42 and 57.
                                        foreach (var StbsSec1WaySlab in StbSecBarArrangement.Elements(STB_SEC_1WAY_SLAB_1))
                                        {
                                            // Tip and base pos values match nothing in this pass
                                            // and are handled by the pass after it.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "MAIN_TOP")
                                            {
                                                // MAIN_TOP replaces any two-way SHORT_TOP values in
                                                // block 12.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // MAIN_TOP sizes replace any earlier ones in 13 and
                                                        // 15 only when at least one size comes back.
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_TOP")
                                            {
                                                // TRANSVERS_TOP replaces any LONG_TOP values in
                                                // block 27.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_BOTTOM")
                                            {
                                                // MAIN_BOTTOM replaces any SHORT_BOTTOM values in
                                                // block 42.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_BOTTOM")
                                            {
                                                // TRANSVERS_BOTTOM replaces any LONG_BOTTOM values
                                                // in block 57.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // Second pass over the same elements: MAIN_TIP_TOP 7,
                                        // MAIN_BASE_TOP 12, MAIN_TIP_BOTTOM 37, MAIN_BASE_BOTTOM
                                        // 42. The TRANSVERS positions rewrite blocks 27 and 57
                                        // with unchanged values.
                                        foreach (var StbSec1WaySlab in StbSecBarArrangement.Elements(STB_SEC_1WAY_SLAB_1))
                                        {
                                            // The one-way list is walked again from its first
                                            // element, so document order starts over.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "MAIN_TIP_TOP")
                                            {
                                                // MAIN_TIP_TOP fills block 7: strength in 7,
                                                // diameters in 8 and 10, pitch in 11.
                                                tmpSlabData._data[7] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // MAIN_TIP_TOP sizes replace a standard
                                                        // SHORT_TOP_MID_END's sizes in 8 and 10.
                                                        tmpSlabData._data[8] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[10] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[11] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_BASE_TOP")
                                            {
                                                // MAIN_BASE_TOP fills block 12 last, so it wins over
                                                // every earlier writer of those slots.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_TOP")
                                            {
                                                // TRANSVERS_TOP is matched a second time and writes
                                                // the same block 27 values again.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_TIP_BOTTOM")
                                            {
                                                // MAIN_TIP_BOTTOM fills block 37: strength in 37,
                                                // diameters in 38 and 40, pitch in 41.
                                                tmpSlabData._data[37] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[38] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[40] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[41] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_BASE_BOTTOM")
                                            {
                                                // MAIN_BASE_BOTTOM fills block 42 last, so it wins
                                                // over every earlier writer.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // MAIN_BASE_BOTTOM sizes are the last written to 43
                                                        // and 45 for a 1.x RC section.
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_BOTTOM")
                                            {
                                                // TRANSVERS_BOTTOM is matched a second time and
                                                // writes the same block 57 values again.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                    }
                                    #endregion

                                    // Every 1.x slab section is marked RC in slot 70 and in
                                    // _slabAttr.
                                    tmpSlabData._data[70] = "RC";
                                    // _slabAttr mirrors slot 70, so every 1.x RC row carries RC in
                                    // both.
                                    tmpSlabData._slabAttr = "RC";

                                    // _secNo comes from the same id text as _slabID.
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                    if (!int.TryParse(tmpStr, out tmpSlabData._secNo))
                                    {
                                        tmpSlabData._secNo = 0;
                                    }

                                    nId++;

                                    //stbLoadData.stbSlabDataに断面情報を格納
                                    stbLoadData._stbSlabData.Add(tmpSlabData);
                                }
                                // The counter restarts for deck sections; member numbering
                                // restarts again below.
                                nId = 1;
                                // 1.x deck slab sections are appended after the RC ones, with
                                // thickness from depth_concrete and no tip or base pass.
                                foreach (var StbSecDeckSlab in StbSections.Elements(STB_SEC_DECK_SLAB))
                                {
                                    // Deck rows of this branch follow all RC rows in the same
                                    // list.
                                    stbLoadData.stbSlabData tmpSlabData = new stbLoadData.stbSlabData();
                                    tmpSlabData.Init();

                                    var xmlAttList = StbSecDeckSlab;

                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                    if (!int.TryParse(tmpStr, out tmpSlabData._slabID))
                                    {
                                        tmpSlabData._slabID = 0;
                                    }

                                    //部材名
                                    tmpSlabData._data[0] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_NAME);
                                    // Same isFoundation rule as for 1.x slab sections: empty or
                                    // FALSE lets the name letter choose 43 or 41, and any other
                                    // value gives 42.
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ISFOUNDATION);
                                    // As for 1.x slab sections, a deck section marked as a
                                    // foundation becomes 42 even when its name starts with D.
                                    if (tmpStr.Trim().Length == 0 || tmpStr == "FALSE")
                                    {
                                        if (tmpSlabData._data[0].Substring(0, 1) == "D")
                                            tmpSlabData._partKind = 43;     //ﾃﾞｯｷｽﾗﾌﾞ
                                        else
                                            tmpSlabData._partKind = 41;     //スラブ（梁形）
                                    }
                                    else
                                        tmpSlabData._partKind = 42;     //基礎
                                    //コンクリート強度
                                    tmpSlabData._data[1] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_STRENGTH_CONCRETE);
                                    // Deck sections also carry isEarthen in slot 71.
                                    tmpSlabData._data[71] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ISEARTHEN);
                                    //厚さ
                                    tmpSlabData._data[3] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_DEPTH_CONCRETE);

                                    // Three bar passes follow (standard, two-way, one-way), each
                                    // guarding against a null or empty size array.
                                    var StbSecBarArrangement = StbSecDeckSlab.Elements(STB_SEC_BAR_ARRANGEMENT);
                                    // Always true, because Elements never returns null.
                                    if (StbSecBarArrangement != null)
                                    {
                                        foreach (var StbSecStandardSlab in StbSecBarArrangement.Elements(STB_SEC_STANDARD_SLAB))
                                        {
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_POS);
                                            if (tmpStr == "SHORT_TOP_MID_END")
                                            {
                                                // Block 7, SHORT_TOP_MID_END. Nothing later
                                                // overwrites it for deck sections.
                                                tmpSlabData._data[7] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        // The deck passes read index 0 only after Count
                                                        // confirms at least one size.
                                                        tmpSlabData._data[8] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[10] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[11] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_TOP_MID_CENTER")
                                            {
                                                // Block 12, SHORT_TOP_MID_CENTER, later overwritten
                                                // by SHORT_TOP or MAIN_TOP.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_TOP_COLUMN")
                                            {
                                                // Block 17, SHORT_TOP_COLUMN.
                                                tmpSlabData._data[17] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[18] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[20] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[21] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_MID_END")
                                            {
                                                // Block 22, LONG_TOP_MID_END.
                                                tmpSlabData._data[22] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[23] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[25] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[26] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_MID_CENTER")
                                            {
                                                // Block 27, LONG_TOP_MID_CENTER, later overwritten
                                                // by LONG_TOP or TRANSVERS_TOP.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP_COLUMN")
                                            {
                                                // Block 32, LONG_TOP_COLUMN.
                                                tmpSlabData._data[32] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[33] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[35] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[36] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_MID_END")
                                            {
                                                // Block 37, SHORT_BOTTOM_MID_END. Nothing later
                                                // overwrites it for deck sections.
                                                tmpSlabData._data[37] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[38] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[40] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[41] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_MID_CENTER")
                                            {
                                                // Block 42, SHORT_BOTTOM_MID_CENTER, later
                                                // overwritten by SHORT_BOTTOM or MAIN_BOTTOM.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM_COLUMN")
                                            {
                                                // Block 47, SHORT_BOTTOM_COLUMN.
                                                tmpSlabData._data[47] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[48] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[50] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[51] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_MID_END")
                                            {
                                                // Block 52, LONG_BOTTOM_MID_END.
                                                tmpSlabData._data[52] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[53] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[55] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[56] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_MID_CENTER")
                                            {
                                                // Block 57, LONG_BOTTOM_MID_CENTER, later
                                                // overwritten by LONG_BOTTOM or TRANSVERS_BOTTOM.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM_COLUMN")
                                            {
                                                // Block 62, LONG_BOTTOM_COLUMN.
                                                tmpSlabData._data[62] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[63] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[65] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[66] = stbCommonFunc.GetXMLAttribute(StbSecStandardSlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // Deck two-way positions map to blocks 12, 27, 42 and 57.
                                        foreach (var StbSec2WaySlab in StbSecBarArrangement.Elements(STB_SEC_2WAY_SLAB))
                                        {
                                            // Two-way pos values are matched exactly, and a later
                                            // element with the same pos overwrites an earlier one.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "SHORT_TOP")
                                            {
                                                // SHORT_TOP fills block 12.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_TOP")
                                            {
                                                // LONG_TOP fills block 27.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "SHORT_BOTTOM")
                                            {
                                                // SHORT_BOTTOM fills block 42.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "LONG_BOTTOM")
                                            {
                                                // LONG_BOTTOM fills block 57.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbSec2WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                        // The only one-way pass for 1.x deck sections. Tip and
                                        // base positions are not read.
                                        foreach (var StbsSec1WaySlab in StbSecBarArrangement.Elements(STB_SEC_1WAY_SLAB_1))
                                        {
                                            // Tip and base positions match nothing here, so deck
                                            // blocks 7 and 37 come only from standard MID_END
                                            // elements.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_POS);
                                            if (tmpStr == "MAIN_TOP")
                                            {
                                                // MAIN_TOP fills block 12 last for deck sections.
                                                tmpSlabData._data[12] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[13] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[15] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[16] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_TOP")
                                            {
                                                // TRANSVERS_TOP fills block 27 last for deck
                                                // sections.
                                                tmpSlabData._data[27] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[28] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[30] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[31] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "MAIN_BOTTOM")
                                            {
                                                // MAIN_BOTTOM fills block 42 last for deck sections.
                                                tmpSlabData._data[42] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[43] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[45] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[46] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                            else if (tmpStr == "TRANSVERS_BOTTOM")
                                            {
                                                // TRANSVERS_BOTTOM fills block 57 last for deck
                                                // sections.
                                                tmpSlabData._data[57] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_STRENGTH);
                                                tmpStr = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_D);
                                                GetStripeDSize(tmpStr, ref stripe_D_size);
                                                if (stripe_D_size != null)
                                                {
                                                    if (stripe_D_size.Count() > 0)
                                                    {
                                                        tmpSlabData._data[58] = stripe_D_size[0];
                                                        if (stripe_D_size.Length > 1)
                                                        {
                                                            tmpSlabData._data[60] = stripe_D_size[1];
                                                        }
                                                    }
                                                }
                                                tmpSlabData._data[61] = stbCommonFunc.GetXMLAttribute(StbsSec1WaySlab, ATTRNAME_PITCH);
                                            }
                                        }
                                    }

                                    //種類
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_PRODUCT_TYPE);
                                    // product_type becomes both slot 70 and _slabAttr for deck
                                    // sections.
                                    tmpSlabData._data[70] = tmpStr;
                                    // If product_type is absent, _slabAttr gets whatever the
                                    // attribute read returns for it, not RC.
                                    tmpSlabData._slabAttr = tmpStr;

                                    // _secNo repeats the id parse, matching _slabID.
                                    tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                    if (!int.TryParse(tmpStr, out tmpSlabData._secNo))
                                    {
                                        tmpSlabData._secNo = 0;
                                    }

                                    nId++;

                                    //stbLoadData.stbSlabDataに断面情報を格納
                                    stbLoadData._stbSlabData.Add(tmpSlabData);
                                }
                                #endregion

                                // Scratch lists for the member loop, recreated for each member
                                // below so corners never mix between slabs.
                                List<double> tmpNodeX = new List<double>();
                                List<double> tmpNodeY = new List<double>();
                                List<double> tmpNodeZ = new List<double>();
                                List<int> tmpOfsX = new List<int>();
                                List<int> tmpOfsY = new List<int>();
                                List<int> tmpOfsZ = new List<int>();
                                List<int> tmpNodeID = new List<int>();
                                int[] nodeOffX = null;
                                int[] nodeOffY = null;
                                int[] nodeOffZ = null;

                                // Declared outside the loop, so values carry over to a member with
                                // no corners or no stories (0 for the first).
                                int tmpStoryNo = 0;
                                // This variable is reused as the out target of every integer parse
                                // in the member loop.
                                int tmpNodeIntVal = 0;
                                double topFL = 0;

                                string tmpFL;

                                // Members are numbered from 1 in document order.
                                nId = 1;

                                #region 部材リストを取得
                                // An absent members tag gives an empty sequence and no member
                                // rows.
                                var StbMembers = stbxElements.Elements(STB_MEMBERS);
                                // Always true, because Elements never returns null.
                                if (StbMembers != null)
                                {
                                    // Slabs under every StbSlabs of every StbMembers share one
                                    // running number sequence.
                                    var stbSlabElements = StbMembers.Elements(STB_SLABS);
                                    // One stbSlabObject per slab member, with edge rows and
                                    // openings tied to it by part number.
                                    foreach (var ul in stbSlabElements.Elements(STB_SLAB))
                                    {
                                        // Init runs before any object slot is written, and the
                                        // slots used go up to index 7.
                                        stbLoadData.stbSlabObject tmpSlabObject = new stbLoadData.stbSlabObject();
                                        tmpSlabObject.Init();

                                        var xmlAttList = ul;

                                        //基本情報の取得
                                        tmpSlabObject._Object[0] = LINE_HORIZONTAL_SYMBOL;     //方向 1:X，2:Y，3:Z
                                        // Only the exact text TRUE marks a foundation slab here;
                                        // true or True gives an ordinary slab.
                                        if (stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ISFOUNDATION) == "TRUE")
                                            tmpSlabObject._Object[1] = SLAB_FOUNDATION;       //部材種別、基礎
                                        else
                                            tmpSlabObject._Object[1] = SLAB;                  //部材種別、床版
                                        // The part number is the running count, so the first
                                        // member read is 1 whatever its XML id.
                                        tmpSlabObject._Object[2] = nId.ToString();    //部材ID
                                        if (int.TryParse(tmpSlabObject._Object[2], out tmpNodeIntVal))
                                        {
                                            // _PartNo is the number that edge rows and openings
                                            // copy to point back at this member.
                                            tmpSlabObject._PartNo = tmpNodeIntVal;
                                        }
                                        // The name goes to slot 3 and _Name and is reused as the
                                        // prefix of every opening name.
                                        tmpSlabObject._Object[3] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_NAME);
                                        // An empty member name gives opening names such as _1.
                                        tmpSlabObject._Name = tmpSlabObject._Object[3];
                                        tmpSlabObject._Object[4] = "";
                                        // The section id is kept as text, and _Object[4] waits for
                                        // the floor code.
                                        tmpSlabObject._Object[5] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_IDSECTION);
                                        // Slot 6 is cleared to empty text, and this method writes
                                        // nothing else to it.
                                        tmpSlabObject._Object[6] = "";
                                        // The XML id stays text; its # group prefixes the opening
                                        // groups.
                                        tmpSlabObject._Object[7] = stbCommonFunc.GetXMLAttribute(xmlAttList, ATTRNAME_ID);
                                        // Members sharing an XML id share this group text, and no
                                        // check is made.
                                        tmpSlabObject._Group = "#" + tmpSlabObject._Object[7];

                                        #region ST-BridgeVer1.5対応
                                        //節点情報
                                        stbLoadData.stbSlabNode tmpSlabNode = new stbLoadData.stbSlabNode();
                                        tmpSlabNode.Init();
                                        //節点位置
                                        tmpNodeX = new List<double>();
                                        tmpNodeY = new List<double>();
                                        tmpNodeZ = new List<double>();
                                        tmpOfsX = new List<int>();
                                        tmpOfsY = new List<int>();
                                        tmpOfsZ = new List<int>();
                                        tmpNodeID = new List<int>();

                                        // In the 1.x layout, corners come from child elements of
                                        // the node id list, each carrying its id in an attribute,
                                        // in document order.
                                        var StbNodeidList = ul.Elements(STB_NODEID_LIST);
                                        // Every StbNodeid_List child is walked, so a slab with two
                                        // lists gets the corners of both, in document order.
                                        foreach (var StbNodeid in StbNodeidList.Elements(STB_NODEID))
                                        {
                                            var xmlAttListNodeId = StbNodeid;
                                            // Integer parsing accepts spaces around the number, so
                                            // " 10 " counts as node 10.
                                            tmpStr = stbCommonFunc.GetXMLAttribute(xmlAttListNodeId, ATTRNAME_ID);
                                            // Ids that are not integers are skipped here, whereas
                                            // the 2.0 branch turns them into 0 and looks them up.
                                            // Ids matching no node are dropped too, so ids 10, x,
                                            // 12 give two corners when both exist.
                                            if (int.TryParse(tmpStr, out tmpNodeIntVal))
                                            {
                                                // Linear search for the first node with this id. Its
                                                // X, Y and Z are added together, keeping the lists
                                                // parallel.
                                                for (int i = 0; i < stbLoadData._stbNodesData.Count; i++)
                                                {
                                                    //節点リストから節点座標を取得する
                                                    if (tmpNodeIntVal == stbLoadData._stbNodesData[i]._nodeID)
                                                    {
                                                        tmpNodeX.Add(stbLoadData._stbNodesData[i]._nodeX);
                                                        tmpNodeY.Add(stbLoadData._stbNodesData[i]._nodeY);
                                                        tmpNodeZ.Add(stbLoadData._stbNodesData[i]._nodeZ);   //床版はZ軸座標
                                                        // The parsed id is kept, not the raw attribute text.
                                                        tmpNodeID.Add(tmpNodeIntVal);
                                                        // Only the first node with this id is used.
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // Offsets come from every offset list child in document
                                        // order.
                                        var StbSlabOffsetList = ul.Elements(STB_SLAB_OFFSET_LIST);
                                        foreach (var StbSlabOffset in StbSlabOffsetList.Elements(STB_SLAB_OFFSET))
                                        {
                                            var xmlAttListOffset = StbSlabOffset;
                                            // A missing or non-integer offset becomes 0, so the
                                            // three offset lists stay the same length.
                                            if (int.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttListOffset, ATTRNAME_OFFSET_X), out tmpNodeIntVal))
                                            {
                                                tmpOfsX.Add(tmpNodeIntVal);
                                            }
                                            else
                                            {
                                                tmpOfsX.Add(0);
                                            }
                                            if (int.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttListOffset, ATTRNAME_OFFSET_Y), out tmpNodeIntVal))
                                            {
                                                tmpOfsY.Add(tmpNodeIntVal);
                                            }
                                            else
                                            {
                                                tmpOfsY.Add(0);
                                            }
                                            if (int.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttListOffset, ATTRNAME_OFFSET_Z), out tmpNodeIntVal))
                                            {
                                                tmpOfsZ.Add(tmpNodeIntVal);
                                            }
                                            else
                                            {
                                                tmpOfsZ.Add(0);
                                            }
                                        }
                                        // Zero-filled arrays, one slot per corner.
                                        nodeOffX = new int[tmpNodeX.Count()];
                                        nodeOffY = new int[tmpNodeX.Count()];
                                        nodeOffZ = new int[tmpNodeX.Count()];
                                        // Offsets are copied by order only when they are no more
                                        // numerous than the corners. Five offsets for four corners
                                        // leave all four at 0.
                                        if (tmpOfsX.Count() <= nodeOffX.Count())
                                        {
                                            for (int i = 0; i < tmpOfsX.Count(); i++)
                                            {
                                                nodeOffX[i] = tmpOfsX[i];
                                                nodeOffY[i] = tmpOfsY[i];
                                                nodeOffZ[i] = tmpOfsZ[i];
                                            }
                                        }

                                        // One edge row per corner, from corner i to corner i+1,
                                        // with the last corner wrapping to the first.
                                        for (int i = 0; i < tmpNodeX.Count(); i++)
                                        {
                                            // A new row object for each edge, so the rows in the
                                            // shared list are distinct objects.
                                            tmpSlabNode = new stbLoadData.stbSlabNode();
                                            tmpSlabNode.Init();
                                            tmpSlabNode._Node[0] = LINE_HORIZONTAL_SYMBOL;     //方向 1:X，2:Y，3:Z
                                            // Each row carries the member's kind and part number.
                                            tmpSlabNode._Node[1] = tmpSlabObject._Object[1];   //部材種別
                                            tmpSlabNode._Node[2] = tmpSlabObject._Object[2];   //部材ID
                                            // This always parses, because slot 2 holds the running
                                            // count as text.
                                            if (int.TryParse(tmpSlabNode._Node[2], out tmpNodeIntVal))
                                            {
                                                tmpSlabNode._PartNo = tmpNodeIntVal;
                                            }
                                            // Position numbers start at 1.
                                            tmpSlabNode._Node[3] = (i + 1).ToString();   //位置NO(1スタート)
                                            if (int.TryParse(tmpSlabNode._Node[3], out tmpNodeIntVal))
                                            {
                                                // _PosNo restarts at 1 for each member.
                                                tmpSlabNode._PosNo = tmpNodeIntVal;
                                            }
                                            //X座標
                                            tmpSlabNode._Node[4] = (tmpNodeX[i] + nodeOffX[i]).ToString();
                                            //Y座標
                                            tmpSlabNode._Node[5] = (tmpNodeY[i] + nodeOffY[i]).ToString();
                                            //Z座標
                                            tmpSlabNode._Node[6] = nodeOffZ[i].ToString();
                                            // topFL ends as the first corner's level. Start X/Y
                                            // include the offset, while the Z slot stores only the
                                            // Z offset.
                                            topFL = tmpNodeZ[0];
                                            // The final corner closes the polygon. With 4 corners,
                                            // row 4 ends at corner 1.
                                            if (i < (tmpNodeX.Count() - 1))
                                            {
                                                //X座標
                                                tmpSlabNode._Node[7] = (tmpNodeX[i + 1] + nodeOffX[i + 1]).ToString();
                                                //Y座標
                                                tmpSlabNode._Node[8] = (tmpNodeY[i + 1] + nodeOffY[i + 1]).ToString();
                                                //Z座標
                                                tmpSlabNode._Node[9] = nodeOffZ[i + 1].ToString();
                                            }
                                            else
                                            {
                                                //X座標
                                                tmpSlabNode._Node[7] = (tmpNodeX[0] + nodeOffX[0]).ToString();
                                                //Y座標
                                                tmpSlabNode._Node[8] = (tmpNodeY[0] + nodeOffY[0]).ToString();
                                                //Z座標
                                                tmpSlabNode._Node[9] = nodeOffZ[0].ToString();
                                            }
                                            // Slots 10–20 stay blank.
                                            tmpSlabNode._Node[10] = "";
                                            tmpSlabNode._Node[11] = "";
                                            tmpSlabNode._Node[12] = "";
                                            tmpSlabNode._Node[13] = "";
                                            tmpSlabNode._Node[14] = "";
                                            tmpSlabNode._Node[15] = "";
                                            tmpSlabNode._Node[16] = "";
                                            tmpSlabNode._Node[17] = "";
                                            tmpSlabNode._Node[18] = "";
                                            tmpSlabNode._Node[19] = "";
                                            tmpSlabNode._Node[20] = "";
                                            //芯-X
                                            tmpSlabNode._Node[21] = nodeOffX[i].ToString();
                                            //芯-Y
                                            tmpSlabNode._Node[22] = nodeOffY[i].ToString();
                                            //芯-Z
                                            tmpSlabNode._Node[23] = nodeOffZ[i].ToString();
                                            //芯-X
                                            if (i < (tmpNodeX.Count() - 1))
                                            {
                                                // End-point offsets wrap exactly like the end
                                                // coordinates.
                                                tmpSlabNode._Node[24] = nodeOffX[i + 1].ToString();
                                                //芯-Y
                                                tmpSlabNode._Node[25] = nodeOffY[i + 1].ToString();
                                                //芯-Z
                                                tmpSlabNode._Node[26] = nodeOffZ[i + 1].ToString();
                                            }
                                            else
                                            {
                                                // A single-corner member takes this branch at once,
                                                // so its only row starts and ends at the same
                                                // corner.
                                                tmpSlabNode._Node[24] = nodeOffX[0].ToString();
                                                tmpSlabNode._Node[25] = nodeOffY[0].ToString();
                                                tmpSlabNode._Node[26] = nodeOffZ[0].ToString();
                                            }
                                            // The start corner's node id, as text and as an int.
                                            tmpSlabNode._Node[27] = tmpNodeID[i].ToString();
                                            // _NodeID keeps the start corner's id for tracing the
                                            // row back to its node.
                                            tmpSlabNode._NodeID = tmpNodeID[i];

                                            // All edges share one list, matched to members only by
                                            // part number.
                                            stbLoadData._stbSlabNode.Add(tmpSlabNode);
                                        }
                                        #endregion

                                        //開口リスト
                                        int tmpNodeOpenID = 1;
                                        // Openings are direct children of the slab element,
                                        // numbered from 1 per slab.
                                        foreach (var ul1 in ul.Elements(STB_OPEN))
                                        {
                                            stbLoadData.stbSlabOpen tmpSlabOpen = new stbLoadData.stbSlabOpen();
                                            tmpSlabOpen.Init();

                                            var xmlAttList1 = ul1;

                                            //基本情報の取得
                                            tmpSlabOpen._Open[0] = LINE_HORIZONTAL_SYMBOL;     //方向 1:X，2:Y，3:Z
                                            // Parent kind and part number are copied from the
                                            // member.
                                            tmpSlabOpen._Open[1] = tmpSlabObject._Object[1];   //部材種別、床版、開口
                                            // Slot 2 is the parent's running number, while its XML
                                            // id appears only in the group text.
                                            tmpSlabOpen._Open[2] = tmpSlabObject._Object[2];    //親部材ID
                                            if (int.TryParse(tmpSlabOpen._Open[2], out tmpNodeIntVal))
                                            {
                                                // _ParPartNo equals the parent's _PartNo.
                                                tmpSlabOpen._ParPartNo = tmpNodeIntVal;
                                            }
                                            // The opening number also serves as the position
                                            // number.
                                            tmpSlabOpen._Open[3] = tmpNodeOpenID.ToString();         //開口ID
                                            if (int.TryParse(tmpSlabOpen._Open[3], out tmpNodeIntVal))
                                            {
                                                tmpSlabOpen._PosNo = tmpNodeIntVal;     //位置No. 
                                            }
                                            // id_section is copied twice, into slots 4 and 12.
                                            tmpSlabOpen._Open[4] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_IDSECTION);
                                            // Slots 5 to 7 are cleared to empty text, and no
                                            // attribute feeds them.
                                            tmpSlabOpen._Open[5] = "";      //断面横方向配置基準位置
                                            tmpSlabOpen._Open[6] = "";      //断面縦方向配置基準位置
                                            tmpSlabOpen._Open[7] = "";      //鉄筋コードNAME
                                            // Position and rotation are stored as raw text.
                                            tmpSlabOpen._Open[8] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_POSITION_X);
                                            tmpSlabOpen._Open[9] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_POSITION_Y);
                                            tmpSlabOpen._Open[10] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_ROTATE);     //回転角度(水平方向)
                                            tmpSlabOpen._Open[11] = "";      //回転角度(鉛直方向)
                                            // The same id_section text as slot 4, copied again.
                                            tmpSlabOpen._Open[12] = stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_IDSECTION);     //参照断面ID

                                            // For member id 20 named FS2, the first opening gets
                                            // group #20_1 and name FS2_1.
                                            tmpSlabOpen._Group = "#" + tmpSlabObject._Object[7] + "_" + tmpNodeOpenID.ToString();
                                            // An empty member name gives names such as _1, and the
                                            // number keeps names distinct within one member.
                                            tmpSlabOpen._Name = tmpSlabObject._Object[3] + "_" + tmpNodeOpenID.ToString();

                                            double tmpSizeX;
                                            double tmpSizeY;
                                            tmpSizeX = 0;
                                            tmpSizeY = 0;
                                            // Sizes are parsed as doubles and stay 0 on failure.
                                            double.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_LENGTH_X), out tmpSizeX);

                                            // The parsed length is stored as a number, not as
                                            // text.
                                            tmpSlabOpen._SizeX = tmpSizeX;
                                            double.TryParse(stbCommonFunc.GetXMLAttribute(xmlAttList1, ATTRNAME_LENGTH_Y), out tmpSizeY);
                                            tmpSlabOpen._SizeY = tmpSizeY;

                                            // Advanced after each opening.
                                            tmpNodeOpenID++;

                                            //stbLoadData.stbSlabOpenに断面情報を格納
                                            stbLoadData._stbSlabOpen.Add(tmpSlabOpen);
                                        }

                                        // Story from the first corner's level, computed for every
                                        // member.
                                        bool determinationFloor = false;
                                        // A null or empty story list skips this block, and
                                        // tmpStoryNo keeps its previous value.
                                        if (stbLoadData._stbStoryData != null &&
                                            stbLoadData._stbStoryData.Count() > 0)
                                        {
                                            // First story whose storyFL exceeds topFL, then one
                                            // step down. Below all levels gives the first story,
                                            // above all gives the top story.
                                            for (int i = 0; i < stbLoadData._stbStoryData.Count(); i++)
                                            {
                                                // The test is strictly less-than, so a topFL equal
                                                // to a level moves past that story before the step
                                                // down.
                                                if (topFL < stbLoadData._stbStoryData[i].storyFL)
                                                {
                                                    if (i > 0)
                                                    {
                                                        // Given ascending levels, i-1 is the last story at
                                                        // or below topFL.
                                                        tmpStoryNo = stbLoadData._stbStoryData[i - 1].storyDispCode;
                                                    }
                                                    else
                                                    {
                                                        tmpStoryNo = stbLoadData._stbStoryData[0].storyDispCode;
                                                    }
                                                    determinationFloor = true;
                                                    break;
                                                }
                                            }
                                            // The top story is the fallback when no level exceeds
                                            // topFL.
                                            if (!determinationFloor)
                                            {
                                                tmpStoryNo = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode;
                                            }
                                        }

                                        // Direct mode stores that story's code.
                                        if (nFloorMode == FLOOR_MODE_DIRECT)
                                        {
                                            // The integer display code is stored as its decimal
                                            // text.
                                            tmpSlabObject._Floor = tmpStoryNo.ToString();
                                            tmpSlabObject._Object[4] = tmpSlabObject._Floor;
                                        }
                                        else if (nFloorMode == FLOOR_MODE_ELEVATION)
                                        {
                                            // The elevation-mode code is cleared for each member.
                                            tmpFL = "";
                                            double[] tmpNodeCenterZ;
                                            bool[] tmpNodeCenterZDetermination;
                                            // One slot per corner, starting at 0 or false.
                                            tmpNodeCenterZ = new double[tmpNodeID.Count()];
                                            tmpNodeCenterZDetermination = new bool[tmpNodeID.Count()];
                                            // Only two or more corners are re-read. One corner
                                            // averages as 0, and zero corners give NaN and the top
                                            // story.
                                            if (tmpNodeID.Count > 1)
                                            {
                                                for (int j = 0; j < stbLoadData._stbNodesData.Count(); j++)
                                                {
                                                    // Every corner matching this node is filled,
                                                    // including repeated ids.
                                                    for (int k = 0; k < tmpNodeID.Count(); k++)
                                                    {
                                                        //節点リストから節点座標を取得する
                                                        if (tmpNodeID[k] == stbLoadData._stbNodesData[j]._nodeID)
                                                        {
                                                            // The same levels tmpNodeZ holds, fetched again to
                                                            // line up with tmpNodeID.
                                                            tmpNodeCenterZ[k] = stbLoadData._stbNodesData[j]._nodeZ;   //スラブはZ軸座標
                                                            tmpNodeCenterZDetermination[k] = true;
                                                        }
                                                    }
                                                    // Stops once no corner is left unfilled.
                                                    if (Array.IndexOf(tmpNodeCenterZDetermination, false) == -1)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                            // Average of the corner levels. For example, 7000 and
                                            // 7200 at two corners give 7100.
                                            double tmpFlZ = tmpNodeCenterZ.Sum() / tmpNodeCenterZ.Count();
                                            // Set by the first band that claims the average. False
                                            // means the top story.
                                            bool determination = false;
                                            double height;
                                            double heightUp;
                                            double fl;
                                            double flUp;

                                            // In elevation mode cHeight must not be null, because
                                            // its Length is read just below.
                                            height = 0;
                                            heightUp = 0;
                                            fl = 0;
                                            flUp = 0;
                                            // Empty cHeight means half-height bands; any other
                                            // text is tried as a fixed distance.
                                            if (cHeight.Length == 0)
                                            {

                                                #region 各階の標準中心位置で判断する場合
                                                // Runs i from 0 to Count-2. The top story is only
                                                // the fallback.
                                                for (int i = 0; i < (stbLoadData._stbStoryData.Count() - 1); i++)
                                                {
                                                    // height is story i's own height and sets the band
                                                    // bottom. heightUp, story i+1's height, sets the
                                                    // top.
                                                    height = stbLoadData._stbStoryData[i].storyHeight;
                                                    heightUp = stbLoadData._stbStoryData[i + 1].storyHeight;
                                                    fl = stbLoadData._stbStoryData[i].storyFL;
                                                    flUp = stbLoadData._stbStoryData[i + 1].storyFL;
                                                    // Story 0 takes averages below fl + height/2.
                                                    if (i == 0)
                                                    {
                                                        //最下部
                                                        //下かぶり半分
                                                        if (tmpFlZ < (fl + height / 2))
                                                        {
                                                            // The matched story's code is stored as text, and
                                                            // the walk stops.
                                                            tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                            determination = true;
                                                        }
                                                        else if (Math.Abs(tmpFlZ - (fl + height / 2)) < double.Epsilon)
                                                        {
                                                            // Exact hit at fl + height/2: bBottomFloor keeps
                                                            // story 0, otherwise story 1.
                                                            if (bBottomFloor)
                                                            {
                                                                tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                if (i < (stbLoadData._stbStoryData.Count() - 1))
                                                                {
                                                                    tmpFL = stbLoadData._stbStoryData[i + 1].storyDispCode.ToString();
                                                                }
                                                                else
                                                                    tmpFL = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                            }
                                                            determination = true;
                                                        }
                                                        // Stops at the first matching story.
                                                        if (determination)
                                                            break;
                                                    }
                                                    else
                                                    {
                                                        //下階の上かぶり半分から，上階の下かぶり半分
                                                        if (tmpFlZ > (fl - height / 2) && tmpFlZ < (fl + heightUp / 2))
                                                        {
                                                            //3.イメージ図のi番目，i番目の塩系を参照する
                                                            tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                            // Story i owns the averages strictly between fl -
                                                            // height/2 and fl + heightUp/2.
                                                            determination = true;
                                                        }
                                                        else if (Math.Abs(tmpFlZ - (fl + heightUp / 2)) < double.Epsilon)
                                                        {
                                                            // Exact hit at fl + heightUp/2: bBottomFloor keeps
                                                            // story i, otherwise story i+1.
                                                            if (bBottomFloor)
                                                            {
                                                                tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                            }
                                                            else
                                                            {
                                                                if (i < (stbLoadData._stbStoryData.Count() - 1))
                                                                {
                                                                    tmpFL = stbLoadData._stbStoryData[i + 1].storyDispCode.ToString();
                                                                }
                                                                else
                                                                    tmpFL = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                            }
                                                            determination = true;
                                                        }
                                                        // Leaving here keeps later stories from replacing
                                                        // the first claim.
                                                        if (determination)
                                                            break;
                                                    }
                                                }

                                                #endregion
                                            }
                                            else
                                            {
                                                double tmpHeight;
                                                // cHeight is parsed in the current culture, and
                                                // surrounding white space is accepted.
                                                tmpHeight = 0;
                                                // A non-numeric cHeight skips the loop, and the slab
                                                // takes the top story.
                                                if (double.TryParse(cHeight, out tmpHeight))
                                                {
                                                    #region 2016/11/11 Floor typical厚さで検索
                                                    // With a single story the loop is skipped, and that
                                                    // story applies through the fallback.
                                                    for (int i = 0; i < (stbLoadData._stbStoryData.Count() - 1); i++)
                                                    {
                                                        height = stbLoadData._stbStoryData[i].storyHeight;
                                                        heightUp = stbLoadData._stbStoryData[i + 1].storyHeight;
                                                        fl = stbLoadData._stbStoryData[i].storyFL;
                                                        flUp = stbLoadData._stbStoryData[i + 1].storyFL;
                                                        // Story 0 takes averages below fl + tmpHeight.
                                                        if (i == 0)
                                                        {
                                                            //最下部
                                                            //下かぶり半分
                                                            if (tmpFlZ < (fl + tmpHeight))
                                                            {
                                                                tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                                determination = true;
                                                            }
                                                            else if (Math.Abs(tmpFlZ - (fl + tmpHeight)) < double.Epsilon)
                                                            {
                                                                // This test uses story 0's level plus
                                                                // tmpHeight, and bBottomFloor chooses between story
                                                                // 0 and story 1.
                                                                if (bBottomFloor)
                                                                {
                                                                    tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    if (i < (stbLoadData._stbStoryData.Count() - 1))
                                                                    {
                                                                        tmpFL = stbLoadData._stbStoryData[i + 1].storyDispCode.ToString();
                                                                    }
                                                                    else
                                                                        tmpFL = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                                }
                                                                determination = true;
                                                            }
                                                            if (determination)
                                                                break;
                                                        }
                                                        else
                                                        {
                                                            // diffUpper is the upper story's height.
                                                            var diffUpper = stbLoadData._stbStoryData[i + 1].storyHeight;
                                                            var flCeiling = stbLoadData._stbStoryData[i + 1].storyFL;

                                                            // Band from fl - (diffUpper - tmpHeight) to fl +
                                                            // tmpHeight, both exclusive. With fl 3500, diffUpper
                                                            // 3500 and tmpHeight 500, that is 500 to 4000.
                                                            if (tmpFlZ > (fl - (diffUpper - tmpHeight)) && tmpFlZ < fl + tmpHeight)
                                                            {
                                                                // Example: with fl 3500, diffUpper 3500 and
                                                                // tmpHeight 500, an average of 3025 falls inside 500
                                                                // to 4000 and gives story i.
                                                                tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                                determination = true;
                                                            }
                                                            else if (Math.Abs(tmpFlZ - (fl + tmpHeight)) < double.Epsilon)
                                                            {
                                                                // An exact hit at fl + tmpHeight goes to story i
                                                                // when bBottomFloor is set, otherwise to story i+1.
                                                                if (bBottomFloor)
                                                                {
                                                                    tmpFL = stbLoadData._stbStoryData[i].storyDispCode.ToString();
                                                                }
                                                                else
                                                                {
                                                                    if (i < (stbLoadData._stbStoryData.Count() - 1))
                                                                    {
                                                                        tmpFL = stbLoadData._stbStoryData[i + 1].storyDispCode.ToString();
                                                                    }
                                                                    else
                                                                        tmpFL = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                                                }
                                                                determination = true;
                                                            }
                                                            if (determination)
                                                                break;
                                                        }
                                                    }
                                                    #endregion
                                                }
                                            }
                                            // The matched code is used; otherwise the top story's
                                            // code.
                                            if (determination)
                                            {
                                                // tmpFL holds the claiming story's code, or story
                                                // i+1's code for an exact edge hit without
                                                // bBottomFloor.
                                                tmpSlabObject._Floor = tmpFL;
                                            }
                                            else
                                            {
                                                // An empty story list throws on this index, and the
                                                // load returns false.
                                                tmpSlabObject._Floor = stbLoadData._stbStoryData[stbLoadData._stbStoryData.Count() - 1].storyDispCode.ToString();
                                            }
                                            // Only elevation mode writes slot 4 here. Direct mode
                                            // wrote it above.
                                            tmpSlabObject._Object[4] = tmpSlabObject._Floor;
                                        }
                                        // The next member's part number.
                                        nId++;

                                        //stbLoadData.stbSlabObjectに断面情報を格納
                                        stbLoadData._stbSlabObject.Add(tmpSlabObject);
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    #endregion
                }
                // Set only after the chosen branch has finished without an exception.
                retValue = true;
            }
            catch (Exception ex)
            {
                // The failure is reported only as the message on the console. The rows appended so
                // far remain in stbLoadData.
                System.Console.WriteLine(ex.Message.ToString());
            }
            // false on any exception, true otherwise, even when the file held no slabs.
            return retValue;
        }
    }
}
