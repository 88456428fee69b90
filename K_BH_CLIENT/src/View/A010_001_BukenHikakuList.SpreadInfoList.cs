/*
 * Builds the column layout for the property-comparison result grid on this window. It describes 72
 * grid columns, each with a property path taken from a lambda over a throwaway UdtIOBukenInfDisp
 * instance, a localized header from Display, a pixel width and an IsNumber flag. Thirteen columns
 * (the floor and building counts, heights and the six decimal areas) are flagged numeric. The two
 * int? construction-period columns and the bool? flag columns are not. The work runs only while
 * spreadInfoDicP or spreadInfoDicB is still null. Only spreadInfoDicB is filled here, keyed by
 * property path, so a second call after it is built changes nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml.Serialization;
using K_BH_CLIENT.Resource;
using BRATEFEN.Utility;
using GrapeCity.Windows.SpreadGrid;
using IG_CLIENT_CUSTOM;
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using JALNOLIO.DataObject;
using SOLREMEX.Utility;
using QUARIDOR.Utility;
using CommonUtility = ZENRARIA.Utility.CommonUtility;
using Microsoft.Win32;


namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 物件比較_物件情報一覧(結果一覧)
    /// </summary>
    public partial class A010_001_BukenHikakuList : KXamRibbonWindow
    {
        /// <summary>
        /// SpreadGridに設定する設定情報を準備する
        /// </summary>
        /// <param name="SYSTEM_KBN">システム区分</param>
        /// <param name="LOGIN_ID">ログインID</param>
        private bool createSpreadInfoListPreprocessing(string SYSTEM_KBN, string LOGIN_ID)
        {
            // データーアクセスレイヤーの作成
            UdtIOBukenInfDisp udt = new UdtIOBukenInfDisp();

            // 更で一覧を作成(秘物件情報タブ)
            if (this.spreadInfoDicP == null || this.spreadInfoDicB == null)
            {
                // SpreadGridの設定情報を取得
                IList<typeSpreadInfo> list = new List<typeSpreadInfo>()
                {
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.MITSUMORICODE_TXT),    HeaderName = Display.TXT_BUKEN_CODE,                                Width = 70, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.BUKEN_NM_1),           HeaderName = Display.TXT_KOJI1,                                     Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.BUKEN_NM_2),           HeaderName = Display.TXT_KOJI2,                                     Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.SHITEN_NM),            HeaderName = Display.TXT_HON_SHITEN,                                Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.MITSUMORIKI_KBN_NM),   HeaderName = Display.TXT_MITSUMORIKI,                                 Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KENCHIKUNUSHI_NM),     HeaderName = Display.TXT_HACHU_NUSHI,                               Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KENCHIKUCHI_NM),       HeaderName = Display.TXT_KENCHIKUCHI,                               Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KOJIBASHO),            HeaderName = Display.TXT_KOJI_BASHO,                                Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KOJI_SHUBETSU_NM),     HeaderName = Display.TXT_KOJI_SYUBETSU,                             Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.BUKEN_TANTO_NM),       HeaderName = Display.TXT_BUKEN_TANTOSHA,                            Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.SEKEI_KBN_NM),         HeaderName = Display.TXT_SEKEI_KUBUN,                               Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.SEKEI_JIMUSHO_NM),     HeaderName = Display.TXT_SEKEI_JIMUSHO_MEI,                         Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.CHAKO_NEN),            HeaderName = Display.TXT_CHAKO_NEN,                                 Width = 50, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.CHAKO_TSUKI),          HeaderName = Display.TXT_CHAKO_TSUKI,                               Width = 50, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.CHAKO_NICHI),          HeaderName = Display.TXT_CHAKO_NICHI,                               Width = 50, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.CHAKO_NENGAPI_HYOGEN_KBN_NM), HeaderName = " ",                                             Width = 50, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KANSEI_NEN),           HeaderName = Display.TXT_KANSEI_NEN,                                Width = 50, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KANSEI_TSUKI),         HeaderName = Display.TXT_KANSEI_TUKI,                               Width = 50, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KANSEI_NICHI),         HeaderName = Display.TXT_SYUNKOBI,                                  Width = 50, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KANSEI_NENGAPI_HYOGEN_KBN_NM), HeaderName = " ",                                            Width = 50, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<int?>(() => udt.KOKI_KIKAN_NEN),         HeaderName = Display.TXT_KOJI_KIKAN_NEN,                            Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<int?>(() => udt.KOKI_KIKAN_TSUKI),       HeaderName = Display.TXT_KOJI_KIKAN_TSUKI,                          Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.SAGYOJOKYO_KBN_NM),    HeaderName = Display.TXT_SAGYOJYOKYO_NM,                            Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<DateTime?>(() => udt.NENGAPI_1),         HeaderName = Display.TXT_NENGAPI1,                                  Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<DateTime?>(() => udt.NENGAPI_2),         HeaderName = Display.TXT_NENGAPI2,                                  Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<DateTime?>(() => udt.NENGAPI_3),         HeaderName = Display.TXT_NENGAPI3,                                  Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<DateTime?>(() => udt.NENGAPI_4),         HeaderName = Display.TXT_NENGAPI4,                                  Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KENCHIKU_TANTO_NM),    HeaderName = Display.TXT_KENCHIKU_TANTO_NM,                         Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.DENKI_TANTO_NM),       HeaderName = Display.TXT_DENKI_TANTO_NM,                            Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.EISEI_TANTO_NM),       HeaderName = Display.TXT_EISEI_TANTO_NM,                            Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KUCHO_TANTO_NM),       HeaderName = Display.TXT_KUCHO_TANTO_NM,                            Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.SONOTA_TANTO_NM),      HeaderName = Display.TXT_SONOTA_TANTO_NM,                           Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KUIKO_SHUBETSU_NM),    HeaderName = Display.TXT_KUIKOHO_SYUBETSU,                          Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.GAIBU_GRADE_NM),       HeaderName = Display.TXT_OUTSIDE_GRADE,                             Width = 120, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.NAIBU_GRADE_NM),       HeaderName = Display.TXT_INSIDE_GRADE,                              Width = 120, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.SEIGAISAN_NM),         HeaderName = Display.TXT_SEIGAI_KBN,                                Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.NYUSATSU_HOSHIKI_NM),  HeaderName = Display.TXT_JUTYU_HOSHIKI,                                Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.NYUSATSU_KEISHIKI_NM), HeaderName = Display.TXT_JUTYU_KEISHIKI,                               Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<bool?>(() => udt.FUKUGO_FLG),            HeaderName = Display.TXT_FUKUGO_FLG,                                Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KANMIN_NM),           HeaderName = Display.TXT_KANMIN_KUBUN,                              Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.SETSUBI_KOJI_KBN_NM), HeaderName = Display.TXT_SETSUBI_KOJI,                                Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.JV_KBN_NM),           HeaderName = Display.TXT_JV_KUBUN,                                  Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KYODO_KIGYOTAI_NM),    HeaderName = Display.TXT_KYODO_KIGYO,                               Width = 220, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.TATEMONO_YOTO_NM_1),  HeaderName = Display.TXT_TATEMONO_YOTO_SHU,                           Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KINO_KBN_NM_1),       HeaderName = Display.TXT_TOKUTEI_SYU_SHISU,                         Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.TATEMONO_YOTO_NM_2),  HeaderName = Display.TXT_TOKUTEI_FUKU1_MEI,                           Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KINO_KBN_NM_2),       HeaderName = Display.TXT_TOKUTEI_FUKU1_SHISU,                       Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.TATEMONO_YOTO_NM_3),  HeaderName = Display.TXT_TATEMONO_YOTO_FUKU2,                         Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KINO_KBN_NM_3),       HeaderName = Display.TXT_TOKUTEI_FUKU2_SHISU,                       Width = 150, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KOZO_KBN_NM_1),       HeaderName = Display.TXT_KOZO_KBN_NM_1,                             Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KOZO_KBN_NM_2),       HeaderName = Display.TXT_KOZO_KBN_NM_2,                             Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.KOZO_KBN_NM_3),       HeaderName = Display.TXT_KOZO_KBN_NM_3,                             Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<int?>(() => udt.CHIKA_BRIMENIX_SU),          HeaderName = Display.TXT_CHIKA,                                     Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<int?>(() => udt.CHIJO_BRIMENIX_SU),          HeaderName = Display.TXT_CHIJO,                                     Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<int?>(() => udt.TOYA_BRIMENIX_SU),           HeaderName = Display.TXT_PH,                                        Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<bool?>(() => udt.TATO_FLG),             HeaderName = Display.TXT_TATO_FLAG,                                 Width = 90, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<int?>(() => udt.TO_SU),                 HeaderName = Display.TXT_MUNESU,                                    Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<int?>(() => udt.JUKO_SU),               HeaderName = Display.TXT_ZYUKOSU,                                   Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<int?>(() => udt.KAIDAKA),               HeaderName = Display.TXT_KAIKO,                                     Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<int?>(() => udt.NOKIDAKA),              HeaderName = Display.TXT_NOKIDAKA,                                  Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<decimal?>(() => udt.SHIKICHI_MENSEKI),  HeaderName = Display.TXT_SHIKICHI_MENSEKI,                           Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<decimal?>(() => udt.KENCHIKU_MENSEKI),  HeaderName = Display.TXT_KENCHIKU_MENSEKI,                           Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<decimal?>(() => udt.NOBEYUKA_MENSEKI),   HeaderName = Display.TXT_NOBEYUKA_MENSEKI,                            Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<decimal?>(() => udt.SEKO_MENSEKI),      HeaderName = Display.TXT_SEKO_MENSEKI,                              Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<decimal?>(() => udt.NOBEYOSEKI),        HeaderName = Display.TXT_NOBE_YOSEKI,                               Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<decimal?>(() => udt.GAIHEKI_MENSEKI),   HeaderName = Display.TXT_GAIHEKI_MENSEKI,                            Width = 90, IsNumber = true},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.COMMENT_1),           HeaderName = Display.TXT_COMMENT1,                                  Width = 220, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.COMMENT_2),           HeaderName = Display.TXT_COMMENT2,                                  Width = 220, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.COMMENT_3),           HeaderName = Display.TXT_COMMENT3,                                  Width = 220, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.COMMENT_4),           HeaderName = Display.TXT_COMMENT4,                                  Width = 220, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<string>(() => udt.COMMENT_BIKO),        HeaderName = Display.TXT_COMMENT_BIKO,                              Width = 220, IsNumber = false},
                    new typeSpreadInfo{PropertyPath = CommonUtility.GetPropertyName<DateTime?>(() => udt.UPDATE_DT),        HeaderName = Display.TXT_UPDATE_DATETIME,                           Width = 120, IsNumber = false}
                };

                // 物件比較一覧(秘物件情報タブ)
                if (this.spreadInfoDicB == null)
                {
                    // The dictionary is created only on the first call, while the field is still
                    // null. The null check just above skips this block once it exists, so the
                    // field keeps the same column definitions for the window's lifetime. If
                    // spreadInfoDicP is null but spreadInfoDicB is already set, the outer block
                    // still builds the list. This block then skips it and nothing is stored.
                    this.spreadInfoDicB = new Dictionary<string, typeSpreadInfo>();

                    // データをセット
                    foreach (var item in list)
                    {
                        // Each column is keyed by its PropertyPath, so lookups by bound property
                        // go straight to that column's width, header and numeric flag.
                        // Dictionary.Add throws ArgumentException on a repeated key. Two list
                        // entries pointing at the same udt property would therefore abort the
                        // build partway, leaving spreadInfoDicB non-null but incomplete. Because
                        // that field is then non-null, later calls would not rebuild it. Entries
                        // are added in list order, from the code column through the update
                        // timestamp.
                        this.spreadInfoDicB.Add(item.PropertyPath, item);
                    }
                }
            }

            // Every path that finishes returns true, including when both dictionaries were already
            // set and nothing was built. Callers cannot tell a fresh build from a skipped one by
            // the result. A failure inside GetPropertyName or Add surfaces as an exception rather
            // than as false.
            return true;
        }
    }
}
