/*
 * Declares the integer kind codes and the index enums that name each position in the flat records
 * built from the structural model. Every index enum starts at 0 and counts up by one per member,
 * so a member's value is its column, and the closing ArrayCount equals the number of columns
 * before it. Property enums lay out section data and Member enums lay out placement data, and both
 * kinds carry link fields such as 記号 and 断面情報No. Because the values are positional, inserting,
 * deleting or reordering a member shifts every later column, and whatever fills or reads the
 * records has to change with it.
 */
namespace JALTATOR
{
    /// <summary>
    /// Story kinds use explicit codes 1 through 5, so none of them is 0. An unset STORY_KIND field
    /// or default(STORY_KIND) holds 0, which matches no named member, and casting an out-of-range
    /// int still succeeds without error.
    /// </summary>
    public enum STORY_KIND
    {
        KIND_BASEMENT = 1,//地下
        KIND_GENERAL = 2,//一般
        KIND_PENTHOUSE = 3,//塔屋
        KIND_FOUNDATION = 4,//基礎
        KIND_ROOF = 5,//屋根
    }
    /// <summary>
    /// Beam section record with 89 columns, so ArrayCount is 89. Indices 0–10 hold 記号, コンクリート強度,
    /// 断面形状, the three 巾/成 pairs, and bar 1's 材種 and 径. Three 17-column blocks for 始端, 中央 and 終端
    /// follow, then the 主筋2 groups and a seven-column steel tail.
    /// </summary>
    public enum propertyIndexBeam
    {
        記号 = 0,	//string	記号	-
        コンクリート強度, //designFc	string	コンクリート強度	-
        断面形状, //shapeType	string	断面形状	部材断面の形状タイプ
        始端梁巾,//shapeX1	string	始端梁巾	入力値 * 1000
        始端梁成,//	shapeY1	string	始端梁成	入力値 * 1000
        中央梁巾,//	shapeX0	string	中央梁巾	入力値 * 1000
        中央梁成,//	shapeY0	string	中央梁成	入力値 * 1000
        終端梁巾,//	shapeX2	string	終端梁巾	入力値 * 1000
        終端梁成,//	shapeY2	string	終端梁成	入力値 * 1000
        主筋1材種,//RmainX2	string	主筋1材種	バーモデル識別番号
        主筋1径,//	RmainP2	string	主筋1径	鉄筋径（mm）
        /// <summary>
        /// The 始端 block runs from 11 to 27. 中央 repeats the same 17 members at 28 and 終端 repeats
        /// them at 45, so the matching field in the next block is always 17 further on. For
        /// example, 始端スターラップ径 is 18, 中央スターラップ径 is 35 and 終端スターラップ径 is 52.
        /// </summary>
        始端主筋1_上端1段目,	//wrMainX	string	始端主筋1_上端1段目	入力値
        始端主筋1_上端2段目,//	wrMainY	string	始端主筋1_上端2段目	入力値
        始端主筋1_上端3段目,//	wrMainZ	string	始端主筋1_上端3段目	入力値
        /// <summary>
        /// The bottom rows run from the third row down to the first, the reverse of the top rows.
        /// So 下端1段目 is the last of the six main-bar counts in each block, not the fourth.
        /// </summary>
        始端主筋1_下端3段目,//	lrMainZ	string	始端主筋1_下端3段目	入力値
        始端主筋1_下端2段目,//	lrMainY	string	始端主筋1_下端2段目	入力値
        始端主筋1_下端1段目,//	lrMainX	string	始端主筋1_下端1段目	入力値
        始端スターラップ材種,//	RuStrX	string	始端スターラップ材種	バーモデル識別番号
        始端スターラップ径,//	RuStrP	string	始端スターラップ径	鉄筋径（mm）
        始端スターラップ_本数,//	nuStrS	string	始端スターラップ_本数	入力値
        始端スターラップ_ピッチ,//	nuStrP	string	始端スターラップ_ピッチ	入力値
        始端腹筋材種,//	FwallX	string	始端腹筋材種	バーモデル識別番号
        始端腹筋径,//	FwallP	string	始端腹筋径	鉄筋径（mm）
        始端腹筋本数,//	FwallN	string	始端腹筋本数	入力値
        始端巾止筋材種,//	CwallX	string	始端巾止筋材種	バーモデル識別番号
        始端巾止筋径,//	CwallP	string	始端巾止筋径	鉄筋径（mm）
        始端巾止筋本数,//	CwallN	string	始端巾止筋本数	入力値
        始端巾止筋ピッチ,//	CwallPi	string	始端巾止筋ピッチ	入力値
        中央主筋1_上端1段目,//	wrMainX	string	中央主筋1_上端1段目	入力値
        中央主筋1_上端2段目,//	wrMainY	string	中央主筋1_上端2段目	入力値
        中央主筋1_上端3段目,//	wrMainZ	string	中央主筋1_上端3段目	入力値
        中央主筋1_下端3段目,//	lrMainZ	string	中央主筋1_下端3段目	入力値
        中央主筋1_下端2段目,//	lrMainY	string	中央主筋1_下端2段目	入力値
        中央主筋1_下端1段目,//	lrMainX	string	中央主筋1_下端1段目	入力値
        中央スターラップ材種,//	RuStrX	string	中央スターラップ材種	バーモデル識別番号
        中央スターラップ径,//	RuStrP	string	中央スターラップ径	鉄筋径（mm）
        中央スターラップ_本数,//	nuStrS	string	中央スターラップ_本数	入力値
        中央スターラップ_ピッチ,//	nuStrP	string	中央スターラップ_ピッチ	入力値
        中央腹筋材種,//	FwallX	string	中央腹筋材種	バーモデル識別番号
        中央腹筋径,//	FwallP	string	中央腹筋径	鉄筋径（mm）
        中央腹筋本数,//	FwallN	string	中央腹筋本数	入力値
        中央巾止筋材種,//	CwallX	string	中央巾止筋材種	バーモデル識別番号
        中央巾止筋径,//	CwallP	string	中央巾止筋径	鉄筋径（mm）
        中央巾止筋本数,//	CwallN	string	中央巾止筋本数	入力値
        中央巾止筋ピッチ,//	CwallPi	string	中央巾止筋ピッチ	入力値
        終端主筋1_上端1段目,//	wrMainX	string	終端主筋1_上端1段目	入力値
        終端主筋1_上端2段目,//	wrMainY	string	終端主筋1_上端2段目	入力値
        終端主筋1_上端3段目,//	wrMainZ	string	終端主筋1_上端3段目	入力値
        終端主筋1_下端3段目,//	lrMainZ	string	終端主筋1_下端3段目	入力値
        終端主筋1_下端2段目,//	lrMainY	string	終端主筋1_下端2段目	入力値
        終端主筋1_下端1段目,//	lrMainX	string	終端主筋1_下端1段目	入力値
        終端スターラップ材種,//	RuStrX	string	終端スターラップ材種	バーモデル識別番号
        終端スターラップ径,//	RuStrP	string	終端スターラップ径	鉄筋径（mm）
        終端スターラップ_本数,//	nuStrS	string	終端スターラップ_本数	入力値
        終端スターラップ_ピッチ,//	nuStrP	string	終端スターラップ_ピッチ	入力値
        終端腹筋材種,//	FwallX	string	終端腹筋材種	バーモデル識別番号
        終端腹筋径,//	FwallP	string	終端腹筋径	鉄筋径（mm）
        終端腹筋本数,//	FwallN	string	終端腹筋本数	入力値
        終端巾止筋材種,//	CwallX	string	終端巾止筋材種	バーモデル識別番号
        終端巾止筋径,//	CwallP	string	終端巾止筋径	鉄筋径（mm）
        終端巾止筋本数,//	CwallN	string	終端巾止筋本数	入力値
        終端巾止筋ピッチ,//	CwallPi	string	終端巾止筋ピッチ	入力値
        /// <summary>
        /// Main bar 2 has a single 材種 and 径 pair at 62 and 63 that serves all three positions. Six
        /// counts each follow for 始端 (64–69), 中央 (70–75) and 終端 (76–81). These blocks are 6 wide
        /// rather than 17 because they carry no stirrup, 腹筋 or 巾止筋 fields.
        /// </summary>
        主筋2材種,//	RmainX2	string	主筋2材種	バーモデル識別番号
        主筋2径,//	RmainP2	string	主筋2径	鉄筋径（mm）
        始端主筋2_上端1段目,//	wrMainX	string	始端主筋2_上端1段目	入力値
        始端主筋2_上端2段目,//	wrMainY	string	始端主筋2_上端2段目	入力値
        始端主筋2_上端3段目,//	wrMainZ	string	始端主筋2_上端3段目	入力値
        始端主筋2_下端3段目,//	lrMainZ	string	始端主筋2_下端3段目	入力値
        始端主筋2_下端2段目,//	lrMainY	string	始端主筋2_下端2段目	入力値
        始端主筋2_下端1段目,//	lrMainX	string	始端主筋2_下端1段目	入力値
        中央主筋2_上端1段目,//	wrMainX	string	中央主筋2_上端1段目	入力値
        中央主筋2_上端2段目,//	wrMainY	string	中央主筋2_上端2段目	入力値
        中央主筋2_上端3段目,//	wrMainZ	string	中央主筋2_上端3段目	入力値
        中央主筋2_下端3段目,//	lrMainZ	string	中央主筋2_下端3段目	入力値
        中央主筋2_下端2段目,//	lrMainY	string	中央主筋2_下端2段目	入力値
        中央主筋2_下端1段目,//	lrMainX	string	中央主筋2_下端1段目	入力値
        終端主筋2_上端1段目,//	wrMainX	string	終端主筋2_上端1段目	入力値
        終端主筋2_上端2段目,//	wrMainY	string	終端主筋2_上端2段目	入力値
        終端主筋2_上端3段目,//	wrMainZ	string	終端主筋2_上端3段目	入力値
        終端主筋2_下端3段目,//	lrMainZ	string	終端主筋2_下端3段目	入力値
        終端主筋2_下端2段目,//	lrMainY	string	終端主筋2_下端2段目	入力値
        終端主筋2_下端1段目,//	lrMainX	string	終端主筋2_下端1段目	入力値
        /// <summary>
        /// The steel fields occupy 82–88, and propertyIndexColumn holds the same names in the same
        /// order at 52–58. An index taken from one enum therefore points at a different field in
        /// the other.
        /// </summary>
        属性,//	att	string	属性	S造(S)/SRC造(SRC)
        鉄骨位置,//	stlLoc	string	鉄骨位置	
        鉄骨形状1,//	stlType1	string	鉄骨形状1	
        鉄骨形状2,// stlType2	string	鉄骨形状2	H形鋼リストのCalLW列の値
        鉄骨強度_主1,// MatSreel1	string	鉄骨強度_主1	鋼材強度ID
        鉄骨強度_主2,//MatSreel2	string	鉄骨強度_主2	鋼材強度ID
        鉄骨強度_ウェブ,//MatSreelW	string	鉄骨強度_ウェブ	鋼材強度ID

