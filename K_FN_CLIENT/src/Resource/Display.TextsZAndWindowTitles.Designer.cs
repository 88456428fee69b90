namespace K_FN_CLIENT.Resource {
    /// <summary>
    ///   指定された型のローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    internal partial class Display {
        
        /// <summary>
        ///   高さ(自動) (警告:通常は(S190Client)と片和みに対応します。(片和み状態の場合は高さ(手動)を使用して下さい)、ID:TXT_Z620G_017に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_Z620G_017 {
            get {
                return ResourceManager.GetString("TXT_Z620G_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   高さ(手動) (権限レベルが｢100000N｣以上の場合のみ指定可能)、ID:TXT_Z620G_018に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_Z620G_018 {
            get {
                return ResourceManager.GetString("TXT_Z620G_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   適用管理Noチェック、ID:TXT_Z620G_301に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_Z620G_301 {
            get {
                return ResourceManager.GetString("TXT_Z620G_301", resourceCulture);
            }
        }

        /// <summary>
        ///   鋼材V連動処理として「Close」ボタンが押された時の保存確認ダイアログに表示する文字列, ID:TXT_Z620G_302に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_Z620G_302 {
            get {
                return ResourceManager.GetString("TXT_Z620G_302", resourceCulture);
            }
        }

        /// <summary>
        ///   「同期切断」ボタン押下時に表示する確認ダイアログに表示する文字列, ID:TXT_Z620G_303に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_Z620G_303 {
            get {
                return ResourceManager.GetString("TXT_Z620G_303", resourceCulture);
            }
        }

        /// <summary>
        ///   材料区分(任意入力)、ID:TXT_ZAIRYO_KUBUNに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZAIRYO_KUBUN {
            get {
                return ResourceManager.GetString("TXT_ZAIRYO_KUBUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   残積m3、ID:TXT_ZAISEKI_M3に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZAISEKI_M3 {
            get {
                return ResourceManager.GetString("TXT_ZAISEKI_M3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   雑、ID:TXT_ZATSUに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZATSU {
            get {
                return ResourceManager.GetString("TXT_ZATSU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   雑鉄骨(柱),間柱(受ける以外、管柱)、ID:TXT_ZATSU_HIROIに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZATSU_LANDANIA {
            get {
                return ResourceManager.GetString("TXT_ZATSU_LANDANIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   雑鉄骨(小梁),束(受け),方杖、ID:TXT_ZATSU_KAIに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZATSU_BRIMENIX {
            get {
                return ResourceManager.GetString("TXT_ZATSU_BRIMENIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   雑鉄骨の他,、ID:TXT_ZATSU_SONOTAに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZATSU_SONOTA {
            get {
                return ResourceManager.GetString("TXT_ZATSU_SONOTA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全建チェック、ID:TXT_ZENKENに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZENKEN {
            get {
                return ResourceManager.GetString("TXT_ZENKEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全溶チェック、ID:TXT_ZENPOに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZENPO {
            get {
                return ResourceManager.GetString("TXT_ZENPO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全体数量合計チェック、ID:TXT_ZENTAIに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZENTAI {
            get {
                return ResourceManager.GetString("TXT_ZENTAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   0(代入しない)、ID:TXT_ZEROに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZERO {
            get {
                return ResourceManager.GetString("TXT_ZERO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   増減～, ID:TXT_ZOGENに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZOGEN {
            get {
                return ResourceManager.GetString("TXT_ZOGEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ビルコード, ID:TXT_ZOGEN_SHIAGE_LIST_BUI_CODEに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZOGEN_SHIAGE_LIST_BUI_CODE {
            get {
                return ResourceManager.GetString("TXT_ZOGEN_SHIAGE_LIST_BUI_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   単位, ID:TXT_ZOGEN_SHIAGE_LIST_TANIに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZOGEN_SHIAGE_LIST_TANI {
            get {
                return ResourceManager.GetString("TXT_ZOGEN_SHIAGE_LIST_TANI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   単位コード, ID:TXT_ZOGEN_SHIAGE_LIST_TANI_CODEに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZOGEN_SHIAGE_LIST_TANI_CODE {
            get {
                return ResourceManager.GetString("TXT_ZOGEN_SHIAGE_LIST_TANI_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   増減パラメータ、特、ID:TXT_ZOGEN_SHIKIに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZOGEN_SHIKI {
            get {
                return ResourceManager.GetString("TXT_ZOGEN_SHIKI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   増減パラメータ、特、ID:TXT_ZOGEN_SHIKI_OVERに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZOGEN_SHIKI_OVER {
            get {
                return ResourceManager.GetString("TXT_ZOGEN_SHIKI_OVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定方法, パラメータ、ID:TXT_ZOGEN_SHIKI_SET_HOHOに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZOGEN_SHIKI_SET_HOHO {
            get {
                return ResourceManager.GetString("TXT_ZOGEN_SHIKI_SET_HOHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   建て方符号、ID:TXT_ZOGEN_SHIKI_TATEGU_KIGOに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZOGEN_SHIKI_TATEGU_KIGO {
            get {
                return ResourceManager.GetString("TXT_ZOGEN_SHIKI_TATEGU_KIGO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下限←幅計→上限, ID:TXT_ZOGEN_WAKEHABA_Cに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZOGEN_WAKEHABA_C {
            get {
                return ResourceManager.GetString("TXT_ZOGEN_WAKEHABA_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   図面管理、ID:TXT_ZUMEN_KANRIに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TXT_ZUMEN_KANRI {
            get {
                return ResourceManager.GetString("TXT_ZUMEN_KANRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A000:ワークスペース、ID:WIN_A000_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_A000_001 {
            get {
                return ResourceManager.GetString("WIN_A000_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A001:案件情報登録、ID:WIN_A001_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_A001_001 {
            get {
                return ResourceManager.GetString("WIN_A001_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A003:ワークスペース管理、ID:WIN_A003_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_A003_001 {
            get {
                return ResourceManager.GetString("WIN_A003_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B010:加工機、ID:WIN_B010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B010_001 {
            get {
                return ResourceManager.GetString("WIN_B010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B010:加工機、ID:WIN_B010_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B010_002 {
            get {
                return ResourceManager.GetString("WIN_B010_002", resourceCulture);
            }
        }

        /// <summary>
        ///   B010:加工機、ID:WIN_B010_003に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B010_003 {
            get {
                return ResourceManager.GetString("WIN_B010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B020_002:NC修正志望者、ID:WIN_B020_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B020_002 {
            get {
                return ResourceManager.GetString("WIN_B020_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B110:捺印管理、ID:WIN_B110_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B110_001 {
            get {
                return ResourceManager.GetString("WIN_B110_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B111:捺印一覧表、ID:WIN_B111_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B111_001 {
            get {
                return ResourceManager.GetString("WIN_B111_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B113:捺印協会、ID:WIN_B113_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B113_001 {
            get {
                return ResourceManager.GetString("WIN_B113_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B116:捺印工場、ID:WIN_B116_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B116_001 {
            get {
                return ResourceManager.GetString("WIN_B116_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B118:捺印照明し、ID:WIN_B118_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B118_001 {
            get {
                return ResourceManager.GetString("WIN_B118_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B119:印鑑区分、ID:WIN_B119_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B119_001 {
            get {
                return ResourceManager.GetString("WIN_B119_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B120:捺印担当者、ID:WIN_B120_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B120_001 {
            get {
                return ResourceManager.GetString("WIN_B120_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B121:照合結果、ID:WIN_B121_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B121_001 {
            get {
                return ResourceManager.GetString("WIN_B121_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B122:照合統計集計、ID:WIN_B122_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B122_001 {
            get {
                return ResourceManager.GetString("WIN_B122_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B127:ワークスペース管理、ID:WIN_B127_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B127_001 {
            get {
                return ResourceManager.GetString("WIN_B127_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B211:ボルト納入先、ID:WIN_B211_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B211_001 {
            get {
                return ResourceManager.GetString("WIN_B211_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B212:ボルト納入メンテナンス、ID:WIN_B212_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B212_001 {
            get {
                return ResourceManager.GetString("WIN_B212_001", resourceCulture);
            }
        }

        /// <summary>
        ///   B212:ボルト納入メンテナンスソケット, ID:WIN_B212_101に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B212_101 {
            get {
                return ResourceManager.GetString("WIN_B212_101", resourceCulture);
            }
        }

        /// <summary>
        ///   B213:ボルト行先、ID:WIN_B213_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B213_001 {
            get {
                return ResourceManager.GetString("WIN_B213_001", resourceCulture);
            }
        }

        /// <summary>
        ///   B213:ボルト行先, ID:WIN_B213_101に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B213_101 {
            get {
                return ResourceManager.GetString("WIN_B213_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B214:ボルト梱包しお、ID:WIN_B214_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B214_001 {
            get {
                return ResourceManager.GetString("WIN_B214_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   B214_002:型式のTXT、ID:WIN_B214_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B214_002 {
            get {
                return ResourceManager.GetString("WIN_B214_002", resourceCulture);
            }
        }

        /// <summary>
        ///   B214:ボルト梱包しお, ID:WIN_B214_101に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B214_101 {
            get {
                return ResourceManager.GetString("WIN_B214_101", resourceCulture);
            }
        }

        /// <summary>
        ///   B215:符号、ID:WIN_B215_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_B215_001 {
            get {
                return ResourceManager.GetString("WIN_B215_001", resourceCulture);
            }
        }

        /// <summary>
        ///   C010:グラフ入力、ID:WIN_C010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_C010_001 {
            get {
                return ResourceManager.GetString("WIN_C010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   C100:CAD図面検索、ID:WIN_C100_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_C100_001 {
            get {
                return ResourceManager.GetString("WIN_C100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   C100:CAD図面検索_割付図検索、ID:WIN_C100_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_C100_002 {
            get {
                return ResourceManager.GetString("WIN_C100_002", resourceCulture);
            }
        }

        /// <summary>
        ///   C160:テッパン使用量, ID:WIN_C160_001_DATA_USE_CLORDARIAに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_C160_001_DATA_USE_CLORDARIA {
            get {
                return ResourceManager.GetString("WIN_C160_001_DATA_USE_CLORDARIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   D010:積上チェック、ID:WIN_D010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_D010_001 {
            get {
                return ResourceManager.GetString("WIN_D010_001", resourceCulture);
            }
        }

        /// <summary>
        ///   D010:積上チェック、ID:WIN_D010_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_D010_002 {
            get {
                return ResourceManager.GetString("WIN_D010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E010:積上チェック、ID:WIN_E010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_001 {
            get {
                return ResourceManager.GetString("WIN_E010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E010:図面情報入力, ID:WIN_E010_001_02に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_001_02 {
            get {
                return ResourceManager.GetString("WIN_E010_001_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E010:承認検査表CADデータ紐付け出力処理, ID:WIN_E010_001_03に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_001_03 {
            get {
                return ResourceManager.GetString("WIN_E010_001_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E010:帳票出力処理, ID:WIN_E010_001_04に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_001_04 {
            get {
                return ResourceManager.GetString("WIN_E010_001_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   E010:承認検査表生成中, ID:WIN_E010_001_05に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_001_05 {
            get {
                return ResourceManager.GetString("WIN_E010_001_05", resourceCulture);
            }
        }

        /// <summary>
        ///   E010:CADセット完了, ID:WIN_E010_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_002 {
            get {
                return ResourceManager.GetString("WIN_E010_002", resourceCulture);
            }
        }

        /// <summary>
        ///   E010:承認検査表起工図セット中, ID:WIN_E010_003に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_003 {
            get {
                return ResourceManager.GetString("WIN_E010_003", resourceCulture);
            }
        }

        /// <summary>
        ///   E010:承認検査表施工図セット中, ID:WIN_E010_004に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_004 {
            get {
                return ResourceManager.GetString("WIN_E010_004", resourceCulture);
            }
        }

        /// <summary>
        ///   E010:確認ダイアログメッセージ、ID:WIN_E010_004_00に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_004_00 {
            get {
                return ResourceManager.GetString("WIN_E010_004_00", resourceCulture);
            }
        }

        /// <summary>
        ///   E010:確認ダイアログ面メッセージ、ID:WIN_E010_004_01に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_E010_004_01 {
            get {
                return ResourceManager.GetString("WIN_E010_004_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F010:鉄骻長等認識、ID:WIN_F010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_001 {
            get {
                return ResourceManager.GetString("WIN_F010_001", resourceCulture);
            }
        }

        /// <summary>
        ///   F010:部材マスタ認識　未登録、ID:WIN_F010_003に類似しているローカライズされた文字列を検索します、
        /// </summary>
        internal static string WIN_F010_003
        {
            get
            {
                return ResourceManager.GetString("WIN_F010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F010:鉄骻重量認識、ID:WIN_F010_004に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_004 {
            get {
                return ResourceManager.GetString("WIN_F010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F010:鉄骻重量認識、ID:WIN_F010_005に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_005 {
            get {
                return ResourceManager.GetString("WIN_F010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F010:鉄骻重量認識、ID:WIN_F010_006に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_006 {
            get {
                return ResourceManager.GetString("WIN_F010_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F010:鉄骻重量認識(精度向上), ID:WIN_F010_007に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_007 {
            get {
                return ResourceManager.GetString("WIN_F010_007", resourceCulture);
            }
        }

        /// <summary>
        ///   F010:鉄骻図重量読込処理、ID:WIN_F010_008に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_008 {
            get {
                return ResourceManager.GetString("WIN_F010_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F010:鉄骻図重量読込処理、ID:WIN_F010_009に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_009 {
            get {
                return ResourceManager.GetString("WIN_F010_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F010:鉄骻図重量読込処理（強制）、ID:WIN_F010_010に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_010 {
            get {
                return ResourceManager.GetString("WIN_F010_010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F010:鉄骻長認識の材料種別、ID:WIN_F010_012に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_012 {
            get {
                return ResourceManager.GetString("WIN_F010_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   F010:部材凡例表処理、ID:WIN_F010_013に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_F010_013 {
            get {
                return ResourceManager.GetString("WIN_F010_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G010:部材登録、ID:WIN_G010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G010_001 {
            get {
                return ResourceManager.GetString("WIN_G010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合、ID:WIN_G100_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_001 {
            get {
                return ResourceManager.GetString("WIN_G100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:参照、ID:WIN_G100_001_SANSHOに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_001_SANSHO {
            get {
                return ResourceManager.GetString("WIN_G100_001_SANSHO", resourceCulture);
            }
        }

        /// <summary>
        ///   G100:部材照合_照合リストプレビュー、ID:WIN_G100_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_002 {
            get {
                return ResourceManager.GetString("WIN_G100_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_未登録、ID:WIN_G100_004に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_004 {
            get {
                return ResourceManager.GetString("WIN_G100_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材転写_未登録、ID:WIN_G100_005に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_005 {
            get {
                return ResourceManager.GetString("WIN_G100_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_新規に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_007 {
            get {
                return ResourceManager.GetString("WIN_G100_007", resourceCulture);
            }
        }

        /// <summary>
        ///   G100:部材照合_部材転写に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_008 {
            get {
                return ResourceManager.GetString("WIN_G100_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_参照、ID:WIN_G100_009に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_009 {
            get {
                return ResourceManager.GetString("WIN_G100_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_割付図データ取込、ID:WIN_G100_011に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_011 {
            get {
                return ResourceManager.GetString("WIN_G100_011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_割付図データ取込_部材登録、ID:WIN_G100_012に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_012 {
            get {
                return ResourceManager.GetString("WIN_G100_012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_割付図データ取込_未登録、ID:WIN_G100_013に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_013 {
            get {
                return ResourceManager.GetString("WIN_G100_013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_割付図データ取込_部材転写、ID:WIN_G100_014に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_014 {
            get {
                return ResourceManager.GetString("WIN_G100_014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_部材一時保存、ID:WIN_G100_015に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_015 {
            get {
                return ResourceManager.GetString("WIN_G100_015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_個別図データ取込 、ID:WIN_G100_016に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_016 {
            get {
                return ResourceManager.GetString("WIN_G100_016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_個別図データ取込_部材登録、ID:WIN_G100_017に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_017 {
            get {
                return ResourceManager.GetString("WIN_G100_017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_個別図データ取込_未登録、ID:WIN_G100_018に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_018 {
            get {
                return ResourceManager.GetString("WIN_G100_018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_個別図データ取込_部材転写、ID:WIN_G100_019に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_019 {
            get {
                return ResourceManager.GetString("WIN_G100_019", resourceCulture);
            }
        }

        /// <summary>
        ///   G100:部材照合_図データ取込み確認 、ID:WIN_G100_020に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_020
        {
            get
            {
                return ResourceManager.GetString("WIN_G100_020", resourceCulture);
            }
        }

        /// <summary>
        ///   G100:部材照合_部材照合照合カテゴリ編集。ID:WIN_G100_021に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_021
        {
            get
            {
                return ResourceManager.GetString("WIN_G100_021", resourceCulture);
            }
        }

        /// <summary>
        ///   G100:部材照合_図データエラー 、ID:WIN_G100_023に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_023
        {
            get
            {
                return ResourceManager.GetString("WIN_G100_023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   G100:部材照合_図データ取込_部材登録、ID:WIN_G100_024に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_024
        {
            get
            {
                return ResourceManager.GetString("WIN_G100_024", resourceCulture);
            }
        }

        /// <summary>
        ///   G100:部材照合_図データ取込_部材転写、ID:WIN_G100_025に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G100_025
        {
            get
            {
                return ResourceManager.GetString("WIN_G100_025", resourceCulture);
            }
        }

        /// <summary>
        ///   G200:参照、ID:WIN_G200_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_G200_001 {
            get {
                return ResourceManager.GetString("WIN_G200_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   H100:強制データ作成、ID:WIN_H100_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_H100_001 {
            get {
                return ResourceManager.GetString("WIN_H100_001", resourceCulture);
            }
        }

        /// <summary>
        ///   J010:重量登録、ID:WIN_J010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_J010_001
        {
            get
            {
                return ResourceManager.GetString("WIN_J010_001", resourceCulture);
            }
        }

        /// <summary>
        ///   J010:重量登録、ID:WIN_J010_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_J010_002 {
            get {
                return ResourceManager.GetString("WIN_J010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   K010:進捗管理、ID:WIN_K010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_K010_001 {
            get {
                return ResourceManager.GetString("WIN_K010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   M010:重量検測、ID:WIN_M010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_M010_001 {
            get {
                return ResourceManager.GetString("WIN_M010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   M010:重量検測、ID:WIN_M010_001_2に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_M010_001_2 {
            get {
                return ResourceManager.GetString("WIN_M010_001_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   M010:重量検測、ID:WIN_M010_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_M010_002 {
            get {
                return ResourceManager.GetString("WIN_M010_002", resourceCulture);
            }
        }

        /// <summary>
        ///   M010:重量検測、ID:WIN_M010_003に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_M010_003 {
            get {
                return ResourceManager.GetString("WIN_M010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   M010:重量検測、ID:WIN_M010_004に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_M010_004 {
            get {
                return ResourceManager.GetString("WIN_M010_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   M010:重量検測、ID:WIN_M010_005に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_M010_005 {
            get {
                return ResourceManager.GetString("WIN_M010_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   N010:データ管理、ID:WIN_N010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_N010_001 {
            get {
                return ResourceManager.GetString("WIN_N010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   N010:親ウィンドウ未指定、ID:WIN_N010_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_N010_002 {
            get {
                return ResourceManager.GetString("WIN_N010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   O010:計量管理、ID:WIN_O010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_O010_001 {
            get {
                return ResourceManager.GetString("WIN_O010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   P010:登録確認、ID:WIN_P010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_P010_001 {
            get {
                return ResourceManager.GetString("WIN_P010_001", resourceCulture);
            }
        }

        /// <summary>
        ///   P010:登録確認、ID:WIN_P010_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_P010_002 {
            get {
                return ResourceManager.GetString("WIN_P010_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   P010:重量差の変更の部材に関係図が登録されています、ID:WIN_P010_003に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_P010_003 {
            get {
                return ResourceManager.GetString("WIN_P010_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Q010:ダウンロード、ID:WIN_Q010_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Q010_001 {
            get {
                return ResourceManager.GetString("WIN_Q010_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Q100:製品情報取込、ID:WIN_Q100_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Q100_001 {
            get {
                return ResourceManager.GetString("WIN_Q100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R100:削除、ID:WIN_R100_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R100_001 {
            get {
                return ResourceManager.GetString("WIN_R100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R200:図面ःプレビュー、ID:WIN_R200_001_INPUTに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R200_001_INPUT {
            get {
                return ResourceManager.GetString("WIN_R200_001_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R200:図面:プレビュー、ID:WIN_R200_001_OUTPUTに類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R200_001_OUTPUT {
            get {
                return ResourceManager.GetString("WIN_R200_001_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R300:建方記号プレビュー、ID:WIN_R300_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R300_001 {
            get {
                return ResourceManager.GetString("WIN_R300_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R410:部材リスト、ID:WIN_R410_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R410_001 {
            get {
                return ResourceManager.GetString("WIN_R410_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R420:ビルリスト、ID:WIN_R420_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R420_001 {
            get {
                return ResourceManager.GetString("WIN_R420_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R430:品番別重量表プレビュー、ID:WIN_R430_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R430_001 {
            get {
                return ResourceManager.GetString("WIN_R430_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R510:鉄骻長認識一覧、ID:WIN_R510_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R510_001 {
            get {
                return ResourceManager.GetString("WIN_R510_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R520:鉄骻重量認識一覧、ID:WIN_R520_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R520_001 {
            get {
                return ResourceManager.GetString("WIN_R520_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R550:仮設計変更部材、ID:WIN_R550_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R550_001 {
            get {
                return ResourceManager.GetString("WIN_R550_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R560:H形鋼図、ID:WIN_R560_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R560_001 {
            get {
                return ResourceManager.GetString("WIN_R560_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R570:図面指摘事項報告書、ID:WIN_R570_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R570_001 {
            get {
                return ResourceManager.GetString("WIN_R570_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R580:ボルト梱包しお、ID:WIN_R580_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R580_001 {
            get {
                return ResourceManager.GetString("WIN_R580_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   R700:割付図、ID:WIN_R700_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R700_001 {
            get {
                return ResourceManager.GetString("WIN_R700_001", resourceCulture);
            }
        }

        /// <summary>
        ///   R800:CAD図面、ID:WIN_R800_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_R800_001
        {
            get
            {
                return ResourceManager.GetString("WIN_R800_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S110:発注の段取り入力、ID:WIN_S110_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S110_001 {
            get {
                return ResourceManager.GetString("WIN_S110_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S110:発注の段取り入力、ID:WIN_S110_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S110_002 {
            get {
                return ResourceManager.GetString("WIN_S110_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S110:発注の段取り入力、ID:WIN_S110_003に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S110_003 {
            get {
                return ResourceManager.GetString("WIN_S110_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S120:ボルト送り状、ID:WIN_S120_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S120_001 {
            get {
                return ResourceManager.GetString("WIN_S120_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S130:ボルト本数取込管理、ID:WIN_S130_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S130_001 {
            get {
                return ResourceManager.GetString("WIN_S130_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S140:ボルト本数搬出予定、ID:WIN_S140_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S140_001 {
            get {
                return ResourceManager.GetString("WIN_S140_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S150:ボルト本数取込、ID:WIN_S150_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S150_001 {
            get {
                return ResourceManager.GetString("WIN_S150_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S150:ボルト本数取込、ID:WIN_S150_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S150_002 {
            get {
                return ResourceManager.GetString("WIN_S150_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S160:製品置場、ID:WIN_S160_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S160_001 {
            get {
                return ResourceManager.GetString("WIN_S160_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S170:材料払い出し指示作成、ID:WIN_S170_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S170_001 {
            get {
                return ResourceManager.GetString("WIN_S170_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S180:使用鋼材数量集計、ID:WIN_S180_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S180_001 {
            get {
                return ResourceManager.GetString("WIN_S180_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S190:鋼材発注データ作成、ID:WIN_S190_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S190_001 {
            get {
                return ResourceManager.GetString("WIN_S190_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S200:鋼材紐付け、ID:WIN_S200_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S200_001 {
            get {
                return ResourceManager.GetString("WIN_S200_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S300:柱－梁情報作成、ID:WIN_S300_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S300_001 {
            get {
                return ResourceManager.GetString("WIN_S300_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S400:ピース図データ読込、ID:WIN_S400_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S400_001 {
            get {
                return ResourceManager.GetString("WIN_S400_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S400:ピース図データ読込、ID:WIN_S400_003に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S400_003 {
            get {
                return ResourceManager.GetString("WIN_S400_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S500:ピース図データ紐付け＆マーキング取込み、ID:WIN_S500_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S500_001 {
            get {
                return ResourceManager.GetString("WIN_S500_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S500:ピース図データ紐付け＆マーキング取込み、ID:WIN_S500_003に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S500_003 {
            get {
                return ResourceManager.GetString("WIN_S500_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S600:部材マーキング取込み、ID:WIN_S600_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_S600_001 {
            get {
                return ResourceManager.GetString("WIN_S600_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W020:H型鋼図面、ID:WIN_W020_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W020_001 {
            get {
                return ResourceManager.GetString("WIN_W020_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W030:ボルトリスト、ID:WIN_W030_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W030_001 {
            get {
                return ResourceManager.GetString("WIN_W030_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W040:ボルト本数帳、ID:WIN_W040_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W040_001 {
            get {
                return ResourceManager.GetString("WIN_W040_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W050:加工機一覧_集計、ID:WIN_W050_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W050_001 {
            get {
                return ResourceManager.GetString("WIN_W050_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W060:品番別重量表、ID:WIN_W060_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W060_001 {
            get {
                return ResourceManager.GetString("WIN_W060_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W070:重量検測完了、ID:WIN_W070_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W070_001 {
            get {
                return ResourceManager.GetString("WIN_W070_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W080:鉄骻長認識一覧表（プレビュー）、ID:WIN_W080_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W080_001 {
            get {
                return ResourceManager.GetString("WIN_W080_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W090:鉄骻重量認識一覧表（プレビュー）、ID:WIN_W090_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W090_001 {
            get {
                return ResourceManager.GetString("WIN_W090_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W100:ビル別重量表、ID:WIN_W100_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W100_001 {
            get {
                return ResourceManager.GetString("WIN_W100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W110_001:部材リスト、ID:WIN_W110_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W110_001 {
            get {
                return ResourceManager.GetString("WIN_W110_001", resourceCulture);
            }
        }

        /// <summary>
        ///   W120_001:重量差仮設計変更明細表、ID:WIN_W120_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W120_001 {
            get {
                return ResourceManager.GetString("WIN_W120_001", resourceCulture);
            }
        }

        /// <summary>
        ///   W120_002:重量差変更指示書、ID:WIN_W120_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W120_002{
            get
            {
                return ResourceManager.GetString("WIN_W120_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W140:鋼材本数（参考）、ID:WIN_W140_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W140_001 {
            get {
                return ResourceManager.GetString("WIN_W140_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W360:発注の段取り一覧表、ID:WIN_W360_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W360_001 {
            get {
                return ResourceManager.GetString("WIN_W360_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W380:ボルト送り状一覧表、ID:WIN_W380_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W380_001 {
            get {
                return ResourceManager.GetString("WIN_W380_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   W400:ボルト本数取込み一覧表、ID:WIN_W400_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_W400_001 {
            get {
                return ResourceManager.GetString("WIN_W400_001", resourceCulture);
            }
        }

        /// <summary>
        ///   Z050:新規登録、ID:WIN_Z050_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z050_001 {
            get {
                return ResourceManager.GetString("WIN_Z050_001", resourceCulture);
            }
        }

        /// <summary>
        ///   Z060:マップシート出力条件、ID:WIN_Z060_010に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z060_010 {
            get {
                return ResourceManager.GetString("WIN_Z060_010", resourceCulture);
            }
        }

        /// <summary>
        ///   Z070:認識リスト設定、ID:WIN_Z070_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z070_001 {
            get {
                return ResourceManager.GetString("WIN_Z070_001", resourceCulture);
            }
        }

        /// <summary>
        ///   Z080:名称コード登録、ID:WIN_Z080_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z080_001 {
            get {
                return ResourceManager.GetString("WIN_Z080_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z090:自動ソート工事別設定、ID:WIN_Z090_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z090_001 {
            get {
                return ResourceManager.GetString("WIN_Z090_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z100:現場環境設定、ID:WIN_Z100_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z100_001 {
            get {
                return ResourceManager.GetString("WIN_Z100_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z110:工場環境設定、ID:WIN_Z110_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z110_001 {
            get {
                return ResourceManager.GetString("WIN_Z110_001", resourceCulture);
            }
        }

        /// <summary>
        ///   Z130:サイン設定、ID:WIN_Z130_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z130_001 {
            get {
                return ResourceManager.GetString("WIN_Z130_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z140:図面の置場管理、ID:WIN_Z140_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z140_001 {
            get {
                return ResourceManager.GetString("WIN_Z140_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z150:原紙管理、ID:WIN_Z150_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z150_001 {
            get {
                return ResourceManager.GetString("WIN_Z150_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z160:鋼材Ｖ連動管理、ID:WIN_Z160_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z160_001 {
            get {
                return ResourceManager.GetString("WIN_Z160_001", resourceCulture);
            }
        }

        /// <summary>
        ///   Z160:鋼材Ｖ連動管理、ID:WIN_Z160_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z160_002 {
            get {
                return ResourceManager.GetString("WIN_Z160_002", resourceCulture);
            }
        }

        /// <summary>
        ///   Z180:アルコール管理、ID:WIN_Z180_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z180_001 {
            get {
                return ResourceManager.GetString("WIN_Z180_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z200:出力先パス、ID:WIN_Z200_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z200_001 {
            get {
                return ResourceManager.GetString("WIN_Z200_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z210:サーバ情報登録、ID:WIN_Z210_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z210_001 {
            get {
                return ResourceManager.GetString("WIN_Z210_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z220:カット長、ID:WIN_Z220_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z220_001 {
            get {
                return ResourceManager.GetString("WIN_Z220_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z230:サーバー情報登録、ID:WIN_Z230_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z230_001 {
            get {
                return ResourceManager.GetString("WIN_Z230_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z240:利用者情報登録、ID:WIN_Z240_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z240_001 {
            get {
                return ResourceManager.GetString("WIN_Z240_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z260:英文字コード登録、ID:WIN_Z260_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z260_001 {
            get {
                return ResourceManager.GetString("WIN_Z260_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z270:鉄筋登録、ID:WIN_Z270_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z270_001 {
            get {
                return ResourceManager.GetString("WIN_Z270_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z280:PL増減設定、ID:WIN_Z280_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z280_001 {
            get {
                return ResourceManager.GetString("WIN_Z280_001", resourceCulture);
            }
        }

        /// <summary>
        ///   Z290:マーカー環境設定、ID:WIN_Z290_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z290_001 {
            get {
                return ResourceManager.GetString("WIN_Z290_001", resourceCulture);
            }
        }

        /// <summary>
        ///   Z290:マーカー環境設定、ID:WIN_Z290_002に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z290_002 {
            get {
                return ResourceManager.GetString("WIN_Z290_002", resourceCulture);
            }
        }

        /// <summary>
        ///   Z300:高層効率化条件設定、ID:WIN_Z300_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z300_001 {
            get {
                return ResourceManager.GetString("WIN_Z300_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z310:拡張変換テーブル、ID:WIN_Z310_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z310_001 {
            get {
                return ResourceManager.GetString("WIN_Z310_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z620:建て方ワークシート出力設定、ID:WIN_Z620_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z620_001 {
            get {
                return ResourceManager.GetString("WIN_Z620_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z630:起工図連携メンテナンス、ID:WIN_Z630_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z630_001 {
            get {
                return ResourceManager.GetString("WIN_Z630_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Z670:CADセット設定メンテナンス、ID:WIN_Z670_001に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string WIN_Z670_001 {
            get {
                return ResourceManager.GetString("WIN_Z670_001", resourceCulture);
            }
        }
    }
}
