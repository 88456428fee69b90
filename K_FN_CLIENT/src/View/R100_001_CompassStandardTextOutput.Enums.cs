namespace K_FN_CLIENT.View
{
    /// <summary>
    /// コンパスデータ出力（標準テキスト出力）UI（R100_001）
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        #region 列挙体

        /// <summary>
        /// 工事種別
        /// </summary>
        private enum KOJI
        {
            /// <summary>
            /// 屋外
            /// </summary>
            OKUGAI = 0,
            /// <summary>
            /// 木
            /// </summary>
            MOKU = 1,
            /// <summary>
            /// 雑
            /// </summary>
            ZATSU = 2
        }

        /// <summary>
        /// 内外区分
        /// </summary>
        private enum COMPASS_NAIGAI_KBN
        {
            /// <summary>
            /// 雑
            /// </summary>
            ZATSU = 0,
            /// <summary>
            /// 内部
            /// </summary>
            NAIBU = 1,
            /// <summary>
            /// 外部
            /// </summary>
            GAIBU = 2
        }

        /// <summary>
        /// 処理種別
        /// </summary>
        private enum SHORI_SHUBETSU
        {
            MEISAI = 0,
            KETSUGO_KO_MEISAI = 1,
            KIKAKU_FUKUSU = 2
        }

        /// <summary>
        /// 作成パターン
        /// </summary>
        private enum PATTERN
        {
            P_00 = 0,
            P_01 = 1,
            P_02 = 2,
            P_03 = 3,
            P_04 = 4,
            P_06 = 6,
            P_07 = 7,
            P_08 = 8,
            P_09 = 9,
            P_11 = 11,
            P_12 = 12,
            P_13 = 13,
            P_14 = 14,
        }

        /// <summary>
        /// 該線ソート対象フラグ
        /// </summary>
        private enum SORT_FLAG
        {
            /// <summary>
            /// ソート対象外
            /// </summary>
            SORT00 = 0,
            /// <summary>
            /// Ａ壁仕上４
            /// </summary>
            SORT01,
            /// <summary>
            /// Ｂ壁仕上２
            /// </summary>
            SORT02,
            /// <summary>
            /// Ｃ壁仕上３
            /// </summary>
            SORT03,
            /// <summary>
            /// Ｄ巾木モール
            /// </summary>
            SORT04,
            /// <summary>
            /// Ｅ天井
            /// </summary>
            SORT05,
            /// <summary>
            /// Ｆ天井点検口
            /// </summary>
            SORT06,
            /// <summary>
            /// 金具
            /// </summary>
            SORT07,
            /// <summary>
            /// カーテン
            /// </summary>
            SORT08,
            /// <summary>
            /// 展示物
            /// </summary>
            SORT09,
            /// <summary>
            /// 造作物
            /// </summary>
            SORT10
        }

        /// <summary>
        /// 面図ソート対象フラグ
        /// </summary>
        private enum MAKE_FLAG
        {
            /// <summary>
            /// 該線ソート対象外
            /// </summary>
            MAKE00 = 0,
            /// <summary>
            /// Ａ壁仕上４
            /// </summary>
            MAKE01 = 1,
            /// <summary>
            /// Ｂ壁仕上２
            /// </summary>
            MAKE02 = 2,
            /// <summary>
            /// Ｃ壁仕上３
            /// </summary>
            MAKE03 = 3,
            /// <summary>
            /// Ｄ巾木モール
            /// </summary>
            MAKE04 = 4,
            /// <summary>
            /// Ｅ天井
            /// </summary>
            MAKE05 = 5,
            /// <summary>
            /// Ｆ天井点検口
            /// </summary>
            MAKE06 = 6,
            /// <summary>
            /// 金具
            /// </summary>
            MAKE07 = 7,
            /// <summary>
            /// カーテン
            /// </summary>
            MAKE08 = 8,
            /// <summary>
            /// 展示物
            /// </summary>
            MAKE09 = 9,
            /// <summary>
            /// 造作物
            /// </summary>
            MAKE10 = 10,
            /// <summary>
            /// 明細用
            /// </summary>
            MAKE11 = 11,
            /// <summary>
            /// 型式情報
            /// </summary>
            MAKE99 = 99
        }

        /// <summary>
        /// 区画
        /// </summary>
        private enum SECTION_ID
        {
            /// <summary>
            /// 階層１
            /// </summary>
            KAISO_1 = 0,
            /// <summary>
            /// 階層２
            /// </summary>
            KAISO_2 = 1,
            /// <summary>
            /// 階層３
            /// </summary>
            KAISO_3 = 2
        }

        /// <summary>
        /// 丸め区分
        /// </summary>
        private enum MARUME_KBN
        {
            /// <summary>
            /// 連動自動
            /// </summary>
            RENDO3 = 3,
            /// <summary>
            /// 連動固定
            /// </summary>
            RENDO4 = 4
        }

        /// <summary>
        /// 検索区分
        /// </summary>
        private enum SEARCH_KBN
        {
            /// <summary>
            /// 部位
            /// </summary>
            BUI_NM = 0,
            /// <summary>
            /// 仕上リスト
            /// </summary>
            SHIAGE_LIST_CD = 1
        }

        /// <summary>
        /// 種類区分
        /// </summary>
        private enum TYPE_FLAG
        {
            KAIBETSU = 0,
            HEYA_TYPE = 1,      
            TYPE_TYPE = 2,
        }

        /// <summary>
        /// 状態。自作面図データ取込用
        /// </summary>
        private enum STATE
        {
            // 初回　明細
            FIRST_MEISAI = 0,
            // 初回　面図
            FIRST_KIKAKU,
            // ２回目以降
            AFTER_SECOND
        }

        /// <summary>
        /// 拾い区分
        /// </summary>
        private enum LANDANIA_KBN
        {
            SHIAGE = 1,
            HONTAI = 2,
            MAWARI = 3,
            MOKUZAI = 4,
            TOSO = 5,
            /// <summary>
            /// 種類＿本体
            /// </summary>
            TYPE_HONTAI = 6,
            /// <summary>
            /// 種類＿枠回り
            /// </summary>
            TYPE_MAWARI = 7
        }

        /// <summary>
        /// 拾い接合区分（部位名称の出力判定用）
        /// </summary>
        private enum HIROISETSUGO_KBN_ENUM
        {
            /// <summary>
            /// 接合の次
            /// </summary>
            TUGI = 2
        }

        /// <summary>
        /// 内外区分（部位名称の出力判定用）
        /// </summary>
        private enum NAIGAI_KBN_ENUM
        {
            /// <summary>
            /// 付属品
            /// </summary>
            FUZOKUHIN = 3
        }

        /// <summary>
        /// 科目集計タイプ区分（会社オプション COM_KMK_SHU_TYPE_KBN）
        /// </summary>
        private enum KY_KAMOKU_SHU_TYPE_KBN
        {
            /// <summary>
            /// 所要金
            /// </summary>
            SYOYOKIN = 1,
            /// <summary>
            /// 野中
            /// </summary>
            NONAKA = 4
        }

        /// <summary>
        /// データ出力選択（DataOutputType）
        /// </summary>
        private enum KY_OUTPUT_DATA_TYPE
        {
            /// <summary>
            /// 施工物表（建物別・部屋別）
            /// </summary>
            SEKOBUTUHYO = 4
        }

        #endregion

        /// <summary>
        /// 建具カテゴリ
        /// </summary>
        private struct typeTateguCategory
        {
            public string CategoryNm;
            public string KamokuCd;
            public int ShukeiCd;
        }
    }
}