        /// <summary>
        /// ArrayCount is 89, one past 鉄骨強度_ウェブ at 88. Any field added before it raises the count,
        /// so the record width stays in step.
        /// </summary>
        ArrayCount,
    }
    /// <summary>
    /// Column section record with 59 columns. After five header fields, the 柱頭 main bars occupy
    /// 5–16 as four 材種/径/本数 triples, and 柱脚 repeats them at 17–28. A 柱脚 field is therefore its 柱頭
    /// counterpart plus 12; for example, 柱頭主筋3径 at 12 pairs with 柱脚主筋3径 at 24.
    /// </summary>
    public enum propertyIndexColumn
    {
        記号 = 0,	//string	記号	
        コンクリート強度,//designFc	string	コンクリート強度	
        柱形状,//	shapeX	string	柱断面形状	部材断面の形状タイプ
        断面寸法X方向,//	DimX1	string	断面寸法X方向	X方向寸法（mm）
        断面寸法Y方向,//	DimY	string	断面寸法Y方向	Y方向寸法（mm）
        柱頭主筋1材種, //	MatN1	string	柱頭主筋1材種	バーモデル（B1_主）モデル識別番号
        柱頭主筋1径,//	RN1	string	柱頭主筋1径	鉄筋径（mm）
        柱頭主筋1本数,//	N1	string	柱頭主筋1本数	-
        柱頭主筋2材種,//	MatN2	string	柱頭主筋2材種	バーモデル（B1_主以外）モデル識別番号
        柱頭主筋2径,//	RN2	string	柱頭主筋2径	鉄筋径（mm）
        柱頭主筋2本数,//	N2	string	柱頭主筋2本数	-
        柱頭主筋3材種,//	MatN3	string	柱頭主筋3材種	整列筋1（B1_BN1_主短）モデル識別番号
        柱頭主筋3径,//	RN3	string	柱頭主筋3径	鉄筋径（mm）
        柱頭主筋3本数,//	N3	string	柱頭主筋3本数	-
        柱頭主筋4材種,//	MatN4	string	柱頭主筋4材種	整列筋1（B1_BN1_主短以外）モデル識別番号
        柱頭主筋4径,//	RN4	string	柱頭主筋4径	鉄筋径（mm）
        柱頭主筋4本数,//	N4	string	柱頭主筋4本数	-
        柱脚主筋1材種,//	MatN1	string	柱脚主筋1材種	バーモデル（B1_主）モデル識別番号
        柱脚主筋1径,//	RN1	string	柱脚主筋1径	鉄筋径（mm）
        柱脚主筋1本数,//	N1	string	柱脚主筋1本数	-
        柱脚主筋2材種,//	MatN2	string	柱脚主筋2材種	バーモデル（B1_主以外）モデル識別番号
        柱脚主筋2径,//	RN2	string	柱脚主筋2径	鉄筋径（mm）
        柱脚主筋2本数,//	N2	string	柱脚主筋2本数	-
        柱脚主筋3材種,//	MatN3	string	柱脚主筋3材種	整列筋1（B1_BN1_主短）モデル識別番号
        柱脚主筋3径,//	RN3	string	柱脚主筋3径	鉄筋径（mm）
        柱脚主筋3本数,//	N3	string	柱脚主筋3本数	-
        柱脚主筋4材種,//	MatN4	string	柱脚主筋4材種	整列筋1（B1_BN1_主短以外）モデル識別番号
        柱脚主筋4径,//	RN4	string	柱脚主筋4径	鉄筋径（mm）
        柱脚主筋4本数,//	N4	string	柱脚主筋4本数	-
        /// <summary>
        /// The hoop groups follow in five-field runs: フープ筋一般 at 29–33, フープ筋仕口 at 34–38 and ダイヤフープ
        /// at 39–43. Each run keeps the order 材種, 径, ピッチ, X count, Y count.
        /// </summary>
        フープ筋一般材種,//	MatHB	string	フープ筋一般材種	B2_Hoop／B3_Hookで使用の鉄筋材種モデル識別番号
        フープ筋一般径,//	RHB	string	フープ筋一般径	鉄筋径（mm）
        フープ筋一般ピッチ,//	PHB	string	フープ筋一般ピッチ	-
        フープ筋一般X方向中子本数,//	NHBX	string	フープ筋一般X方向中子本数	-
        フープ筋一般Y方向中子本数,//	NHBY	string	フープ筋一般Y方向中子本数	-
        フープ筋仕口材種,//	MatHbtm	string	フープ筋仕口材種	B1_Hoop／B3_Hookで使用の鉄筋材種モデル識別番号
        フープ筋仕口径,//	RHbtm	string	フープ筋仕口径	鉄筋径（mm）
        フープ筋仕口ピッチ,//	PHbtm	string	フープ筋仕口ピッチ	-
        フープ筋仕口X方向中子本数,// NHbtmX	string	フープ筋仕口X方向中子本数	-
        フープ筋仕口Y方向中子本数,// NHbtmY	string	フープ筋仕口Y方向中子本数	-
        ダイヤフープ材種,//MatDHB	string	ダイヤフープ材種	B1_主／B2_Hoop／B1_DHoopで使用の鉄筋材種モデル識別番号
        ダイヤフープ径,//RDHB	string	ダイヤフープ径	鉄筋径（mm）
        ダイヤフープピッチ,// PDHB	string	ダイヤフープピッチ	-
        ダイヤフープX方向本数,// NDHBX	string	ダイヤフープX方向本数	-
        ダイヤフープY方向本数,//NDHBY	string	ダイヤフープY方向本数	-
        /// <summary>
        /// 補強筋1 takes 44–47 and 補強筋2 takes 48–51, each in the order 材種, 径, 長さ, 本数.
        /// </summary>
        補強筋1材種,//MatK1	string	補強筋1材種	B1_主／B1_整列で使用の鉄筋材種モデル識別番号
        補強筋1径,//RK1	string	補強筋1径	鉄筋径（mm）
        補強筋1長さ,// NK1	string	補強筋1長さ	整列筋1として計算用に設定された値
        補強筋1本数,// PK1	string	補強筋1本数	整列筋1として計算用に設定された値
        補強筋2材種,//MatK1	string	補強筋1材種	B1_主／B1_整列で使用の鉄筋材種モデル識別番号
        補強筋2径,//RK1	string	補強筋1径	鉄筋径（mm）
        補強筋2長さ,//NK1	string	補強筋1長さ	整列筋1として計算用に設定された値
        補強筋2本数,//PK1	string	補強筋1本数	整列筋1として計算用に設定された値
        属性,//att	string	属性	S造(S)/SRC造(SRC)
        鉄骨位置,//stlLoc	string	鉄骨位置	
        鉄骨形状1,//stlType1	string	鉄骨形状1	
        鉄骨形状2,// stlType2	string	鉄骨形状2	H形鋼リストのCalLW列の値
        鉄骨強度_主1,// MatSreel1	string	鉄骨強度_主1	鋼材強度ID
        鉄骨強度_主2,//MatSreel2	string	鉄骨強度_主2	鋼材強度ID
        鉄骨強度_ウェブ,//MatSreelW	string	鉄骨強度_ウェブ	鋼材強度ID
        /// <summary>
        /// ArrayCount is 59, one past 鉄骨強度_ウェブ at 58.
        /// </summary>
        ArrayCount,
    }
    /// <summary>
    /// Brace sections carry only 記号 and six steel fields, so ArrayCount is 7. Unlike the beam and
    /// column layouts there is no concrete, bar or 鉄骨強度_ウェブ column, and 属性 sits at 1 rather than at
    /// 82 or 52.
    /// </summary>
    public enum propertyIndexBrace
    {
        //property
        記号 = 0,//記号	部材記号	符号を半角英数半角記号記述
        属性,// att
        鉄骨位置,// stlLoc
        鉄骨形状1,// stlType1
        鉄骨形状2,// stlType2	ラチス材の場合
        鉄骨強度_主1,// MatSreel1
        鉄骨強度_主2,// MatSreel2
        ArrayCount,

    }
    /// <summary>
    /// Footing section record with 41 columns. Two dimension sets sit at 4–6 and 7–9, each ordered
    /// X, Y, height. The X-direction base bars take 10–15 and the Y-direction base bars repeat the
    /// same six fields at 16–21, so a Y field is its X counterpart plus 6.
    /// </summary>
    public enum propertyIndexFooting
    {
        記号 = 0,	//string	記号	
        コンクリート強度,//designFc	string	コンクリート強度	
        型枠種別,//	SrfType	string	型枠種別	
        形状,//	shapeType	string	形状	部材断面の形状タイプ
        断面寸法X方向1,//	DimX1	string	断面寸法X方向1	X方向寸法1（mm）
        断面寸法Y方向1,//	DimY1	string	断面寸法Y方向1	Y方向寸法1（mm）
        断面寸法高さ1,//	DimH1	string	断面寸法高さ1	高さ1（mm）
        断面寸法X方向2,//	DimX2	string	断面寸法X方向2	X方向寸法2（mm）
        断面寸法Y方向2,//	DimY2	string	断面寸法Y方向2	Y方向寸法2（mm）
        断面寸法高さ2,//	DimH2	string	断面寸法高さ2	高さ2（mm)
        X方向ベース筋1材種,//	RmainXbs1	string	X方向ベース筋1材種	鉄筋モデル識別番号
        X方向ベース筋1径,//	RmainPbs1	string	X方向ベース筋1径	鉄筋径（mm）
        X方向ベース筋2材種,//	RmainXbs2	string	X方向ベース筋2材種	鉄筋モデル識別番号
        X方向ベース筋2径,//	RmainPbs2	string	X方向ベース筋2径	鉄筋径（mm）
        X方向ベース筋本数,//	Nmainbs	string	X方向ベース筋本数	-
        X方向ベース筋ピッチ,//	Nmainpt	string	X方向ベース筋ピッチ	-
        Y方向ベース筋1材種,//	RmainXbs1	string	Y方向ベース筋1材種	鉄筋モデル識別番号
        Y方向ベース筋1径,//	RmainPbs1	string	Y方向ベース筋1径	鉄筋径（mm）
        Y方向ベース筋2材種,//	RmainXbs2	string	Y方向ベース筋2材種	鉄筋モデル識別番号
        Y方向ベース筋2径,//	RmainPbs2	string	Y方向ベース筋2径	鉄筋径（mm）
        Y方向ベース筋本数,//	Nmainbs	string	Y方向ベース筋本数	-
        Y方向ベース筋ピッチ,//	Nmainpt	string	Y方向ベース筋ピッチ	-
        /// <summary>
        /// The 斜筋 triple takes 22–24. The ハカマ筋 groups follow at 25–28 for X and 29–32 for Y, with
        /// four fields each. 横筋 comes next at 33–36 and 巾止筋 at 37–40.
        /// </summary>
        斜筋材種,//	RmainX	string	斜筋材種	鉄筋モデル識別番号
        斜筋径,//	RmainP	string	斜筋径	鉄筋径（mm）
        斜筋本数,//	Nmain	string	斜筋本数	-
        X方向ハカマ筋1材種,//	RmainXap1	string	X方向ハカマ筋1材種	鉄筋モデル識別番号
        X方向ハカマ筋1径,//	RmainPap1	string	X方向ハカマ筋1径	鉄筋径（mm）
        X方向ハカマ筋1本数,//	Nmainap1	string	X方向ハカマ筋1本数	-
        X方向ハカマ筋1ピッチ,//	Nmainpt1	string	X方向ハカマ筋1ピッチ	-
        Y方向ハカマ筋2材種,//	RmainXap2	string	Y方向ハカマ筋2材種	鉄筋モデル識別番号
        Y方向ハカマ筋2径,//	RmainPap2	string	Y方向ハカマ筋2径	鉄筋径（mm）
        Y方向ハカマ筋2本数,//	Nmainap2	string	Y方向ハカマ筋2本数	-
        Y方向ハカマ筋2ピッチ,//	Nmainpt2	string	Y方向ハカマ筋2ピッチ	-
        横筋材種,//	RhoopX	string	横筋材種	フープ筋(横筋)モデル識別番号
        横筋径,//	RhoopP	string	横筋径	鉄筋径（mm）
        横筋本数,//	Nhoop	string	横筋本数	断面寸法X方向とY方向で算出された計算用の本数
        横筋ピッチ,//	Phoop	string	横筋ピッチ	-
        巾止筋材種,//	RstrupX	string	巾止筋材種 		鉄筋材種モデル識別番号
        巾止筋径,//	RstrupP	string	巾止筋径		鉄筋径（mm）
        巾止筋本数,//	Nstrup	string	巾止筋本数		-
        巾止筋ピッチ,//	Pstrup	string	巾止筋ピッチ		-
        /// <summary>
        /// ArrayCount is 41, one past 巾止筋ピッチ at 40.
        /// </summary>
        ArrayCount,
    }
    /// <summary>
    /// FootingLine section record with 34 columns. Widths and heights sit at 4–7 in the order W1,
    /// W2, H1, H2, whereas propertyIndexFooting groups each set as X, Y, height. The base bars and
    /// the ハカマ筋 each take two four-field groups, 主筋方向 first and then 配力筋方向, at 8–15 and 16–23. 横筋
    /// follows at 24–27 and 巾止筋 at 28–31.
    /// </summary>
    public enum propertyIndexFootingLine
    {
        記号 = 0,	//string	記号	
        コンクリート強度,//designFc	string	コンクリート強度	
        型枠種別,//	SrfType	string	型枠種別	
        形状,// shapeType	string	形状	部材断面の形状タイプ
        断面寸法幅方向1,//	DimW1	string	断面寸法幅方向1	巾方向寸法1（mm）
        断面寸法幅方向2,//DimW2	string	断面寸法幅方向2	巾方向寸法2（mm）
        断面寸法高さ1,//	DimH1	string	断面寸法高さ1	高さ1（mm）
        断面寸法高さ2,//	DimH2	string	断面寸法高さ2	高さ2（mm)
        主筋方向ベース筋1材種,//	RmainXbs1	string	主筋方向ベース筋1材種	鉄筋モデル識別番号
        主筋方向ベース筋1径,//	RmainPbs1	string	主筋方向ベース筋1径	鉄筋径（mm）
        主筋方向ベース筋1本数,//	Nmainbs1	string	主筋方向ベース筋1本数 	-
        主筋方向ベース筋1ピッチ,// Nmainpt1	string	主筋方向ベース筋1ピッチ	-
        配力筋方向ベース筋2材種,//	RmainXbs2	string	配力筋方向ベース筋2材種	鉄筋モデル識別番号
        配力筋方向ベース筋2径,//	RmainPbs2	string	配力筋方向ベース筋2径	鉄筋径（mm）
        配力筋方向ベース筋2本数,// Nmainbs2	string	配力筋方向ベース筋2本数	-
        配力筋方向ベース筋2ピッチ,// Nmainpt2	string	配力筋方向ベース筋2ピッチ	-
        主筋方向ハカマ筋1材種,//RmainXap1	string	主筋方向ハカマ筋1材種	鉄筋モデル識別番号
        主筋方向ハカマ筋1径,// RmainPap1	string	主筋方向ハカマ筋1径	鉄筋径（mm）
        主筋方向ハカマ筋1本数,//	Nmainap1	string	主筋方向ハカマ筋1本数	-
        主筋方向ハカマ筋1ピッチ,// Nmainpt1	string	主筋方向ハカマ筋1ピッチ	-
        配力筋方向ハカマ筋2材種,// RmainXap2	string	配力筋方向ハカマ筋2材種	鉄筋モデル識別番号
        配力筋方向ハカマ筋2径,// RmainPap2	string	配力筋方向ハカマ筋2径	鉄筋径（mm）
        配力筋方向ハカマ筋2本数,// Nmainap2	string	配力筋方向ハカマ筋2本数	-
        配力筋方向ハカマ筋2ピッチ,// Nmainpt2	string	配力筋方向ハカマ筋2ピッチ	-
        横筋材種,// RhoopX	string	横筋材種	フープ筋(横筋)モデル識別番号
        横筋径,// RhoopP	string	横筋径	鉄筋径（mm）
        横筋本数,// Nhoop	string	横筋本数		-
        横筋ピッチ,// Phoop	string	横筋ピッチ		-
        巾止筋材種,// RstrupX	string	巾止筋材種		鉄筋材種モデル識別番号
        巾止筋径,// RstrupP	string	巾止筋径		鉄筋径（mm）
        巾止筋本数,// Nstrup	string	巾止筋本数	-
        巾止筋ピッチ,// Pstrup	string	巾止筋ピッチ	-
        /// <summary>
        /// The two extra diameters sit at 32 and 33, after 巾止筋ピッチ rather than beside their base-bar
        /// groups. Appending them here means no earlier column moves.
        /// </summary>
        主筋方向ベース筋径2,// RmainPbs2	string	主筋方向ベース筋径の2段目
        配力筋方向ベース筋径2,// RmainPbs3		配力筋方向ベース筋径の2段目
        /// <summary>
        /// ArrayCount is 34.
        /// </summary>
        ArrayCount,
    }
    /// <summary>
    /// Opening record with 24 columns. The named members fall at fixed positions counted through
    /// every member before them. For example, W寸法 and H寸法 are 7 and 8, 建具数量 is 14, A寸法 and B寸法 are
    /// 17 and 18, and ＩＦＣ識別子 is 23.
    /// </summary>
    public enum propertyIndexOpen
    {
        棟区分 = 0,
        c,// 
        d,// 
        内部外部区分コード,// 
        f,// 
        g,// 
        h,// 
        W寸法,// 
        H寸法,// 
        i,// 
        部材コード,// 
        j,// 
        k,// 
        l,// 
        建具数量,// 
        面積計算式,// 
        周長計算式,// 
        A寸法,// 数値
        B寸法,// 数値
        部屋情報No,// 
        部位情報No, //
        建具記号,// 
        建具番号,// 
        ＩＦＣ識別子,// 
        ArrayCount,
    }
    /// <summary>
    /// Parapet section record with 40 columns. Unlike the other property enums it opens with 棟区分
    /// and 部位区分, so 記号 is 3, not 0. Dimensions take 9–14, the 縦筋 and 横筋 groups follow as 材種/径/ピッチ
    /// triples from 15 to 26, and the three-field reinforcement groups run from 27 to 38.
    /// </summary>
    public enum propertyIndexParapet
    {
        棟区分 = 0,	//string	棟区分	01:１号棟
        部位区分,// string	部位区分	P1：鉄筋コンクリート造防水プロテクションレンガ積
        断面情報No,// string	断面情報No	数値
        記号,// string	記号	
        階表示順コード,// string	階表示順コード	数値
        コンクリート強度,// string	コンクリート強度	コンクリート強度
        型枠種別_前面,// string	型枠種別_前面	型枠を数値表現
        型枠種別_背面,// string	型枠種別_背面	型枠を数値表現
        タイプ,// string	タイプ	パラペット寸法に関わる入力タイプ
        高さ,// string	高さ	数値
        幅_長さ,// string	幅_長さ	数値
        壁厚,// string	壁厚	数値
        アゴ_ａ,// string	アゴ_ａ	数値
        アゴ_ｂ,// string	アゴ_ｂ	数値
        アゴ_ｃ,// string	アゴ_ｃ	数値
        縦筋1_材種,// string	縦筋1_材種	鉄筋モデル識別番号
        縦筋1_径,// string	縦筋1_径	鉄筋径（mm）
        縦筋1_ピッチ,// string	縦筋1_ピッチ	数値
        縦筋2_材種,// string	縦筋2_材種	鉄筋モデル識別番号
        縦筋2_径,// string	縦筋2_径	鉄筋径（mm）
        縦筋2_ピッチ,// string	縦筋2_ピッチ	数値
        横筋1_材種,// string	横筋1_材種	鉄筋モデル識別番号
        横筋1_径,// string	横筋1_径	鉄筋径（mm）
        横筋1_ピッチ,// string	横筋1_ピッチ	数値
        横筋2_材種,// string	横筋2_材種	鉄筋モデル識別番号
        横筋2_径,// string	横筋2_径	鉄筋径（mm）
        横筋2_ピッチ,// string	横筋2_ピッチ	
        縦補強筋_材種,// string	縦補強筋_材種	鉄筋モデル識別番号
        縦補強筋_径,// string	縦補強筋_径	鉄筋径（mm）
        縦補強筋_本数,// string	縦補強筋_本数	数値
        横補強筋_材種,// string	横補強筋_材種	鉄筋モデル識別番号
        横補強筋_径,// string	横補強筋_径	鉄筋径（mm）
        横補強筋_本数,// string	横補強筋_本数	数値
        アゴ補強筋1_材種,// string	アゴ補強筋1_材種	鉄筋モデル識別番号
        アゴ補強筋1_径,// string	アゴ補強筋1_径	鉄筋径（mm）
        アゴ補強筋1_本数,// string	アゴ補強筋1_本数	数値
        アゴ補強筋2_材種,// string	アゴ補強筋2_材種	鉄筋モデル識別番号
        アゴ補強筋2_径,// string	アゴ補強筋2_径	鉄筋径（mm）
        アゴ補強筋2_ピッチ,// string	アゴ補強筋2_ピッチ			
        ＩＦＣ識別子,// string	ＩＦＣ識別子	符号をIfcClassificationの",,"の箇所に入力
        /// <summary>
        /// ArrayCount is 40, one past ＩＦＣ識別子 at 39.
        /// </summary>
        ArrayCount,
    }
    /// <summary>
    /// Beam kinds use codes 31–34 and column kinds use 21–22. The ranges do not overlap, so an
    /// integer code matches at most one of the two enums, and 0 matches neither.
    /// </summary>
    public enum BEAM_KIND
    {
        KIND_F_GRIDER = 31,
        KIND_F_BEAM = 32,
        KIND_GRIDER = 33,
        KIND_BEAM = 34,
    }
    /// <summary>
    /// Shape codes start at 1, so 0 is not a named shape. Casting any other integer yields an
    /// unnamed value rather than an error.
    /// </summary>
    public enum BEAM_SHAPE_TYPE
    {
        TYPE_STRAIGHT = 1,
        TYPE_TAPERED = 2,
        TYPE_HAUNCH = 3,
    }
    public enum COLUMN_KIND
    {
        KIND_COLUMN = 21,
        KIND_POST = 22,
    }
    /// <summary>
    /// Brace placement record with 57 columns. Its members match MemberIndexBeam name for name and
    /// position for position, so each index has the same value in both enums. Adding a member to
    /// one enum and not the other makes the two layouts drift apart.
    /// </summary>
    public enum MemberIndexBrace
    {
        棟区分 = 0,
        部位区分,
        階表示順コード,
        部材No,
        記号,
        開始節点No,
        終了節点No,
        断面情報No,
        /// <summary>
        /// Each end takes three absolute coordinates: the start X, Y, Z at 8–10 and the end X, Y, Z
        /// at 11–13.
        /// </summary>
        絶対座標位置Ｘ方向_始,
        絶対座標位置Ｙ方向_始,
        絶対座標位置Ｚ方向_始,
        絶対座標位置Ｘ方向_終,
        絶対座標位置Ｙ方向_終,
        絶対座標位置Ｚ方向_終,
        オフセット横方向,//string オフセット横方向 -
        オフセットレベル,//string オフセットレベル -
        ふかし厚上方向,// -
        ふかし厚下方向,// -
        ふかし厚左方向,// -
        ふかし厚右方法,// -
        型枠種別下面,
        型枠種別左面,
        型枠種別右面,
        /// <summary>
        /// The haunch fields come in two five-field runs, the start at 23–27 and the end at 28–32.
        /// Each run keeps the order 垂直ハンチ成, 垂直ハンチ長さ, 水平ハンチ巾, 水平ハンチ長さ, 水平ハンチタイプ.
        /// </summary>
        垂直ハンチ成_始,
        垂直ハンチ長さ_始,
        水平ハンチ巾_始,
        水平ハンチ長さ_始,
        水平ハンチタイプ_始,
        垂直ハンチ成_終,
        垂直ハンチ長さ_終,
        水平ハンチ巾_終,
        水平ハンチ長さ_終,
        水平ハンチタイプ_終,
        接続部位区分_始,// 数値
        接続部材No_始,
        接続部位区分_終,//数値
        接続部材No_終,
        梁上部形式,
        床部材No,
        中心点Ｘ,
        中心点Ｙ,
        半径,
        半径方向,
        円弧フラグ,
        始端側オフセット_X,
        始端側オフセット_Y,
        始端側オフセット_Z,
        終端側オフセット_X,
        終端側オフセット_Y,
        終端側オフセット_Z,
        ジョイント位置_始端,
        ジョイント位置_終端,
        ジョイント種別_始端,
        ジョイント種別_終端,
        /// <summary>
        /// The columns marked nullable are 54, 55 and 56, the last three before ArrayCount.
        /// </summary>
        継手ＩＤ_始端,// nullable
        継手ＩＤ_終端,// nullable
        ＩＦＣ識別子,// nullable
        ArrayCount,
    }
    /// <summary>
    /// Beam placement record with 57 columns, in the same order as MemberIndexBrace. The header
    /// runs 棟区分, 部位区分, 階表示順コード, 部材No, 記号. In the footing, slab, wall and parapet layouts, 部材No
    /// comes before 記号 and 階表示順コード, so 部材No is 3 here but 2 there.
    /// </summary>
    public enum MemberIndexBeam
    {
        棟区分 = 0,//string	棟区分	01:１号棟
        部位区分, //string	部位区分	GB1:大梁
        階表示順コード, //string	階表示順コード	数値
        部材No,//string	部材No	数値
        記号,//string	記号	符号を半角英数半角記号記述
        開始節点No,//string	開始節点No	始節点の節点No
        終了節点No,//string	終了節点No	終節点の節点No
        断面情報No,//string	断面情報No	数値
        絶対座標位置Ｘ方向_始,//string	絶対座標位置Ｘ方向_始	数値
        絶対座標位置Ｙ方向_始,//string	絶対座標位置Ｙ方向_始	数値
        絶対座標位置Ｚ方向_始,//string	絶対座標位置Ｚ方向_始	数値
        絶対座標位置Ｘ方向_終,//string	絶対座標位置Ｘ方向_終	数値
        絶対座標位置Ｙ方向_終,//string	絶対座標位置Ｙ方向_終	数値
        絶対座標位置Ｚ方向_終,//string	絶対座標位置Ｚ方向_終	数値
        オフセット横方向,//string	オフセット横方向	数値  始終端オフセットがあっても設定されない
        オフセットレベル,//string	オフセットレベル	数値 始終端オフセットがあっても設定されない 
        ふかし厚上方向,
        ふかし厚下方向,
        ふかし厚左方向,
        ふかし厚右方法,
        型枠種別下面,//型枠種別下面	string	型枠種別下面	型枠を数値表現
        型枠種別左面,//型枠種別左面	string	型枠種別左面	型枠を数値表現
        型枠種別右面,//型枠種別右面	string	型枠種別右面	型枠を数値表現
        垂直ハンチ成_始,//垂直ハンチ成_始	string	垂直ハンチ成_始	
        垂直ハンチ長さ_始,//垂直ハンチ長さ_始	string	垂直ハンチ長さ_始	
        水平ハンチ巾_始,//水平ハンチ巾_始	string	水平ハンチ巾_始	
        水平ハンチ長さ_始,// string	水平ハンチ長さ_始
        水平ハンチタイプ_始,// string	水平ハンチタイプ_始	
        垂直ハンチ成_終,// string	垂直ハンチ成_終	
        垂直ハンチ長さ_終,// string	垂直ハンチ長さ_終	
        水平ハンチ巾_終,// string	水平ハンチ巾_終	
        水平ハンチ長さ_終,// string	水平ハンチ長さ_終	
        水平ハンチタイプ_終,// string	水平ハンチタイプ_終	
        /// <summary>
        /// The connection fields sit at 33–36 as a start pair and then an end pair, each 接続部位区分
        /// followed by 接続部材No.
        /// </summary>
        接続部位区分_始,//接続部位区分_始	string	接続部位区分_始	数値
        接続部材No_始,// string	接続部材No_始	
        接続部位区分_終,//string	接続部位区分_終	数値
        接続部材No_終,// string	接続部材No_終
        梁上部形式,//string	梁上部形式	"0：勾配で接合
        //1：水平で接合"
        床部材No,// string	床部材No	数値
        /// <summary>
        /// The arc block runs from 中心点Ｘ at 39 through 円弧フラグ at 43. The start and end offsets follow
        /// at 44–49.
        /// </summary>
        中心点Ｘ,// string	中心点Ｘ	円弧の中心点Ｘ
        中心点Ｙ,// string	中心点Ｙ	円弧の中心点Ｙ
        半径,// string	半径	円弧の半径
        半径方向,// string	半径方向	格納されていない
        円弧フラグ,// string	円弧フラグ	0：直線、1：円弧
        始端側オフセット_X,// string	始端側オフセット_X	始端側のオフセット値X方向
        始端側オフセット_Y,// string	始端側オフセット_Y	始端側のオフセット値Y方向
        始端側オフセット_Z,// string	始端側オフセット_Z	始端側のオフセット値Z方向
        終端側オフセット_X,// string	終端側オフセット_X	終端側のオフセット値X方向
        終端側オフセット_Y,// string	終端側オフセット_Y	終端側のオフセット値Y方向
        終端側オフセット_Z,// string	終端側オフセット_Z	終端側のオフセット値Z方向
        ジョイント位置_始端,// string	ジョイント位置_始端	0:せん断継手、1:曲げ継手大梁の場合のみ有効
        ジョイント位置_終端,// string	ジョイント位置_終端	
        //"0:せん断継手
        //1:曲戯継手"	大梁の場合のみ有効
        ジョイント種別_始端,
        /// <summary>
        /// ジョイント種別_始端 on the line above is index 52 and this member is 53. The multi-line comment
        /// after ジョイント位置_終端 holds no members, so counting source lines instead of members gives
        /// wrong indices in this enum.
        /// </summary>
        ジョイント種別_終端,
        継手ＩＤ_始端,// nullable
        継手ＩＤ_終端,// nullable
        ＩＦＣ識別子,// nullable
        /// <summary>
        /// ArrayCount is 57, the same as for MemberIndexBrace.
        /// </summary>
        ArrayCount,
    }
    /// <summary>
    /// Column placement record with 46 columns. 回転角度 is inserted at 7, so 断面情報No is 8 here but 7 in
    /// the beam and brace layouts. Two plain offsets sit at 9–10, then four ふかし fields and four 型枠
    /// fields for the X1, X2, Y1 and Y2 faces at 11–14 and 15–18.
    /// </summary>
    public enum MemberIndexColumn
    {
        棟区分 = 0,// string	棟区分	01:１号棟
        部位区分,// string	部位区分	GC1:柱
        階表示順コード,// string	階表示順コード	数値
        部材No,// string	部材No	数値
        記号,// string	記号	符号を半角英数半角記号記述
        開始節点No,// string	開始節点No	始節点の節点No
        終了節点No,// string	終了節点No	終節点の節点No
        回転角度,// string	回転角度	数値
        断面情報No,// string	断面情報No	数値
        オフセットX方向,// string	オフセットX方向	数値
        オフセットY方向,// string	オフセットY方向	数値
        ふかし厚X方向1,
        ふかし厚X方向2,
        ふかし厚Y方向1,
        ふかし厚Y方向2,
        型枠種別X方向1,// string	型枠種別X方向1	型枠を数値表現
        型枠種別X方向2,// string	型枠種別X方向2	型枠を数値表現
        型枠種別Y方向1,// string	型枠種別Y方向1	型枠を数値表現
        型枠種別Y方向2,// string	型枠種別Y方向2	型枠を数値表現
        /// <summary>
        /// The connection pairs at 19–22 are ordered 上 then 下, where beams use 始 then 終.
        /// </summary>
        接続部位区分_上,// string	接続部位区分_上	数値
        接続部材No_上,// string	接続部材No_上	数値
        接続部位区分_下,// string	接続部位区分_下	数値
        接続部材No_下,//string	接続部材No_下	数値
        /// <summary>
        /// The 間柱 coordinate block takes 23–28. 立上り at 29 separates it from 座標Ｘ, Ｙ, Ｚ at 30–32, and
        /// the six end offsets follow at 33–38.
        /// </summary>
        間柱絶対座標位置Ｘ方向_始,// string	間柱絶対座標位置Ｘ方向_始	間柱は格納なし
        間柱絶対座標位置Ｙ方向_始,//string	間柱絶対座標位置Ｙ方向_始	間柱は格納なし
        間柱絶対座標位置Ｚ方向_始,//string	間柱絶対座標位置Ｚ方向_始	間柱は格納なし
        間柱絶対座標位置Ｘ方向_終,//string	間柱絶対座標位置Ｘ方向_終	間柱は格納なし
        間柱絶対座標位置Ｙ方向_終,//string	間柱絶対座標位置Ｙ方向_終	間柱は格納なし
        間柱絶対座標位置Ｚ方向_終,//string	間柱絶対座標位置Ｚ方向_終	間柱は格納なし
        立上り,//string	立上り	費目構成集計用、全てnull（rep_formパラメータ設定に記載）
        座標Ｘ,//string	座標Ｘ	間柱と小梁は格納なし
        座標Ｙ,// string	座標Ｙ	間柱と小梁は格納なし
        座標Ｚ,// string	座標Ｚ	間柱と小梁は格納なし
        始端側オフセット_X,// string	始端側オフセット_X	始端側のオフセット値X方向
        始端側オフセット_Y,// string	始端側オフセット_Y	始端側のオフセット値Y方向
        始端側オフセット_Z,// string	始端側オフセット_Z	始端側のオフセット値Z方向
        終端側オフセット_X,// string	終端側オフセット_X	終端側のオフセット値X方向
        終端側オフセット_Y,//string	終端側オフセット_Y	終端側のオフセット値Y方向
        終端側オフセット_Z,// string	終端側オフセット_Z	終端側のオフセット値Z方向
        /// <summary>
        /// The joint fields run from 39 to 44 as 位置, 種別 and 継手ＩＤ pairs, each with 上 before 下.
        /// ＩＦＣ識別子 closes the layout at 45, so ArrayCount is 46.
        /// </summary>
        ジョイント位置_上,// string	ジョイント位置_上	0:中抜け、1：両側
        ジョイント位置_下,// string	ジョイント位置_下	0:中抜け、1：両側
        ジョイント種別_上,// string	ジョイント種別_上	0:柱、 1:杭、戯間柱は格納なし
        ジョイント種別_下,// string	ジョイント種別_下	東東間柱は格納なし
        継手ＩＤ_上,// string	継手ＩＤ_上	東東間柱と小梁は格納なし
        継手ＩＤ_下,// string	継手ＩＤ_下	東東間柱と小梁は格納なし
        ＩＦＣ識別子,// string	ＩＦＣ識別子	符号をIfcClassificationの",,"の箇所に入力
        ArrayCount,
    }
    /// <summary>
    /// Placement record for a footing at a single node, 21 columns. It holds one 節点No at 5 instead
    /// of start and end nodes, with 回転角度 at 6 and 断面情報No at 7. The two offsets and レベル_下 take 8–10,
    /// and six ふかし fields take 11–16.
    /// </summary>
    public enum MemberIndexFooting
    {
        棟区分 = 0,// string	棟区分	01:１号棟
        部位区分,// string	部位区分	GF1:基礎
        部材No,// string	部材No	数値
        記号,// string	記号	符号を半角英数半角記号記述
        階表示順コード,// string	階表示順コード	数値
        節点No,// string	節点No	節点の節点No
        回転角度,// string	回転角度	数値
        断面情報No,// string	断面情報No	数値
        オフセットX方向,// string	オフセットX方向	数値
        オフセットY方向,// string	オフセットY方向	数値
        レベル_下,// string	レベル_下	数値
        ふかし厚X方向1,
        ふかし厚X方向2,
        ふかし厚Y方向1,
        ふかし厚Y方法2,
        ふかし厚上,
        ふかし厚下,
        /// <summary>
        /// 座標Ｘ, Ｙ, Ｚ take 17–19, and ＩＦＣ識別子 at 20 is the last index before ArrayCount.
        /// </summary>
        座標Ｘ,// string	座標Ｘ	獨格納なし
        座標Ｙ,// string	座標Ｙ	獨格納なし
        座標Ｚ,// string	座標Ｚ	獨格納なし
        ＩＦＣ識別子,// string	ＩＦＣ識別子	符号をIfcClassificationの",,"の箇所に入力
        ArrayCount,
    }
    /// <summary>
    /// FootingLine placement record with 25 columns. Unlike the beam layout it stores no node
    /// numbers; the start and end absolute coordinates sit directly at 5–10, so 断面情報No falls at 11.
    /// The two offsets, レベル_下 and the two ふかし fields take 12–16.
    /// </summary>
    public enum MemberIndexFootingLine
    {
        棟区分 = 0,// string	棟区分	01:１号棟
        部位区分,// string	部位区分	GF1:基礎
        部材No,// string	部材No	数値
        記号,// string	記号	符号を半角英数半角記号記述
        階表示順コード,// string	階表示順コード	数値
        開始節点絶対座標X方向,// string	開始節点絶対座標X方向	数値
        開始節点絶対座標Y方向,// string	開始節点絶対座標Y方向	数値
        開始節点絶対座標Z方向,// string	開始節点絶対座標Z方向	数値
        終了節点絶対座標X方向,// string	終了節点絶対座標X方向	数値
        終了節点絶対座標Y方向,// string	終了節点絶対座標Y方向	数値
        終了節点絶対座標Z方向,// string	終了節点絶対座標Z方向	数値
        断面情報No,// string	断面情報No	数値
        オフセット横方向,// string	オフセット横方向	数値
        オフセットレベル,// string	オフセットレベル	数値
        レベル_下,// string	レベル_下	数値
        ふかし厚上,
        ふかし厚下,
        /// <summary>
        /// Only the 接続部材No fields are kept, at 17 and 18, without the 接続部位区分 columns that the beam
        /// layout pairs with them. The arc block follows at 19–23 and ＩＦＣ識別子 at 24.
        /// </summary>
        接続部材No_始,// string	接続部材No_始		
        接続部材No_終,//string	接続部材No_終	
        中心点Ｘ,// string	中心点Ｘ	円弧の中心点Ｘ
        中心点Ｙ,// string	中心点Ｙ	円弧の中心点Ｙ
        半径,// string	半径	円弧の半径
        半径方向,// string	半径方向	
        円弧フラグ,// string	円弧フラグ	0：直線、1：円弧
        ＩＦＣ識別子,// string	ＩＦＣ識別子	符号をIfcClassificationの",,"の箇所に入力
        ArrayCount,
    }
    /// <summary>
    /// Slab header record with 8 columns. The slab node and slab opening layouts below also put
    /// 部材No at index 2, and the wall header, node and opening layouts do the same.
    /// </summary>
    public enum MemberIndexSlab
    {
        棟区分 = 0,// string	棟区分	01:１号棟
        部位区分,// string	部位区分	FS：スラブ
        部材No,// string	部材No	数値
        記号,// string	記号	符号を半角英数半角記号記述
        階表示順コード,// string	階表示順コード	数値
        断面情報No,// string	断面情報No	数値
        集計先部位区分,// string	集計先部位区分	数値
        ＩＦＣ識別子,// string	ＩＦＣ識別子	
        ArrayCount,
    }
    //	棟区分	棟区分	01:１号棟
    //部位区分	FS：スラブ
    //部材No	数値
    //記号	符号を半角英数半角記号記述
    //階表示順コード	数値
    //断面情報No	数値
    //集計先部位区分	数値
    //ＩＦＣ識別子	
    public enum MemberIndexSlabNode
    {
        /// <summary>
        /// Slab node layout with 28 columns. Start and end coordinates take 4–6 and 7–9, after
        /// 座標構成No at 3.
        /// </summary>
        棟区分 = 0,// string	棟区分	01:１号棟
        部位区分,// string	部位区分	FS：スラブ
        部材No,// string	部材No	属するスラブ部材のNo（Noは全構造で一意）
        座標構成No,// string	座標構成No	
        絶対座標位置Ｘ方向_始,//string	絶対座標位置Ｘ方向_始	数値
        絶対座標位置Ｙ方向_始,// string	絶対座標位置Ｙ方向_始	数値
        絶対座標位置Ｚ方向_始,// string	絶対座標位置Ｚ方向_始	数値
        絶対座標位置Ｘ方向_終,// string	絶対座標位置Ｘ方向_終	床部材At3c以外は0
        絶対座標位置Ｙ方向_終,// string	絶対座標位置Ｙ方向_終	Ｘ方向と対の値
        絶対座標位置Ｚ方向_終,// string	絶対座標位置Ｚ方向_終	Ｘ方向と対の値
        /// <summary>
        /// 形状タイプ, 床根元厚さ and ハンチ長さ at 10–12 have no counterpart in MemberIndexWallNode. From here
        /// on, the two node layouts no longer share indices.
        /// </summary>
        形状タイプ,// string	形状タイプ	数値
        床根元厚さ,// string	床根元厚さ	数値
        ハンチ長さ,// string	ハンチ長さ	数値
        /// <summary>
        /// Here 接続部位区分 and 接続部材No sit at 13 and 14, with 階表示順コード after them at 15.
        /// MemberIndexWallNode places 階表示順コード between the two, so the same name has a different
        /// index in each node enum.
        /// </summary>
        接続部位区分,// string	接続部位区分	数値
        接続部材No,// string	接続部材No	数値
        階表示順コード,// string	階表示順コード	数値 開口情報の時1の値を入れる
        /// <summary>
        /// The arc block takes 16–20 and the six offsets take 21–26, which leaves ＩＦＣ識別子 at 27 and
        /// ArrayCount at 28.
        /// </summary>
        中心点Ｘ,// string	中心点Ｘ	数値
        中心点Ｙ,// string	中心点Ｙ	数値
        半径,// string	半径	数値
        半径方向,// string	半径方向	数値
        円弧フラグ,// string	円弧フラグ	数値 0：直線、1：円弧
        オフセットX_始,// string	オフセットX_始	数値
        オフセットY_始,// string	オフセットY_始	数値
        オフセットZ_始,// string	オフセットZ_始	数値
        オフセットX_終,// string	オフセットX_終	数値
        オフセットY_終,// string	オフセットY_終	数値
        オフセットZ_終,// string	オフセットZ_終	数値
        ＩＦＣ識別子,// string	ＩＦＣ識別子	-
        ArrayCount,
    }

