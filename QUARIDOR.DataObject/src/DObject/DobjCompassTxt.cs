/*
 * Builds one fixed-width text record out of a single detail row. Each public property keeps its
 * raw value in an underscore field. When a setter receives a different value, it also writes a
 * formatted copy into the matching str_ field at a set width. The formats are zero-padded numbers,
 * decimals with a sign slot, values passed through as given, or text right-padded by Shift_JIS
 * byte count through PadRightB and ReturnSpace. The str_ fields start as ready-made defaults of
 * zeros, spaces or "1", so a property that is never set still fills its slot. Properties can be
 * set in any order, because only the concatenation order in GetCompassTextData decides where each
 * slot lands in the returned string.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// Compass用テキスト出力データクラス
    /// </summary>
    public class DobjCompassTxt : KDataObjectBase
    {
        #region Private Members

        /// <summary>
        /// Raw values behind the public properties. Each one has a str_ twin further down that
        /// holds its output text. The pair is kept in step only by the property setters, so
        /// assigning one of these fields directly changes what the getter returns but leaves
        /// GetCompassTextData output as it was.
        /// </summary>
        private int _SOU_NO;  //総ページ数
        /// <summary>
        /// Sixteen level numbers, KAISO_NO1 through KAISO_NO16, all ints. Each one is written as a
        /// four-digit zero-filled slot, so a fresh object yields sixteen "0000" slots until a
        /// setter changes them.
        /// </summary>
        private int _KAISO_NO1;
        private int _KAISO_NO2;
        private int _KAISO_NO3;
        private int _KAISO_NO4;
        private int _KAISO_NO5;
        private int _KAISO_NO6;
        private int _KAISO_NO7;
        private int _KAISO_NO8;
        private int _KAISO_NO9;
        private int _KAISO_NO10;
        private int _KAISO_NO11;
        private int _KAISO_NO12;
        private int _KAISO_NO13;
        private int _KAISO_NO14;
        private int _KAISO_NO15;
        private int _KAISO_NO16;  //階層番号16
        /// <summary>
        /// Output number. Like the level numbers, it is rendered with D4, so 25 becomes "0025" at
        /// the front of the record, just after the sixteen level slots.
        /// </summary>
        private int _OUTPUTNO; //出力番号

        /// <summary>
        /// String raw fields such as this one start as null, while their str_ twins already hold a
        /// default. Until the first set, the getter returns null even though the record shows "1"
        /// in this slot.
        /// </summary>
        private string _DATASHUBETSU; //データ種別
        /// <summary>
        /// The only nullable raw field. It starts null, and its str_ twin starts as two spaces,
        /// which is the same text the setter produces for a null value.
        /// </summary>
        private int? _SHITAKAISO_KBN = null;  //下階層区分
        private string _SHITAKAISO_DATASHUBETSU; //下階層データ種別
        private string _RECORDZOKUSEI;  //レコード属性
        private string _KAIPAGEZOKUSEI; //階ページ属性
        private string _BANNASHI_ZOKUSEI;   //番無し属性
        /// <summary>
        /// Small int codes written with D1. A single digit is expected for each, and a value of 10
        /// or more takes as many characters as it has digits.
        /// </summary>
        private int _MEISAI_TYPE;   //明細タイプ
        private int _BANGO_CD;  //番号コード
        private string _SHUKEI_BUI_NM;  //集計部位名欄
        private string _MEISHO_UE;  //名称欄
        private string _MEISHO_SHITA;
        private string _KIKAKU_UE;  //規格欄
        private string _KIKAKU_SHITA;
        /// <summary>
        /// First of four parallel quantity/price groups, numbered _1 through _4. Each group holds a
        /// decimal quantity, unit text, unit price, amount, int codes and short string codes, and
        /// each is rendered with the same patterns and widths.
        /// </summary>
        private decimal _SURYO_1;    //数量
        private string _TANI_1;    //単位
        private decimal _TANKA_1;    //単価
        private decimal _KINGAKU_1;   //金額
        private int _SHOSUHYOGEN_1;    //少数以下端数 
        private int _TANI_CD_1;    //単位コード 
        private string _TANSHUMOKU_1;   //単価集計項目
        private string _TANKAMOKU_1;   //単価科目
        private string _TANBUI_1;   //単価部位  
        private string _TANZAIRYO_1;   //単価材料 
        private string _TANKIKAKU_1;    //単価規格 
        private int _SAIYOTANKUBUN_1;   //歳出単価区分  
        /// <summary>
        /// Placeholder text fields. They are still padded by the setters and concatenated, so they
        /// take 6 and 4 bytes of the record after group 1, and the same holds for MISHIYO3–6 after
        /// groups 2 and 3.
        /// </summary>
        private string _MISHIYO1;   //未使用項目
        private string _MISHIYO2;
        /// <summary>
        /// Second quantity/price group. It shares every format with group 1 and sits directly after
        /// MISHIYO1 and MISHIYO2 in the record.
        /// </summary>
        private decimal _SURYO_2;    //数量
        private string _TANI_2;    //単位
        private decimal _TANKA_2;    //単価
        private decimal _KINGAKU_2;   //金額
        private int _SHOSUHYOGEN_2;    //少数以下端数 
        private int _TANI_CD_2;    //単位コード 
        private string _TANSHUMOKU_2;   //単価集計項目
        private string _TANKAMOKU_2;   //単価科目
        private string _TANBUI_2;   //単価部位  
        private string _TANZAIRYO_2;   //単価材料 
        private string _TANKIKAKU_2;    //単価規格 
        private int _SAIYOTANKUBUN_2;   //歳出単価区分
        private string _MISHIYO3;   //未使用項目
        private string _MISHIYO4;
        /// <summary>
        /// Third quantity/price group. Same formats as groups 1 and 2, followed by MISHIYO5 and
        /// MISHIYO6.
        /// </summary>
        private decimal _SURYO_3;    //数量
        private string _TANI_3;    //単位
        private decimal _TANKA_3;    //単価
        private decimal _KINGAKU_3;   //金額
        private int _SHOSUHYOGEN_3;    //少数以下端数 
        private int _TANI_CD_3;    //単位コード 
        private string _TANSHUMOKU_3;   //単価集計項目
        private string _TANKAMOKU_3;   //単価科目
        private string _TANBUI_3;   //単価部位  
        private string _TANZAIRYO_3;   //単価材料 
        private string _TANKIKAKU_3;    //単価規格
        private int _SAIYOTANKUBUN_3;   //歳出単価区分 
        private string _MISHIYO5;   //未使用項目
        private string _MISHIYO6;
        private string _BIKO_UE_1;    //備考欄　上　１行
        private string _BIKO_SHITA_1;   //備考欄　下　２行
        private string _KEIHYOGEN_MAE;  //景表言　前　１行
        private string _KEIHYOGEN_ATO;  //景表語　後　２行
        /// <summary>
        /// Int code rendered with D2, so 3 becomes "03".
        /// </summary>
        private int _JUZOKU_BUNBO;  //従属分母コード
        private string _BESSHI_BUNBO;  //別紙分母
        /// <summary>
        /// Code strings that the setters left-pad with '0' to 2, 4 or 3 characters. The padding
        /// counts characters rather than bytes, unlike PadRightB.
        /// </summary>
        private string _SHUMOKU_CD; //集計項目コード
        private string _KAMOKU_CD;  //科目コード
        private string _BUI_CD; //部位コード
        private string _ZAIRYO_CD;  //材料コード
        private string _KIKAKU_CD;  //規格コード
        private string _SHUKEI_CD;  //集計部位コード
        private string _NAIGAI_KBN; //内外区分
        private string _LIST_CD;    //リストコード
        private string _USER_CD_1;  //コード１
        private string _USER_CD_2;  //コード２
        private string _USER_CD_3;  //コード３
        private int _KINTO_WARITSUKE; //均等割付区分
        private int _BESSHI_BUNBO_SHOSU; //別紙分母端数区分
        private int _ZERO_INJI; //零印字区分
        private int _BESSHI_TAITOL_SHUBETSU; //別紙タイトル種別
        private string _BESSHI_TAITOL;  //別紙タイトル
        /// <summary>
        /// Decimal amounts written as 13 zero-filled digits with no decimals and no sign slot,
        /// unlike the SURYO quantities.
        /// </summary>
        private decimal _MEBIKI_1;   //目引き
        private decimal _MEBIKI_2;   //目引き２
        private decimal _MEBIKI_3;   //目引き３
        private string _BIKO_UE_2;    //備考欄（上）
        private string _BIKO_SHITA_2;   //備考欄（下）
        private string _BIKO_UE_3;    //備考欄（上）
        private string _BIKO_SHITA_3;   //備考欄（下）
        private string _FUSEN;  //付箋
        private string _KEIBIKO;    //警備工種備考
        /// <summary>
        /// Formula texts held as strings and padded to 100 bytes each. Together with the unit-price
        /// formulas they are the widest text slots in the record.
        /// </summary>
        private string _SUKEISANSHIKI_1;   //数計算式
        private string _SUKEISANSHIKI_2;   //数量計算式
        private string _SUKEISANSHIKI_3;   //数量計算式
        private string _TNAKAKEISANSHIKI_1;  //単価計算式
        private string _TNAKAKEISANSHIKI_2;  //単価計算式
        private string _TNAKAKEISANSHIKI_3;  //単価計算式
        private string _TANKA_UE_1;   //単価欄（上）
        private string _KG_UE_1;   //金額欄（上）
        private string _TANKA_UE_2;   //単価欄（上）
        private string _KG_UE_2;   //金額欄（上）
        private string _TANKA_UE_3;   //単価欄（上）
        private string _KG_UE_3;   //金額欄（上）
        private string _KOUSHIN_HIZDUKE;  //更新日付
        private string _PAGE_BANGO; //ページ番号
        private string _KAISO;  //階層番号
        /// <summary>
        /// Long key written as ten zero-filled digits through D10.
        /// </summary>
        private long _UID;  //リンクリストキー
        private int _SAIYO_GYOSHA_BANGO;  //採用業者番号
        private string _SAIYO_GYOSHA_NM;    //採用業者名
        private int _STATUS;    //ステータス
        private string _USER_CD_4;  //コード　４
        private string _USER_CD_5;  //コード　５
        /// <summary>
        /// Target amounts. They use the same 13-digit pattern as MEBIKI, one per quantity group.
        /// </summary>
        private decimal _MOKUHYO_KG_1;  //目標金額
        private decimal _MOKUHYO_KG_2;  //目標金額
        private decimal _MOKUHYO_KG_3;  //目標金額
        /// <summary>
        /// Fourth quantity/price group. Its fields are declared here rather than next to groups
        /// 1–3, and in the record it also comes much later, after MOKUHYO_KG_3.
        /// </summary>
        private decimal _SURYO_4;   //数量
        private string _TANI_4;   //単位
        private decimal _TANKA_4;   //単価
        private decimal _KINGAKU_4;  //金額
        private int _SHOSUHYOGEN_4;   //少数以下端数
        private int _TANI_CD_4;   //単位コード
        private string _TANSHUMOKU_4;  //単価集計項目
        private string _TANKAMOKU_4;  //単価科目
        private string _TANBUI_4;  //単価部位
        private string _TANZAIRYO_4;  //単価材料
        private string _TANKIKAKU_4;   //単価規格
        private int _SAIYOTANKUBUN_4;  //歳出単価区分
        private string _TANKA_UE_4;  //単価欄（上）
        private string _KG_UE_4;  //金額欄（上）
        private decimal _MEBIKI_4;  //目引き４
        private string _BIKO_UE_4;   //備考欄（上）
        private string _BIKO_SHITA_4;  //備考欄（下）
        private string _SUKEISANSHIKI_4;  //数計算式
        private string _TNAKAKEISANSHIKI_4; //単価計算式 
        private decimal _MOKUHYO_KG_4;  //目標金額
        private string _KOMOKU_CD;  //項目コード
        private string _GYOSHU_CD;  //業種
        private string _YOSO_CD;    //様相
        private string _KUBUN_CD;  //区分
        /// <summary>
        /// Long code written right-aligned in a 10-character space-filled slot, not zero-filled.
        /// </summary>
        private long _LANDANIA_CD;   //費目項目
        private string _TANTO_BUSHO_NM;  //担当部署名
        private string _KARI_GYOSHA_CD;  //仮採用業者
        private string _KARI_GYOSHA_NM;
        /// <summary>
        /// First of four supplier blocks, each made of a classification name, supplier name, rate,
        /// estimate price and comment. They are concatenated in that order for blocks 1 to 4.
        /// </summary>
        private string _BUNRUI_NM_1;  //分類名　１
        private string _GYOSHA_NM_1;
        private decimal _KAKE_RT_1;  //掛率　１
        private decimal _MITSUMORI_TANKA_1;  //見積単価　１
        private string _COMMENT_1;  //コメント　１
        private string _BUNRUI_NM_2;  //分類名　２
        private string _GYOSHA_NM_2;
        private decimal _KAKE_RT_2;  //掛率　２
        private decimal _MITSUMORI_TANKA_2;  //見積単価　２
        private string _COMMENT_2;    //コメント　２
        private string _BUNRUI_NM_3;  //分類名　３
        private string _GYOSHA_NM_3;
        private decimal _KAKE_RT_3;  //掛率　３
        private decimal _MITSUMORI_TANKA_3;  //見積単価　３
        private string _COMMENT_3;  //コメント　３
        private string _BUNRUI_NM_4;  //分類名　４
        private string _GYOSHA_NM_4;
        private decimal _KAKE_RT_4;  //掛率　４
        private decimal _MITSUMORI_TANKA_4; //見積単価　４
        private string _COMMENT_4;    //コメント　４
        private string _MEISAI_BANGO;
        private string _MEISAI_BANGO2;
        private string _TORIHIKI_KUBUN_CD;
        private string _ZAIKOUKU_CD;
        private string _KENSETSU_SHIKIZAI_CD;
        private string _SOSHINKEKKA_CD;
        private string _JUSHINKEKKA_CD;
        /// <summary>
        /// First of four usage blocks, each made of a long period, a period-unit text, a decimal
        /// auxiliary quantity and a quantity-unit text.
        /// </summary>
        private long _SHIYO_KIKAN_1;  //使用期間１
        private string _SHIYO_KIKAN_TANI_1;  //使用期間単位１
        private decimal _HOJO_SU_1;   //補助数量１
        private string _HOJO_SU_TANI_1;  //補助数量単位１
        private long _SHIYO_KIKAN_2;  //使用期間２
        private string _SHIYO_KIKAN_TANI_2;  //使用期間単位２
        private decimal _HOJO_SU_2;  //補助数量２
        private string _HOJO_SU_TANI_2;  //補助数量単位２
        private long _SHIYO_KIKAN_3;  //使用期間３
        private string _SHIYO_KIKAN_TANI_3;  //使用期間単位３
        private decimal _HOJO_SU_3;  //補助数量３
        private string _HOJO_SU_TANI_3;  //補助数量単位３
        private long _SHIYO_KIKAN_4;  //使用期間４
        private string _SHIYO_KIKAN_TANI_4;  //使用期間単位４
        private decimal _HOJO_SU_4;  //補助数量４
        private string _HOJO_SU_TANI_4;  //補助数量単位４
        private string _MAKER_CD;  //メーカーコード
        private string _MAKER_NM;
        private string _SHOSHA_CD;  //商社コード
        private string _SHOSHA_NM;
        private string _HENKO_CD;  //変更コード
        private string _MEISAI_CD;  //明細コード
        private string _ZOKUSEI_CD;  //属性コード
        private string _HOJO_MEISAI_CD;  //補助明細種別
        private string _NYURYOKU_ZOKUSEI;  //入力属性                                           
        /// <summary>
        /// Int relation flags written with D1, concatenated just before BUF at the very end of the
        /// record.
        /// </summary>
        private int _KANKEIDUKE_1; //関係付け１
        private int _KANKEIDUKE_2; //関係付け２
        private int _KANKEIDUKE_3; //関係付け３
        private int _KANKEIDUKE_4; //関係付け４
        /// <summary>
        /// Last raw field. Its str_ twin is a single "0" that closes the record.
        /// </summary>
        private int _BUF;  //バッファ　レイアウト未使用

        /// <summary>
        /// Formatted twins. Each initializer already holds the text for a zero or blank value at
        /// the width the layout expects, so GetCompassTextData returns a full-length record even
        /// from a fresh object. For example, String.Format("{0:D2}", 0) gives "00".
        /// </summary>
        private string str_SOU_NO = String.Format("{0:D2}", 0);  //総ページ数
        /// <summary>
        /// D4 on 0 gives "0000". The sixteen level slots plus OUTPUTNO therefore start as 68 zero
        /// characters, that is 17 slots of 4.
        /// </summary>
        private string str_KAISO_NO1 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO2 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO3 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO4 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO5 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO6 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO7 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO8 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO9 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO10 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO11 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO12 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO13 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO14 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO15 = String.Format("{0:D4}", 0);
        private string str_KAISO_NO16 = String.Format("{0:D4}", 0);  //階層番号16
        private string str_OUTPUTNO = String.Format("{0:D4}", 0); //出力番号

        /// <summary>
        /// Default "1" for the type and attribute slots. The setters for these properties copy the
        /// value through unchanged, so the slot width stays at one only while callers pass one
        /// character.
        /// </summary>
        private string str_DATASHUBETSU = "1";  //データ種別
        /// <summary>
        /// "  ".PadRight(2) is still two spaces. It matches what the SHITAKAISO_KBN setter produces
        /// for null, so clearing the property restores the default text.
        /// </summary>
        private string str_SHITAKAISO_KBN = "  ".PadRight(2); //下階層区分
        private string str_SHITAKAISO_DATASHUBETSU = "1";  //下階層データ種別
        private string str_RECORDZOKUSEI = "1"; //レコード属性
        /// <summary>
        /// One-space defaults. Like the "1" defaults above, their setters store the value as given,
        /// with no padding.
        /// </summary>
        private string str_KAIPAGEZOKUSEI = " ";  //階ページ属性
        private string str_BANNASHI_ZOKUSEI = " ";    //番無し属性
        /// <summary>
        /// D1 on 0 gives "0", a one-character default for the single-digit codes.
        /// </summary>
        private string str_MEISAI_TYPE = String.Format("{0:D1}", 0);    //明細タイプ
        private string str_BANGO_CD = String.Format("{0:D1}", 0); //番号コード
        /// <summary>
        /// "".PadRight(32) gives 32 spaces. That is the same text PadRightB("", 32) would produce,
        /// so setting an empty string keeps the blank default.
        /// </summary>
        private string str_SHUKEI_BUI_NM = "".PadRight(32); //集計部位名欄
        private string str_MEISHO_UE = "".PadRight(32); //名称欄
        private string str_MEISHO_SHITA = "".PadRight(32);
        private string str_KIKAKU_UE = "".PadRight(32); //規格欄
        private string str_KIKAKU_SHITA = "".PadRight(32);
        /// <summary>
        /// The leading space in the pattern is a literal character reserved for the sign. Zero
        /// renders as " 0000000.0000", which is 13 characters: the space, seven integer digits, the
        /// point and four decimals.
        /// </summary>
        private string str_SURYO_1 = String.Format("{0: 0000000.0000}", 0);    //数量
        /// <summary>
        /// Four spaces, the width PadRightB uses for unit text.
        /// </summary>
        private string str_TANI_1 = "".PadRight(4);    //単位
        /// <summary>
        /// 15 characters: a literal space, twelve integer digits, a point and one decimal digit.
        /// </summary>
        private string str_TANKA_1 = String.Format("{0: 000000000000.0}", 0);    //単価
        /// <summary>
        /// 13 characters: a literal space and twelve integer digits, with no decimal part.
        /// </summary>
        private string str_KINGAKU_1 = String.Format("{0: 000000000000}", 0);   //金額
        private string str_SHOSUHYOGEN_1 = String.Format("{0:D1}", 0);    //少数以下端数 
        /// <summary>
        /// Two zeros. The unit-code setter uses D2, so this default matches an unset 0.
        /// </summary>
        private string str_TANI_CD_1 = String.Format("{0:D2}", 0);    //単位コード 
        /// <summary>
        /// Blank defaults for the short price codes, at the 2-, 4-, 3-, 3- and 3-byte widths their
        /// setters pass to PadRightB.
        /// </summary>
        private string str_TANSHUMOKU_1 = "".PadRight(2);   //単価集計項目
        private string str_TANKAMOKU_1 = "".PadRight(4);   //単価科目
        private string str_TANBUI_1 = "".PadRight(3);   //単価部位  
        private string str_TANZAIRYO_1 = "".PadRight(3);   //単価材料 
        private string str_TANKIKAKU_1 = "".PadRight(3);    //単価規格 
        /// <summary>
        /// One-digit default that matches D1 formatting of 0.
        /// </summary>
        private string str_SAIYOTANKUBUN_1 = String.Format("{0:D1}", 0);   //歳出単価区分 
        /// <summary>
        /// Six and four spaces, the widths the MISHIYO setters pad to.
        /// </summary>
        private string str_MISHIYO1 = "".PadRight(6);   //未使用項目
        private string str_MISHIYO2 = "".PadRight(4);
        /// <summary>
        /// Group 2 defaults. They match group 1 character for character.
        /// </summary>
        private string str_SURYO_2 = String.Format("{0: 0000000.0000}", 0);    //数量
        private string str_TANI_2 = "".PadRight(4);    //単位
        private string str_TANKA_2 = String.Format("{0: 000000000000.0}", 0);    //単価
        private string str_KINGAKU_2 = String.Format("{0: 000000000000}", 0);   //金額
        private string str_SHOSUHYOGEN_2 = String.Format("{0:D1}", 0);    //少数以下端数 
        private string str_TANI_CD_2 = String.Format("{0:D2}", 0);    //単位コード 
        private string str_TANSHUMOKU_2 = "".PadRight(2);   //単価集計項目
        private string str_TANKAMOKU_2 = "".PadRight(4);   //単価科目
        private string str_TANBUI_2 = "".PadRight(3);   //単価部位  
        private string str_TANZAIRYO_2 = "".PadRight(3);   //単価材料 
        private string str_TANKIKAKU_2 = "".PadRight(3);    //単価規格 
        private string str_SAIYOTANKUBUN_2 = String.Format("{0:D1}", 0);   //歳出単価区分
        private string str_MISHIYO3 = "".PadRight(6);   //未使用項目
        private string str_MISHIYO4 = "".PadRight(4);
        /// <summary>
        /// Group 3 defaults. They match groups 1 and 2.
        /// </summary>
        private string str_SURYO_3 = String.Format("{0: 0000000.0000}", 0);    //数量
        private string str_TANI_3 = "".PadRight(4);    //単位
        private string str_TANKA_3 = String.Format("{0: 000000000000.0}", 0);    //単価
        private string str_KINGAKU_3 = String.Format("{0: 000000000000}", 0);   //金額
        private string str_SHOSUHYOGEN_3 = String.Format("{0:D1}", 0);    //少数以下端数 
        private string str_TANI_CD_3 = String.Format("{0:D2}", 0);    //単位コード 
        private string str_TANSHUMOKU_3 = "".PadRight(2);   //単価集計項目
        private string str_TANKAMOKU_3 = "".PadRight(4);   //単価科目
        private string str_TANBUI_3 = "".PadRight(3);   //単価部位  
        private string str_TANZAIRYO_3 = "".PadRight(3);   //単価材料 
        private string str_TANKIKAKU_3 = "".PadRight(3);    //単価規格
        private string str_SAIYOTANKUBUN_3 = String.Format("{0:D1}", 0);   //歳出単価区分 
        private string str_MISHIYO5 = "".PadRight(6);   //未使用項目
        private string str_MISHIYO6 = "".PadRight(4);
        /// <summary>
        /// Twenty spaces for each remark slot. The BIKO setters pad to 20 bytes.
        /// </summary>
        private string str_BIKO_UE_1 = "".PadRight(20);    //備考欄　上　１行
        private string str_BIKO_SHITA_1 = "".PadRight(20);   //備考欄　下　２行
        /// <summary>
        /// 32-space blanks for the two KEIHYOGEN text slots.
        /// </summary>
        private string str_KEIHYOGEN_MAE = "".PadRight(32);  //景表言　前　１行
        private string str_KEIHYOGEN_ATO = "".PadRight(32);  //景表語　後　２行
        /// <summary>
        /// "00", the D2 rendering of 0.
        /// </summary>
        private string str_JUZOKU_BUNBO = String.Format("{0:D2}", 0);  //従属分母コード
        /// <summary>
        /// 11 characters: a literal space, six integer digits, a point and three decimals.
        /// </summary>
        private string str_BESSHI_BUNBO = String.Format("{0: 000000.000}", 0);  //別紙分母
        /// <summary>
        /// Zero-filled defaults at 2, 4, 3, 3, 3 and 3 characters. These are the same widths the
        /// code setters reach with PadLeft and '0'.
        /// </summary>
        private string str_SHUMOKU_CD = String.Format("{0:D2}", 0); //集計項目コード
        private string str_KAMOKU_CD = String.Format("{0:D4}", 0);  //科目コード
        private string str_BUI_CD = String.Format("{0:D3}", 0); //部位コード
        private string str_ZAIRYO_CD = String.Format("{0:D3}", 0);  //材料コード
        private string str_KIKAKU_CD = String.Format("{0:D3}", 0);  //規格コード
        private string str_SHUKEI_CD = String.Format("{0:D3}", 0);  //集計部位コード
        /// <summary>
        /// One-character "0" default. The NAIGAI_KBN setter writes values through unchanged.
        /// </summary>
        private string str_NAIGAI_KBN = "0";    //内外区分
        /// <summary>
        /// Thirteen zeros.
        /// </summary>
        private string str_LIST_CD = String.Format("{0:D13}", 0);    //リストコード
        /// <summary>
        /// Four zeros for each of the first three user codes.
        /// </summary>
        private string str_USER_CD_1 = String.Format("{0:D4}", 0);  //コード１
        private string str_USER_CD_2 = String.Format("{0:D4}", 0);  //コード２
        private string str_USER_CD_3 = String.Format("{0:D4}", 0);  //コード３
        /// <summary>
        /// One-digit defaults for the four flag slots that follow the user codes.
        /// </summary>
        private string str_KINTO_WARITSUKE = String.Format("{0:D1}", 0); //均等割付区分
        private string str_BESSHI_BUNBO_SHOSU = String.Format("{0:D1}", 0); //別紙分母端数区分
        private string str_ZERO_INJI = String.Format("{0:D1}", 0); //零印字区分
        private string str_BESSHI_TAITOL_SHUBETSU = String.Format("{0:D1}", 0); //別紙タイトル種別
        /// <summary>
        /// 32 spaces for the title text.
        /// </summary>
        private string str_BESSHI_TAITOL = "".PadRight(32);  //別紙タイトル
        /// <summary>
        /// Thirteen zeros with no sign slot, shared by the MEBIKI and MOKUHYO_KG amounts.
        /// </summary>
        private string str_MEBIKI_1 = String.Format("{0:0000000000000}", 0);   //目引き１
        private string str_MEBIKI_2 = String.Format("{0:0000000000000}", 0);   //目引き２
        private string str_MEBIKI_3 = String.Format("{0:0000000000000}", 0);   //目引き３
        /// <summary>
        /// Twenty-space remark blanks for the later groups.
        /// </summary>
        private string str_BIKO_UE_2 = "".PadRight(20);    //備考欄（上）
        private string str_BIKO_SHITA_2 = "".PadRight(20);   //備考欄（下）
        private string str_BIKO_UE_3 = "".PadRight(20);    //備考欄（上）
        private string str_BIKO_SHITA_3 = "".PadRight(20);   //備考欄（下）
        /// <summary>
        /// Ten spaces for FUSEN and twenty for KEIBIKO.
        /// </summary>
        private string str_FUSEN = "".PadRight(10);    //付箋
        private string str_KEIBIKO = "".PadRight(20);  //警備工種備考
        /// <summary>
        /// 100 spaces for each quantity formula and unit-price formula. Six of them sit in a row
        /// here, which is 600 characters of the default record.
        /// </summary>
        private string str_SUKEISANSHIKI_1 = "".PadRight(100);   //数量計算式
        private string str_SUKEISANSHIKI_2 = "".PadRight(100);   //数量計算式
        private string str_SUKEISANSHIKI_3 = "".PadRight(100);   //数量計算式
        private string str_TNAKAKEISANSHIKI_1 = "".PadRight(100);   //単価計算式
        private string str_TNAKAKEISANSHIKI_2 = "".PadRight(100);   //単価計算式
        private string str_TNAKAKEISANSHIKI_3 = "".PadRight(100);   //単価計算式
        /// <summary>
        /// Upper unit-price and amount text slots, 13 and 15 spaces. They alternate price then
        /// amount for groups 1–3.
        /// </summary>
        private string str_TANKA_UE_1 = "".PadRight(13);   //単価欄（上）
        private string str_KG_UE_1 = "".PadRight(15);  //金額欄（上）
        private string str_TANKA_UE_2 = "".PadRight(13);   //単価欄（上）
        private string str_KG_UE_2 = "".PadRight(15);  //金額欄（上）
        private string str_TANKA_UE_3 = "".PadRight(13);   //単価欄（上）
        private string str_KG_UE_3 = "".PadRight(15);  //金額欄（上）
        /// <summary>
        /// Twenty spaces for the update-date text, then four for the page number.
        /// </summary>
        private string str_KOUSHIN_HIZDUKE = "".PadRight(20);    //更新日付
        private string str_PAGE_BANGO = "".PadRight(4); //ページ番号
        /// <summary>
        /// Default level text "1". The KAISO setter copies values through unchanged.
        /// </summary>
        private string str_KAISO = "1";    //階層番号
        /// <summary>
        /// Ten zeros, the D10 rendering of a 0 key.
        /// </summary>
        private string str_UID = String.Format("{0:D10}", 0);  //リンクリストキー
        /// <summary>
        /// Single-digit number default, then 32 spaces for the name.
        /// </summary>
        private string str_SAIYO_GYOSHA_BANGO = String.Format("{0:D1}", 0);    //採用業者番号
        private string str_SAIYO_GYOSHA_NM = "".PadRight(32);    //採用業者名
        /// <summary>
        /// "00" default for STATUS, which its setter formats with D2.
        /// </summary>
        private string str_STATUS = String.Format("{0:D2}", 0); //ステータス
        /// <summary>
        /// The custom pattern "000000" on 0 gives six zeros.
        /// </summary>
        private string str_USER_CD_4 = String.Format("{0:000000}", 0);  //コード　４
        private string str_USER_CD_5 = String.Format("{0:000000}", 0);  //コード　５
        /// <summary>
        /// Thirteen-zero target amounts for groups 1–3. MOKUHYO_KG_4 appears further down with
        /// group 4.
        /// </summary>
        private string str_MOKUHYO_KG_1 = String.Format("{0:0000000000000}", 0);   //目標金額
        private string str_MOKUHYO_KG_2 = String.Format("{0:0000000000000}", 0);   //目標金額
        private string str_MOKUHYO_KG_3 = String.Format("{0:0000000000000}", 0);   //目標金額
        /// <summary>
        /// Group 4 defaults. They copy the group 1 patterns.
        /// </summary>
        private string str_SURYO_4 = String.Format("{0: 0000000.0000}", 0);    //数量
        private string str_TANI_4 = "".PadRight(4);    //単位
        private string str_TANKA_4 = String.Format("{0: 000000000000.0}", 0);    //単価
        private string str_KINGAKU_4 = String.Format("{0: 000000000000}", 0);   //金額
        private string str_SHOSUHYOGEN_4 = String.Format("{0:D1}", 0);    //少数以下端数
        private string str_TANI_CD_4 = String.Format("{0:D2}", 0);    //単位コード
        private string str_TANSHUMOKU_4 = "".PadRight(2);   //単価集計項目
        private string str_TANKAMOKU_4 = "".PadRight(4);   //単価科目
        private string str_TANBUI_4 = "".PadRight(3);   //単価部位
        private string str_TANZAIRYO_4 = "".PadRight(3);   //単価材料
        private string str_TANKIKAKU_4 = "".PadRight(3);    //単価規格
        private string str_SAIYOTANKUBUN_4 = String.Format("{0:D1}", 0);   //歳出単価区分
        /// <summary>
        /// Group 4 upper price/amount text, 13 and 15 spaces, as in groups 1–3.
        /// </summary>
        private string str_TANKA_UE_4 = "".PadRight(13);   //単価欄（上）
        private string str_KG_UE_4 = "".PadRight(15);  //金額欄（上）
        /// <summary>
        /// Group 4 values. Unlike groups 1–3, their MEBIKI, remarks, formulas and target amount sit
        /// together with the rest of group 4.
        /// </summary>
        private string str_MEBIKI_4 = String.Format("{0:0000000000000}", 0);   //目引き４
        private string str_BIKO_UE_4 = "".PadRight(20);    //備考欄（上）
        private string str_BIKO_SHITA_4 = "".PadRight(20);   //備考欄（下）
        private string str_SUKEISANSHIKI_4 = "".PadRight(100);   //数計算式
        private string str_TNAKAKEISANSHIKI_4 = "".PadRight(100);   //単価計算式 
        private string str_MOKUHYO_KG_4 = String.Format("{0:0000000000000}", 0);   //目標金額
        /// <summary>
        /// Twelve spaces for the item code.
        /// </summary>
        private string str_KOMOKU_CD = "".PadRight(12);   //項目コード
        /// <summary>
        /// Zero-filled "0000" and "00" defaults. GYOSHU_CD's setter left-pads with '0' to 4
        /// characters.
        /// </summary>
        private string str_GYOSHU_CD = String.Format("{0:D4}", 0);   //業種
        private string str_YOSO_CD = String.Format("{0:D2}", 0);    //様相
        /// <summary>
        /// Eight spaces for the KUBUN_CD text.
        /// </summary>
        private string str_KUBUN_CD = "".PadRight(8);   //区分
        /// <summary>
        /// Ten spaces. The LANDANIA_CD setter right-aligns numbers in this same 10-character width.
        /// </summary>
        private string str_LANDANIA_CD = "".PadRight(10);  //費目項目
        /// <summary>
        /// One-character "0" and two-character "00" defaults, followed by a four-space name slot.
        /// </summary>
        private string str_TANTO_BUSHO_NM = String.Format("{0:D1}", 0);  //担当部署名
        private string str_KARI_GYOSHA_CD = String.Format("{0:D2}", 0); //仮採用業者
        private string str_KARI_GYOSHA_NM = "".PadRight(4);
        /// <summary>
        /// Supplier block 1: 10-byte classification, 32-byte name, a five-digit rate, a
        /// fifteen-digit estimate price and a 40-byte comment.
        /// </summary>
        private string str_BUNRUI_NM_1 = "".PadRight(10);   //分類名　１
        private string str_GYOSHA_NM_1 = "".PadRight(32);
        /// <summary>
        /// "00000", five digits for a rate.
        /// </summary>
        private string str_KAKE_RT_1 = String.Format("{0:00000}", 0);   //掛率　１
        /// <summary>
        /// Fifteen zeros for an estimate unit price.
        /// </summary>
        private string str_MITSUMORI_TANKA_1 = String.Format("{0:000000000000000}", 0);    //見積単価　１
        /// <summary>
        /// Forty spaces for a comment.
        /// </summary>
        private string str_COMMENT_1 = "".PadRight(40);  //コメント　１
        /// <summary>
        /// Supplier blocks 2 to 4 repeat block 1's widths exactly.
        /// </summary>
        private string str_BUNRUI_NM_2 = "".PadRight(10);   //分類名　２
        private string str_GYOSHA_NM_2 = "".PadRight(32);
        private string str_KAKE_RT_2 = String.Format("{0:00000}", 0);   //掛率　２
        private string str_MITSUMORI_TANKA_2 = String.Format("{0:000000000000000}", 0);    //見積単価　２
        private string str_COMMENT_2 = "".PadRight(40);  //コメント　２
        private string str_BUNRUI_NM_3 = "".PadRight(10);   //分類名　３
        private string str_GYOSHA_NM_3 = "".PadRight(32);
        private string str_KAKE_RT_3 = String.Format("{0:00000}", 0);   //掛率　３
        private string str_MITSUMORI_TANKA_3 = String.Format("{0:000000000000000}", 0);    //見積単価　３
        private string str_COMMENT_3 = "".PadRight(40);  //コメント　３
        private string str_BUNRUI_NM_4 = "".PadRight(10);   //分類名　４
        private string str_GYOSHA_NM_4 = "".PadRight(32);
        private string str_KAKE_RT_4 = String.Format("{0:00000}", 0);   //掛率　４
        private string str_MITSUMORI_TANKA_4 = String.Format("{0:000000000000000}", 0);   //見積単価　４
        private string str_COMMENT_4 = "".PadRight(40);  //コメント　４
        /// <summary>
        /// Blanks of 25, 5, 5, 2, 40, 2 and 2 spaces for the detail number and code texts. Each
        /// width matches its setter's PadRightB call.
        /// </summary>
        private string str_MEISAI_BANGO = "".PadRight(25);
        private string str_MEISAI_BANGO2 = "".PadRight(5);
        private string str_TORIHIKI_KUBUN_CD = "".PadRight(5);
        private string str_ZAIKOUKU_CD = "".PadRight(2);
        private string str_KENSETSU_SHIKIZAI_CD = "".PadRight(40);
        private string str_SOSHINKEKKA_CD = "".PadRight(2);
        private string str_JUSHINKEKKA_CD = "".PadRight(2);
        /// <summary>
        /// D8 of 0 gives eight zeros for a usage period.
        /// </summary>
        private string str_SHIYO_KIKAN_1 = String.Format("{0:D8}", 0); //使用期間１
        /// <summary>
        /// Six spaces for the period unit.
        /// </summary>
        private string str_SHIYO_KIKAN_TANI_1 = "".PadRight(6);   //使用期間単位１
        /// <summary>
        /// Eleven zeros for an auxiliary quantity.
        /// </summary>
        private string str_HOJO_SU_1 = String.Format("{0:00000000000}", 0); //補助数量１
        private string str_HOJO_SU_TANI_1 = "".PadRight(6);   //補助数量単位１
        /// <summary>
        /// Usage blocks 2 to 4 repeat block 1: 8 digits, 6 spaces, 11 digits, 6 spaces.
        /// </summary>
        private string str_SHIYO_KIKAN_2 = String.Format("{0:D8}", 0); //使用期間２
        private string str_SHIYO_KIKAN_TANI_2 = "".PadRight(6);   //使用期間単位２
        private string str_HOJO_SU_2 = String.Format("{0:00000000000}", 0); //補助数量２
        private string str_HOJO_SU_TANI_2 = "".PadRight(6);   //補助数量単位２
        private string str_SHIYO_KIKAN_3 = String.Format("{0:D8}", 0); //使用期間３
        private string str_SHIYO_KIKAN_TANI_3 = "".PadRight(6);   //使用期間単位３
        private string str_HOJO_SU_3 = String.Format("{0:00000000000}", 0); //補助数量３
        private string str_HOJO_SU_TANI_3 = "".PadRight(6);   //補助数量単位３
        private string str_SHIYO_KIKAN_4 = String.Format("{0:D8}", 0); //使用期間４
        private string str_SHIYO_KIKAN_TANI_4 = "".PadRight(6);   //使用期間単位４
        private string str_HOJO_SU_4 = String.Format("{0:00000000000}", 0); //補助数量４
        private string str_HOJO_SU_TANI_4 = "".PadRight(6);   //補助数量単位４
        /// <summary>
        /// Maker and trading-company code/name slots of 25 and 40 spaces.
        /// </summary>
        private string str_MAKER_CD = "".PadRight(25); //メーカーコード
        private string str_MAKER_NM = "".PadRight(40);
        private string str_SHOSHA_CD = "".PadRight(25);  //商社コード
        private string str_SHOSHA_NM = "".PadRight(40);
        /// <summary>
        /// One space. The HENKO_CD setter writes values through unpadded.
        /// </summary>
        private string str_HENKO_CD = "".PadRight(1);  //変更コード
        /// <summary>
        /// Fifty spaces for the detail code.
        /// </summary>
        private string str_MEISAI_CD = "".PadRight(50);  //明細コード
        /// <summary>
        /// One- and two-space blanks. ZOKUSEI_CD and NYURYOKU_ZOKUSEI are written through as given,
        /// while HOJO_MEISAI_CD is padded to 2 bytes.
        /// </summary>
        private string str_ZOKUSEI_CD = "".PadRight(1);  //属性コード
        private string str_HOJO_MEISAI_CD = "".PadRight(2);   //補助明細種別
        private string str_NYURYOKU_ZOKUSEI = "".PadRight(1);  //入力属性
        /// <summary>
        /// One-digit relation flag defaults.
        /// </summary>
        private string str_KANKEIDUKE_1 = String.Format("{0:D1}", 0); //関係付け１
        private string str_KANKEIDUKE_2 = String.Format("{0:D1}", 0); //関係付け２
        private string str_KANKEIDUKE_3 = String.Format("{0:D1}", 0); //関係付け３
        private string str_KANKEIDUKE_4 = String.Format("{0:D1}", 0); //関係付け４
        /// <summary>
        /// Final one-digit slot of the record.
        /// </summary>
        private string str_BUF = String.Format("{0:D1}", 0);  //バッファ　レイアウト未使用

        #endregion   

        #region Public Members
        /// <summary>
        /// 総ページ数
        /// </summary>
        [DataMember]
        public int SOU_NO
        {
            // The getter returns the raw int. The record text is only reachable through
            // GetCompassTextData.
            get { return this._SOU_NO; }
            set
            {
                // Every setter follows this pattern: reformat only when the value differs. The raw
                // and text fields always change together, so skipping an equal value keeps them in
                // step. Setting 0 on a fresh object leaves the default "00" as it is.
                if (value != this._SOU_NO)
                {
                    // D2 zero-fills to at least two digits: 5 gives "05". D2 does not cut longer
                    // values, so 123 gives "123" and the record grows by one character. -3 gives
                    // "-03".
                    this.str_SOU_NO = String.Format("{0:D2}", value);
                    this._SOU_NO = value;
                }
            }
        }

        /// <summary>
        /// 階層番号01
        /// </summary>
        [DataMember]
        public int KAISO_NO1
        {
            get { return this._KAISO_NO1; }
            set
            {
                if (value != this._KAISO_NO1)
                {
                    // D4 on a level number: 7 gives "0007" and 1234 gives "1234". A value of 10000
                    // or more renders as five digits or more.
                    this.str_KAISO_NO1 = String.Format("{0:D4}", value);
                    this._KAISO_NO1 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号02
        /// </summary>
        [DataMember]
        public int KAISO_NO2
        {
            get { return this._KAISO_NO2; }
            set
            {
                if (value != this._KAISO_NO2)
                {
                    // Same four-digit rendering as the first level. 42 gives "0042".
                    this.str_KAISO_NO2 = String.Format("{0:D4}", value);
                    this._KAISO_NO2 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号03
        /// </summary>
        [DataMember]
        public int KAISO_NO3
        {
            get { return this._KAISO_NO3; }
            set
            {
                if (value != this._KAISO_NO3)
                {
                    // Level 3 uses D4 as well. Each level's text is independent, so setting one
                    // level never touches the other fifteen slots.
                    this.str_KAISO_NO3 = String.Format("{0:D4}", value);
                    this._KAISO_NO3 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号04
        /// </summary>
        [DataMember]
        public int KAISO_NO4
        {
            get { return this._KAISO_NO4; }
            set
            {
                if (value != this._KAISO_NO4)
                {
                    // D4 rendering for level 4. A negative number gains a leading '-', so -5 gives
                    // "-0005".
                    this.str_KAISO_NO4 = String.Format("{0:D4}", value);
                    this._KAISO_NO4 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号05
        /// </summary>
        [DataMember]
        public int KAISO_NO5
        {
            get { return this._KAISO_NO5; }
            set
            {
                if (value != this._KAISO_NO5)
                {
                    // Level 5, four digits: 310 gives "0310".
                    this.str_KAISO_NO5 = String.Format("{0:D4}", value);
                    this._KAISO_NO5 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号06
        /// </summary>
        [DataMember]
        public int KAISO_NO6
        {
            get { return this._KAISO_NO6; }
            set
            {
                if (value != this._KAISO_NO6)
                {
                    // Level 6 follows the same D4 rule as levels 1–5.
                    this.str_KAISO_NO6 = String.Format("{0:D4}", value);
                    this._KAISO_NO6 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号07
        /// </summary>
        [DataMember]
        public int KAISO_NO7
        {
            get { return this._KAISO_NO7; }
            set
            {
                if (value != this._KAISO_NO7)
                {
                    // Level 7, four zero-filled digits.
                    this.str_KAISO_NO7 = String.Format("{0:D4}", value);
                    this._KAISO_NO7 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号08
        /// </summary>
        [DataMember]
        public int KAISO_NO8
        {
            get { return this._KAISO_NO8; }
            set
            {
                if (value != this._KAISO_NO8)
                {
                    // Level 8, four zero-filled digits.
                    this.str_KAISO_NO8 = String.Format("{0:D4}", value);
                    this._KAISO_NO8 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号09
        /// </summary>
        [DataMember]
        public int KAISO_NO9
        {
            get { return this._KAISO_NO9; }
            set
            {
                if (value != this._KAISO_NO9)
                {
                    // Level 9: 9 gives "0009".
                    this.str_KAISO_NO9 = String.Format("{0:D4}", value);
                    this._KAISO_NO9 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号10
        /// </summary>
        [DataMember]
        public int KAISO_NO10
        {
            get { return this._KAISO_NO10; }
            set
            {
                if (value != this._KAISO_NO10)
                {
                    // Level 10: 10 gives "0010".
                    this.str_KAISO_NO10 = String.Format("{0:D4}", value);
                    this._KAISO_NO10 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号11
        /// </summary>
        [DataMember]
        public int KAISO_NO11
        {
            get { return this._KAISO_NO11; }
            set
            {
                if (value != this._KAISO_NO11)
                {
                    // Level 11, D4 like the rest.
                    this.str_KAISO_NO11 = String.Format("{0:D4}", value);
                    this._KAISO_NO11 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号12
        /// </summary>
        [DataMember]
        public int KAISO_NO12
        {
            get { return this._KAISO_NO12; }
            set
            {
                if (value != this._KAISO_NO12)
                {
                    // Level 12, D4 like the rest.
                    this.str_KAISO_NO12 = String.Format("{0:D4}", value);
                    this._KAISO_NO12 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号13
        /// </summary>
        [DataMember]
        public int KAISO_NO13
        {
            get { return this._KAISO_NO13; }
            set
            {
                if (value != this._KAISO_NO13)
                {
                    // Level 13, D4 like the rest.
                    this.str_KAISO_NO13 = String.Format("{0:D4}", value);
                    this._KAISO_NO13 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号14
        /// </summary>
        [DataMember]
        public int KAISO_NO14
        {
            get { return this._KAISO_NO14; }
            set
            {
                if (value != this._KAISO_NO14)
                {
                    // Level 14, D4 like the rest.
                    this.str_KAISO_NO14 = String.Format("{0:D4}", value);
                    this._KAISO_NO14 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号15
        /// </summary>
        [DataMember]
        public int KAISO_NO15
        {
            get { return this._KAISO_NO15; }
            set
            {
                if (value != this._KAISO_NO15)
                {
                    // Level 15, D4 like the rest.
                    this.str_KAISO_NO15 = String.Format("{0:D4}", value);
                    this._KAISO_NO15 = value;
                }
            }
        }

        /// <summary>
        /// 階層番号16
        /// </summary>
        [DataMember]
        public int KAISO_NO16
        {
            get { return this._KAISO_NO16; }
            set
            {
                if (value != this._KAISO_NO16)
                {
                    // Level 16 is the last level slot before OUTPUTNO in the record.
                    this.str_KAISO_NO16 = String.Format("{0:D4}", value);
                    this._KAISO_NO16 = value;
                }
            }
        }

        /// <summary>
        /// 出力番号
        /// </summary>
        [DataMember]
        public int OUTPUTNO
        {
            get { return this._OUTPUTNO; }
            set
            {
                if (value != this._OUTPUTNO)
                {
                    // D4: 25 gives "0025". This slot comes right after the sixteen level slots.
                    this.str_OUTPUTNO = String.Format("{0:D4}", value);
                    this._OUTPUTNO = value;
                }
            }
        }

        /// <summary>
        /// データ種別
        /// </summary>
        [DataMember]
        public string DATASHUBETSU
        {
            get { return this._DATASHUBETSU; }
            set
            {
                // C# string != compares content ordinally and case-sensitively, so "a" and "A"
                // count as different values and both get written.
                if (value != this._DATASHUBETSU)
                {
                    // Written through unchanged, so the slot is exactly as wide as the caller's
                    // string. If the property was set non-null and then null, this slot
                    // contributes nothing, because string concatenation treats null as empty.
                    this.str_DATASHUBETSU = value;
                    this._DATASHUBETSU = value;
                }
            }
        }

        /// <summary>
        /// 下階層区分
        /// </summary>
        [DataMember]
        public Nullable<int> SHITAKAISO_KBN
        {
            get { return this._SHITAKAISO_KBN; }
            set
            {
                // Lifted comparison on a nullable int: null versus 3 counts as different, while
                // null versus null counts as equal and is skipped.
                if (value != this._SHITAKAISO_KBN)
                {
                    // {0,-2} left-aligns in a width of 2. 3 gives "3 ", 12 gives "12", null gives
                    // "  " and 123 gives "123", since alignment pads but never truncates.
                    this.str_SHITAKAISO_KBN = String.Format("{0,-2}", value);
                    this._SHITAKAISO_KBN = value;
                }
            }
        } 

        /// <summary>
        /// 下階層データ種別
        /// </summary>
        [DataMember]
        public string SHITAKAISO_DATASHUBETSU
        {
            get { return this._SHITAKAISO_DATASHUBETSU; }
            set
            {
                if (value != this._SHITAKAISO_DATASHUBETSU)
                {
                    // Unpadded pass-through, so the caller controls the width of this
                    // one-character default slot.
                    this.str_SHITAKAISO_DATASHUBETSU = value;
                    this._SHITAKAISO_DATASHUBETSU = value;
                }
            }
        }

        /// <summary>
        /// レコード属性
        /// </summary>
        [DataMember]
        public string RECORDZOKUSEI
        {
            get { return this._RECORDZOKUSEI; }
            set
            {
                if (value != this._RECORDZOKUSEI)
                {
                    // Unpadded pass-through, like DATASHUBETSU.
                    this.str_RECORDZOKUSEI = value;
                    this._RECORDZOKUSEI = value;
                }
            }
        }

        /// <summary>
        /// 階ページ属性
        /// </summary>
        [DataMember]
        public string KAIPAGEZOKUSEI
        {
            get { return this._KAIPAGEZOKUSEI; }
            set
            {
                if (value != this._KAIPAGEZOKUSEI)
                {
                    // Unpadded pass-through. The default is one space.
                    this.str_KAIPAGEZOKUSEI = value;
                    this._KAIPAGEZOKUSEI = value;
                }
            }
        }

        /// <summary>
        /// 番無し属性
        /// </summary>
        [DataMember]
        public string BANNASHI_ZOKUSEI
        {
            get { return this._BANNASHI_ZOKUSEI; }
            set
            {
                if (value != this._BANNASHI_ZOKUSEI)
                {
                    // Unpadded pass-through. The default is one space.
                    this.str_BANNASHI_ZOKUSEI = value;
                    this._BANNASHI_ZOKUSEI = value;
                }
            }
        }

        /// <summary>
        /// 明細タイプ
        /// </summary>
        [DataMember]
        public int MEISAI_TYPE
        {
            get { return this._MEISAI_TYPE; }
            set
            {
                if (value != this._MEISAI_TYPE)
                {
                    // D1 adds no padding. 2 gives "2", while 10 gives "10" and widens the record.
                    this.str_MEISAI_TYPE = String.Format("{0:D1}", value);
                    this._MEISAI_TYPE = value;
                }
            }
        }

        /// <summary>
        /// 番号コード
        /// </summary>
        [DataMember]
        public int BANGO_CD
        {
            get { return this._BANGO_CD; }
            set
            {
                if (value != this._BANGO_CD)
                {
                    // Same D1 rule as MEISAI_TYPE.
                    this.str_BANGO_CD = String.Format("{0:D1}", value);
                    this._BANGO_CD = value;
                }
            }
        }

        /// <summary>
        /// 集計部位名欄
        /// </summary>
        [DataMember]
        public string SHUKEI_BUI_NM
        {
            get { return this._SHUKEI_BUI_NM; }
            set
            {
                if (value != this._SHUKEI_BUI_NM)
                {
                    // PadRightB pads by Shift_JIS bytes rather than characters. "ABC" is 3 bytes,
                    // so it gets 29 spaces and becomes 32 characters.
                    this.str_SHUKEI_BUI_NM = PadRightB(value, 32);
                    this._SHUKEI_BUI_NM = value;
                }
            }
        }

        /// <summary>
        /// 名称欄
        /// </summary>
        [DataMember]
        public string MEISHO_UE
        {
            get { return this._MEISHO_UE; }
            set
            {
                if (value != this._MEISHO_UE)
                {
                    // With full-width text, 名称 encodes to 4 bytes in Shift_JIS, so 28 spaces are
                    // added. The slot is then 32 bytes but only 30 characters.
                    this.str_MEISHO_UE = PadRightB(value, 32);
                    this._MEISHO_UE = value;
                }
            }
        }

        /// <summary>
        /// 名称欄下
        /// </summary>
        [DataMember]
        public string MEISHO_SHITA
        {
            get { return this._MEISHO_SHITA; }
            set
            {
                if (value != this._MEISHO_SHITA)
                {
                    // 32-byte padding for the lower name line, the same as the upper line.
                    this.str_MEISHO_SHITA = PadRightB(value, 32);
                    this._MEISHO_SHITA = value;
                }
            }
        }

        /// <summary>
        /// 規格欄
        /// </summary>
        [DataMember]
        public string KIKAKU_UE
        {
            get { return this._KIKAKU_UE; }
            set
            {
                if (value != this._KIKAKU_UE)
                {
                    // 32-byte padding for the upper standard line.
                    this.str_KIKAKU_UE = PadRightB(value, 32);
                    this._KIKAKU_UE = value;
                }
            }
        }

        /// <summary>
        /// 規格欄下
        /// </summary>
        [DataMember]
        public string KIKAKU_SHITA
        {
            get { return this._KIKAKU_SHITA; }
            set
            {
                if (value != this._KIKAKU_SHITA)
                {
                    // 32-byte padding for the lower standard line.
                    this.str_KIKAKU_SHITA = PadRightB(value, 32);
                    this._KIKAKU_SHITA = value;
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal SURYO_1
        {
            // Decimal getter returning the raw quantity.
            get { return this._SURYO_1; }
            set
            {
                // Decimal equality ignores scale, so 1.0 and 1.00 count as equal and are skipped.
                // The text would be identical anyway, because the pattern fixes four decimals.
                if (value != this._SURYO_1)
                {
                    // Only the quantities branch on sign. A non-negative value keeps the literal
                    // space, and a negative one uses the minus sign instead, so both stay 13
                    // characters.
                    if (value >= 0)
                    {
                        // 12.5 gives " 0000012.5000". An integer part of more than seven digits is
                        // written in full and widens the slot.
                        this.str_SURYO_1 = String.Format("{0: 0000000.0000}", value);
                    }
                    else
                    {
                        // -12.5 gives "-0000012.5000". The minus sign takes the place of the
                        // leading space, so the width stays 13.
                        this.str_SURYO_1 = String.Format("{0:0000000.0000}", value);
                    }

                    this._SURYO_1 = value;
                }
            }
        }

        /// <summary>
        /// 単位
        /// </summary>
        [DataMember]
        public string TANI_1
        {
            get { return this._TANI_1; }
            set
            {
                if (value != this._TANI_1)
                {
                    // Unit text padded to 4 bytes: "m" gives "m" plus three spaces. A single
                    // full-width character is 2 bytes and gets 2 spaces.
                    this.str_TANI_1 = PadRightB(value, 4);
                    this._TANI_1 = value;
                }
            }
        }

        /// <summary>
        /// 単価
        /// </summary>
        [DataMember]
        public decimal TANKA_1
        {
            get { return this._TANKA_1; }
            set
            {
                if (value != this._TANKA_1)
                {
                    // Zero or positive: 1500 gives " 000000001500.0", 15 characters with one
                    // decimal digit. Extra decimals are rounded to fit the pattern.
                    this.str_TANKA_1 = String.Format("{0: 000000000000.0}", value);
                    this._TANKA_1 = value;
                }
            }
        }

        /// <summary>
        /// 金額
        /// </summary>
        [DataMember]
        public decimal KINGAKU_1
        {
            get { return this._KINGAKU_1; }
            set
            {
                if (value != this._KINGAKU_1)
                {
                    // Amount with no decimals: 1234 gives " 000000001234". A fractional part is
                    // rounded away by the pattern.
                    this.str_KINGAKU_1 = String.Format("{0: 000000000000}", value);
                    this._KINGAKU_1 = value;
                }
            }
        }

        /// <summary>
        /// 少数以下端数
        /// </summary>
        [DataMember]
        public int SHOSUHYOGEN_1
        {
            get { return this._SHOSUHYOGEN_1; }
            set
            {
                if (value != this._SHOSUHYOGEN_1)
                {
                    // One-digit rounding-position code, D1.
                    this.str_SHOSUHYOGEN_1 = String.Format("{0:D1}", value);
                    this._SHOSUHYOGEN_1 = value;
                }
            }
        }

        /// <summary>
        /// 単位コード
        /// </summary>
        [DataMember]
        public int TANI_CD_1
        {
            get { return this._TANI_CD_1; }
            set
            {
                if (value != this._TANI_CD_1)
                {
                    // D2 unit code: 3 gives "03".
                    this.str_TANI_CD_1 = String.Format("{0:D2}", value);
                    this._TANI_CD_1 = value;
                }
            }
        }

        /// <summary>
        /// 単価集計項目
        /// </summary>
        [DataMember]
        public string TANSHUMOKU_1
        {
            get { return this._TANSHUMOKU_1; }
            set
            {
                if (value != this._TANSHUMOKU_1)
                {
                    // Two-byte pad for the unit-price tally code.
                    this.str_TANSHUMOKU_1 = PadRightB(value, 2);
                    this._TANSHUMOKU_1 = value;
                }
            }
        }

        /// <summary>
        /// 単価科目
        /// </summary>
        [DataMember]
        public string TANKAMOKU_1
        {
            get { return this._TANKAMOKU_1; }
            set
            {
                if (value != this._TANKAMOKU_1)
                {
                    // Four-byte pad for the unit-price subject code.
                    this.str_TANKAMOKU_1 = PadRightB(value, 4);
                    this._TANKAMOKU_1 = value;
                }
            }
        }

        /// <summary>
        /// 単価部位
        /// </summary>
        [DataMember]
        public string TANBUI_1
        {
            get { return this._TANBUI_1; }
            set
            {
                if (value != this._TANBUI_1)
                {
                    // Three-byte pad for the unit-price part code.
                    this.str_TANBUI_1 = PadRightB(value, 3);
                    this._TANBUI_1 = value;
                }
            }
        }

        /// <summary>
        /// 単価材料
        /// </summary>
        [DataMember]
        public string TANZAIRYO_1
        {
            get { return this._TANZAIRYO_1; }
            set
            {
                if (value != this._TANZAIRYO_1)
                {
                    // Three-byte pad for the unit-price material code.
                    this.str_TANZAIRYO_1 = PadRightB(value, 3);
                    this._TANZAIRYO_1 = value;
                }
            }
        }

        /// <summary>
        /// 単価規格
        /// </summary>
        [DataMember]
        public string TANKIKAKU_1
        {
            get { return this._TANKIKAKU_1; }
            set
            {
                if (value != this._TANKIKAKU_1)
                {
                    // Three-byte pad for the unit-price standard code.
                    this.str_TANKIKAKU_1 = PadRightB(value, 3);
                    this._TANKIKAKU_1 = value;
                }
            }
        }

        /// <summary>
        /// 歳出単価区分
        /// </summary>
        [DataMember]
        public int SAIYOTANKUBUN_1
        {
            get { return this._SAIYOTANKUBUN_1; }
            set
            {
                if (value != this._SAIYOTANKUBUN_1)
                {
                    // One-digit D1 code that ends group 1's coded fields.
                    this.str_SAIYOTANKUBUN_1 = String.Format("{0:D1}", value);
                    this._SAIYOTANKUBUN_1 = value;
                }
            }
        }

        /// <summary>
        /// 未使用1
        /// </summary>
        [DataMember]
        public string MISHIYO1
        {
            get { return this._MISHIYO1; }
            set
            {
                if (value != this._MISHIYO1)
                {
                    // Padded to 6 bytes like any text slot, even though it is a placeholder.
                    this.str_MISHIYO1 = PadRightB(value, 6);
                    this._MISHIYO1 = value;
                }
            }
        }

        /// <summary>
        /// 未使用2
        /// </summary>
        [DataMember]
        public string MISHIYO2
        {
            get { return this._MISHIYO2; }
            set
            {
                if (value != this._MISHIYO2)
                {
                    // Padded to 4 bytes.
                    this.str_MISHIYO2 = PadRightB(value, 4);
                    this._MISHIYO2 = value;
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal SURYO_2
        {
            get { return this._SURYO_2; }
            set
            {
                if (value != this._SURYO_2)
                {
                    // Same sign branch as SURYO_1, so negative group 2 quantities keep the
                    // 13-character width.
                    if (value >= 0)
                    {
                        // 3 gives " 0000003.0000".
                        this.str_SURYO_2 = String.Format("{0: 0000000.0000}", value);
                    }
                    else
                    {
                        // -3 gives "-0000003.0000".
                        this.str_SURYO_2 = String.Format("{0:0000000.0000}", value);
                    }

                    this._SURYO_2 = value;
                }
            }
        }

        /// <summary>
        /// 単位
        /// </summary>
        [DataMember]
        public string TANI_2
        {
            get { return this._TANI_2; }
            set
            {
                if (value != this._TANI_2)
                {
                    // Group 2 unit text, 4 bytes.
                    this.str_TANI_2 = PadRightB(value, 4);
                    this._TANI_2 = value;
                }
            }
        }

        /// <summary>
        /// 単価
        /// </summary>
        [DataMember]
        public decimal TANKA_2
        {
            get { return this._TANKA_2; }
            set
            {
                if (value != this._TANKA_2)
                {
                    // Group 2 unit price, 15 characters, same pattern as TANKA_1.
                    this.str_TANKA_2 = String.Format("{0: 000000000000.0}", value);
                    this._TANKA_2 = value;
                }
            }
        }

        /// <summary>
        /// 金額
        /// </summary>
        [DataMember]
        public decimal KINGAKU_2
        {
            get { return this._KINGAKU_2; }
            set
            {
                if (value != this._KINGAKU_2)
                {
                    // Group 2 amount, same 13-character pattern as KINGAKU_1.
                    this.str_KINGAKU_2 = String.Format("{0: 000000000000}", value);
                    this._KINGAKU_2 = value;
                }
            }
        }

        /// <summary>
        /// 少数以下端数
        /// </summary>
        [DataMember]
        public int SHOSUHYOGEN_2
        {
            get { return this._SHOSUHYOGEN_2; }
            set
            {
                if (value != this._SHOSUHYOGEN_2)
                {
                    // D1 as in group 1.
                    this.str_SHOSUHYOGEN_2 = String.Format("{0:D1}", value);
                    this._SHOSUHYOGEN_2 = value;
                }
            }
        }

        /// <summary>
        /// 単位コード
        /// </summary>
        [DataMember]
        public int TANI_CD_2
        {
            get { return this._TANI_CD_2; }
            set
            {
                if (value != this._TANI_CD_2)
                {
                    // D2 as in group 1.
                    this.str_TANI_CD_2 = String.Format("{0:D2}", value);
                    this._TANI_CD_2 = value;
                }
            }
        }

        /// <summary>
        /// 単価集計項目
        /// </summary>
        [DataMember]
        public string TANSHUMOKU_2
        {
            get { return this._TANSHUMOKU_2; }
            set
            {
                if (value != this._TANSHUMOKU_2)
                {
                    // Group 2 codes are padded to 2, 4, 3, 3 and 3 bytes, mirroring group 1.
                    this.str_TANSHUMOKU_2 = PadRightB(value, 2);
                    this._TANSHUMOKU_2 = value;
                }
            }
        }

        /// <summary>
        /// 単価科目
        /// </summary>
        [DataMember]
        public string TANKAMOKU_2
        {
            get { return this._TANKAMOKU_2; }
            set
            {
                if (value != this._TANKAMOKU_2)
                {
                    this.str_TANKAMOKU_2 = PadRightB(value, 4);
                    this._TANKAMOKU_2 = value;
                }
            }
        }

        /// <summary>
        /// 単価部位
        /// </summary>
        [DataMember]
        public string TANBUI_2
        {
            get { return this._TANBUI_2; }
            set
            {
                if (value != this._TANBUI_2)
                {
                    this.str_TANBUI_2 = PadRightB(value, 3);
                    this._TANBUI_2 = value;
                }
            }
        }

        /// <summary>
        /// 単価材料
        /// </summary>
        [DataMember]
        public string TANZAIRYO_2
        {
            get { return this._TANZAIRYO_2; }
            set
            {
                if (value != this._TANZAIRYO_2)
                {
                    this.str_TANZAIRYO_2 = PadRightB(value, 3);
                    this._TANZAIRYO_2 = value;
                }
            }
        }

        /// <summary>
        /// 単価規格
        /// </summary>
        [DataMember]
        public string TANKIKAKU_2
        {
            get { return this._TANKIKAKU_2; }
            set
            {
                if (value != this._TANKIKAKU_2)
                {
                    this.str_TANKIKAKU_2 = PadRightB(value, 3);
                    this._TANKIKAKU_2 = value;
                }
            }
        }

        /// <summary>
        /// 歳出単価区分
        /// </summary>
        [DataMember]
        public int SAIYOTANKUBUN_2
        {
            get { return this._SAIYOTANKUBUN_2; }
            set
            {
                if (value != this._SAIYOTANKUBUN_2)
                {
                    // D1 as in group 1.
                    this.str_SAIYOTANKUBUN_2 = String.Format("{0:D1}", value);
                    this._SAIYOTANKUBUN_2 = value;
                }
            }
        }

        /// <summary>
        /// 未使用3
        /// </summary>
        [DataMember]
        public string MISHIYO3
        {
            get { return this._MISHIYO3; }
            set
            {
                if (value != this._MISHIYO3)
                {
                    // Placeholder slots of 6 and 4 bytes after group 2.
                    this.str_MISHIYO3 = PadRightB(value, 6);
                    this._MISHIYO3 = value;
                }
            }
        }

        /// <summary>
        /// 未使用4
        /// </summary>
        [DataMember]
        public string MISHIYO4
        {
            get { return this._MISHIYO4; }
            set
            {
                if (value != this._MISHIYO4)
                {
                    this.str_MISHIYO4 = PadRightB(value, 4);
                    this._MISHIYO4 = value;
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal SURYO_3
        {
            get { return this._SURYO_3; }
            set
            {
                if (value != this._SURYO_3)
                {
                    // Group 3 sign branch, identical to groups 1 and 2.
                    if (value >= 0)
                    {
                        // 0.5 gives " 0000000.5000".
                        this.str_SURYO_3 = String.Format("{0: 0000000.0000}", value);
                    }
                    else
                    {
                        // -0.5 gives "-0000000.5000".
                        this.str_SURYO_3 = String.Format("{0:0000000.0000}", value);
                    }

                    this._SURYO_3 = value;
                }
            }
        }

        /// <summary>
        /// 単位
        /// </summary>
        [DataMember]
        public string TANI_3
        {
            get { return this._TANI_3; }
            set
            {
                if (value != this._TANI_3)
                {
                    // Group 3 unit text, 4 bytes.
                    this.str_TANI_3 = PadRightB(value, 4);
                    this._TANI_3 = value;
                }
            }
        }

        /// <summary>
        /// 単価
        /// </summary>
        [DataMember]
        public decimal TANKA_3
        {
            get { return this._TANKA_3; }
            set
            {
                if (value != this._TANKA_3)
                {
                    // Group 3 unit price, same 15-character pattern.
                    this.str_TANKA_3 = String.Format("{0: 000000000000.0}", value);
                    this._TANKA_3 = value;
                }
            }
        }

        /// <summary>
        /// 金額
        /// </summary>
        [DataMember]
        public decimal KINGAKU_3
        {
            get { return this._KINGAKU_3; }
            set
            {
                if (value != this._KINGAKU_3)
                {
                    // Group 3 amount, same 13-character pattern.
                    this.str_KINGAKU_3 = String.Format("{0: 000000000000}", value);
                    this._KINGAKU_3 = value;
                }
            }
        }

        /// <summary>
        /// 少数以下端数
        /// </summary>
        [DataMember]
        public int SHOSUHYOGEN_3
        {
            get { return this._SHOSUHYOGEN_3; }
            set
            {
                if (value != this._SHOSUHYOGEN_3)
                {
                    this.str_SHOSUHYOGEN_3 = String.Format("{0:D1}", value);
                    this._SHOSUHYOGEN_3 = value;
                }
            }
        }

        /// <summary>
        /// 単位コード
        /// </summary>
        [DataMember]
        public int TANI_CD_3
        {
            get { return this._TANI_CD_3; }
            set
            {
                if (value != this._TANI_CD_3)
                {
                    this.str_TANI_CD_3 = String.Format("{0:D2}", value);
                    this._TANI_CD_3 = value;
                }
            }
        }

        /// <summary>
        /// 単価集計項目
        /// </summary>
        [DataMember]
        public string TANSHUMOKU_3
        {
            get { return this._TANSHUMOKU_3; }
            set
            {
                if (value != this._TANSHUMOKU_3)
                {
                    // Group 3 codes, padded to 2, 4, 3, 3 and 3 bytes like the other groups.
                    this.str_TANSHUMOKU_3 = PadRightB(value, 2);
                    this._TANSHUMOKU_3 = value;
                }
            }
        }

        /// <summary>
        /// 単価科目
        /// </summary>
        [DataMember]
        public string TANKAMOKU_3
        {
            get { return this._TANKAMOKU_3; }
            set
            {
                if (value != this._TANKAMOKU_3)
                {
                    this.str_TANKAMOKU_3 = PadRightB(value, 4);
                    this._TANKAMOKU_3 = value;
                }
            }
        }

        /// <summary>
        /// 単価部位
        /// </summary>
        [DataMember]
        public string TANBUI_3
        {
            get { return this._TANBUI_3; }
            set
            {
                if (value != this._TANBUI_3)
                {
                    this.str_TANBUI_3 = PadRightB(value, 3);
                    this._TANBUI_3 = value;
                }
            }
        }

        /// <summary>
        /// 単価材料
        /// </summary>
        [DataMember]
        public string TANZAIRYO_3
        {
            get { return this._TANZAIRYO_3; }
            set
            {
                if (value != this._TANZAIRYO_3)
                {
                    this.str_TANZAIRYO_3 = PadRightB(value, 3);
                    this._TANZAIRYO_3 = value;
                }
            }
        }

        /// <summary>
        /// 単価規格
        /// </summary>
        [DataMember]
        public string TANKIKAKU_3
        {
            get { return this._TANKIKAKU_3; }
            set
            {
                if (value != this._TANKIKAKU_3)
                {
                    this.str_TANKIKAKU_3 = PadRightB(value, 3);
                    this._TANKIKAKU_3 = value;
                }
            }
        }

        /// <summary>
        /// 歳出単価区分
        /// </summary>
        [DataMember]
        public int SAIYOTANKUBUN_3
        {
            get { return this._SAIYOTANKUBUN_3; }
            set
            {
                if (value != this._SAIYOTANKUBUN_3)
                {
                    // D1 as in groups 1 and 2.
                    this.str_SAIYOTANKUBUN_3 = String.Format("{0:D1}", value);
                    this._SAIYOTANKUBUN_3 = value;
                }
            }
        }

        /// <summary>
        /// 未使用5
        /// </summary>
        [DataMember]
        public string MISHIYO5
        {
            get { return this._MISHIYO5; }
            set
            {
                if (value != this._MISHIYO5)
                {
                    // Placeholder slots of 6 and 4 bytes after group 3.
                    this.str_MISHIYO5 = PadRightB(value, 6);
                    this._MISHIYO5 = value;
                }
            }
        }

        /// <summary>
        /// 未使用6
        /// </summary>
        [DataMember]
        public string MISHIYO6
        {
            get { return this._MISHIYO6; }
            set
            {
                if (value != this._MISHIYO6)
                {
                    this.str_MISHIYO6 = PadRightB(value, 4);
                    this._MISHIYO6 = value;
                }
            }
        }

        /// <summary>
        /// 備考欄　上　１行
        /// </summary>
        [DataMember]
        public string BIKO_UE_1
        {
            get { return this._BIKO_UE_1; }
            set
            {
                if (value != this._BIKO_UE_1)
                {
                    // Remark text padded to 20 bytes. Ten full-width characters fill it exactly
                    // and get no padding.
                    this.str_BIKO_UE_1 = PadRightB(value, 20);
                    this._BIKO_UE_1 = value;
                }
            }
        }

        /// <summary>
        /// 備考欄　下　２行
        /// </summary>
        [DataMember]
        public string BIKO_SHITA_1
        {
            get { return this._BIKO_SHITA_1; }
            set
            {
                if (value != this._BIKO_SHITA_1)
                {
                    // Lower remark line, 20 bytes.
                    this.str_BIKO_SHITA_1 = PadRightB(value, 20);
                    this._BIKO_SHITA_1 = value;
                }
            }
        }

        /// <summary>
        /// 景表言　前　１行
        /// </summary>
        [DataMember]
        public string KEIHYOGEN_MAE
        {
            get { return this._KEIHYOGEN_MAE; }
            set
            {
                if (value != this._KEIHYOGEN_MAE)
                {
                    // 32-byte pad for the KEIHYOGEN text before the value.
                    this.str_KEIHYOGEN_MAE = PadRightB(value, 32);
                    this._KEIHYOGEN_MAE = value;
                }
            }
        }

        /// <summary>
        /// 景表語　後　２行
        /// </summary>
        [DataMember]
        public string KEIHYOGEN_ATO
        {
            get { return this._KEIHYOGEN_ATO; }
            set
            {
                if (value != this._KEIHYOGEN_ATO)
                {
                    // 32-byte pad for the KEIHYOGEN text after the value.
                    this.str_KEIHYOGEN_ATO = PadRightB(value, 32);
                    this._KEIHYOGEN_ATO = value;
                }
            }
        }

        /// <summary>
        /// 従属分母コード
        /// </summary>
        [DataMember]
        public int JUZOKU_BUNBO
        {
            get { return this._JUZOKU_BUNBO; }
            set
            {
                if (value != this._JUZOKU_BUNBO)
                {
                    // D2: 4 gives "04".
                    this.str_JUZOKU_BUNBO = String.Format("{0:D2}", value);
                    this._JUZOKU_BUNBO = value;
                }
            }
        }

        /// <summary>
        /// 別紙分母
        /// </summary>
        [DataMember]
        public string BESSHI_BUNBO
        {
            get { return this._BESSHI_BUNBO; }
            set
            {
                if (value != this._BESSHI_BUNBO)
                {
                    this.str_BESSHI_BUNBO = String.Format("{0: 000000.000}", value);
                    this._BESSHI_BUNBO = value;
                }
            }
        }

        /// <summary>
        /// 集計項目コード
        /// </summary>
        [DataMember]
        public string SHUMOKU_CD
        {
            // Getter for the BESSHI_BUNBO text value.
            get { return this._SHUMOKU_CD; }
            set
            {
                if (value != this._SHUMOKU_CD)
                {
                    // PadLeft counts characters: "5" gives "05", and "123" is left as it is. If
                    // null arrives after a non-null value, PadLeft throws NullReferenceException
                    // before either field is updated.
                    this.str_SHUMOKU_CD = value.PadLeft(2, '0');
                    this._SHUMOKU_CD = value;
                }
            }
        } 

        /// <summary>
        /// 科目コード
        /// </summary>
        [DataMember]
        public string KAMOKU_CD
        {
            get { return this._KAMOKU_CD; }
            set
            {
                if (value != this._KAMOKU_CD)
                {
                    // "12" gives "0012".
                    this.str_KAMOKU_CD = value.PadLeft(4, '0');
                    this._KAMOKU_CD = value;
                }
            }
        }

        /// <summary>
        /// 部位コード
        /// </summary>
        [DataMember]
        public string BUI_CD
        {
            get { return this._BUI_CD; }
            set
            {
                if (value != this._BUI_CD)
                {
                    // "7" gives "007". Non-digit input is padded the same way, because PadLeft
                    // only adds '0' characters on the left.
                    this.str_BUI_CD = value.PadLeft(3, '0');
                    this._BUI_CD = value;
                }
            }
        }

        /// <summary>
        /// 材料コード
        /// </summary>
        [DataMember]
        public string ZAIRYO_CD
        {
            get { return this._ZAIRYO_CD; }
            set
            {
                if (value != this._ZAIRYO_CD)
                {
                    // Three-character zero fill, as with BUI_CD.
                    this.str_ZAIRYO_CD = value.PadLeft(3, '0');
                    this._ZAIRYO_CD = value;
                }
            }
        }

        /// <summary>
        /// 規格コード
        /// </summary>
        [DataMember]
        public string KIKAKU_CD
        {
            get { return this._KIKAKU_CD; }
            set
            {
                if (value != this._KIKAKU_CD)
                {
                    // Three-character zero fill.
                    this.str_KIKAKU_CD = value.PadLeft(3, '0');
                    this._KIKAKU_CD = value;
                }
            }
        }

        /// <summary>
        /// 集計部位コード
        /// </summary>
        [DataMember]
        public string SHUKEI_CD
        {
            get { return this._SHUKEI_CD; }
            set
            {
                if (value != this._SHUKEI_CD)
                {
                    // Three-character zero fill for the tally part code.
                    this.str_SHUKEI_CD = value.PadLeft(3, '0');
                    this._SHUKEI_CD = value;
                }
            }
        }

        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember]
        public string NAIGAI_KBN
        {
            get { return this._NAIGAI_KBN; }
            set
            {
                if (value != this._NAIGAI_KBN)
                {
                    // Unpadded pass-through. The default slot is "0".
                    this.str_NAIGAI_KBN = value;
                    this._NAIGAI_KBN = value;
                }
            }
        }

        /// <summary>
        /// リストコード
        /// </summary>
        [DataMember]
        public string LIST_CD
        {
            // Getter for the LIST_CD string.
            get { return this._LIST_CD; }
            set
            {
                if (value != this._LIST_CD)
                {
                    this.str_LIST_CD = String.Format("{0:D13}", value);
                    this._LIST_CD = value;
                }
            }
        }

        /// <summary>
        /// コード1
        /// </summary>
        [DataMember]
        public string USER_CD_1
        {
            // Getter for the first user code string.
            get { return this._USER_CD_1; }
            set
            {
                if (value != this._USER_CD_1)
                {
                    this.str_USER_CD_1 = String.Format("{0:D4}", value);
                    this._USER_CD_1 = value;
                }
            }
        }

        /// <summary>
        /// コード2
        /// </summary>
        [DataMember]
        public string USER_CD_2
        {
            get { return this._USER_CD_2; }
            set
            {
                if (value != this._USER_CD_2)
                {
                    this.str_USER_CD_2 = String.Format("{0:D4}", value);
                    this._USER_CD_2 = value;
                }
            }
        }

        /// <summary>
        /// コード3
        /// </summary>
        [DataMember]
        public string USER_CD_3
        {
            get { return this._USER_CD_3; }
            set
            {
                if (value != this._USER_CD_3)
                {
                    this.str_USER_CD_3 = String.Format("{0:D4}", value);
                    this._USER_CD_3 = value;
                }
            }
        }

        /// <summary>
        /// 均等割付区分
        /// </summary>
        [DataMember]
        public int KINTO_WARITSUKE
        {
            get { return this._KINTO_WARITSUKE; }
            set
            {
                if (value != this._KINTO_WARITSUKE)
                {
                    // D1 flag.
                    this.str_KINTO_WARITSUKE = String.Format("{0:D1}", value);
                    this._KINTO_WARITSUKE = value;
                }
            }
        }

        /// <summary>
        /// 別紙分母端数区分
        /// </summary>
        [DataMember]
        public int BESSHI_BUNBO_SHOSU
        {
            get { return this._BESSHI_BUNBO_SHOSU; }
            set
            {
                if (value != this._BESSHI_BUNBO_SHOSU)
                {
                    // D1 flag.
                    this.str_BESSHI_BUNBO_SHOSU = String.Format("{0:D1}", value);
                    this._BESSHI_BUNBO_SHOSU = value;
                }
            }
        }

        /// <summary>
        /// 零印字区分
        /// </summary>
        [DataMember]
        public int ZERO_INJI
        {
            get { return this._ZERO_INJI; }
            set
            {
                if (value != this._ZERO_INJI)
                {
                    // D1 flag.
                    this.str_ZERO_INJI = String.Format("{0:D1}", value);
                    this._ZERO_INJI = value;
                }
            }
        }

        /// <summary>
        /// 別紙タイトル種別
        /// </summary>
        [DataMember]
        public int BESSHI_TAITOL_SHUBETSU
        {
            get { return this._BESSHI_TAITOL_SHUBETSU; }
            set
            {
                if (value != this._BESSHI_TAITOL_SHUBETSU)
                {
                    // D1 flag.
                    this.str_BESSHI_TAITOL_SHUBETSU = String.Format("{0:D1}", value);
                    this._BESSHI_TAITOL_SHUBETSU = value;
                }
            }
        }

        /// <summary>
        /// 別紙タイトル
        /// </summary>
        [DataMember]
        public string BESSHI_TAITOL
        {
            get { return this._BESSHI_TAITOL; }
            set
            {
                if (value != this._BESSHI_TAITOL)
                {
                    // 32-byte title slot.
                    this.str_BESSHI_TAITOL = PadRightB(value, 32);
                    this._BESSHI_TAITOL = value;
                }
            }
        }

        /// <summary>
        /// 目引き１
        /// </summary>
        [DataMember]
        public decimal MEBIKI_1
        {
            get { return this._MEBIKI_1; }
            set
            {
                if (value != this._MEBIKI_1)
                {
                    // 5000 gives "0000000005000". With no sign branch, -5000 gives
                    // "-0000000005000", which is 14 characters.
                    this.str_MEBIKI_1 = String.Format("{0:0000000000000}", value);
                    this._MEBIKI_1 = value;
                }
            }
        }

        /// <summary>
        /// 目引き２
        /// </summary>
        [DataMember]
        public decimal MEBIKI_2
        {
            get { return this._MEBIKI_2; }
            set
            {
                if (value != this._MEBIKI_2)
                {
                    // Same 13-digit pattern as MEBIKI_1.
                    this.str_MEBIKI_2 = String.Format("{0:0000000000000}", value);
                    this._MEBIKI_2 = value;
                }
            }
        }

        /// <summary>
        /// 目引き３
        /// </summary>
        [DataMember]
        public decimal MEBIKI_3
        {
            get { return this._MEBIKI_3; }
            set
            {
                if (value != this._MEBIKI_3)
                {
                    // Same 13-digit pattern as MEBIKI_1.
                    this.str_MEBIKI_3 = String.Format("{0:0000000000000}", value);
                    this._MEBIKI_3 = value;
                }
            }
        }

        /// <summary>
        /// 備考欄（上）
        /// </summary>
        [DataMember]
        public string BIKO_UE_2
        {
            get { return this._BIKO_UE_2; }
            set
            {
                if (value != this._BIKO_UE_2)
                {
                    // 20-byte remark slots for groups 2 and 3, in upper/lower pairs.
                    this.str_BIKO_UE_2 = PadRightB(value, 20);
                    this._BIKO_UE_2 = value;
                }
            }
        }

        /// <summary>
        /// 備考欄（下）
        /// </summary>
        [DataMember]
        public string BIKO_SHITA_2
        {
            get { return this._BIKO_SHITA_2; }
            set
            {
                if (value != this._BIKO_SHITA_2)
                {
                    this.str_BIKO_SHITA_2 = PadRightB(value, 20);
                    this._BIKO_SHITA_2 = value;
                }
            }
        }

        /// <summary>
        /// 備考欄（上）
        /// </summary>
        [DataMember]
        public string BIKO_UE_3
        {
            get { return this._BIKO_UE_3; }
            set
            {
                if (value != this._BIKO_UE_3)
                {
                    this.str_BIKO_UE_3 = PadRightB(value, 20);
                    this._BIKO_UE_3 = value;
                }
            }
        }

        /// <summary>
        /// 備考欄（下）
        /// </summary>
        [DataMember]
        public string BIKO_SHITA_3
        {
            get { return this._BIKO_SHITA_3; }
            set
            {
                if (value != this._BIKO_SHITA_3)
                {
                    this.str_BIKO_SHITA_3 = PadRightB(value, 20);
                    this._BIKO_SHITA_3 = value;
                }
            }
        }

        /// <summary>
        /// 付箋
        /// </summary>
        [DataMember]
        public string FUSEN
        {
            get { return this._FUSEN; }
            set
            {
                if (value != this._FUSEN)
                {
                    // Ten-byte FUSEN slot: five full-width characters fill it exactly.
                    this.str_FUSEN = PadRightB(value, 10);
                    this._FUSEN = value;
                }
            }
        }

        /// <summary>
        /// 警備工種備考
        /// </summary>
        [DataMember]
        public string KEIBIKO
        {
            get { return this._KEIBIKO; }
            set
            {
                if (value != this._KEIBIKO)
                {
                    // 20-byte KEIBIKO slot.
                    this.str_KEIBIKO = PadRightB(value, 20);
                    this._KEIBIKO = value;
                }
            }
        }

        /// <summary>
        /// 数計算式１
        /// </summary>
        [DataMember]
        public string SUKEISANSHIKI_1
        {
            get { return this._SUKEISANSHIKI_1; }
            set
            {
                if (value != this._SUKEISANSHIKI_1)
                {
                    // 100-byte formula slot. A formula already at or above 100 bytes is returned
                    // unchanged by PadRightB, so the slot is wider than 100.
                    this.str_SUKEISANSHIKI_1 = PadRightB(value, 100);
                    this._SUKEISANSHIKI_1 = value;
                }
            }
        }

        /// <summary>
        /// 数計算式２
        /// </summary>
        [DataMember]
        public string SUKEISANSHIKI_2
        {
            get { return this._SUKEISANSHIKI_2; }
            set
            {
                if (value != this._SUKEISANSHIKI_2)
                {
                    // Same 100-byte padding.
                    this.str_SUKEISANSHIKI_2 = PadRightB(value, 100);
                    this._SUKEISANSHIKI_2 = value;
                }
            }
        }

        /// <summary>
        /// 数計算式３
        /// </summary>
        [DataMember]
        public string SUKEISANSHIKI_3
        {
            get { return this._SUKEISANSHIKI_3; }
            set
            {
                if (value != this._SUKEISANSHIKI_3)
                {
                    // Same 100-byte padding.
                    this.str_SUKEISANSHIKI_3 = PadRightB(value, 100);
                    this._SUKEISANSHIKI_3 = value;
                }
            }
        }

        /// <summary>
        /// 単価計算式１
        /// </summary>
        [DataMember]
        public string TNAKAKEISANSHIKI_1
        {
            get { return this._TNAKAKEISANSHIKI_1; }
            set
            {
                if (value != this._TNAKAKEISANSHIKI_1)
                {
                    // Unit-price formula, padded to 100 bytes like the quantity formulas.
                    this.str_TNAKAKEISANSHIKI_1 = PadRightB(value, 100);
                    this._TNAKAKEISANSHIKI_1 = value;
                }
            }
        }

        /// <summary>
        /// 単価計算式２
        /// </summary>
        [DataMember]
        public string TNAKAKEISANSHIKI_2
        {
            get { return this._TNAKAKEISANSHIKI_2; }
            set
            {
                if (value != this._TNAKAKEISANSHIKI_2)
                {
                    // Same 100-byte padding.
                    this.str_TNAKAKEISANSHIKI_2 = PadRightB(value, 100);
                    this._TNAKAKEISANSHIKI_2 = value;
                }
            }
        }

        /// <summary>
        /// 単価計算式３
        /// </summary>
        [DataMember]
        public string TNAKAKEISANSHIKI_3
        {
            get { return this._TNAKAKEISANSHIKI_3; }
            set
            {
                if (value != this._TNAKAKEISANSHIKI_3)
                {
                    // Same 100-byte padding.
                    this.str_TNAKAKEISANSHIKI_3 = PadRightB(value, 100);
                    this._TNAKAKEISANSHIKI_3 = value;
                }
            }
        }

        /// <summary>
        /// 単価欄（上）
        /// </summary>
        [DataMember]
        public string TANKA_UE_1
        {
            get { return this._TANKA_UE_1; }
            set
            {
                if (value != this._TANKA_UE_1)
                {
                    // Upper unit-price text, 13 bytes.
                    this.str_TANKA_UE_1 = PadRightB(value, 13);
                    this._TANKA_UE_1 = value;
                }
            }
        }

        /// <summary>
        /// 金額欄（上）
        /// </summary>
        [DataMember]
        public string KG_UE_1
        {
            get { return this._KG_UE_1; }
            set
            {
                if (value != this._KG_UE_1)
                {
                    // Upper amount text, 15 bytes.
                    this.str_KG_UE_1 = PadRightB(value, 15);
                    this._KG_UE_1 = value;
                }
            }
        }

        /// <summary>
        /// 単価欄（上）
        /// </summary>
        [DataMember]
        public string TANKA_UE_2
        {
            get { return this._TANKA_UE_2; }
            set
            {
                if (value != this._TANKA_UE_2)
                {
                    // Group 2 upper price text, 13 bytes.
                    this.str_TANKA_UE_2 = PadRightB(value, 13);
                    this._TANKA_UE_2 = value;
                }
            }
        }

        /// <summary>
        /// 金額欄（上）
        /// </summary>
        [DataMember]
        public string KG_UE_2
        {
            get { return this._KG_UE_2; }
            set
            {
                if (value != this._KG_UE_2)
                {
                    // Group 2 upper amount text, 15 bytes.
                    this.str_KG_UE_2 = PadRightB(value, 15);
                    this._KG_UE_2 = value;
                }
            }
        }

        /// <summary>
        /// 単価欄（上）
        /// </summary>
        [DataMember]
        public string TANKA_UE_3
        {
            get { return this._TANKA_UE_3; }
            set
            {
                if (value != this._TANKA_UE_3)
                {
                    // Group 3 upper price text, 13 bytes.
                    this.str_TANKA_UE_3 = PadRightB(value, 13);
                    this._TANKA_UE_3 = value;
                }
            }
        }

        /// <summary>
        /// 金額欄（上）
        /// </summary>
        [DataMember]
        public string KG_UE_3
        {
            get { return this._KG_UE_3; }
            set
            {
                if (value != this._KG_UE_3)
                {
                    // Group 3 upper amount text, 15 bytes.
                    this.str_KG_UE_3 = PadRightB(value, 15);
                    this._KG_UE_3 = value;
                }
            }
        }

        /// <summary>
        /// 更新日付
        /// </summary>
        [DataMember]
        public string KOUSHIN_HIZDUKE
        {
            get { return this._KOUSHIN_HIZDUKE; }
            set
            {
                if (value != this._KOUSHIN_HIZDUKE)
                {
                    // The update date is stored as text and padded to 20 bytes. It is not
                    // formatted as a date.
                    this.str_KOUSHIN_HIZDUKE = PadRightB(value, 20);
                    this._KOUSHIN_HIZDUKE = value;
                }
            }
        }

        /// <summary>
        /// ページ番号
        /// </summary>
        [DataMember]
        public string PAGE_BANGO
        {
            get { return this._PAGE_BANGO; }
            set
            {
                if (value != this._PAGE_BANGO)
                {
                    // The page number is text right-padded with spaces, so "12" gives "12" plus
                    // two spaces. It is not zero-filled like the numeric slots.
                    this.str_PAGE_BANGO = PadRightB(value, 4);
                    this._PAGE_BANGO = value;
                }
            }
        }

        /// <summary>
        /// 階層番号
        /// </summary>
        [DataMember]
        public string KAISO
        {
            get { return this._KAISO; }
            set
            {
                if (value != this._KAISO)
                {
                    // Unpadded pass-through. The default is "1".
                    this.str_KAISO = value;
                    this._KAISO = value;
                }
            }
        }

        /// <summary>
        /// リンクリストキー
        /// </summary>
        [DataMember]
        public long UID
        {
            get { return this._UID; }
            set
            {
                if (value != this._UID)
                {
                    // D10: 42 gives "0000000042". A key above 9999999999 widens the slot.
                    this.str_UID = String.Format("{0:D10}", value);
                    this._UID = value;
                }
            }
        }

        /// <summary>
        /// 採用業者番号
        /// </summary>
        [DataMember]
        public int SAIYO_GYOSHA_BANGO
        {
            get { return this._SAIYO_GYOSHA_BANGO; }
            set
            {
                if (value != this._SAIYO_GYOSHA_BANGO)
                {
                    // D1 supplier number.
                    this.str_SAIYO_GYOSHA_BANGO = String.Format("{0:D1}", value);
                    this._SAIYO_GYOSHA_BANGO = value;
                }
            }
        }

        /// <summary>
        /// 採用業者名
        /// </summary>
        [DataMember]
        public string SAIYO_GYOSHA_NM
        {
            get { return this._SAIYO_GYOSHA_NM; }
            set
            {
                if (value != this._SAIYO_GYOSHA_NM)
                {
                    // 32-byte supplier name.
                    this.str_SAIYO_GYOSHA_NM = PadRightB(value, 32);
                    this._SAIYO_GYOSHA_NM = value;
                }
            }
        }

        /// <summary>
        /// ステータス
        /// </summary>
        [DataMember]
        public int STATUS
        {
            get { return this._STATUS; }
            set
            {
                if (value != this._STATUS)
                {
                    // D2 status: 1 gives "01".
                    this.str_STATUS = String.Format("{0:D2}", value);
                    this._STATUS = value;
                }
            }
        }

        /// <summary>
        /// コード4
        /// </summary>
        [DataMember]
        public string USER_CD_4
        {
            // Getter for the fourth user code string.
            get { return this._USER_CD_4; }
            set
            {
                if (value != this._USER_CD_4)
                {
                    this.str_USER_CD_4 = String.Format("{0:000000}", value);
                    this._USER_CD_4 = value;
                }
            }
        }

        /// <summary>
        /// コード5
        /// </summary>
        [DataMember]
        public string USER_CD_5
        {
            get { return this._USER_CD_5; }
            set
            {
                if (value != this._USER_CD_5)
                {
                    this.str_USER_CD_5 = String.Format("{0:000000}", value);
                    this._USER_CD_5 = value;
                }
            }
        }

        /// <summary>
        /// 目標金額
        /// </summary>
        [DataMember]
        public decimal MOKUHYO_KG_1
        {
            get { return this._MOKUHYO_KG_1; }
            set
            {
                if (value != this._MOKUHYO_KG_1)
                {
                    // Target amount, 13 digits: 120000 gives "0000000120000".
                    this.str_MOKUHYO_KG_1 = String.Format("{0:0000000000000}", value);
                    this._MOKUHYO_KG_1 = value;
                }
            }
        }

        /// <summary>
        /// 目標金額
        /// </summary>
        [DataMember]
        public decimal MOKUHYO_KG_2
        {
            get { return this._MOKUHYO_KG_2; }
            set
            {
                if (value != this._MOKUHYO_KG_2)
                {
                    // Same 13-digit pattern.
                    this.str_MOKUHYO_KG_2 = String.Format("{0:0000000000000}", value);
                    this._MOKUHYO_KG_2 = value;
                }
            }
        }

        /// <summary>
        /// 目標金額
        /// </summary>
        [DataMember]
        public decimal MOKUHYO_KG_3
        {
            get { return this._MOKUHYO_KG_3; }
            set
            {
                if (value != this._MOKUHYO_KG_3)
                {
                    // Same 13-digit pattern.
                    this.str_MOKUHYO_KG_3 = String.Format("{0:0000000000000}", value);
                    this._MOKUHYO_KG_3 = value;
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal SURYO_4
        {
            get { return this._SURYO_4; }
            set
            {
                if (value != this._SURYO_4)
                {
                    // Group 4 sign branch, identical to groups 1–3.
                    if (value >= 0)
                    {
                        // 100 gives " 0000100.0000".
                        this.str_SURYO_4 = String.Format("{0: 0000000.0000}", value);
                    }
                    else
                    {
                        // -100 gives "-0000100.0000".
                        this.str_SURYO_4 = String.Format("{0:0000000.0000}", value);
                    }

                    this._SURYO_4 = value;
                }
            }
        }

        /// <summary>
        /// 単位
        /// </summary>
        [DataMember]
        public string TANI_4
        {
            get { return this._TANI_4; }
            set
            {
                if (value != this._TANI_4)
                {
                    // Group 4 unit text, 4 bytes.
                    this.str_TANI_4 = PadRightB(value, 4);
                    this._TANI_4 = value;
                }
            }
        }

        /// <summary>
        /// 単価
        /// </summary>
        [DataMember]
        public decimal TANKA_4
        {
            get { return this._TANKA_4; }
            set
            {
                if (value != this._TANKA_4)
                {
                    // Group 4 unit price, 15 characters.
                    this.str_TANKA_4 = String.Format("{0: 000000000000.0}", value);
                    this._TANKA_4 = value;
                }
            }
        }

        /// <summary>
        /// 金額
        /// </summary>
        [DataMember]
        public decimal KINGAKU_4
        {
            get { return this._KINGAKU_4; }
            set
            {
                if (value != this._KINGAKU_4)
                {
                    // Group 4 amount, 13 characters.
                    this.str_KINGAKU_4 = String.Format("{0: 000000000000}", value);
                    this._KINGAKU_4 = value;
                }
            }
        }

        /// <summary>
        /// 少数以下端数
        /// </summary>
        [DataMember]
        public int SHOSUHYOGEN_4
        {
            get { return this._SHOSUHYOGEN_4; }
            set
            {
                if (value != this._SHOSUHYOGEN_4)
                {
                    // D1 as in the other groups.
                    this.str_SHOSUHYOGEN_4 = String.Format("{0:D1}", value);
                    this._SHOSUHYOGEN_4 = value;
                }
            }
        }

        /// <summary>
        /// 単位コード
        /// </summary>
        [DataMember]
        public int TANI_CD_4
        {
            get { return this._TANI_CD_4; }
            set
            {
                if (value != this._TANI_CD_4)
                {
                    // D2 as in the other groups.
                    this.str_TANI_CD_4 = String.Format("{0:D2}", value);
                    this._TANI_CD_4 = value;
                }
            }
        }

        /// <summary>
        /// 単価集計項目
        /// </summary>
        [DataMember]
        public string TANSHUMOKU_4
        {
            get { return this._TANSHUMOKU_4; }
            set
            {
                if (value != this._TANSHUMOKU_4)
                {
                    // Group 4 codes, padded to 2, 4, 3, 3 and 3 bytes.
                    this.str_TANSHUMOKU_4 = PadRightB(value, 2);
                    this._TANSHUMOKU_4 = value;
                }
            }
        }

        /// <summary>
        /// 単価科目
        /// </summary>
        [DataMember]
        public string TANKAMOKU_4
        {
            get { return this._TANKAMOKU_4; }
            set
            {
                if (value != this._TANKAMOKU_4)
                {
                    this.str_TANKAMOKU_4 = PadRightB(value, 4);
                    this._TANKAMOKU_4 = value;
                }
            }
        }

        /// <summary>
        /// 単価部位
        /// </summary>
        [DataMember]
        public string TANBUI_4
        {
            get { return this._TANBUI_4; }
            set
            {
                if (value != this._TANBUI_4)
                {
                    this.str_TANBUI_4 = PadRightB(value, 3);
                    this._TANBUI_4 = value;
                }
            }
        }

        /// <summary>
        /// 単価材料
        /// </summary>
        [DataMember]
        public string TANZAIRYO_4
        {
            get { return this._TANZAIRYO_4; }
            set
            {
                if (value != this._TANZAIRYO_4)
                {
                    this.str_TANZAIRYO_4 = PadRightB(value, 3);
                    this._TANZAIRYO_4 = value;
                }
            }
        }

        /// <summary>
        /// 単価規格
        /// </summary>
        [DataMember]
        public string TANKIKAKU_4
        {
            get { return this._TANKIKAKU_4; }
            set
            {
                if (value != this._TANKIKAKU_4)
                {
                    this.str_TANKIKAKU_4 = PadRightB(value, 3);
                    this._TANKIKAKU_4 = value;
                }
            }
        }

        /// <summary>
        /// 歳出単価区分
        /// </summary>
        [DataMember]
        public int SAIYOTANKUBUN_4
        {
            get { return this._SAIYOTANKUBUN_4; }
            set
            {
                if (value != this._SAIYOTANKUBUN_4)
                {
                    // D1 as in the other groups.
                    this.str_SAIYOTANKUBUN_4 = String.Format("{0:D1}", value);
                    this._SAIYOTANKUBUN_4 = value;
                }
            }
        }

        /// <summary>
        /// 単価欄（上）
        /// </summary>
        [DataMember]
        public string TANKA_UE_4
        {
            get { return this._TANKA_UE_4; }
            set
            {
                if (value != this._TANKA_UE_4)
                {
                    // Group 4 upper price text, 13 bytes.
                    this.str_TANKA_UE_4 = PadRightB(value, 13);
                    this._TANKA_UE_4 = value;
                }
            }
        }

        /// <summary>
        /// 金額欄（上）
        /// </summary>
        [DataMember]
        public string KG_UE_4
        {
            get { return this._KG_UE_4; }
            set
            {
                if (value != this._KG_UE_4)
                {
                    // Group 4 upper amount text, 15 bytes.
                    this.str_KG_UE_4 = PadRightB(value, 15);
                    this._KG_UE_4 = value;
                }
            }
        }

        /// <summary>
        /// 目引き４
        /// </summary>
        [DataMember]
        public decimal MEBIKI_4
        {
            get { return this._MEBIKI_4; }
            set
            {
                if (value != this._MEBIKI_4)
                {
                    // 13-digit pattern, the same as MEBIKI_1–3.
                    this.str_MEBIKI_4 = String.Format("{0:0000000000000}", value);
                    this._MEBIKI_4 = value;
                }
            }
        }

        /// <summary>
        /// 備考欄（上）
        /// </summary>
        [DataMember]
        public string BIKO_UE_4
        {
            get { return this._BIKO_UE_4; }
            set
            {
                if (value != this._BIKO_UE_4)
                {
                    // Group 4 remarks, 20 bytes each.
                    this.str_BIKO_UE_4 = PadRightB(value, 20);
                    this._BIKO_UE_4 = value;
                }
            }
        }

        /// <summary>
        /// 備考欄（下）
        /// </summary>
        [DataMember]
        public string BIKO_SHITA_4
        {
            get { return this._BIKO_SHITA_4; }
            set
            {
                if (value != this._BIKO_SHITA_4)
                {
                    this.str_BIKO_SHITA_4 = PadRightB(value, 20);
                    this._BIKO_SHITA_4 = value;
                }
            }
        }

        /// <summary>
        /// 数計算式４
        /// </summary>
        [DataMember]
        public string SUKEISANSHIKI_4
        {
            get { return this._SUKEISANSHIKI_4; }
            set
            {
                if (value != this._SUKEISANSHIKI_4)
                {
                    // Group 4 quantity formula, 100 bytes.
                    this.str_SUKEISANSHIKI_4 = PadRightB(value, 100);
                    this._SUKEISANSHIKI_4 = value;
                }
            }
        }

        /// <summary>
        /// 単価計算式４
        /// </summary>
        [DataMember]
        public string TNAKAKEISANSHIKI_4
        {
            get { return this._TNAKAKEISANSHIKI_4; }
            set
            {
                if (value != this._TNAKAKEISANSHIKI_4)
                {
                    // Group 4 unit-price formula, 100 bytes.
                    this.str_TNAKAKEISANSHIKI_4 = PadRightB(value, 100);
                    this._TNAKAKEISANSHIKI_4 = value;
                }
            }
        }

        /// <summary>
        /// 目標金額
        /// </summary>
        [DataMember]
        public decimal MOKUHYO_KG_4
        {
            get { return this._MOKUHYO_KG_4; }
            set
            {
                if (value != this._MOKUHYO_KG_4)
                {
                    // 13-digit target amount for group 4.
                    this.str_MOKUHYO_KG_4 = String.Format("{0:0000000000000}", value);
                    this._MOKUHYO_KG_4 = value;
                }
            }
        }

        /// <summary>
        /// 項目コード
        /// </summary>
        [DataMember]
        public string KOMOKU_CD
        {
            get { return this._KOMOKU_CD; }
            set
            {
                if (value != this._KOMOKU_CD)
                {
                    // 12-byte item code, right-padded with spaces.
                    this.str_KOMOKU_CD = PadRightB(value, 12);
                    this._KOMOKU_CD = value;
                }
            }
        }

        /// <summary>
        /// 業種
        /// </summary>
        [DataMember]
        public string GYOSHU_CD
        {
            get { return this._GYOSHU_CD; }
            set
            {
                if (value != this._GYOSHU_CD)
                {
                    // Zero-filled to 4 characters: "31" gives "0031".
                    this.str_GYOSHU_CD = value.PadLeft(4, '0');
                    this._GYOSHU_CD = value;
                }
            }
        }

        /// <summary>
        /// 様相
        /// </summary>
        [DataMember]
        public string YOSO_CD
        {
            // Getter for YOSO_CD.
            get { return this._YOSO_CD; }
            set
            {
                if (value != this._YOSO_CD)
                {
                    this.str_YOSO_CD = String.Format("{0:D2}", value);
                    this._YOSO_CD = value;
                }
            }
        }

        /// <summary>
        /// 区分
        /// </summary>
        [DataMember]
        public string KUBUN_CD
        {
            get { return this._KUBUN_CD; }
            set
            {
                if (value != this._KUBUN_CD)
                {
                    // 8-byte KUBUN_CD text.
                    this.str_KUBUN_CD = PadRightB(value, 8);
                    this._KUBUN_CD = value;
                }
            }
        }

        /// <summary>
        /// 費目項目
        /// </summary>
        [DataMember]
        public long LANDANIA_CD
        {
            get { return this._LANDANIA_CD; }
            set
            {
                if (value != this._LANDANIA_CD)
                {
                    // {0,10} right-aligns with spaces: 123 gives seven spaces then "123". A
                    // negative value's '-' counts toward the ten, and more than ten characters are
                    // not cut.
                    this.str_LANDANIA_CD = String.Format("{0,10}", value);
                    this._LANDANIA_CD = value;
                }
            }
        }

        /// <summary>
        /// 担当部署名
        /// </summary>
        [DataMember]
        public string TANTO_BUSHO_NM
        {
            // Getter for TANTO_BUSHO_NM.
            get { return this._TANTO_BUSHO_NM; }
            set
            {
                if (value != this._TANTO_BUSHO_NM)
                {
                    this.str_TANTO_BUSHO_NM = String.Format("{0:D1}", value);
                    this._TANTO_BUSHO_NM = value;
                }
            }
        }

        /// <summary>
        /// 仮採用業者
        /// </summary>
        [DataMember]
        public string KARI_GYOSHA_CD
        {
            // Getter for KARI_GYOSHA_CD.
            get { return this._KARI_GYOSHA_CD; }
            set
            {
                if (value != this._KARI_GYOSHA_CD)
                {
                    this.str_KARI_GYOSHA_CD = String.Format("{0:D2}", value);
                    this._KARI_GYOSHA_CD = value;
                }
            }
        }

        /// <summary>
        /// Text padded to 4 bytes. Two full-width characters fill it.
        /// </summary>
        [DataMember]
        public string KARI_GYOSHA_NM
        {
            get { return this._KARI_GYOSHA_NM; }
            set
            {
                if (value != this._KARI_GYOSHA_NM)
                {
                    // 4-byte pad.
                    this.str_KARI_GYOSHA_NM = PadRightB(value, 4);
                    this._KARI_GYOSHA_NM = value;
                }
            }
        }

        /// <summary>
        /// 分類名１
        /// </summary>
        [DataMember]
        public string BUNRUI_NM_1
        {
            get { return this._BUNRUI_NM_1; }
            set
            {
                if (value != this._BUNRUI_NM_1)
                {
                    // Supplier block 1 classification name, 10 bytes.
                    this.str_BUNRUI_NM_1 = PadRightB(value, 10);
                    this._BUNRUI_NM_1 = value;
                }
            }
        }

        /// <summary>
        /// Supplier block 1 name, padded to 32 bytes. It sits between BUNRUI_NM_1 and KAKE_RT_1 in
        /// the record.
        /// </summary>
        [DataMember]
        public string GYOSHA_NM_1
        {
            get { return this._GYOSHA_NM_1; }
            set
            {
                if (value != this._GYOSHA_NM_1)
                {
                    this.str_GYOSHA_NM_1 = PadRightB(value, 32);
                    this._GYOSHA_NM_1 = value;
                }
            }
        }

        /// <summary>
        /// 掛率１
        /// </summary>
        [DataMember]
        public decimal KAKE_RT_1
        {
            get { return this._KAKE_RT_1; }
            set
            {
                if (value != this._KAKE_RT_1)
                {
                    // Rate with no decimal places: 85 gives "00085". A fractional rate is rounded
                    // to a whole number by the pattern.
                    this.str_KAKE_RT_1 = String.Format("{0:00000}", value);
                    this._KAKE_RT_1 = value;
                }
            }
        }

        /// <summary>
        /// 見積単価１
        /// </summary>
        [DataMember]
        public decimal MITSUMORI_TANKA_1
        {
            get { return this._MITSUMORI_TANKA_1; }
            set
            {
                if (value != this._MITSUMORI_TANKA_1)
                {
                    // Fifteen-digit estimate price: 2500 gives "000000000002500". Fractions are
                    // rounded away.
                    this.str_MITSUMORI_TANKA_1 = String.Format("{0:000000000000000}", value);
                    this._MITSUMORI_TANKA_1 = value;
                }
            }
        }

        /// <summary>
        /// コメント１
        /// </summary>
        [DataMember]
        public string COMMENT_1
        {
            get { return this._COMMENT_1; }
            set
            {
                if (value != this._COMMENT_1)
                {
                    // 40-byte comment. Twenty full-width characters fill it.
                    this.str_COMMENT_1 = PadRightB(value, 40);
                    this._COMMENT_1 = value;
                }
            }
        }

        /// <summary>
        /// 分類名２
        /// </summary>
        [DataMember]
        public string BUNRUI_NM_2
        {
            get { return this._BUNRUI_NM_2; }
            set
            {
                if (value != this._BUNRUI_NM_2)
                {
                    // Supplier block 2 classification, 10 bytes.
                    this.str_BUNRUI_NM_2 = PadRightB(value, 10);
                    this._BUNRUI_NM_2 = value;
                }
            }
        }

        /// <summary>
        /// Supplier block 2 name, 32 bytes.
        /// </summary>
        [DataMember]
        public string GYOSHA_NM_2
        {
            get { return this._GYOSHA_NM_2; }
            set
            {
                if (value != this._GYOSHA_NM_2)
                {
                    this.str_GYOSHA_NM_2 = PadRightB(value, 32);
                    this._GYOSHA_NM_2 = value;
                }
            }
        }

        /// <summary>
        /// 掛率2
        /// </summary>
        [DataMember]
        public decimal KAKE_RT_2
        {
            get { return this._KAKE_RT_2; }
            set
            {
                if (value != this._KAKE_RT_2)
                {
                    // Same five-digit rate pattern as block 1.
                    this.str_KAKE_RT_2 = String.Format("{0:00000}", value);
                    this._KAKE_RT_2 = value;
                }
            }
        }

        /// <summary>
        /// 見積単価２
        /// </summary>
        [DataMember]
        public decimal MITSUMORI_TANKA_2
        {
            get { return this._MITSUMORI_TANKA_2; }
            set
            {
                if (value != this._MITSUMORI_TANKA_2)
                {
                    // Same fifteen-digit price pattern.
                    this.str_MITSUMORI_TANKA_2 = String.Format("{0:000000000000000}", value);
                    this._MITSUMORI_TANKA_2 = value;
                }
            }
        }

        /// <summary>
        /// コメント２
        /// </summary>
        [DataMember]
        public string COMMENT_2
        {
            get { return this._COMMENT_2; }
            set
            {
                if (value != this._COMMENT_2)
                {
                    // 40-byte comment.
                    this.str_COMMENT_2 = PadRightB(value, 40);
                    this._COMMENT_2 = value;
                }
            }
        }

        /// <summary>
        /// 分類名３
        /// </summary>
        [DataMember]
        public string BUNRUI_NM_3
        {
            get { return this._BUNRUI_NM_3; }
            set
            {
                if (value != this._BUNRUI_NM_3)
                {
                    // Supplier block 3 classification, 10 bytes.
                    this.str_BUNRUI_NM_3 = PadRightB(value, 10);
                    this._BUNRUI_NM_3 = value;
                }
            }
        }

        /// <summary>
        /// Supplier block 3 name, 32 bytes.
        /// </summary>
        [DataMember]
        public string GYOSHA_NM_3
        {
            get { return this._GYOSHA_NM_3; }
            set
            {
                if (value != this._GYOSHA_NM_3)
                {
                    this.str_GYOSHA_NM_3 = PadRightB(value, 32);
                    this._GYOSHA_NM_3 = value;
                }
            }
        }

        /// <summary>
        /// 掛率３
        /// </summary>
        [DataMember]
        public decimal KAKE_RT_3
        {
            get { return this._KAKE_RT_3; }
            set
            {
                if (value != this._KAKE_RT_3)
                {
                    // Five-digit rate.
                    this.str_KAKE_RT_3 = String.Format("{0:00000}", value);
                    this._KAKE_RT_3 = value;
                }
            }
        }

        /// <summary>
        /// 見積単価３
        /// </summary>
        [DataMember]
        public decimal MITSUMORI_TANKA_3
        {
            get { return this._MITSUMORI_TANKA_3; }
            set
            {
                if (value != this._MITSUMORI_TANKA_3)
                {
                    // Fifteen-digit price.
                    this.str_MITSUMORI_TANKA_3 = String.Format("{0:000000000000000}", value);
                    this._MITSUMORI_TANKA_3 = value;
                }
            }
        }

        /// <summary>
        /// コメント３
        /// </summary>
        [DataMember]
        public string COMMENT_3
        {
            get { return this._COMMENT_3; }
            set
            {
                if (value != this._COMMENT_3)
                {
                    // 40-byte comment.
                    this.str_COMMENT_3 = PadRightB(value, 40);
                    this._COMMENT_3 = value;
                }
            }
        }

        /// <summary>
        /// 分類名４
        /// </summary>
        [DataMember]
        public string BUNRUI_NM_4
        {
            get { return this._BUNRUI_NM_4; }
            set
            {
                if (value != this._BUNRUI_NM_4)
                {
                    // Supplier block 4 classification, 10 bytes.
                    this.str_BUNRUI_NM_4 = PadRightB(value, 10);
                    this._BUNRUI_NM_4 = value;
                }
            }
        }

        /// <summary>
        /// Supplier block 4 name, 32 bytes. It is the last supplier name in the record.
        /// </summary>
        [DataMember]
        public string GYOSHA_NM_4
        {
            get { return this._GYOSHA_NM_4; }
            set
            {
                if (value != this._GYOSHA_NM_4)
                {
                    this.str_GYOSHA_NM_4 = PadRightB(value, 32);
                    this._GYOSHA_NM_4 = value;
                }
            }
        }

        /// <summary>
        /// 掛率４
        /// </summary>
        [DataMember]
        public decimal KAKE_RT_4
        {
            get { return this._KAKE_RT_4; }
            set
            {
                if (value != this._KAKE_RT_4)
                {
                    // Five-digit rate.
                    this.str_KAKE_RT_4 = String.Format("{0:00000}", value);
                    this._KAKE_RT_4 = value;
                }
            }
        }

        /// <summary>
        /// 見積単価４
        /// </summary>
        [DataMember]
        public decimal MITSUMORI_TANKA_4
        {
            get { return this._MITSUMORI_TANKA_4; }
            set
            {
                if (value != this._MITSUMORI_TANKA_4)
                {
                    // Fifteen-digit price.
                    this.str_MITSUMORI_TANKA_4 = String.Format("{0:000000000000000}", value);
                    this._MITSUMORI_TANKA_4 = value;
                }
            }
        }

        /// <summary>
        /// コメント４
        /// </summary>
        [DataMember]
        public string COMMENT_4
        {
            get { return this._COMMENT_4; }
            set
            {
                if (value != this._COMMENT_4)
                {
                    // 40-byte comment that closes the supplier blocks.
                    this.str_COMMENT_4 = PadRightB(value, 40);
                    this._COMMENT_4 = value;
                }
            }
        }

        /// <summary>
        /// Detail number text, padded to 25 bytes. It comes first after the supplier blocks.
        /// </summary>
        [DataMember]
        public string MEISAI_BANGO
        {
            get { return this._MEISAI_BANGO; }
            set
            {
                if (value != this._MEISAI_BANGO)
                {
                    this.str_MEISAI_BANGO = PadRightB(value, 25);
                    this._MEISAI_BANGO = value;
                }
            }
        }

        /// <summary>
        /// Second detail number, 5 bytes.
        /// </summary>
        [DataMember]
        public string MEISAI_BANGO2
        {
            get { return this._MEISAI_BANGO2; }
            set
            {
                if (value != this._MEISAI_BANGO2)
                {
                    this.str_MEISAI_BANGO2 = PadRightB(value, 5);
                    this._MEISAI_BANGO2 = value;
                }
            }
        }

        /// <summary>
        /// 5-byte code text.
        /// </summary>
        [DataMember]
        public string TORIHIKI_KUBUN_CD
        {
            get { return this._TORIHIKI_KUBUN_CD; }
            set
            {
                if (value != this._TORIHIKI_KUBUN_CD)
                {
                    this.str_TORIHIKI_KUBUN_CD = PadRightB(value, 5);
                    this._TORIHIKI_KUBUN_CD = value;
                }
            }
        }

        /// <summary>
        /// 2-byte code text.
        /// </summary>
        [DataMember]
        public string ZAIKOUKU_CD
        {
            get { return this._ZAIKOUKU_CD; }
            set
            {
                if (value != this._ZAIKOUKU_CD)
                {
                    this.str_ZAIKOUKU_CD = PadRightB(value, 2);
                    this._ZAIKOUKU_CD = value;
                }
            }
        }

        /// <summary>
        /// 40-byte code text.
        /// </summary>
        [DataMember]
        public string KENSETSU_SHIKIZAI_CD
        {
            get { return this._KENSETSU_SHIKIZAI_CD; }
            set
            {
                if (value != this._KENSETSU_SHIKIZAI_CD)
                {
                    this.str_KENSETSU_SHIKIZAI_CD = PadRightB(value, 40);
                    this._KENSETSU_SHIKIZAI_CD = value;
                }
            }
        }

        /// <summary>
        /// 2-byte code text.
        /// </summary>
        [DataMember]
        public string SOSHINKEKKA_CD
        {
            get { return this._SOSHINKEKKA_CD; }
            set
            {
                if (value != this._SOSHINKEKKA_CD)
                {
                    this.str_SOSHINKEKKA_CD = PadRightB(value, 2);
                    this._SOSHINKEKKA_CD = value;
                }
            }
        }

        /// <summary>
        /// 2-byte code text. It comes just before the usage blocks.
        /// </summary>
        [DataMember]
        public string JUSHINKEKKA_CD
        {
            get { return this._JUSHINKEKKA_CD; }
            set
            {
                if (value != this._JUSHINKEKKA_CD)
                {
                    this.str_JUSHINKEKKA_CD = PadRightB(value, 2);
                    this._JUSHINKEKKA_CD = value;
                }
            }
        }

        /// <summary>
        /// 使用期間１
        /// </summary>
        [DataMember]
        public long SHIYO_KIKAN_1
        {
            get { return this._SHIYO_KIKAN_1; }
            set
            {
                if (value != this._SHIYO_KIKAN_1)
                {
                    // D8 on a long: 30 gives "00000030".
                    this.str_SHIYO_KIKAN_1 = String.Format("{0:D8}", value);
                    this._SHIYO_KIKAN_1 = value;
                }
            }
        }

        /// <summary>
        /// 使用期間単位１
        /// </summary>
        [DataMember]
        public string SHIYO_KIKAN_TANI_1
        {
            get { return this._SHIYO_KIKAN_TANI_1; }
            set
            {
                if (value != this._SHIYO_KIKAN_TANI_1)
                {
                    // Period unit, 6 bytes.
                    this.str_SHIYO_KIKAN_TANI_1 = PadRightB(value, 6);
                    this._SHIYO_KIKAN_TANI_1 = value;
                }
            }
        }

        /// <summary>
        /// 補助数量１
        /// </summary>
        [DataMember]
        public decimal HOJO_SU_1
        {
            get { return this._HOJO_SU_1; }
            set
            {
                if (value != this._HOJO_SU_1)
                {
                    // Eleven-digit auxiliary quantity with no decimals: 12 gives "00000000012",
                    // and any fraction is rounded.
                    this.str_HOJO_SU_1 = String.Format("{0:00000000000}", value);
                    this._HOJO_SU_1 = value;
                }
            }
        }

        /// <summary>
        /// 補助数量単位１
        /// </summary>
        [DataMember]
        public string HOJO_SU_TANI_1
        {
            get { return this._HOJO_SU_TANI_1; }
            set
            {
                if (value != this._HOJO_SU_TANI_1)
                {
                    // Quantity unit, 6 bytes.
                    this.str_HOJO_SU_TANI_1 = PadRightB(value, 6);
                    this._HOJO_SU_TANI_1 = value;
                }
            }
        }

        /// <summary>
        /// 使用期間２
        /// </summary>
        [DataMember]
        public long SHIYO_KIKAN_2
        {
            get { return this._SHIYO_KIKAN_2; }
            set
            {
                if (value != this._SHIYO_KIKAN_2)
                {
                    // Usage block 2 period, D8.
                    this.str_SHIYO_KIKAN_2 = String.Format("{0:D8}", value);
                    this._SHIYO_KIKAN_2 = value;
                }
            }
        }

        /// <summary>
        /// 使用期間単位２
        /// </summary>
        [DataMember]
        public string SHIYO_KIKAN_TANI_2
        {
            get { return this._SHIYO_KIKAN_TANI_2; }
            set
            {
                if (value != this._SHIYO_KIKAN_TANI_2)
                {
                    this.str_SHIYO_KIKAN_TANI_2 = PadRightB(value, 6);
                    this._SHIYO_KIKAN_TANI_2 = value;
                }
            }
        }

        /// <summary>
        /// 補助数量２
        /// </summary>
        [DataMember]
        public decimal HOJO_SU_2
        {
            get { return this._HOJO_SU_2; }
            set
            {
                if (value != this._HOJO_SU_2)
                {
                    // Eleven-digit quantity, as in block 1.
                    this.str_HOJO_SU_2 = String.Format("{0:00000000000}", value);
                    this._HOJO_SU_2 = value;
                }
            }
        }

        /// <summary>
        /// 補助数量単位２
        /// </summary>
        [DataMember]
        public string HOJO_SU_TANI_2
        {
            get { return this._HOJO_SU_TANI_2; }
            set
            {
                if (value != this._HOJO_SU_TANI_2)
                {
                    this.str_HOJO_SU_TANI_2 = PadRightB(value, 6);
                    this._HOJO_SU_TANI_2 = value;
                }
            }
        }

        /// <summary>
        /// 使用期間３
        /// </summary>
        [DataMember]
        public long SHIYO_KIKAN_3
        {
            get { return this._SHIYO_KIKAN_3; }
            set
            {
                if (value != this._SHIYO_KIKAN_3)
                {
                    // Usage block 3 period, D8.
                    this.str_SHIYO_KIKAN_3 = String.Format("{0:D8}", value);
                    this._SHIYO_KIKAN_3 = value;
                }
            }
        }

        /// <summary>
        /// 使用期間単位３
        /// </summary>
        [DataMember]
        public string SHIYO_KIKAN_TANI_3
        {
            get { return this._SHIYO_KIKAN_TANI_3; }
            set
            {
                if (value != this._SHIYO_KIKAN_TANI_3)
                {
                    this.str_SHIYO_KIKAN_TANI_3 = PadRightB(value, 6);
                    this._SHIYO_KIKAN_TANI_3 = value;
                }
            }
        }

        /// <summary>
        /// 補助数量３
        /// </summary>
        [DataMember]
        public decimal HOJO_SU_3
        {
            get { return this._HOJO_SU_3; }
            set
            {
                if (value != this._HOJO_SU_3)
                {
                    // Eleven-digit quantity.
                    this.str_HOJO_SU_3 = String.Format("{0:00000000000}", value);
                    this._HOJO_SU_3 = value;
                }
            }
        }

        /// <summary>
        /// 補助数量単位３
        /// </summary>
        [DataMember]
        public string HOJO_SU_TANI_3
        {
            get { return this._HOJO_SU_TANI_3; }
            set
            {
                if (value != this._HOJO_SU_TANI_3)
                {
                    this.str_HOJO_SU_TANI_3 = PadRightB(value, 6);
                    this._HOJO_SU_TANI_3 = value;
                }
            }
        }

        /// <summary>
        /// 使用期間４
        /// </summary>
        [DataMember]
        public long SHIYO_KIKAN_4
        {
            get { return this._SHIYO_KIKAN_4; }
            set
            {
                if (value != this._SHIYO_KIKAN_4)
                {
                    // Usage block 4 period, D8.
                    this.str_SHIYO_KIKAN_4 = String.Format("{0:D8}", value);
                    this._SHIYO_KIKAN_4 = value;
                }
            }
        }

        /// <summary>
        /// 使用期間単位４
        /// </summary>
        [DataMember]
        public string SHIYO_KIKAN_TANI_4
        {
            get { return this._SHIYO_KIKAN_TANI_4; }
            set
            {
                if (value != this._SHIYO_KIKAN_TANI_4)
                {
                    this.str_SHIYO_KIKAN_TANI_4 = PadRightB(value, 6);
                    this._SHIYO_KIKAN_TANI_4 = value;
                }
            }
        }

        /// <summary>
        /// 補助数量４
        /// </summary>
        [DataMember]
        public decimal HOJO_SU_4
        {
            get { return this._HOJO_SU_4; }
            set
            {
                if (value != this._HOJO_SU_4)
                {
                    // Eleven-digit quantity.
                    this.str_HOJO_SU_4 = String.Format("{0:00000000000}", value);
                    this._HOJO_SU_4 = value;
                }
            }
        }

        /// <summary>
        /// 補助数量単位４
        /// </summary>
        [DataMember]
        public string HOJO_SU_TANI_4
        {
            get { return this._HOJO_SU_TANI_4; }
            set
            {
                if (value != this._HOJO_SU_TANI_4)
                {
                    this.str_HOJO_SU_TANI_4 = PadRightB(value, 6);
                    this._HOJO_SU_TANI_4 = value;
                }
            }
        }

        /// <summary>
        /// Maker code text, padded to 25 bytes.
        /// </summary>
        [DataMember]
        public string MAKER_CD
        {
            get { return this._MAKER_CD; }
            set
            {
                if (value != this._MAKER_CD)
                {
                    this.str_MAKER_CD = PadRightB(value, 25);
                    this._MAKER_CD = value;
                }
            }
        }

        /// <summary>
        /// Maker name, 40 bytes.
        /// </summary>
        [DataMember]
        public string MAKER_NM
        {
            get { return this._MAKER_NM; }
            set
            {
                if (value != this._MAKER_NM)
                {
                    this.str_MAKER_NM = PadRightB(value, 40);
                    this._MAKER_NM = value;
                }
            }
        }

        /// <summary>
        /// Trading-company code, 25 bytes.
        /// </summary>
        [DataMember]
        public string SHOSHA_CD
        {
            get { return this._SHOSHA_CD; }
            set
            {
                if (value != this._SHOSHA_CD)
                {
                    this.str_SHOSHA_CD = PadRightB(value, 25);
                    this._SHOSHA_CD = value;
                }
            }
        }

        /// <summary>
        /// Trading-company name, 40 bytes.
        /// </summary>
        [DataMember]
        public string SHOSHA_NM
        {
            get { return this._SHOSHA_NM; }
            set
            {
                if (value != this._SHOSHA_NM)
                {
                    this.str_SHOSHA_NM = PadRightB(value, 40);
                    this._SHOSHA_NM = value;
                }
            }
        }

        /// <summary>
        /// 変更コード
        /// </summary>
        [DataMember]
        public string HENKO_CD
        {
            get { return this._HENKO_CD; }
            set
            {
                if (value != this._HENKO_CD)
                {
                    // Unpadded pass-through. Its one-space default is the only width setting, so a
                    // longer value shifts the later slots.
                    this.str_HENKO_CD = value;
                    this._HENKO_CD = value;
                }
            }
        }

        /// <summary>
        /// Detail code, padded to 50 bytes.
        /// </summary>
        [DataMember]
        public string MEISAI_CD
        {
            get { return this._MEISAI_CD; }
            set
            {
                if (value != this._MEISAI_CD)
                {
                    this.str_MEISAI_CD = PadRightB(value, 50);
                    this._MEISAI_CD = value;
                }
            }
        } 

        /// <summary>
        /// Unpadded pass-through, one-space default.
        /// </summary>
        [DataMember]
        public string ZOKUSEI_CD
        {
            get { return this._ZOKUSEI_CD; }
            set
            {
                if (value != this._ZOKUSEI_CD)
                {
                    this.str_ZOKUSEI_CD = value;
                    this._ZOKUSEI_CD = value;
                }
            }
        } 

        /// <summary>
        /// 2-byte padded code.
        /// </summary>
        [DataMember]
        public string HOJO_MEISAI_CD
        {
            get { return this._HOJO_MEISAI_CD; }
            set
            {
                if (value != this._HOJO_MEISAI_CD)
                {
                    this.str_HOJO_MEISAI_CD = PadRightB(value, 2);
                    this._HOJO_MEISAI_CD = value;
                }
            }
        }

        /// <summary>
        /// Unpadded pass-through, one-space default.
        /// </summary>
        [DataMember]
        public string NYURYOKU_ZOKUSEI
        {
            get { return this._NYURYOKU_ZOKUSEI; }
            set
            {
                if (value != this._NYURYOKU_ZOKUSEI)
                {
                    this.str_NYURYOKU_ZOKUSEI = value;
                    this._NYURYOKU_ZOKUSEI = value;
                }
            }
        }

        /// <summary>
        /// 関係付け１
        /// </summary>
        [DataMember]
        public int KANKEIDUKE_1
        {
            get { return this._KANKEIDUKE_1; }
            set
            {
                if (value != this._KANKEIDUKE_1)
                {
                    // D1 relation flag.
                    this.str_KANKEIDUKE_1 = String.Format("{0:D1}", value);
                    this._KANKEIDUKE_1 = value;
                }
            }
        }

        /// <summary>
        /// 関係付け２
        /// </summary>
        [DataMember]
        public int KANKEIDUKE_2
        {
            get { return this._KANKEIDUKE_2; }
            set
            {
                if (value != this._KANKEIDUKE_2)
                {
                    // D1 relation flag.
                    this.str_KANKEIDUKE_2 = String.Format("{0:D1}", value);
                    this._KANKEIDUKE_2 = value;
                }
            }
        }

        /// <summary>
        /// 関係付け３
        /// </summary>
        [DataMember]
        public int KANKEIDUKE_3
        {
            get { return this._KANKEIDUKE_3; }
            set
            {
                if (value != this._KANKEIDUKE_3)
                {
                    // D1 relation flag.
                    this.str_KANKEIDUKE_3 = String.Format("{0:D1}", value);
                    this._KANKEIDUKE_3 = value;
                }
            }
        }

        /// <summary>
        /// 関係付け４
        /// </summary>
        [DataMember]
        public int KANKEIDUKE_4
        {
            get { return this._KANKEIDUKE_4; }
            set
            {
                if (value != this._KANKEIDUKE_4)
                {
                    // D1 relation flag.
                    this.str_KANKEIDUKE_4 = String.Format("{0:D1}", value);
                    this._KANKEIDUKE_4 = value;
                }
            }
        }

        /// <summary>
        /// バッファ
        /// </summary>
        [DataMember]
        public int BUF
        {
            get { return this._BUF; }
            set
            {
                if (value != this._BUF)
                {
                    // D1 final slot.
                    this.str_BUF = String.Format("{0:D1}", value);
                    this._BUF = value;
                }
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Joins the preformatted str_ fields into one record string. No formatting happens here:
        /// every slot was rendered when its property was set, or it still holds its initializer
        /// default.
        /// </summary>
        public string GetCompassTextData()
        {
            // Holds the joined record.
            String strCompassTextData;

            // The order of this chain is the record layout. Inserting, removing or reordering a
            // term moves every slot after it. Any slot wider or narrower than its default shifts
            // all later positions the same way.
            strCompassTextData = this.str_SOU_NO +
                                 this.str_KAISO_NO1 +
                                 this.str_KAISO_NO2 +
                                 this.str_KAISO_NO3 +
                                 this.str_KAISO_NO4 +
                                 this.str_KAISO_NO5 +
                                 this.str_KAISO_NO6 +
                                 this.str_KAISO_NO7 +
                                 this.str_KAISO_NO8 +
                                 this.str_KAISO_NO9 +
                                 this.str_KAISO_NO10 +
                                 this.str_KAISO_NO11 +
                                 this.str_KAISO_NO12 +
                                 this.str_KAISO_NO13 +
                                 this.str_KAISO_NO14 +
                                 this.str_KAISO_NO15 +
                                 this.str_KAISO_NO16 +
                                 this.str_OUTPUTNO +
                                 this.str_DATASHUBETSU +
                                 this.str_SHITAKAISO_KBN +
                                 this.str_SHITAKAISO_DATASHUBETSU +
                                 this.str_RECORDZOKUSEI +
                                 this.str_KAIPAGEZOKUSEI +
                                 this.str_BANNASHI_ZOKUSEI +
                                 this.str_MEISAI_TYPE +
                                 this.str_BANGO_CD +
                                 this.str_SHUKEI_BUI_NM +
                                 this.str_MEISHO_UE +
                                 this.str_MEISHO_SHITA +
                                 this.str_KIKAKU_UE +
                                 this.str_KIKAKU_SHITA +
                                 this.str_SURYO_1 +
                                 this.str_TANI_1 +
                                 this.str_TANKA_1 +
                                 this.str_KINGAKU_1 +
                                 this.str_SHOSUHYOGEN_1 +
                                 this.str_TANI_CD_1 +
                                 this.str_TANSHUMOKU_1 +
                                 this.str_TANKAMOKU_1 +
                                 this.str_TANBUI_1 +
                                 this.str_TANZAIRYO_1 +
                                 this.str_TANKIKAKU_1 +
                                 this.str_SAIYOTANKUBUN_1 +
                                 this.str_MISHIYO1 +
                                 this.str_MISHIYO2 +
                                 this.str_SURYO_2 +
                                 this.str_TANI_2 +
                                 this.str_TANKA_2 +
                                 this.str_KINGAKU_2 +
                                 this.str_SHOSUHYOGEN_2 +
                                 this.str_TANI_CD_2 +
                                 this.str_TANSHUMOKU_2 +
                                 this.str_TANKAMOKU_2 +
                                 this.str_TANBUI_2 +
                                 this.str_TANZAIRYO_2 +
                                 this.str_TANKIKAKU_2 +
                                 this.str_SAIYOTANKUBUN_2 +
                                 this.str_MISHIYO3 +
                                 this.str_MISHIYO4 +
                                 this.str_SURYO_3 +
                                 this.str_TANI_3 +
                                 this.str_TANKA_3 +
                                 this.str_KINGAKU_3 +
                                 this.str_SHOSUHYOGEN_3 +
                                 this.str_TANI_CD_3 +
                                 this.str_TANSHUMOKU_3 +
                                 this.str_TANKAMOKU_3 +
                                 this.str_TANBUI_3 +
                                 this.str_TANZAIRYO_3 +
                                 this.str_TANKIKAKU_3 +
                                 this.str_SAIYOTANKUBUN_3 +
                                 this.str_MISHIYO5 +
                                 this.str_MISHIYO6 +
                                 this.str_BIKO_UE_1 +
                                 this.str_BIKO_SHITA_1 +
                                 this.str_KEIHYOGEN_MAE +
                                 this.str_KEIHYOGEN_ATO +
                                 this.str_JUZOKU_BUNBO +
                                 this.str_BESSHI_BUNBO +
                                 this.str_SHUMOKU_CD + 
                                 this.str_KAMOKU_CD +
                                 this.str_BUI_CD +
                                 this.str_ZAIRYO_CD +
                                 this.str_KIKAKU_CD +
                                 this.str_SHUKEI_CD +
                                 this.str_NAIGAI_KBN +
                                 this.str_LIST_CD +
                                 this.str_USER_CD_1 +
                                 this.str_USER_CD_2 +
                                 this.str_USER_CD_3 +
                                 this.str_KINTO_WARITSUKE +
                                 this.str_BESSHI_BUNBO_SHOSU +
                                 this.str_ZERO_INJI +
                                 this.str_BESSHI_TAITOL_SHUBETSU +
                                 this.str_BESSHI_TAITOL +
                                 this.str_MEBIKI_1 +
                                 this.str_MEBIKI_2 +
                                 this.str_MEBIKI_3 +
                                 this.str_BIKO_UE_2 +
                                 this.str_BIKO_SHITA_2 +
                                 this.str_BIKO_UE_3 +
                                 this.str_BIKO_SHITA_3 +
                                 this.str_FUSEN +
                                 this.str_KEIBIKO +
                                 this.str_SUKEISANSHIKI_1 +
                                 this.str_SUKEISANSHIKI_2 +
                                 this.str_SUKEISANSHIKI_3 +
                                 this.str_TNAKAKEISANSHIKI_1 +
                                 this.str_TNAKAKEISANSHIKI_2 +
                                 this.str_TNAKAKEISANSHIKI_3 +
                                 this.str_TANKA_UE_1 +
                                 this.str_KG_UE_1 +
                                 this.str_TANKA_UE_2 +
                                 this.str_KG_UE_2 +
                                 this.str_TANKA_UE_3 +
                                 this.str_KG_UE_3 +
                                 this.str_KOUSHIN_HIZDUKE +
                                 this.str_PAGE_BANGO +
                                 this.str_KAISO +
                                 this.str_UID +
                                 this.str_SAIYO_GYOSHA_BANGO +
                                 this.str_SAIYO_GYOSHA_NM +
                                 this.str_STATUS +
                                 this.str_USER_CD_4 +
                                 this.str_USER_CD_5 +
                                 this.str_MOKUHYO_KG_1 +
                                 this.str_MOKUHYO_KG_2 +
                                 this.str_MOKUHYO_KG_3 +
                                 this.str_SURYO_4 +
                                 this.str_TANI_4 +
                                 this.str_TANKA_4 +
                                 this.str_KINGAKU_4 +
                                 this.str_SHOSUHYOGEN_4 +
                                 this.str_TANI_CD_4 +
                                 this.str_TANSHUMOKU_4 +
                                 this.str_TANKAMOKU_4 +
                                 this.str_TANBUI_4 +
                                 this.str_TANZAIRYO_4 +
                                 this.str_TANKIKAKU_4 +
                                 this.str_SAIYOTANKUBUN_4 +
                                 this.str_TANKA_UE_4 +
                                 this.str_KG_UE_4 +
                                 this.str_MEBIKI_4 +
                                 this.str_BIKO_UE_4 +
                                 this.str_BIKO_SHITA_4 +
                                 this.str_SUKEISANSHIKI_4 +
                                 this.str_TNAKAKEISANSHIKI_4 +
                                 this.str_MOKUHYO_KG_4 +
                                 this.str_KOMOKU_CD +
                                 this.str_GYOSHU_CD +
                                 this.str_YOSO_CD +
                                 this.str_KUBUN_CD +
                                 this.str_LANDANIA_CD +
                                 this.str_TANTO_BUSHO_NM +
                                 this.str_KARI_GYOSHA_CD +
                                 this.str_KARI_GYOSHA_NM +
                                 this.str_BUNRUI_NM_1 +
                                 this.str_GYOSHA_NM_1 +
                                 this.str_KAKE_RT_1 +
                                 this.str_MITSUMORI_TANKA_1 +
                                 this.str_COMMENT_1 +
                                 this.str_BUNRUI_NM_2 +
                                 this.str_GYOSHA_NM_2 +
                                 this.str_KAKE_RT_2 +
                                 this.str_MITSUMORI_TANKA_2 +
                                 this.str_COMMENT_2 +
                                 this.str_BUNRUI_NM_3 +
                                 this.str_GYOSHA_NM_3 +
                                 this.str_KAKE_RT_3 +
                                 this.str_MITSUMORI_TANKA_3 +
                                 this.str_COMMENT_3 +
                                 this.str_BUNRUI_NM_4 +
                                 this.str_GYOSHA_NM_4 +
                                 this.str_KAKE_RT_4 +
                                 this.str_MITSUMORI_TANKA_4 +
                                 this.str_COMMENT_4 +
                                 this.str_MEISAI_BANGO +
                                 this.str_MEISAI_BANGO2 +
                                 this.str_TORIHIKI_KUBUN_CD +
                                 this.str_ZAIKOUKU_CD +
                                 this.str_KENSETSU_SHIKIZAI_CD +
                                 this.str_SOSHINKEKKA_CD +
                                 this.str_JUSHINKEKKA_CD +
                                 this.str_SHIYO_KIKAN_1 +
                                 this.str_SHIYO_KIKAN_TANI_1 +
                                 this.str_HOJO_SU_1 +
                                 this.str_HOJO_SU_TANI_1 +
                                 this.str_SHIYO_KIKAN_2 +
                                 this.str_SHIYO_KIKAN_TANI_2 +
                                 this.str_HOJO_SU_2 +
                                 this.str_HOJO_SU_TANI_2 +
                                 this.str_SHIYO_KIKAN_3 +
                                 this.str_SHIYO_KIKAN_TANI_3 +
                                 this.str_HOJO_SU_3 +
                                 this.str_HOJO_SU_TANI_3 +
                                 this.str_SHIYO_KIKAN_4 +
                                 this.str_SHIYO_KIKAN_TANI_4 +
                                 this.str_HOJO_SU_4 +
                                 this.str_HOJO_SU_TANI_4 +
                                 this.str_MAKER_CD +
                                 this.str_MAKER_NM +
                                 this.str_SHOSHA_CD +
                                 this.str_SHOSHA_NM +
                                 this.str_HENKO_CD +
                                 this.str_MEISAI_CD +
                                 this.str_ZOKUSEI_CD +
                                 this.str_HOJO_MEISAI_CD +
                                 this.str_NYURYOKU_ZOKUSEI +
                                 this.str_KANKEIDUKE_1 +
                                 this.str_KANKEIDUKE_2 +
                                 this.str_KANKEIDUKE_3 +
                                 this.str_KANKEIDUKE_4 +
                                 this.str_BUF;
            // The string carries no line terminator.
            return strCompassTextData;
        }
        #endregion

        #region private method
        /// <summary>
        /// 文字列をbyteで右パディング（右側をスペースで埋める）
        /// </summary>
        private string PadRightB(string Target, int iByte)
        {
            // Result built when the target is shorter than iByte bytes.
            string strResult;
            //Shift-JISに変換
            System.Text.Encoding sjisEnc
                = System.Text.Encoding.GetEncoding("Shift_JIS");
            // Widths are measured in Shift_JIS bytes, where ASCII takes 1 byte and full-width
            // characters take 2. The encoding is looked up on each call. A null Target makes
            // GetBytes throw ArgumentNullException.
            byte[] bytsJis = sjisEnc.GetBytes(Target);

            //指定サイズ以上の場合
            if (bytsJis.Length >= iByte)
            {
                // The value is returned unchanged, without truncation. A 40-byte string passed
                // with iByte 32 stays 40 bytes, so its slot is wider than iByte.
                return Target;
            }

            // A space is one Shift_JIS byte, so the byte shortfall equals the number of spaces.
            // "AB" with iByte 4 needs 2 spaces.
            int iPad = iByte - bytsJis.Length;
            // Padding always goes on the right, so text stays left-aligned within its slot.
            strResult = Target + ReturnSpace(iPad);

            return strResult;
        }

        /// <summary>
        /// 指定数のスペースを返す
        /// </summary>
        private string ReturnSpace(int SpaceNum)
        {
            // Accumulates the spaces to return.
            string strWork = "";
            int i = 0;

            // A count of 0 or less returns the empty string. PadRightB only calls this with a
            // count of 1 or more.
            if (SpaceNum < 1)
            {
                return strWork;
            }
            // Appends one space per pass, so 3 gives three spaces.
            for (i = 0; i < SpaceNum; i++)
            {
                strWork = strWork + " ";
            }
            return strWork;
        }
        #endregion
    }
}
