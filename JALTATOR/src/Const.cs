namespace JALTATOR
{
    /// <summary>
    /// 定数定義クラス
    /// </summary>
    public class Const
    {
        //ノード名
        /// <summary>St_Bridgeノード名</summary>
        public const string NESTNAME_ST_BRIDGE = "ST_BRIDGE";
        /// <summary>StbCommonノード名</summary>
        public const string NESTNAME_STBCOMMON = "StbCommon";
        /// <summary>StbModelノード名</summary>
        public const string NESTNAME_STBMODEL = "StbModel";
        /// <summary>StbNodesノード名</summary>
        public const string NESTNAME_STBNODES = "StbNodes";
        /// <summary>StbNodeノード名</summary>
        public const string NESTNAME_STBNODE = "StbNode";
        /// <summary>StbAxesノード名</summary>
        public const string NESTNAME_STBAXES = "StbAxes";
        /// <summary>StbXaxisノード名</summary>
        public const string NESTNAME_STBX_AXIS = "StbX_Axis";
        /// <summary>StbYaxisノード名</summary>
        public const string NESTNAME_STBY_AXIS = "StbY_Axis";
        /// <summary>StbNodeidListノード名</summary>
        public const string NESTNAME_STBNODEID_LIST = "StbNodeid_List";
        /// <summary>StbNodeidノード名</summary>
        public const string NESTNAME_STBNODEID = "StbNodeid";
        /// <summary>StbNodeIdListノード名</summary>
        public const string NESTNAME_STBNODEID_LIST_20 = "StbNodeIdList";
        /// <summary>StbNodeIdノード名</summary>
        public const string NESTNAME_STBNODEID_20 = "StbNodeId";
        /// <summary>StbParallelAxesノード名</summary>
        public const string NESTNAME_STBPARALLELAXES = "StbParallelAxes";
        /// <summary>StbParallelAxisノード名</summary>
        public const string NESTNAME_STBPARALLELAXIS = "StbParallelAxis";
        /// <summary>StbStoriesノード名</summary>
        public const string NESTNAME_STBSTORIES = "StbStories";
        /// <summary>StbStoryノード名</summary>
        public const string NESTNAME_STBSTORY = "StbStory";
        /// <summary>StbSectionsノード名</summary>
        public const string NESTNAME_STBSECTIONS = "StbSections";
        /// <summary>StbMembersノード名</summary>
        public const string NESTNAME_STBMEMBERS = "StbMembers";
        /// <summary>StbColumnsノード名</summary>
        public const string NESTNAME_STBCOLUMNS = "StbColumns";
        /// <summary>StbColumnノード名</summary>
        public const string NESTNAME_STBCOLUMN = "StbColumn";
        /// <summary>StbFndColumnsノード名</summary>
        public const string NESTNAME_STBFNDCOLUMNS = "StbFoundationColumns";
        /// <summary>StbFndColumnノード名</summary>
        public const string NESTNAME_STBFNDCOLUMN = "StbFoundationColumn";
        /// <summary>StbPostsノード名</summary>
        public const string NESTNAME_STBPOSTS = "StbPosts";
        /// <summary>StbPostノード名</summary>
        public const string NESTNAME_STBPOST = "StbPost";
        /// <summary>StbGirdersノード名</summary>
        public const string NESTNAME_STBGIRDERS = "StbGirders";
        /// <summary>StbGirderノード名</summary>
        public const string NESTNAME_STBGIRDER = "StbGirder";
        /// <summary>StbBeamsノード名</summary>
        public const string NESTNAME_STBBEAMS = "StbBeams";
        /// <summary>StbBeamノード名</summary>
        public const string NESTNAME_STBBEAM = "StbBeam";
        /// <summary>StbBracesノード名</summary>
        public const string NESTNAME_STBBRACES = "StbBraces";
        /// <summary>StbBraceノード名</summary>
        public const string NESTNAME_STBBRACE = "StbBrace";
        /// <summary>StbSlabsノード名</summary>
        public const string NESTNAME_STBSLABS = "StbSlabs";
        /// <summary>StbSlabノード名</summary>
        public const string NESTNAME_STBSLAB = "StbSlab";
        /// <summary>StbSlabオフセットリストノード名</summary>
        public const string NESTNAME_STBSLABOFFSET_LIST = "StbSlabOffset_List";
        /// <summary>StbSlabオフセットノード名</summary>
        public const string NESTNAME_STBSLABOFFSET = "StbSlabOffset";
        /// <summary>スラブ開口ノード名</summary>
        public const string NESTNAME_STBOPEN = "StbOpen";
        /// <summary>StbWallsノード名</summary>
        public const string NESTNAME_STBWALLS = "StbWalls";
        /// <summary>StbWallノード名</summary>
        public const string NESTNAME_STBWALL = "StbWall";
        /// <summary>StbWallオフセットリストノード名</summary>
        public const string NESTNAME_STBWALLOFFSET_LIST = "StbWallOffset_List";
        /// <summary>StbWallオフセットノード名</summary>
        public const string NESTNAME_STBWALLOFFSET = "StbWallOffset";
        /// <summary>StbFootingsノード名</summary>
        public const string NESTNAME_STBFOOTINGS = "StbFootings";
        /// <summary>StbFootingノード名</summary>
        public const string NESTNAME_STBFOOTING = "StbFooting";
        /// <summary>StbStripFootingsノード名</summary>
        public const string NESTNAME_STBFOOTINGSLINE = "StbStrip_Footings";
        /// <summary>StbStripFootingノード名</summary>
        public const string NESTNAME_STBFOOTINGLINE = "StbStrip_Footing";
        /// <summary>StbJointsノード名</summary>
        public const string NESTNAME_STBJOINTS = "StbJoints";
        /// <summary>StbJointBeamShapeHノード名</summary>
        public const string NESTNAME_STBJOINT_BEAM_H = "StbJointBeamShapeH";
        /// <summary>StbJointColumnShapeHノード名</summary>
        public const string NESTNAME_STBJOINT_COLUMN_H = "StbJointColumnShapeH";
        /// <summary>StbJointColumnShapeTノード名</summary>
        public const string NESTNAME_STBJOINT_COLUMN_T = "StbJointColumnShapeT";
        /// <summary>StbJointColumnShapeCrossノード名</summary>
        public const string NESTNAME_STBJOINT_COLUMN_CROSS = "StbJointColumnShapeCross";
        /// <summary>StbSecFoundation_RCノード名</summary>
        public const string NESTNAME_STBSECFOUNDATION_RC = "StbSecFoundation_RC";
        /// <summary>StbSecColumn_RCノード名</summary>
        public const string NESTNAME_STBSECCOLUMN_RC = "StbSecColumn_RC";
        /// <summary>StbSecColumn_Sノード名</summary>
        public const string NESTNAME_STBSECCOLUMN_S = "StbSecColumn_S";
        /// <summary>StbSecColumn_SRCノード名</summary>
        public const string NESTNAME_STBSECCOLUMN_SRC = "StbSecColumn_SRC";
        /// <summary>StbSecColumn_CFTノード名</summary>
        public const string NESTNAME_STBSECCOLUMN_CFT = "StbSecColumn_CFT";
        /// <summary>StbSecBeam_RCノード名</summary>
        public const string NESTNAME_STBSECBEAM_RC = "StbSecBeam_RC";
        /// <summary>StbSecBeam_Sノード名</summary>
        public const string NESTNAME_STBSECBEAM_S = "StbSecBeam_S";
        /// <summary>StbSecBeam_SRCノード名</summary>
        public const string NESTNAME_STBSECBEAM_SRC = "StbSecBeam_SRC";
        /// <summary>StbSecBrace_Sノード名</summary>
        public const string NESTNAME_STBSECBRACE_S = "StbSecBrace_S";
        /// <summary>StbSecSlab_RCノード名</summary>
        public const string NESTNAME_STBSECSLAB_RC = "StbSecSlab_RC";
        /// <summary>StbSecSlab_Deckノード名</summary>
        public const string NESTNAME_STBSECSLAB_DECK = "StbSecSlab_Deck";
        /// <summary>StbSecWall_RCノード名</summary>
        public const string NESTNAME_STBSECWALL_RC = "StbSecWall_RC";
        /// <summary>StbSecPile_RCノード名</summary>
        public const string NESTNAME_STBSECPILE_RC = "StbSecPile_RC";
        /// <summary>StbSecSteelノード名</summary>
        public const string NESTNAME_STBSECSTEEL = "StbSecSteel";
        /// <summary>StbSecParapet_RCノード名</summary>
        public const string NESTNAME_STBSECPARAPET_RC = "StbSecParapet_RC";
        /// <summary>StbParapetsノード名</summary>
        public const string NESTNAME_STBPARAPETS = "StbParapets";
        /// <summary>StbParapetノード名</summary>
        public const string NESTNAME_STBPARAPET = "StbParapet";
        /// <summary>SecFigureノード名</summary>
        public const string NESTNAME_STBSECFIGURE = "StbSecFigure";
        /// <summary>StbSecRectノード名</summary>
        public const string NESTNAME_STBSECRECT = "StbSecRect";
        /// <summary>StbSecTapered_Rectノード名</summary>
        public const string NESTNAME_STBSECTAPEREDRECT = "StbSecTapered_Rect";
        /// <summary>StbSecTriangleノード名</summary>
        public const string NESTNAME_STBSECTRIANGLE = "StbSecTriangle";
        /// <summary>StbSecOctagonノード名</summary>
        public const string NESTNAME_STBSECOCTAGON = "StbSecOctagon";
        /// <summary>StbSecFigureFoundation_RCノード名</summary>
        public const string NESTNAME_STBSECFIGURE_FOUNDATION_RC = "StbSecFigureFoundation_RC";
        /// <summary>StbSecFoundation_RC_Rectノード名</summary>
        public const string NESTNAME_STBSECRECT_FOUNDATION_20 = "StbSecFoundation_RC_Rect";
        /// <summary>StbSecFoundation_RC_TaperedRectノード名</summary>
        public const string NESTNAME_STBSECTAPEREDRECT_FOUNDATION_20 = "StbSecFoundation_RC_TaperedRect";
        /// <summary>StbSecFoundation_RC_Triangleノード名</summary>
        public const string NESTNAME_STBSECTRIANGLE_FOUNDATION_20 = "StbSecFoundation_RC_Triangle";
        /// <summary>StbSecBarArrangementFoundation_RCノード名</summary>
        public const string NESTNAME_STBSECBAR_ARRANGEMENT_FOUNDATION_20 = "StbSecBarArrangementFoundation_RC";
        /// <summary>StbSecBarFoundation_RC_Rectノード名</summary>
        public const string NESTNAME_STBSECBAR_FOUNDATION_RECT_20 = "StbSecBarFoundation_RC_Rect";
        /// <summary>StbSecFigureColumn_RCノード名</summary>
        public const string NESTNAME_STBSECFIGURE_COLUMN_RC = "StbSecFigureColumn_RC";
        /// <summary>StbSecColumn_RC_Rectノード名</summary>
        public const string NESTNAME_STBSECRECT_COLUMN_20 = "StbSecColumn_RC_Rect";
        /// <summary>StbSecColumn_RC_Circleノード名</summary>
        public const string NESTNAME_STBSECCIRCLE_COLUMN_20 = "StbSecColumn_RC_Circle";
        /// <summary>StbSecFigureBeam_RCノード名</summary>
        public const string NESTNAME_STBSECFIGURE_BEAM_RC = "StbSecFigureBeam_RC";
        /// <summary>StbSecBeam_RC_Straightノード名</summary>
        public const string NESTNAME_STBSECSTRAIGHT_BEAM_RC = "StbSecBeam_RC_Straight";
        /// <summary>StbSecFigureSlab_RCノード名</summary>
        public const string NESTNAME_STBSECFIGURE_SLAB_RC = "StbSecFigureSlab_RC";
        /// <summary>StbSecSlab_RC_Straightノード名</summary>
        public const string NESTNAME_STBSECSTRAIGHT_SLAB_RC = "StbSecSlab_RC_Straight";
        /// <summary>StbNodeIdOrderノード名</summary>
        public const string NESTNAME_STBNODEID_ORDER = "StbNodeIdOrder";
        /// <summary>StbSecFigureWall_RCノード名</summary>
        public const string NESTNAME_STBSECFIGURE_WALL_RC = "StbSecFigureWall_RC";
        /// <summary>StbSecWall_RC_Straightノード名</summary>
        public const string NESTNAME_STBSECSTRAIGHT_WALL_RC = "StbSecWall_RC_Straight";
        /// <summary>StbSecContinuousノード名</summary>
        public const string NESTNAME_STBSECCONTINUOUS = "StbSecContinuous";
        /// <summary>StbSecBar_Arrangementノード名</summary>
        public const string NESTNAME_STBSECBAR_ARRANGEMENT = "StbSecBar_Arrangement";
        /// <summary>StbSecCircleノード名</summary>
        public const string NESTNAME_STBSECCIRCLE = "StbSecCircle";
        /// <summary>StbSecRect_Column_Sameノード名</summary>
        public const string NESTNAME_STBSECRECT_COLUMN_SAME = "StbSecRect_Column_Same";
        /// <summary>StbSecRect_Column_Not_Sameノード名</summary>
        public const string NESTNAME_STBSECRECT_COLUMN_NOT_SAME = "StbSecRect_Column_Not_Same";
        /// <summary>StbSecCircle_Column_Sameノード名</summary>
        public const string NESTNAME_STBSECCIRCLE_COLUMN_SAME = "StbSecCircle_Column_Same";
        /// <summary>StbSecCircle_Column_NOT_Sameノード名</summary>
        public const string NESTNAME_STBSECCIRCLE_COLUMN_NOT_SAME = "StbSecCircle_Column_Not_Same";
        /// <summary>StbSecSteelColumnノード名</summary>
        public const string NESTNAME_STBSECSTEELCOLUMN = "StbSecSteelColumn";
        /// <summary>StbSecSteelBeamノード名</summary>
        public const string NESTNAME_STBSECSTEELBEAM = "StbSecSteelBeam";
        /// <summary>StbSecSteelBraceノード名</summary>
        public const string NESTNAME_STBSECSTEELBRACE = "StbSecSteelBrace";
        /// <summary>StbSecStraightノード名</summary>
        public const string NESTNAME_STBSECSTRAIGHT = "StbSecStraight";
        /// <summary>StbSecTaperノード名</summary>
        public const string NESTNAME_STBSECTAPER = "StbSecTaper";
        /// <summary>StbSecHaunchノード名</summary>
        public const string NESTNAME_STBSECHAUNCH = "StbSecHaunch";
        /// <summary>StbSecBeam_Start_Center_End_Sectionノード名</summary>
        public const string NESTNAME_STBSECBEAM_START_CENTER_END_SECTION = "StbSecBeam_Start_Center_End_Section";
        /// <summary>StbSecBeam_Start_End_Sectionノード名</summary>
        public const string NESTNAME_STBSECBEAM_START_END_SECTION = "StbSecBeam_Start_End_Section";
        /// <summary>StbSecBeam_Same_Sectionノード名</summary>
        public const string NESTNAME_STBSECBEAM_SAME_SECTION = "StbSecBeam_Same_Section";
        /// <summary>StbSecStandard_Slabノード名</summary>
        public const string NESTNAME_STBSECSTANDARD_SLAB = "StbSecStandard_Slab";
        /// <summary>StbSec2Way_Slabノード名</summary>
        public const string NESTNAME_STBSEC2WAY_SLAB = "StbSec2Way_Slab";
        /// <summary>StbSec1Way_Slab_1ノード名</summary>
        public const string NESTNAME_STBSEC1WAY_SLAB_1 = "StbSec1Way_Slab_1";
        /// <summary>StbSec1Way_Slab_2ノード名</summary>
        public const string NESTNAME_STBSEC1WAY_SLAB_2 = "StbSec1Way_Slab_2";
        /// <summary>StbSecSingleノード名</summary>
        public const string NESTNAME_STBSECSINGLE = "StbSecSingle";
        /// <summary>StbSecZigzagノード名</summary>
        public const string NESTNAME_STBSECZIGZAG = "StbSecZigzag";
        /// <summary>StbSecDouble_Netノード名</summary>
        public const string NESTNAME_STBSECDOUBLE_NET = "StbSecDouble_Net";
        /// <summary>StbSecInside_And_Outsideノード名</summary>
        public const string NESTNAME_STBSECINSIDE_AND_OUTSIDE = "StbSecInside_And_Outside";
        /// <summary>StbSecExtended_Footノード名</summary>
        public const string NESTNAME_STBSECEXTENDED_FOOT = "StbSecExtended_Foot";
        /// <summary>StbSecExtended_Topノード名</summary>
        public const string NESTNAME_STBSECEXTENDED_TOP = "StbSecExtended_Top";
        /// <summary>StbSecExtended_Top_Footノード名</summary>
        public const string NESTNAME_STBSECEXTENDED_TOP_FOOT = "StbSecExtended_Top_Foot";
        /// <summary>StbSecPile_Sameノード名</summary>
        public const string NESTNAME_STBSECPILE_SAME = "StbSecPile_Same";
        /// <summary>StbSecPile_Top_Bottomノード名</summary>
        public const string NESTNAME_STBSECPILE_TOP_BOTTOM = "StbSecPile_Top_Bottom";
        /// <summary>StbSecPile_Top_Center_Bottomノード名</summary>
        public const string NESTNAME_STBSECPILE_TOP_CENTER_BOTTOM = "StbSecPile_Top_Center_Bottom";
        /// <summary>StbSecRoll-Hノード名</summary>
        public const string NESTNAME_STBSECROLL_H = "StbSecRoll-H";
        /// <summary>StbSecBuild-Hノード名</summary>
        public const string NESTNAME_STBSECBUILD_H = "StbSecBuild-H";
        /// <summary>StbSecRoll-BOXノード名</summary>
        public const string NESTNAME_STBSECROLL_BOX = "StbSecRoll-BOX";
        /// <summary>StbSecBuild-BOXノード名</summary>
        public const string NESTNAME_STBSECBUILD_BOX = "StbSecBuild-BOX";
        /// <summary>StbSecPipeノード名</summary>
        public const string NESTNAME_STBSECPIPE = "StbSecPipe";
        /// <summary>StbSecRoll-Tノード名</summary>
        public const string NESTNAME_STBSECROLL_T = "StbSecRoll-T";
        /// <summary>StbSecRoll-Cノード名</summary>
        public const string NESTNAME_STBSECROLL_C = "StbSecRoll-C";
        /// <summary>StbSecRoll-Lノード名</summary>
        public const string NESTNAME_STBSECROLL_L = "StbSecRoll-L";
        /// <summary>StbSecRoll-LipCノード名</summary>
        public const string NESTNAME_STBSECROLL_LIPC = "StbSecRoll-LipC";
        /// <summary>StbSecRoll-FBノード名</summary>
        public const string NESTNAME_STBSECROLL_FB = "StbSecRoll-FB";
        /// <summary>StbSecRoll-Barノード名</summary>
        public const string NESTNAME_STBSECROLL_BAR = "StbSecRoll-Bar";
        /// <summary>StbSecBarArrangementColumn_RCノード名</summary>
        public const string NESTNAME_STBSECBARARRANGEMENT_COLUMN_RC = "StbSecBarArrangementColumn_RC";
        /// <summary>StbSecBarColumn_RC_RectSameノード名</summary>
        public const string NESTNAME_STBSECBAR_COLUMN_RC_RECTSAME = "StbSecBarColumn_RC_RectSame";
        /// <summary>StbSecBarColumn_RC_RectNotSameノード名</summary>
        public const string NESTNAME_STBSECBAR_COLUMN_RC_RECTNOTSAME = "StbSecBarColumn_RC_RectNotSame";
        /// <summary>StbSecBarColumn_RC_CircleSameノード名</summary>
        public const string NESTNAME_STBSECBAR_COLUMN_RC_CIRCLESAME = "StbSecBarColumn_RC_CircleSame";
        /// <summary>StbSecBarColumn_RC_CircleNotSameノード名</summary>
        public const string NESTNAME_STBSECBAR_COLUMN_RC_CIRCLENOTSAME = "StbSecBarColumn_RC_CircleNotSame";
        /// <summary>StbSecBarArrangementSlab_RCノード名</summary>
        public const string NESTNAME_STBSECBARARRANGEMENT_SLAB_RC = "StbSecBarArrangementSlab_RC";
        /// <summary>StbSecBarSlab_RC_Standardノード名</summary>
        public const string NESTNAME_STBSECBARSLAB_RC_STANDARD = "StbSecBarSlab_RC_Standard";
        /// <summary>StbSecBarSlab_RC_2Wayノード名</summary>
        public const string NESTNAME_STBSECBARSLAB_RC_2WAY = "StbSecBarSlab_RC_2Way";
        /// <summary>StbSecBarSlab_RC_1Way1ノード名</summary>
        public const string NESTNAME_STBSECBARSLAB_RC_1WAY1 = "StbSecBarSlab_RC_1Way1";
        /// <summary>StbSecBarSlab_RC_1Way2ノード名</summary>
        public const string NESTNAME_STBSECBARSLAB_RC_1WAY2 = "StbSecBarSlab_RC_1Way2";
        /// <summary>StbSecSlabDeckStraightノード名</summary>
        public const string NESTNAME_STBSECSLABDECKSTRAIGHT = "StbSecSlabDeckStraight";
        /// <summary>StbSecSlabDeckノード名</summary>
        public const string NESTNAME_STBSECSLABDECK = "StbSecSlabDeck";
        /// <summary>StbSecFigureSlabDeckノード名</summary>
        public const string NESTNAME_STBSECFIGURESLABDECK = "StbSecFigureSlabDeck";
        /// <summary>StbSecBarArrangementBeam_RCノード名</summary>
        public const string NESTNAME_STBSECBARARRANGEMENT_BEAM_RC = "StbSecBarArrangementBeam_RC";
        /// <summary>StbSecBarBeam_RC_Sameノード名</summary>
        public const string NESTNAME_STBSECBARBEAM_RC_SAME = "StbSecBarBeam_RC_Same";
        /// <summary>StbSecBarBeam_RC_ThreeTypesノード名</summary>
        public const string NESTNAME_STBSECBARBEAM_RC_THREETYPES = "StbSecBarBeam_RC_ThreeTypes";
        /// <summary>StbSecBarBeam_RC_StartEndノード名</summary>
        public const string NESTNAME_STBSECBARBEAM_RC_STARTEND = "StbSecBarBeam_RC_StartEnd";
        /// <summary>StbSecBarArrangementWall_RCノード名</summary>
        public const string NESTNAME_STBSECBARARRANGEMENTWALL_RC = "StbSecBarArrangementWall_RC";
        /// <summary>StbSecBarWall_RC_Singleノード名</summary>
        public const string NESTNAME_STBSECBARWALL_RC_SINGLE = "StbSecBarWall_RC_Single";
        /// <summary>StbSecBarWall_RC_Zigzagノード名</summary>
        public const string NESTNAME_STBSECBARWALL_RC_ZIGZAG = "StbSecBarWall_RC_Zigzag";
        /// <summary>StbSecBarWall_RC_DoubleNetノード名</summary>
        public const string NESTNAME_STBSECBARWALL_RC_DOUBLENET = "StbSecBarWall_RC_DoubleNet";
        /// <summary>StbSecBarWall_RC_InsideAndOutSideノード名</summary>
        public const string NESTNAME_STBSECBARWALL_RC_INSIDEANDOUTSIDE = "StbSecBarWall_RC_InsideAndOutSide";
        /// <summary>StbSecFigureParapet_RCノード名</summary>
        public const string NESTNAME_STBSECFIGURE_PARAPET_RC = "StbSecFigureParapet_RC";
        /// <summary>StbSecParapet_RC_TypeIノード名</summary>
        public const string NESTNAME_STBSECPARAPET_RC_TYPE_I = "StbSecParapet_RC_TypeI";
        /// <summary>StbSecParapet_RC_TypeLノード名</summary>
        public const string NESTNAME_STBSECPARAPET_RC_TYPE_L = "StbSecParapet_RC_TypeL";
        /// <summary>StbSecParapet_RC_TypeTノード名</summary>
        public const string NESTNAME_STBSECPARAPET_RC_TYPE_T = "StbSecParapet_RC_TypeT";

        //部位名称定数
        /// <summary>地下階</summary>
        public const string STORY_KIND_BASEMENT = "BASEMENT";
        /// <summary>一般階（中間階含む）</summary>
        public const string STORY_KIND_GENERAL = "GENERAL";
        /// <summary>屋上階</summary>
        public const string STORY_KIND_ROOF = "ROOF";
        /// <summary>ペントハウス階</summary>
        public const string STORY_KIND_PENTHOUSE = "PENTHOUSE";
        /// <summary>柱区分：柱</summary>
        public const string COLUMN_KIND_COLUMN = "COLUMN";
        /// <summary>柱区分：間柱</summary>
        public const string COLUMN_KIND_POST = "POST";
        /// <summary>梁区分：小梁</summary>
        public const string BEAM_KIND_BEAM = "BEAM";
        /// <summary>梁区分：大梁</summary>
        public const string BEAM_KIND_GIRDER = "GIRDER";
        /// <summary>梁記号：小梁標記</summary>
        public const string BEAM_KINDMARK_BEAM = "B";
        /// <summary>梁記号：大梁標記</summary>
        public const string BEAM_KINDMARK_GIRDER = "G";
    }
}