    //上段	項番	項目名	属性	備考
    //1	棟区分	棟区分	01:１号棟
    //2	部位区分	FS：スラブ
    //3	部材No	     属するスラブ部材No
    //4	開口構成No	数値	例）スラブ部材に開口が2つある場合は1と2
    //5	開口情報No	数値	開口部材テーブルのNo
    //6	開口中心のX座標	数値	開口部材テーブルの中心点ＸよりスラブのND1Xの座標を減算
    //7	開口中心のY座標	数値	開口部材テーブルの中心点ＹよりスラブのND1Yの座標を減算
    //8	開口中心のZ座標	数値	開口部材テーブルの中心点ＹよりスラブのND1Zの座標を減算
    //9	開口中心の相対X座標	数値	開口部材テーブルの中心点Ｘ
    //10	開口中心の相対Y座標	数値	開口部材テーブルの中心点Ｙ
    //11	回転角度	数値	
    //12	開口位置	数値	
    //13	ＩＦＣ識別子	-	プロパティセットの開口形状を2とする
    public enum MemberIndexSlabOpen
    {
        /// <summary>
        /// MemberIndexSlabOpen has 13 columns. The numbered list above counts from 1, so list item
        /// n is index n − 1; for example, 開口位置 is item 12 and index 11.
        /// </summary>
        棟区分 = 0,// string	棟区分	0:１号棟
        部位区分,// string	部位区分	FS：スラブ
        部材No,// string	部材No	
        開口構成No,// string	開口構成No	
        開口情報No,// string	開口情報No	
        /// <summary>
        /// The absolute centre coordinates take 5–7 and the relative X and Y take 8–9. The relative
        /// pair has no Z column, so 回転角度 lands at 10.
        /// </summary>
        開口中心のX座標,// string	開口中心のX座標	
        開口中心のY座標,// string	開口中心のY座標	
        開口中心のZ座標,
        開口中心の相対X座標,
        開口中心の相対Y座標,
        回転角度,
        開口位置,
        ＩＦＣ識別子,// string	ＩＦＣ識別子	
        ArrayCount,
    }
    /// <summary>
    /// Wall header layout with 9 columns. Its first seven members match MemberIndexSlab index for
    /// index. 壁高 is added at 7, which pushes ＩＦＣ識別子 to 8, where the slab layout has it at 7.
    /// </summary>
    public enum MemberIndexWall
    {
        棟区分 = 0,// string	棟区分	01:１号棟
        部位区分, // string	部位区分	GW1：地上1階外周壁
        部材No,// string	部材No	数値
        記号,// string	記号	符号を半角英数半角記号記述
        階表示順コード,// string	階表示順コード	数値
        断面情報No,// string	断面情報No	断面情報の番号
        集計先部位区分,// string	集計先部位区分	数値
        壁高,// string	壁高	字
        ＩＦＣ識別子,// string	ＩＦＣ識別子	
        ArrayCount,
    }

