using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Threading;
using RALVELOR;
using Prop = K_FN_CLIENT.Resource;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using GrapeCity.Win.MultiRow;
using Excel = JalvoRia.ExcelCreator.Xlsx;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 積算計算書印刷Windowクラス
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
        #region 定数

        private const Int32 HEADER_CNT = 4;
        /// <summary>
        /// 計画書印刷のヘッダー行数
        /// </summary>
        private const Int32 HEADER_CNT_KEIJO = 25;
        /// <summary>
        /// 名称シートの接頭語
        /// </summary>
        private const string EXCEL_SHEET_PRE = "W_";
        /// <summary>
        /// Aページの行数
        /// </summary>
        private const int A_PAGE_ROW_COUNT = 52;
        /// <summary>
        /// 一つのシートに入力できる行数
        /// </summary>
        private const int SHEET_MAX_ROW_COUNT = 1048576;
        /// <summary>
        /// 一つのシートに入力できる改ページ数
        /// </summary>
        private const int SHEET_MAX_PAGE_BREAK = 1024;

        #region 名称シートの列番号

        /// <summary>
        /// 物件名称（見積書）
        /// </summary>
        private const int COL_MEI_BUI_MEISHO = 0;

        /// <summary>
        /// 仕上名称コード（見積書）
        /// </summary>
        private const int COL_MEI_SHIAGE_CD = 1;

        /// <summary>
        /// 場所名称（明細）
        /// </summary>
        private const int COL_MEI_BASHO_MEISHO = 2;

        /// <summary>
        /// 仕上名称（明細）
        /// </summary>
        private const int COL_MEI_SHIAGE_MEISHO = 2;

        /// <summary>
        /// 規格名称（明細）
        /// </summary>
        private const int COL_MEI_KIKAKU_MEISHO = 6;

        /// <summary>
        /// 換算係数（明細）
        /// </summary>
        private const int COL_MEI_HENKAN_KEISU = 9;

        /// <summary>
        /// メモ（明細）
        /// </summary>
        private const int COL_MEI_MEMO = 10;

        /// <summary>
        /// 増減区分
        /// </summary>
        private const int COL_MEI_ZOUGENSHIKI = 13;

        /// <summary>
        /// 内訳切り列_全て削除する
        /// </summary>
        private const int COL_MEI_MINUS_SHIAGE = 19;

        /// <summary>
        /// 内訳切り列_工区以下を表示する
        /// </summary>
        private const int COL_MEI_MINUS_SHIAGE_KEI = 22;

        /// <summary>
        /// 仕上数量
        /// </summary>
        private const int COL_MEI_SURYO = 22;

        /// <summary>
        /// 単位
        /// Excelヘッダー：仕上数量_単位
        /// </summary>
        private const int COL_MEI_TANI = 23;

        /// <summary>
        /// 内訳切り_先頭の罫線を削除する
        /// </summary>
        private const int COL_MINUS_KEISEN_DEL_MAE = 17;

        /// <summary>
        /// 内訳切り_後ろの罫線を削除する
        /// </summary>
        private const int COL_MINUS_KEISEN_DEL_ATO = 18;

        /// <summary>
        /// 内訳切り_部位名称
        /// </summary>
        private const int COL_MINUS_BUI_NM_LABEL = 19;

        /// <summary>
        /// 明細の出力列(名称シートの列番号)
        /// </summary>
        private enum ExcelShiageKeisanshoColmun
        {
            /// <summary>部位名称</summary>
            BUI_MEISYO = COL_MEI_BUI_MEISHO,
            /// <summary>仕上表No(仕上コード)</summary>
            SHIAGE_HYO_NO = COL_MEI_SHIAGE_CD,
            /// <summary>場所名称</summary>
            SHIAGE_BASYO_NM = COL_MEI_BASHO_MEISHO,
            /// <summary>仕上名称</summary>
            SHIAGE_NM = COL_MEI_SHIAGE_MEISHO,
            /// <summary>規格名称</summary>
            KIKAKU_NM = COL_MEI_KIKAKU_MEISHO,
            /// <summary>換算係数</summary>
            HENKAN_KEISU = COL_MEI_HENKAN_KEISU,
            /// <summary>換算係数の出力範囲(終了列)</summary>
            HANI = COL_MEI_HENKAN_KEISU,
            /// <summary>メモ</summary>
            MEMO = COL_MEI_MEMO,
            /// <summary>計算式(増減式)</summary>
            KEISANSHIKI = COL_MEI_ZOUGENSHIKI,
            /// <summary>内訳切り_部位名称</summary>
            MINUS_BUI_NM = COL_MINUS_BUI_NM_LABEL,
            /// <summary>仕上数量</summary>
            SURYO = COL_MEI_SURYO,
            /// <summary>数量計(内訳切り計)</summary>
            SURYO_KEI = COL_MEI_MINUS_SHIAGE_KEI,
            /// <summary>単位</summary>
            TANI = COL_MEI_TANI,
        }

        /// <summary>
        /// 数量の丸め桁数
        /// </summary>
        private enum PRECION_DIGIT
        {
            /// <summary>仕上数量(SURYO_FORMAT:小数2桁)</summary>
            SURYO = 2,
            /// <summary>換算係数(仕上リストと同じ小数3桁)</summary>
            HENKAN_KEISU = 3,
        }

        #endregion

        #region ヘッダー部 列情報

        /// <summary>
        /// 仕上げ区分
        /// </summary>
        private const int COL_HEAD_SHIAGE_KBN_MEISHO = 0;

        /// <summary>
        /// 改区分
        /// </summary>
        private const int COL_HEAD_BRIMENIX_CODE = 3;

        /// <summary>
        /// 部屋No
        /// </summary>
        private const int COL_HEAD_HEYA_NO = 4;

        /// <summary>
        /// 室名
        /// </summary>
        private const int COL_HEAD_HEYA_MEISHO = 5;

        /// <summary>
        /// 掛け率
        /// </summary>
        private const int COL_HEAD_KASHO = 7;

        /// <summary>
        /// 室型_区分
        /// </summary>
        private const int COL_HEAD_HEYA_TYPE_MEISHO = 5;

        /// <summary>
        /// 室型_コード
        /// </summary>
        private const int COL_HEAD_HEYA_TYPE_KOSU = 7;

        #region 室室寸法

        /// <summary>
        /// 最大寸法
        /// </summary>
        private const Int32 COL_HEAD_MAX_SUNPO = 9;

        /// <summary>
        /// 室形状 天井寸法
        /// </summary>
        private const Int32 COL_HEAD_YANE_SUNPO = 9;

        /// <summary>
        /// 室形状 壁寸法
        /// </summary>
        private const Int32 COL_HEAD_KABE_SUNPO = 9;

        /// <summary>
        /// 増減寸法
        /// </summary>
        private const int COL_HEAD_ZOGEN_SUNPO = 12;

        /// <summary>
        /// 幕寸法
        /// </summary>
        private const int COL_HEAD_NOKI_SUNPO = 12;

        /// <summary>
        /// 手摺寸法
        /// </summary>
        private const int COL_HEAD_TESURI_SUNPO = 12;

        /// <summary>
        /// 方向
        /// </summary>
        private const int COL_HEAD_HOKO_A = 10;

        /// <summary>
        /// 方向
        /// </summary>
        private const int COL_HEAD_HOKO_B = 11;

        /// <summary>
        /// 方向
        /// </summary>
        private const int COL_HEAD_HOKO_C = 13;

        /// <summary>
        /// 方向
        /// </summary>
        private const int COL_HEAD_HOKO_D = 14;

        /// <summary>
        /// 最大寸法_X
        /// </summary>
        private const Int32 COL_HEAD_MAX_SUNPO_X = 10;

        /// <summary>
        /// 最大寸法_Y
        /// </summary>
        private const Int32 COL_HEAD_MAX_SUNPO_Y = 11;

        /// <summary>
        /// 増減寸法_X
        /// </summary>
        private const Int32 COL_HEAD_ZOGEN_SUNPO_X = 13;

        /// <summary>
        /// 増減寸法_Y
        /// </summary>
        private const Int32 COL_HEAD_ZOGEN_SUNPO_Y = 14;

        /// <summary>
        /// 壁寸法_巾
        /// </summary>
        private const Int32 COL_HEAD_KABE_HABA = 10;

        /// <summary>
        /// 壁寸法_高さ
        /// </summary>
        private const Int32 COL_HEAD_KABE_TAKA = 11;

        /// <summary>
        /// 手摺寸法_長さ
        /// </summary>
        private const Int32 COL_HEAD_TESURI_NAGASA = 13;

        /// <summary>
        /// 手摺寸法_高さ
        /// </summary>
        private const Int32 COL_HEAD_TESURI_TAKA = 14;

        #endregion

        #region 室形状

        /// <summary>
        /// 天井高
        /// </summary>
        private const int COL_HEAD_TENJO = 15;

        /// <summary>
        /// 立上がり
        /// </summary>
        private const int COL_HEAD_TACHIAGARI = 15;

        /// <summary>
        /// 巾木
        /// </summary>
        private const int COL_HEAD_KOBAI = 15;

        /// <summary>
        /// 巾木
        /// </summary>
        private const int COL_HEAD_HABAKI = 16;

        /// <summary>
        /// 縦巾木
        /// </summary>
        private const int COL_HEAD_E1E2 = 16;

        /// <summary>
        /// 面積
        /// </summary>
        private const int COL_HEAD_MENSEKI = 17;

        /// <summary>
        /// 周長
        /// </summary>
        private const int COL_HEAD_SHUCYO = 19;

        /// <summary>
        /// 壁巾木元
        /// </summary>
        private const int COL_HEAD_KABE_HABAKI_GEN = 20;

        /// <summary>
        /// 立上り巾木元
        /// </summary>
        private const int COL_HEAD_TACHIAGARI_MENSEKI = 20;

        /// <summary>
        /// 壁巾木元_単位 巾木の元フォーマット表示に使う文字列を入力
        /// </summary>
        private const int COL_HEAD_KABE_HABAKI_GEN_TANI_VAL = 21;

        /// <summary>
        /// 立上り巾木元_単位 巾木の元フォーマット表示に使う文字列を入力
        /// </summary>
        private const int COL_HEAD_TACHIAGARI_MENSEKI_TANI_VAL = 21;

        /// <summary>
        /// 壁面積
        /// </summary>
        private const int COL_HEAD_KABE_MENSEKI = 22;

        /// <summary>
        /// 壁面積_単位 面積のフォーマット表示に使う文字列を入力
        /// </summary>
        private const int COL_HEAD_KABE_MENSEKI_TANI_VAL = 23;

        /// <summary>
        /// 巾木
        /// </summary>
        private const int COL_HEAD_KOBAI_F = 17;

        /// <summary>
        /// F1+F2
        /// </summary>
        private const int COL_HEAD_F1F2_8 = 19;

        /// <summary>
        /// 面積
        /// </summary>
        private const int COL_HEAD_MENSEKI_8 = 21;

        /// <summary>
        /// 周長
        /// </summary>
        private const int COL_HEAD_SHUCYO_8 = 22;

        /// <summary>
        /// 壁面積
        /// </summary>
        private const Int32 COL_HEAD_TAKASA = 15;

        /// <summary>
        /// 壁面積
        /// </summary>
        private const Int32 COL_HEAD_MENSEKI_10 = 16;

        /// <summary>
        /// 側面積
        /// </summary>
        private const Int32 COL_HEAD_SOKUMEN_MENSEKI_10 = 17;

        /// <summary>
        /// 周長
        /// </summary>
        private const Int32 COL_HEAD_SHUCYO_10 = 19;

        #endregion

        #endregion

        #region フッター部

        /// <summary>
        /// 計算式記入欄_縦罫線1
        /// </summary>
        private const int COL_FOOT_KEISEN_TATE_1 = 7;

        /// <summary>
        /// 計算式記入欄_縦罫線2
        /// </summary>
        private const int COL_FOOT_KEISEN_TATE_2 = 15;

        /// <summary>
        /// 計算式記入欄_横罫線調整開始
        /// </summary>
        private const int COL_FOOT_KEISEN_YOKO_START = 0;

        /// <summary>
        /// 計算式記入欄_横罫線調整終了
        /// </summary>
        private const int COL_FOOT_KEISEN_YOKO_END = 23;

        /// <summary>
        /// 床面積
        /// </summary>
        private const int COL_FOOT_YUKA = 1;

        /// <summary>
        /// 床面積_計
        /// </summary>
        private const int COL_FOOT_YUKA_KEI = 5;

        /// <summary>
        /// 床面積_カッコ
        /// </summary>
        private const int COL_FOOT_YUKA_KEI_PAR = 6;

        /// <summary>
        /// 巾木出面積
        /// </summary>
        private const int COL_FOOT_HABAKI = 8;

        /// <summary>
        /// 巾木出面積_計
        /// </summary>
        private const int COL_FOOT_HABAKI_KEI = 12;

        /// <summary>
        /// 巾木出面積_カッコ
        /// </summary>
        private const int COL_FOOT_HABAKI_KEI_PAR = 15;

        /// <summary>
        /// 回り縁
        /// </summary>
        private const int COL_FOOT_MAWARI = 16;

        /// <summary>
        /// 回り縁_計
        /// </summary>
        private const int COL_FOOT_MAWARI_KEI = 20;

        /// <summary>
        /// 回り縁_カッコ
        /// </summary>
        private const int COL_FOOT_MAWARI_KEI_PAR = 23;

        /// <summary>
        /// 天井面積
        /// </summary>
        private const int COL_FOOT_TENJO = 1;

        /// <summary>
        /// 天井面積_計
        /// </summary>
        private const int COL_FOOT_TENJO_KEI = 5;

        /// <summary>
        /// 天井面積_カッコ
        /// </summary>
        private const int COL_FOOT_TENJO_KEI_PAR = 6;

        /// <summary>
        /// 壁面積
        /// </summary>
        private const int COL_FOOT_KABE = 8;

        /// <summary>
        /// 壁面積_計
        /// </summary>
        private const int COL_FOOT_KABE_KEI = 12;

        /// <summary>
        /// 壁面積_カッコ_壁
        /// </summary>
        private const int COL_FOOT_KABE_KEI_PAR_KABE = 15;

        /// <summary>
        /// 壁面積_カッコ_床
        /// </summary>
        private const int COL_FOOT_KABE_KEI_PAR_YUKA = 17;

        #endregion

        #region 計画書フッター部

        /// <summary>
        /// サンポウ横位置
        /// </summary>
        private const int COL_KEIJO_AREA_SUNPO = 4;

        /// <summary>
        /// 面積横位置
        /// </summary>
        private const int COL_KEIJO_AREA_MENSEKI = 4;

        /// <summary>
        /// 面積式横位置
        /// </summary>
        private const int COL_KEIJO_AREA_MENSEKI_SHIKI = 5;

        /// <summary>
        /// 改定欄行位置(差し込みが行う場所)
        /// </summary>
        private const int ROW_KEIJO_AREA_NAKANUKI = 11;

        /// <summary>
        /// 中抜き円行部分
        /// </summary>
        private const int COL_KEIJO_AREA_NAKANUKI = 4;

        /// <summary>
        /// 書き込み式
        /// </summary>
        private const int COL_KEIJO_AREA_NAKANUKI_SHIKI = 5;

        /// <summary>
        /// mem前
        /// </summary>
        private const int COL_KEIJO_AREA_MEMORY_MAE = 4;

        /// <summary>
        /// mem前munokimei
        /// </summary>
        private const int COL_KEIJO_AREA_MEMORY_MAE_MEMO = 7;

        /// <summary>
        /// mem後
        /// </summary>
        private const int COL_KEIJO_AREA_MEMORY_ATO = 12;

        /// <summary>
        /// mem後
        /// </summary>
        private const int COL_KEIJO_AREA_MEMORY_ATO_MEMO = 19;

        /// <summary>
        /// ％の表示場所(室内)
        /// </summary>
        private const int COL_KEIJO_AREA_PCT_POS = 0;

        /// <summary>
        /// ％表示欄行位置(サンポウ部分)
        /// </summary>
        private const int ROW_KEIJO_AREA_PCT_POS = 3;

        /// <summary>
        /// 建具PCT表示場所
        /// </summary>
        private const int COL_KONKYO_PCT_POS = 0;

        /// <summary>
        /// 建具％表示欄行位置()
        /// </summary>
        private const int ROW_KONKYO_PCT_POS = 9;

        /// <summary>
        /// 建具共同の開始位置
        /// </summary>
        private const int ROW_KONKYODATA_START = ROW_KONKYO_PCT_POS - 1;

        /// <summary>
        /// 建具前見込有無
        /// </summary>
        private const int COL_KONKYODATA_MAE_ROWCOUNT = 10;

        /// <summary>
        /// 建具前見込高A
        /// </summary>
        private const int COL_KONKYODATA_MAE_HEN_A = 11;

        /// <summary>
        /// 建具前見込高b
        /// </summary>
        private const int COL_KONKYODATA_MAE_HEN_B = 13;

        /// <summary>
        /// 建具前見込高c
        /// </summary>
        private const int COL_KONKYODATA_MAE_HEN_C = 14;

        /// <summary>
        /// 建具前見込面積
        /// </summary>
        private const int COL_KONKYODATA_MAE_MENSEKI = 15;

        /// <summary>
        /// 建具後見込補正率
        /// </summary>
        private const int COL_KONKYODATA_ATO_ROWCOUNT = 16;

        /// <summary>
        /// 建具後見込高A
        /// </summary>
        private const int COL_KONKYODATA_ATO_HEN_A = 17;

        /// <summary>
        /// 建具後見込高b
        /// </summary>
        private const int COL_KONKYODATA_ATO_HEN_B = 19;

        /// <summary>
        /// 建具後見込高c
        /// </summary>
        private const int COL_KONKYODATA_ATO_HEN_C = 21;

        /// <summary>
        /// 建具後見込面積
        /// </summary>
        private const int COL_KONKYODATA_ATO_MENSEKI = 23;

        /// <summary>
        /// 建具合計面積算出式結果表示行
        /// </summary>
        private const int ROW_KONKYO_GOUKEI_MENSEKI = 48;

        /// <summary>
        /// 建具合計面積算出式結果表示欄
        /// </summary>
        private const int COL_KONKYO_GOUKEI_MENSEKI = 15;

        /// <summary>
        /// 建具算出式表示行位置
        /// </summary>
        private const int ROW_KONKYOSHIKI_POS = 5;

        /// <summary>
        /// 建具算出式表示欄位置
        /// </summary>
        private const int COL_KONKYOSHIKI_POS = 11;

        /// <summary>
        /// 27Vに結合しているセル列（名称の罫線を引くために結合しているセル列）
        /// </summary>
        private const int MERGE_COL_1 = 1;

        /// <summary>
        /// 21Sに結合しているセル列（名称の罫線を引くために結合しているセル列）
        /// </summary>
        private const int MERGE_COL_4 = 4;

        /// <summary>
        /// 21Vに結合しているセル列（名称の罫線を引くために結合しているセル列）
        /// </summary>
        private const int MERGE_COL_9 = 9;

        /// <summary>
        /// 23Sに結合しているセル列（名称の罫線を引くために結合しているセル列）
        /// </summary>
        private const int MERGE_COL_12 = 12;

        /// <summary>
        /// 19Uに結合しているセル列（名称の罫線を引くために結合しているセル列）
        /// </summary>
        private const int MERGE_COL_20 = 20;

        /// <summary>
        /// 場所名称シート_場所名称
        /// </summary>
        private const int MIKIRE_BASHO_MEISHO = 25;

        /// <summary>
        /// 場所名称シート_仕上名称
        /// </summary>
        private const int MIKIRE_SHIAGE_MEISHO = 31;

        /// <summary>
        /// 場所名称シート_規格名称
        /// </summary>
        private const int MIKIRE_KIKAKU_MEISHO = 27;

        /// <summary>
        /// 場所名称シート_仕上区分名称
        /// </summary>
        private const int MIKIRE_SHIAGE_KUBUN_MEISHO = 19;

        /// <summary>
        /// 場所名称シート_換算係数
        /// </summary>
        private const int MIKIRE_HENKANKEISU = 2;

        /// <summary>
        ///場所名称シート_メモ
        /// </summary>
        private const int MIKIRE_MEMO = 17;

        /// <summary>
        /// 場所名称シート_材料マイナス
        /// </summary>
        private const int MIKIRE_MINUSBUI = 11;

        /// <summary>
        /// 場所名称シート_数量
        /// </summary>
        private const int MIKIRE_SURYO = 13;

        /// <summary>
        /// 場所名称シート_名称面積シート_桁寸法
        /// </summary>
        private const int MIKIRE_HEYASUNPO_SHOT = 165;

        /// <summary>
        /// 場所名称シート_名称面積シート_面積式２
        /// </summary>
        private const int MIKIRE_MENSEKISHIKI2 = 146;

        /// <summary>
        /// 中抜き有の場合の式の開始列
        /// </summary>
        private const int MIKIRE_NAKANUKI = 146;

        /// <summary>
        /// 場所名称シート_名称面積シート_桁寸法 最大寸法 X
        /// </summary>
        private const int MIKIRE_XHOKO = 0;

        /// <summary>
        /// 場所名称シート_名称面積シート_桁寸法 増減 X
        /// </summary>
        private const int MIKIRE_XZOGEN = 3;

        /// <summary>
        /// 場所名称シート_名称面積シート_天井面積_天井
        /// </summary>
        private const int MIKIRE_TENJO = 5;

        /// <summary>
        /// 場所名称シート_名称面積シート_天井面積_面積
        /// </summary>
        private const int MIKIRE_MENSEKI = 5;

        /// <summary>
        /// 場所名称シート_名称面積シート_天井面積_周長
        /// </summary>
        private const int MIKIRE_SHUCHO = 5;

        /// <summary>
        /// 場所名称シート_名称面積シート_壁面積_壁巾木元
        /// </summary>
        private const int MIKIRE_KABEHABAKIGEN = 4;

        /// <summary>
        /// 場所名称シート_名称面積シート_壁面積_壁面積
        /// </summary>
        private const int MIKIRE_KABEMENSEKI = 2;

        /// <summary>
        /// 計画書面積シート面積式の右端をする場所の行調整行
        /// </summary>
        private const int MIKIRE_MEMORYSHIKI_R = 60;

        /// <summary>
        /// 計画書面積シート面積式メモを半分にくる行調整
        /// </summary>
        private const int MIKIRE_MEMORYSHIKI_MEMO_R = 45;

        /// <summary>
        /// 計画書面積シート面積式の左端をする場所の行調整
        /// </summary>
        private const int MIKIRE_MEMORYSHIKI_L = 60;

        /// <summary>
        /// 計画書面積シート面積式メモを半分にくる行調整
        /// </summary>
        private const int MIKIRE_MEMORYSHIKI_MEMO_L = 45;

        /// <summary>
        /// 建具NO
        /// </summary>
        private const int MIKIRE_KONKYO_NO_L = 2;

        /// <summary>
        /// 建具見込高A
        /// </summary>
        private const int MIKIRE_KONKYO_HEN_A_L = 9;

        /// <summary>
        /// 建具見込高B
        /// </summary>
        private const int MIKIRE_KONKYO_HEN_B_L = 9;

        /// <summary>
        /// 建具見込高C
        /// </summary>
        private const int MIKIRE_KONKYO_HEN_C_L = 9;

        /// <summary>
        /// 建具見込面積
        /// </summary>
        private const int MIKIRE_KONKYO_MEN_L = 9;

        /// <summary>
        /// 建具見込高A
        /// </summary>
        private const int MIKIRE_KONKYO_HEN_A_R = 9;

        /// <summary>
        /// 建具見込高B
        /// </summary>
        private const int MIKIRE_KONKYO_HEN_B_R = 9;

        /// <summary>
        /// 建具見込高C
        /// </summary>
        private const int MIKIRE_KONKYO_HEN_C_R = 9;

        /// <summary>
        /// 建具見込面積
        /// </summary>
        private const int MIKIRE_KONKYO_MEN_R = 9;

        #endregion

        /// <summary>
        /// 明細印刷開始位置（フッター終了位置）
        /// </summary>
        private const Int32 ROW_FOOTER_START = 49;

        /// <summary>
        /// 明細印刷開始位置（フッター終了位置）
        /// </summary>
        private const Int32 ROW_FOOTER_START_KEIJO = 49;

        /// <summary>
        /// タイトル
        /// </summary>
        private const Int32 COL_TITLE = 0;

        /// <summary>
        /// 印刷日付
        /// </summary>
        private const int COL_PRINT_DATE = 23;

        /// <summary>
        /// 印刷日付
        /// </summary>
        private const int ROW_PRINT_DATE = 2;

        /// <summary>
        /// ページ数（上部）
        /// </summary>
        private const int COL_PAGE_TOP = 23;

        /// <summary>
        /// ページ数（上部）
        /// </summary>
        private const int ROW_PAGE_TOP = 3;

        /// <summary>
        /// ページ数（下部）
        /// </summary>
        private const int COL_PAGE_BOTTOM = 0;

        /// <summary>
        /// ページ数（下部）
        /// </summary>
        private const int ROW_PAGE_BOTTOM = A_PAGE_ROW_COUNT - 1;

        /// <summary>
        /// フォーマット設定文字列
        /// </summary>
        private const string SPACER = " ";

        /// <summary>
        /// フォーマット設定文字列
        /// </summary>
        private const string EQUAL_MARGIN_1 = " = ";

        /// <summary>
        /// フォーマット設定文字列
        /// </summary>
        private const string SPACER_W = "  ";

        /// <summary>
        /// フォーマット設定文字列、合計行用
        /// </summary>
        private const string TOTAL = "TOTAL";

        /// <summary>
        /// 数量フォーマット設定
        /// </summary>
        private const string SURYO_FORMAT = "#,##0.00";

        /// <summary>
        /// 建具フォーマット設定
        /// </summary>
        private const string KONKYO_FORMAT = "##0.0000";

        /// <summary>
        /// 常用式の情報系定数 1、〇の円記号
        /// </summary>
        private const Int32 JYOUSAN_KIGO_X = 1;

        #endregion

        #region メンバ

        /// <summary>プログレスクラス</summary>
        private Z670_001_PrintProgress printProgress;

        /// <summary>
        /// 計算書_室No情報
        /// </summary>
        IEnumerable<UdtShiageKeisanHeyaInf> keisanHeyaInf;

        /// <summary>
        /// 計算書_明細No情報
        /// </summary>
        IEnumerable<UdtShiageKeisanMeisaiInf> keisanMeisaiInf;

        /// <summary>
        /// 部材_座標No情報
        /// </summary>
        IEnumerable<UdtShotZahyoInf> shotZahyoInf;

        /// <summary>
        /// 積算_ショット情報
        /// </summary>
        IEnumerable<UdtShotInf> shotInf;

        /// <summary>
        /// 建具情報リスト
        /// </summary>
        IEnumerable<UdtShotKonkyoInf> shotKonkyoInf;

        /// <summary>
        /// 柱型No情報
        /// </summary>
        IEnumerable<UdtHashiraGataInf> keisanHashiraKataInf;

        /// <summary>
        /// メモリー部材情報
        /// </summary>
        IEnumerable<UdtMemoryBukenInf> memoryBukenInf;

        /// <summary>
        /// 仕上る印刷情報
        /// </summary>
        IEnumerable<UdtShiageListInf> shiageListInf;

        /// <summary>
        /// 仕上る印刷情報
        /// </summary>
        IEnumerable<UdtShiageListKikakuInf> shiageListKikakuInf;

        /// <summary>
        /// 仕上情報
        /// </summary>
        List<UdtShiageListKikakuInf> kikakuList;

        /// <summary>
        /// 換算係数
        /// ※部品置場建具では空白状態でフォーカスが抜けると空白に戻るため
        /// 初期値1を入力するプロパティを別に用意する
        /// </summary>
        decimal? _henkanKeisu = null;
        #endregion

        #region プロパティ

        /// <summary>
        /// 出力情報
        /// </summary>
        public DobjChohyoOutputInf ChohyoOutInf { get; set; }

        /// <summary>Excel出力クラス</summary>
        public Excel.XlsxCreator excelCreater { get; set; }

        /// <summary>現在のページ</summary>
        private Int32 currentPage { get; set; }

        /// <summary>印刷日</summary>
        private String printDate { get; set; }

        /// <summary>現在の印刷行</summary>
        private int currentRow { get; set; }

        /// <summary>
        /// 種別別集計フラグ
        /// </summary>
        private bool typeBetsuFlg { get; set; }

        /// <summary>
        /// 部位名称
        /// </summary>
        private string wBuiNm { get; set; }

        /// <summary>
        /// 部位コード区分
        /// </summary>
        private int? wBuiCodeKbn { get; set; }

        /// <summary>
        /// 仕上コード
        /// </summary>
        private string wShiageCode { get; set; }

        /// <summary>
        /// 部位名称設定フラグ
        /// </summary>
        private bool initBuiFlg { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        private decimal wSuryo { get; set; }

        /// <summary>
        /// 計画書かどうか？
        /// </summary>
        private bool heyaKeijoFlg { get; set; }

        /// <summary>
        /// 計算書面積式
        /// </summary>
        private string wMensekiShiki1 { get; set; }

        /// <summary>
        /// 計算書面積式 中抜き寸法
        /// </summary>
        private string wMensekiShiki2 { get; set; }

        /// <summary>
        /// 計算式
        /// </summary>
        private string wKeisanShiki { get; set; }

        /// <summary>未知の計算する計算式</summary>
        private string wKetsujoShiki { get; set; }

        /// <summary>
        /// 現寸削じ込んだ情報を計算するかの判定値
        /// </summary>
        private decimal nakanukiRet { get; set; }

        /// <summary>
        /// 中抜き情報を式に入れるかどうか？ 戻り値式
        /// </summary>
        private string wNakanukiKeisanShiki { get; set; }

        /// <summary>
        /// 中抜き情報を式に入れるかどうか？ 戻り値未知数を含める計算式
        /// </summary>
        private string wNakanukiKetsujoShiki { get; set; }

        /// <summary>
        /// 中抜き情報を現寸に入れるかどうか？ 戻り値週
        /// </summary>
        private string wNakanukiShucho { get; set; }

        /// <summary>
        /// 消費数設定リスト
        /// </summary>
        private IList<DObjShiageKeisanShiryoSuryoSeteiInf> shiryoSuList { get; set; }

        /// <summary>
        /// 内訳集計　床面積合計
        /// </summary>
        private decimal gokeiSuryoYuka { get; set; }

        /// <summary>
        /// 内訳集計　巾木出面積合計
        /// </summary>
        private decimal gokeiSuryoHabaki { get; set; }

        /// <summary>
        /// 内訳集計　回り縁取合計
        /// </summary>
        private decimal gokeiSuryoMawarifuchi { get; set; }

        /// <summary>
        /// 内訳集計　天井面積
        /// </summary>
        private decimal gokeiSuryoTenjo { get; set; }

        /// <summary>
        /// 内訳集計　壁面積合計
        /// </summary>
        private decimal gokeiSuryoKabe { get; set; }

        /// <summary>
        /// 合計出力 壁面積
        /// </summary>
        private decimal wKabeMenseki { get; set; }

        /// <summary>
        /// 合計出力 床面積
        /// </summary>
        private decimal wYukaMenseki { get; set; }

        /// <summary>
        /// 合計出力 周長
        /// </summary>
        private decimal wShucho { get; set; }

        /// <summary>
        /// m_1ページ中の行番号
        /// </summary>
        private int wMeisaiCount { get; set; }

        /// <summary>
        /// 場所が出力されたのかどうか？
        /// </summary>
        private bool bashoFlg { get; set; }

        /// <summary>
        /// 計算書　現在の計算式の内の行数
        /// </summary>
        private int keisanShikiRowCount { get; set; }

        /// <summary>
        /// 増減式
        /// </summary>
        private string wKeisanZougenShiki { get; set; }

        /// <summary>
        /// 部材配置基本構造を保存するプロパティ
        /// </summary>
        private WsQueryBukenBase bukenBase { get; set; }

        /// <summary>
        /// 種別別集計フラグ情報
        /// </summary>
        private WsPrintTypeBetsuFlgInf printTypeBetsuFlgInf { get; set; }

        /// <summary>
        /// 帳票名称
        /// </summary>
        private string chohyoNm { get; set; }

        /// <summary>
        /// 数量(行抜けが無い場合)
        /// </summary>
        private decimal wSuryo_GyokeiNashi { get; set; }

        /// <summary>
        /// ラベル表示用仕上名称
        /// </summary>
        private string printLabelTitle { get; set; }

        /// <summary>カレントページを印刷するかどうか？</summary>
        private bool isPrintCancel { get; set; }

        /// <summary>
        /// 仕上積算計算の印刷指示情報
        /// </summary>
        private WsShiageKeisanOption shiageKeisanOption { get; set; }

        /// <summary>立て集計での印刷指示情報</summary>
        private WsTateguShukeiOption tateguKeisanOption { get; set; }

        /// <summary>
        /// テンプレートにするシート番号
        /// </summary>
        private int templateSheetNo { get; set; }

        /// <summary>
        /// テンプレートにするシート名
        /// </summary>
        private string templateSheetName { get; set; }

        /// <summary>
        /// 残り明細数
        /// </summary>
        private int zanMeisaiSu { get; set; }

        /// <summary>
        /// テンプレートシートのコピー枚数
        /// </summary>
        private int copyTemplateSheetCount { get; set; }

        /// <summary>
        /// テンプレートシートのコピーブロック数
        /// </summary>
        private int copyTemplateBlockCount { get; set; }

        /// <summary>
        /// ワークシート番号
        /// </summary>
        private int workSheetNo { get; set; }

        /// <summary>
        /// スレッド停止フラグ
        /// </summary>
        private bool suspendThread { get; set; }

        /// <summary>
        /// スレッド停止オブジェクト
        /// </summary>
        private ManualResetEvent resetEvent { get; set; }

        /// <summary>
        /// キャンセルオブジェクト
        /// </summary>
        private CancellationTokenSource tokenSource { get; set; }

        /// <summary>
        /// 結合用の書き込み列の作業用の項目
        /// </summary>
        private int ketsujoElementSu { get; set; }

        /// <summary>
        /// 総ヘヤ数(計画書用)
        /// </summary>
        private int gokeiHeyaSu { get; set; }

        /// <summary>
        /// Windowインスタンス保持用
        /// </summary>
        private Window ownerWindow { get; set; }

        /// <summary>
        /// 換算係数プロパティ
        /// 面積式で使う場合問題が発生するため、
        /// ※部品置場建具では空白状態でフォーカスが抜けると空白に戻るため
        /// 初期値1を入力設定する（IG用のプロパティは空白状態のまま）
        /// </summary>
        public decimal? henkanKeisu
        {
            get
            {
                return (this._henkanKeisu == null || this._henkanKeisu == 0) ? 1 : this._henkanKeisu;
            }
            set
            {
                this._henkanKeisu = value;
            }
        }

        /// <summary>
        /// タイトル開始文字列
        /// </summary>
        private string TITLE_LEFT = Prop.Print.PRT_LBL_TITLE_START;

        /// <summary>
        /// タイトル終了文字列
        /// </summary>
        private string TITLE_RIGHT = Prop.Print.PRT_LBL_TITLE_END;

        /// <summary>
        /// 罫線の種類
        /// </summary>
        private JalvoRia.ExcelCreator.BorderStyle borderStyle = JalvoRia.ExcelCreator.BorderStyle.Thin;

        /// <summary>
        /// 罫線の色
        /// </summary>
        private System.Drawing.Color borderColor = System.Drawing.Color.Black;

        #endregion

        #region コンストラクタ

        public P010_003_PrintShiageKeisansho()
        {
            this.printLabelTitle = Prop.Print.PRT_LBL_SHIAGE_NM;

            this.shiryoSuList = new List<DObjShiageKeisanShiryoSuryoSeteiInf>();
            this.kikakuList = new List<UdtShiageListKikakuInf>();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 印刷処理の一時停止と再開を切り替えます。
        /// </summary>
        private void progressSuspendResume()
        {
            if (this.resetEvent != null)
            {
                if (this.suspendThread)
                {
                    this.resetEvent.Set();
                }
                else
                {
                    this.resetEvent.Reset();
                }
                this.suspendThread = !this.suspendThread;
            }
        }

        /// <summary>
        /// 印刷処理をキャンセルします。
        /// </summary>
        private void progressCancelProcess()
        {
            if (this.tokenSource != null)
            {
                this.tokenSource.Cancel();
            }
        }

        /// <summary>
        /// 印刷情報を出力用配列へ設定します。
        /// ヘッダー情報を出力します。
        /// </summary>
        private void outHeader(UdtShiageKeisanHeyaInf heya)
        {
            DObjBuiShiageKeisanInf chohyoBuiKeisanInf;

            this.currentRow = 1;

            this.setCellStr(COL_TITLE, this.currentRow, this.TITLE_LEFT + ChohyoOutInf.KojiNm + this.TITLE_RIGHT);
            if (ChohyoOutInf.HizukePrintShiji == true)
            {
                this.setCellStr(COL_PRINT_DATE, ROW_PRINT_DATE, ChohyoOutInf.Hizuke);
            }

            String pageStr = Prop.Print.PRT_LBL_PAGE_TITLE + this.currentPage.ToString().PadLeft(4);
            switch (ChohyoOutInf.PagePosition)
            {
                case (int)CommonConstants.PAGE_POSITION.POSITION_POST:
                    this.setCellStr(COL_PAGE_TOP, ROW_PAGE_TOP, pageStr);
                    break;
                case (int)CommonConstants.PAGE_POSITION.POSITION_UNDER:
                    this.setCellStr(COL_PAGE_BOTTOM, ROW_PAGE_BOTTOM, pageStr);
                    this.setCellHorizontalAlignment(COL_PAGE_BOTTOM, ROW_PAGE_BOTTOM, JalvoRia.ExcelCreator.HorizontalAlignment.Right);
                    break;
                case (int)CommonConstants.PAGE_POSITION.POSITION_BOTH:
                    this.setCellStr(COL_PAGE_BOTTOM, ROW_PAGE_BOTTOM, pageStr);
                    break;
            }
            this.currentPage++;

            //面積の情報の使い方を一旦保存
            this.wYukaMenseki = (heya.YUKA_MENSEKI == null)? 0:(decimal)heya.YUKA_MENSEKI;
            this.wKabeMenseki = (heya.KABE_MENSEKI_HABAKI_GEN == null)? 0:(decimal)heya.KABE_MENSEKI_HABAKI_GEN;
            this.wShucho = (heya.SHUCHO == null) ? 0 : (decimal)heya.SHUCHO;

            if (this.heyaKeijoFlg == true)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    this.setGazoObject(heya, false);
                });
                this.setHeyaSunpo(heya);
                this.setMenseki(heya);
                this.setNakanukiSetei(heya);
                this.setMemoryShiki(heya);
            }
            this.setHeya(heya);

            if (ChohyoOutInf.BuiBetsuShukeiKeisanKanren == true)
            {
                chohyoBuiKeisanInf = new DObjBuiShiageKeisanInf()
                {
                    TypeBetsuFlg = heya.TYPE_BETSU_FLG,
                    ShiageKbn = heya.SHIAGE_KBN.ToString(),
                    BrimenixCd = heya.BRIMENIX_CD_S,
                    TypeCd = heya.TYPE_CD,
                    HeyaNo = (int)heya.HEYA_NO,
                    PageNo = this.currentPage - 1
                };
                ChohyoOutInf.BuiShiageKeisanInf.Add(chohyoBuiKeisanInf);
            }

            this.initBuiFlg = true;
            this.currentRow++;
        }
        #endregion
    }
}