    /// <summary>
    /// Wall node layout with 25 columns. It shares 0–9 with MemberIndexSlabNode but has no 形状タイプ,
    /// 床根元厚さ or ハンチ長さ fields, so its arc and offset blocks start three positions earlier. For
    /// example, 円弧フラグ is 17 here against 20 in the slab node enum.
    /// </summary>
    public enum MemberIndexWallNode
    {
        棟区分 = 0,// string	棟区分	01:１号棟
        部位区分,// string	部位区分	GW：壁
        部材No,// string	部材No	属する壁部材のNo（Noは全構造で一意）
        座標構成No,// string	座標構成No	
        絶対座標位置Ｘ方向_始,// string	絶対座標位置Ｘ方向_始	数値
        絶対座標位置Ｙ方向_始,// string	絶対座標位置Ｙ方向_始	数値
        絶対座標位置Ｚ方向_始,// string	絶対座標位置Ｚ方向_始	数値
        絶対座標位置Ｘ方向_終,// string	絶対座標位置Ｘ方向_終	数値
        絶対座標位置Ｙ方向_終,// string	絶対座標位置Ｙ方向_終	数値
        絶対座標位置Ｚ方向_終,// string	絶対座標位置Ｚ方向_終	数値
        接続部位区分,// string	接続部位区分	数値
        階表示順コード,// string	階表示順コード	数値
        接続部材No,// string	接続部材No	数値
        中心点Ｘ,// string	中心点Ｘ	数値
        中心点Ｙ,// string	中心点Ｙ	数値
        半径,// string	半径	数値
        半径方向,// string	半径方向	数値
        円弧フラグ,// string	円弧フラグ	数値 0：直線、1：円弧
        /// <summary>
        /// The offsets take 18–23 and ＩＦＣ識別子 is 24.
        /// </summary>
        オフセットX_始,// string	オフセットX_始	数値
        オフセットY_始,// string	オフセットY_始	数値
        オフセットZ_始,// string	オフセットZ_始	数値
        オフセットX_終,// string	オフセットX_終	数値
        オフセットY_終,// string	オフセットY_終	数値
        オフセットZ_終,// string	オフセットZ_終	数値
        ＩＦＣ識別子,// string	ＩＦＣ識別子	-
        ArrayCount,
    }



    //項番
    //1	棟区分	棟区分	01:１号棟
    //2	部位区分	GW：壁
    //3	部材No	属するスラブ部材No
    //4	開口構成No	数値	例）スラブ部材に開口が2つある場合は1と2
    //5	開口情報No	数値	開口部材テーブルのNo
    //6	開口中心のX座標	数値	開口部材テーブルの中心点ＸよりスラブのND1Xの座標を減算
    //7	開口中心のY座標	数値	開口部材テーブルの中心点ＹよりスラブのND1Yの座標を減算
    //8	開口中心のZ座標	数値	開口部材テーブルの中心点ＹよりスラブのND1Zの座標を減算
    //9	開口中心の相対X座標	数値	開口部材テーブルの中心点Ｘ
    //10	開口中心の相対Y座標	数値	開口部材テーブルの中心点Ｙ
    //11	回転角度	数値	数値
    //12	開口位置	数値	0:中央、1：上、2：下、3：左、4：右、数値で格納開口中心が壁のどこにあるかの情報
    //13	ＩＦＣ識別子	-	符号をIfcClassificationの",,"の箇所に入力
    public enum MemberIndexWallOpen
    {
        /// <summary>
        /// MemberIndexWallOpen matches MemberIndexSlabOpen member for member, with 13 columns. The
        /// list above again maps item n to index n − 1, so 回転角度, item 11, is index 10.
        /// </summary>
        棟区分 = 0,// string	棟区分	01:１号棟
        部位区分,// string	部位区分	GW：壁
        部材No,// string	部材No	属するスラブ部材No
        開口構成No,// string	開口構成No	数値 例）スラブ部材に開口が2つある場合は1と2
        開口情報No, //string	開口情報No	数値 開口部材テーブルのNo
        開口中心のX座標,// string	開口中心のX座標	数値 開口部材テーブルの中心点ＸよりスラブのND1Xの座標を減算
        開口中心のY座標,// string	開口中心のY座標	数値 開口部材テーブルの中心点ＹよりスラブのND1Yの座標を減算
        開口中心のZ座標,// string	開口中心のZ座標	数値 開口部材テーブルの中心点ＹよりスラブのND1Zの座標を減算
        開口中心の相対X座標,// string	開口中心の相対X座標	数値 開口部材テーブルの中心点Ｘ
        開口中心の相対Y座標,// string	開口中心の相対Y座標	数値 開口部材テーブルの中心点Ｙ
        回転角度,// string	回転角度	数値 数値
        開口位置,// string	開口位置	数値 0:中央、1：上、2：下、3：左、4：右、数値で格納開口中心が壁のどこにあるかの情報
        ＩＦＣ識別子,// string	ＩＦＣ識別子	 符号をIfcClassificationの",,"の箇所に入力
        ArrayCount,
    }


    //項番
    //1	棟区分	棟区分	01:１号棟
    //2	要素名	文字列	接合部の要素名を記載（要素名は命名規則に従う）例:要素名_始端側
    //3	継手ＩＤ	-1～	接合部リストの継手ＩＤと同じ値を記載
    //4	継手呼称	数値	
    //5	継手符号	数値	
    //6	添え板の材種_共通	数値	鋼材モデルＩＤ
    //7	ボルト材種	数値	鋼材モデルＩＤ
    //8	ボルト径_呼び名	数値	
    //9	Y方向Ｈ形鋼の偏心_X方向Ｈ形鋼の成の中心からの距離	数値	
    //10	X方向Ｈ形鋼の偏心_Y方向Ｈ形鋼の成の中心からの距離	数値	
    //11	部材の母材間隔	数値	
    //12	フランジ1_千鳥配置か否か	数値	
    //13	長手方向のボルト行数_1	数値	
    //14	幅方向のボルト列数_1	数値	
    //15	ゲージ寸法1_1	数値	
    //16	ゲージ寸法2_1	数値	
    //17	長手方向のボルトピッチ_1	数値	
    //18	縁端距離1_1	数値	
    //19	縁端距離2_1	数値	
    //20	外添え板_厚さ_1	数値	
    //21	外添え板_幅_1_1	数値	
    //22	外添え板_長さ_1	数値	
    //23	内添え板_厚さ_1	数値	
    //24	内添え板_幅_1	数値	
    //25	内添え板_長さ_1	数値	
    //26	ウェブ1_1_部材成方向のボルト行数_1_1	数値	
    //27	部材長手方向のボルト列数_1_1	数値	
    //28	部材成方向のボルトピッチ_1_1	数値	
    //29	部材長手方向のボルトピッチ_1_1	数値	
    //30	縁端距離1_1_1	数値	
    //31	縁端距離2_1_1	数値	
    //32	添え板_厚さ_1_1	数値	
    //33	添え板_幅_1_1	数値	
    //34	添え板_長さ_1_1	数値	
    //35	ウェブ1_2_部材成方向のボルト行数_1_2	数値	
    //36	部材長手方向のボルト列数_1_2	数値	
    //37	部材成方向のボルトピッチ_1_2	数値	
    //38	部材長手方向のボルトピッチ_1_2	数値	
    //39	縁端距離1_1_2	数値	
    //40	縁端距離2_1_2	数値	
    //41	添え板_厚さ_1_2	数値	
    //42	添え板_幅_1_2	数値	
    //43	添え板_長さ_1_2	数値	
    //44	フランジ2_千鳥配置か否か_2	数値	
    //45	長手方向のボルト行数_2	数値	
    //46	幅方向のボルト列数_2	数値	
    //47	ゲージ寸法1_2	数値	
    //48	ゲージ寸法2_2	数値	
    //49	長手方向のボルトピッチ_2	数値	
    //50	縁端距離1_2	数値	
    //51	縁端距離2_2	数値	
    //52	外添え板_厚さ_2	数値	
    //53	外添え板_幅_2	数値	
    //54	外添え板_長さ_2	数値	
    //55	内添え板_厚さ_2	数値	
    //56	内添え板_幅_2	数値	
    //57	内添え板_長さ_2	数値	
    //58	ウェブ2_1_部材成方向のボルト行数_2_1	数値	
    //59	部材長手方向のボルト列数_2_1	数値	
    //60	部材成方向のボルトピッチ_2_1	数値	
    //61	部材長手方向のボルトピッチ_2_1	数値	
    //62	縁端距離1_2_1	数値	
    //63	縁端距離2_2_1	数値	
    //64	添え板_厚さ_2_1	数値	
    //65	添え板_幅_2_1	数値	
    //66	添え板_長さ_2_1	数値	
    //67	ウェブ2_2_部材成方向のボルト行数_2_2	数値	
    //68	部材長手方向のボルト列数_2_2	数値	
    //69	部材成方向のボルトピッチ_2_2	数値	
    //70	部材長手方向のボルトピッチ_2_2	数値	
    //71	縁端距離1_2_2	数値	
    //72	縁端距離2_2_2	数値	
    //73	添え板_厚さ_2_2	数値	
    //74	添え板_幅_2_2	数値	
    //75	添え板_長さ_2_2	数値	
    //76 ＩＦＣ識別子	-	接合部が鋼材費目のみ出力する

    public enum MemberIndexJoint
    {
        /// <summary>
        /// MemberIndexJoint spans 76 columns. The numbered list above maps item n to index n − 1,
        /// so ＩＦＣ識別子, item 76, is index 75. Indices 0–10 describe the joint as a whole, and the
        /// rest split into two sides of 32 columns each, at 11–42 and 43–74.
        /// </summary>
        棟区分 = 0,	//棟区分	01:１号棟
        要素名,// string	要素名	接合部の要素名を記載（要素名は命名規則に従う）例:要素名_始端側
        継手ＩＤ,// string	継手ＩＤ	接合部リストの継手ＩＤと同じ値を記載
        継手呼称,// string	継手呼称	数値
        継手符号,// string	継手符号	数値
        添え板の材種_共通,// string	添え板の材種_共通	数値
        ボルト材種,// string	ボルト材種	数値
        ボルト径_呼び名,// string	ボルト径_呼び名	数値
        Y方向Ｈ形鋼の偏心_X方向Ｈ形鋼の成の中心からの距離,// string	Y方向Ｈ形鋼の偏心_X方向Ｈ形鋼の成の中心からの距離	数値
        X方向Ｈ形鋼の偏心_Y方向Ｈ形鋼の成の中心からの距離,// string	X方向Ｈ形鋼の偏心_Y方向Ｈ形鋼の成の中心からの距離	数値
        部材の母材間隔,// string	部材の母材間隔	数値
        /// <summary>
        /// Side 1 begins with a 14-column flange block at 11–24, followed by two 9-column web
        /// blocks at 25–33 and 34–42, giving 14 + 9 + 9 = 32.
        /// </summary>
        フランジ1_千鳥配置か否か,// string	フランジ1_千鳥配置か否か	数値
        長手方向のボルト行数_1,// string	長手方向のボルト行数_1	数値
        幅方向のボルト列数_1,// string	幅方向のボルト列数_1	数値
        ゲージ寸法1_1,// string	ゲージ寸法1_1	数値
        ゲージ寸法2_1,// string	ゲージ寸法2_1	数値
        長手方向のボルトピッチ_1,// string	長手方向のボルトピッチ_1	数値
        縁端距離1_1,// string	縁端距離1_1	数値
        縁端距離2_1,// string	縁端距離2_1	数値
        外添え板_厚さ_1,// string	外添え板_厚さ_1	数値
        外添え板_幅_1_1,// string	外添え板_幅_1_1	数値
        外添え板_長さ_1,// string	外添え板_長さ_1	数値
        内添え板_厚さ_1,// string	内添え板_厚さ_1	数値
        内添え板_幅_1,// string	内添え板_幅_1	数値
        内添え板_長さ_1,// string	内添え板_長さ_1	数値
        ウェブ1_1_部材成方向のボルト行数_1_1,// string	ウェブ1_1_部材成方向のボルト行数_1_1	数値
        部材長手方向のボルト列数_1_1,// string	部材長手方向のボルト列数_1_1	数値
        部材成方向のボルトピッチ_1_1,// string	部材成方向のボルトピッチ_1_1	数値
        部材長手方向のボルトピッチ_1_1,// string	部材長手方向のボルトピッチ_1_1	数値
        縁端距離1_1_1,// string	縁端距離1_1_1	数値
        縁端距離2_1_1,// string	縁端距離2_1_1	数値
        添え板_厚さ_1_1,// string	添え板_厚さ_1_1	数値
        添え板_幅_1_1,// string	添え板_幅_1_1	数値
        添え板_長さ_1_1,// string	添え板_長さ_1_1	数値
        ウェブ1_2_部材成方向のボルト行数_1_2,// string	ウェブ1_2_部材成方向のボルト行数_1_2	数値
        部材長手方向のボルト列数_1_2,// string	部材長手方向のボルト列数_1_2	数値
        部材成方向のボルトピッチ_1_2,// string	部材成方向のボルトピッチ_1_2	数値
        部材長手方向のボルトピッチ_1_2,// string	部材長手方向のボルトピッチ_1_2	数値
        縁端距離1_1_2,// string	縁端距離1_1_2	数値
        縁端距離2_1_2,// string	縁端距離2_1_2	数値
        添え板_厚さ_1_2,// string	添え板_厚さ_1_2	数値
        添え板_幅_1_2,// string	添え板_幅_1_2	数値
        添え板_長さ_1_2,// string	添え板_長さ_1_2	数値
        /// <summary>
        /// Side 2 repeats the side 1 layout 32 places later: フランジ2 starts at 43, web 2_1 at 57 and
        /// web 2_2 at 66. A side 2 field is therefore its side 1 counterpart plus 32; for example,
        /// 縁端距離1_1 is 17 and 縁端距離1_2 is 49.
        /// </summary>
        フランジ2_千鳥配置か否か_2,// string	フランジ2_千鳥配置か否か_2	数値
        長手方向のボルト行数_2,// string	長手方向のボルト行数_2	数値
        幅方向のボルト列数_2,// string	幅方向のボルト列数_2	数値
        ゲージ寸法1_2,// string	ゲージ寸法1_2	数値
        ゲージ寸法2_2,// string	ゲージ寸法2_2	数値
        長手方向のボルトピッチ_2,// string	長手方向のボルトピッチ_2	数値
        縁端距離1_2,// string	縁端距離1_2	数値
        縁端距離2_2,// string	縁端距離2_2	数値
        外添え板_厚さ_2,// string	外添え板_厚さ_2	数値
        外添え板_幅_2,// string	外添え板_幅_2	数値
        外添え板_長さ_2,// string	外添え板_長さ_2	数値
        内添え板_厚さ_2,// string	内添え板_厚さ_2	数値
        内添え板_幅_2,// string	内添え板_幅_2	数値
        内添え板_長さ_2,// string	内添え板_長さ_2	数値
        ウェブ2_1_部材成方向のボルト行数_2_1,// string	ウェブ2_1_部材成方向のボルト行数_2_1	数値
        部材長手方向のボルト列数_2_1,// string	部材長手方向のボルト列数_2_1	数値
        部材成方向のボルトピッチ_2_1,// string	部材成方向のボルトピッチ_2_1	数値
        部材長手方向のボルトピッチ_2_1,// string	部材長手方向のボルトピッチ_2_1	数値
        縁端距離1_2_1,// string	縁端距離1_2_1	数値
        縁端距離2_2_1,// string	縁端距離2_2_1	数値
        添え板_厚さ_2_1,// string	添え板_厚さ_2_1	数値
        添え板_幅_2_1,// string	添え板_幅_2_1	数値
        添え板_長さ_2_1,// string	添え板_長さ_2_1	数値
        ウェブ2_2_部材成方向のボルト行数_2_2,// string	ウェブ2_2_部材成方向のボルト行数_2_2	数値
        部材長手方向のボルト列数_2_2,// string	部材長手方向のボルト列数_2_2	数値
        部材成方向のボルトピッチ_2_2,// string	部材成方向のボルトピッチ_2_2	数値
        部材長手方向のボルトピッチ_2_2,// string	部材長手方向のボルトピッチ_2_2	数値
        縁端距離1_2_2,// string	縁端距離1_2_2	数値
        縁端距離2_2_2,// string	縁端距離2_2_2	数値
        添え板_厚さ_2_2,// string	添え板_厚さ_2_2	数値
        添え板_幅_2_2,// string	添え板_幅_2_2	数値
        添え板_長さ_2_2,// string	添え板_長さ_2_2	数値
        ＩＦＣ識別子,// string	ＩＦＣ識別子	接合部が鋼材費目のみ出力する
        /// <summary>
        /// ArrayCount is 76, one past ＩＦＣ識別子 at 75.
        /// </summary>
        ArrayCount,
    }
    /// <summary>
    /// Parapet placement record with 21 columns. Like a beam, it keeps start and end nodes at 5 and
    /// 6 and coordinates at 7–12. It has only one offset, at 13, and puts 断面情報No at 14, after the
    /// coordinates rather than before them.
    /// </summary>
    public enum MemberIndexParapet
    {
        棟区分 = 0,
        部位区分,
        部材No,
        記号,
        階表示順コード,
        開始節点No,
        終了節点No,
        絶対座標位置Ｘ方向_始,
        絶対座標位置Ｙ方向_始,
        絶対座標位置Ｚ方向_始,
        絶対座標位置Ｘ方向_終,
        絶対座標位置Ｙ方向_終,
        絶対座標位置Ｚ方向_終,
        オフセット横方向,
        断面情報No,
        /// <summary>
        /// The arc block takes 15–19, and ＩＦＣ識別子 closes the record at 20, so ArrayCount is 21.
        /// </summary>
        中心点Ｘ,
        中心点Ｙ,
        半径,
        半径方向,
        円弧フラグ,
        ＩＦＣ識別子,
        ArrayCount,
    }
}
