namespace K_FN_CLIENT.Properties {
    
    
    // 呼び出し側が読む設定値（既定値は呼び出し側の使い方から決めたもの）
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10485760")]
        public long ASHUKU_DATA_MAX_BYTE {
            get {
                return ((long)(this["ASHUKU_DATA_MAX_BYTE"]));
            }
            set {
                this["ASHUKU_DATA_MAX_BYTE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://{0}:54157/{1}/{2}/")]
        public string BASE_CLOUD_URL_FORMAT {
            get {
                return ((string)(this["BASE_CLOUD_URL_FORMAT"]));
            }
            set {
                this["BASE_CLOUD_URL_FORMAT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://{0}:54157/{1}/")]
        public string BASE_URL_FORMAT {
            get {
                return ((string)(this["BASE_URL_FORMAT"]));
            }
            set {
                this["BASE_URL_FORMAT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BASE_URL_FORMAT_RC_V10 {
            get {
                return ((string)(this["BASE_URL_FORMAT_RC_V10"]));
            }
            set {
                this["BASE_URL_FORMAT_RC_V10"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BIKO_ISVISIBLE {
            get {
                return ((bool)(this["BIKO_ISVISIBLE"]));
            }
            set {
                this["BIKO_ISVISIBLE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO1_0 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO1_0"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO1_0"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO1_1 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO1_1"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO1_1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO1_2 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO1_2"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO1_2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO1_3 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO1_3"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO1_3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO1_4 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO1_4"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO1_4"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO1_5 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO1_5"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO1_5"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO2_0 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO2_0"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO2_0"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO2_1 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO2_1"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO2_1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO2_2 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO2_2"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO2_2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO2_3 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO2_3"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO2_3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO2_4 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO2_4"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO2_4"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO2_5 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO2_5"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO2_5"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO2_6 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO2_6"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO2_6"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO3_1 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO3_1"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO3_1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO3_2 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO3_2"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO3_2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO3_3 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO3_3"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO3_3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO3_4 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO3_4"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO3_4"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO3_5 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO3_5"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO3_5"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO3_6 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO3_6"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO3_6"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO3_7 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO3_7"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO3_7"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO3_8 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO3_8"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO3_8"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUIBETSU_HEYABETSU_KAISO3_9 {
            get {
                return ((string)(this["BUIBETSU_HEYABETSU_KAISO3_9"]));
            }
            set {
                this["BUIBETSU_HEYABETSU_KAISO3_9"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUKEN_COLUMN_WIDTH {
            get {
                return ((string)(this["BUKEN_COLUMN_WIDTH"]));
            }
            set {
                this["BUKEN_COLUMN_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUKEN_CONNECT_HISTORY_RCV10 {
            get {
                return ((string)(this["BUKEN_CONNECT_HISTORY_RCV10"]));
            }
            set {
                this["BUKEN_CONNECT_HISTORY_RCV10"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUKEN_CONNECT_HISTORY_RCV9 {
            get {
                return ((string)(this["BUKEN_CONNECT_HISTORY_RCV9"]));
            }
            set {
                this["BUKEN_CONNECT_HISTORY_RCV9"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BUKEN_MEISHO_MASTER {
            get {
                return ((bool)(this["BUKEN_MEISHO_MASTER"]));
            }
            set {
                this["BUKEN_MEISHO_MASTER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BUKEN_MENU_INIT_SIZE {
            get {
                return ((bool)(this["BUKEN_MENU_INIT_SIZE"]));
            }
            set {
                this["BUKEN_MENU_INIT_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUKEN_MENU_SORT_FIELD {
            get {
                return ((string)(this["BUKEN_MENU_SORT_FIELD"]));
            }
            set {
                this["BUKEN_MENU_SORT_FIELD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BUKEN_MENU_SORT_ISASC {
            get {
                return ((bool)(this["BUKEN_MENU_SORT_ISASC"]));
            }
            set {
                this["BUKEN_MENU_SORT_ISASC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUKEN_RIBBON_STATUS {
            get {
                return ((string)(this["BUKEN_RIBBON_STATUS"]));
            }
            set {
                this["BUKEN_RIBBON_STATUS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUKEN_RIBBON_STATUS_DEFAULT {
            get {
                return ((string)(this["BUKEN_RIBBON_STATUS_DEFAULT"]));
            }
            set {
                this["BUKEN_RIBBON_STATUS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BlockHyojiPatternLabelNm4Cap {
            get {
                return ((string)(this["BlockHyojiPatternLabelNm4Cap"]));
            }
            set {
                this["BlockHyojiPatternLabelNm4Cap"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double C010_001_LEFT {
            get {
                return ((double)(this["C010_001_LEFT"]));
            }
            set {
                this["C010_001_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double C010_001_TOP {
            get {
                return ((double)(this["C010_001_TOP"]));
            }
            set {
                this["C010_001_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CAD_CLOUD_FLAG {
            get {
                return ((string)(this["CAD_CLOUD_FLAG"]));
            }
            set {
                this["CAD_CLOUD_FLAG"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SELVODOR_SS_2_CLIENT\\FN_SS_CLIENT")]
        public string CLIENT_ROOT_FOLDER {
            get {
                return ((string)(this["CLIENT_ROOT_FOLDER"]));
            }
            set {
                this["CLIENT_ROOT_FOLDER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F100_")]
        public string CLIENT_SUB_FOLDER {
            get {
                return ((string)(this["CLIENT_SUB_FOLDER"]));
            }
            set {
                this["CLIENT_SUB_FOLDER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CLOUD_CLIENT_SERVER_CHECK_Value {
            get {
                return ((int)(this["CLOUD_CLIENT_SERVER_CHECK_Value"]));
            }
            set {
                this["CLOUD_CLIENT_SERVER_CHECK_Value"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string COLLECT_CONNECTION_STRING {
            get {
                return ((string)(this["COLLECT_CONNECTION_STRING"]));
            }
            set {
                this["COLLECT_CONNECTION_STRING"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color COLORPICKER_DEFAULT_COLOR {
            get {
                return ((System.Windows.Media.Color)(this["COLORPICKER_DEFAULT_COLOR"]));
            }
            set {
                this["COLORPICKER_DEFAULT_COLOR"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string COMPASS_KIKAKU_KIGO {
            get {
                return ((string)(this["COMPASS_KIKAKU_KIGO"]));
            }
            set {
                this["COMPASS_KIKAKU_KIGO"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool COMPASS_KIKAKU_SHIJI {
            get {
                return ((bool)(this["COMPASS_KIKAKU_SHIJI"]));
            }
            set {
                this["COMPASS_KIKAKU_SHIJI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string COMPASS_MEISHO_KIGO {
            get {
                return ((string)(this["COMPASS_MEISHO_KIGO"]));
            }
            set {
                this["COMPASS_MEISHO_KIGO"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool COMPASS_MEISHO_SHIJI {
            get {
                return ((bool)(this["COMPASS_MEISHO_SHIJI"]));
            }
            set {
                this["COMPASS_MEISHO_SHIJI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DB_KIHON_RCV9 {
            get {
                return ((string)(this["DB_KIHON_RCV9"]));
            }
            set {
                this["DB_KIHON_RCV9"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<INSTANCE_PASSWORD>")]
        public string DEFAULT_INSTANCE_PASSWORD {
            get {
                return ((string)(this["DEFAULT_INSTANCE_PASSWORD"]));
            }
            set {
                this["DEFAULT_INSTANCE_PASSWORD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sa")]
        public string DEFAULT_INSTANCE_USERNAME {
            get {
                return ((string)(this["DEFAULT_INSTANCE_USERNAME"]));
            }
            set {
                this["DEFAULT_INSTANCE_USERNAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        public string DEFAULT_SYSTEM_USERNAME {
            get {
                return ((string)(this["DEFAULT_SYSTEM_USERNAME"]));
            }
            set {
                this["DEFAULT_SYSTEM_USERNAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DIR_SYSTEM {
            get {
                return ((string)(this["DIR_SYSTEM"]));
            }
            set {
                this["DIR_SYSTEM"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DIR_TEMP {
            get {
                return ((string)(this["DIR_TEMP"]));
            }
            set {
                this["DIR_TEMP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double E010_001_SHIAGE_LIST_ZOOM_PERSENT {
            get {
                return ((double)(this["E010_001_SHIAGE_LIST_ZOOM_PERSENT"]));
            }
            set {
                this["E010_001_SHIAGE_LIST_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double F010_001_TATEGU_HONTAI_ZOOM_PERSENT {
            get {
                return ((double)(this["F010_001_TATEGU_HONTAI_ZOOM_PERSENT"]));
            }
            set {
                this["F010_001_TATEGU_HONTAI_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double F010_001_TATEGU_MAWARI_ZOOM_PERSENT {
            get {
                return ((double)(this["F010_001_TATEGU_MAWARI_ZOOM_PERSENT"]));
            }
            set {
                this["F010_001_TATEGU_MAWARI_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double F010_005_TATEGU_IKATSU_UPDATE_ZOOM_PERSENT {
            get {
                return ((double)(this["F010_005_TATEGU_IKATSU_UPDATE_ZOOM_PERSENT"]));
            }
            set {
                this["F010_005_TATEGU_IKATSU_UPDATE_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double F010_006_TATEGU_IKATSU_INPUT_ZOOM_PERSENT {
            get {
                return ((double)(this["F010_006_TATEGU_IKATSU_INPUT_ZOOM_PERSENT"]));
            }
            set {
                this["F010_006_TATEGU_IKATSU_INPUT_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("shift_jis")]
        public string FILE_ENCODING {
            get {
                return ((string)(this["FILE_ENCODING"]));
            }
            set {
                this["FILE_ENCODING"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FNCALC.TXT")]
        public string FILE_NAME_FNCALC {
            get {
                return ((string)(this["FILE_NAME_FNCALC"]));
            }
            set {
                this["FILE_NAME_FNCALC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("_HeyaInf.xml")]
        public string FILE_NAME_HEYA {
            get {
                return ((string)(this["FILE_NAME_HEYA"]));
            }
            set {
                this["FILE_NAME_HEYA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("_LandaniaInf.xml")]
        public string FILE_NAME_LANDANIA {
            get {
                return ((string)(this["FILE_NAME_LANDANIA"]));
            }
            set {
                this["FILE_NAME_LANDANIA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("_ShotInf.xml")]
        public string FILE_NAME_SHOT {
            get {
                return ((string)(this["FILE_NAME_SHOT"]));
            }
            set {
                this["FILE_NAME_SHOT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("_ShotKonkyoInf.xml")]
        public string FILE_NAME_SHOTKONKYO {
            get {
                return ((string)(this["FILE_NAME_SHOTKONKYO"]));
            }
            set {
                this["FILE_NAME_SHOTKONKYO"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("_ShotZahyoInf.xml")]
        public string FILE_NAME_SHOTZAHYO {
            get {
                return ((string)(this["FILE_NAME_SHOTZAHYO"]));
            }
            set {
                this["FILE_NAME_SHOTZAHYO"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SELVODOR_SS_2_CLIENT\\FN_SS_CLIENT\\F100_\\FNSHOT")]
        public string FOLDER_NAME_FNSHOT {
            get {
                return ((string)(this["FOLDER_NAME_FNSHOT"]));
            }
            set {
                this["FOLDER_NAME_FNSHOT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FOLDER_NAME_RC9_DATA {
            get {
                return ((string)(this["FOLDER_NAME_RC9_DATA"]));
            }
            set {
                this["FOLDER_NAME_RC9_DATA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SELVODOR_SS_2_CLIENT\\FN_SS_CLIENT\\F100_\\SHOT")]
        public string FOLDER_NAME_SHOT {
            get {
                return ((string)(this["FOLDER_NAME_SHOT"]));
            }
            set {
                this["FOLDER_NAME_SHOT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FOLDER_NAME_TEMP {
            get {
                return ((string)(this["FOLDER_NAME_TEMP"]));
            }
            set {
                this["FOLDER_NAME_TEMP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FlrSetCommonSettinglLabelNm2Cap {
            get {
                return ((string)(this["FlrSetCommonSettinglLabelNm2Cap"]));
            }
            set {
                this["FlrSetCommonSettinglLabelNm2Cap"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double G010_001_SHIAGE_ROOM_LIST_ZOOM_PERSENT {
            get {
                return ((double)(this["G010_001_SHIAGE_ROOM_LIST_ZOOM_PERSENT"]));
            }
            set {
                this["G010_001_SHIAGE_ROOM_LIST_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double G100_001_SHIAGE_LANDANIA_ZOOM_PERSENT {
            get {
                return ((double)(this["G100_001_SHIAGE_LANDANIA_ZOOM_PERSENT"]));
            }
            set {
                this["G100_001_SHIAGE_LANDANIA_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GAKUSHU_MASTER_TOROKU_ARI {
            get {
                return ((bool)(this["GAKUSHU_MASTER_TOROKU_ARI"]));
            }
            set {
                this["GAKUSHU_MASTER_TOROKU_ARI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GAMEN_CHECK_ARI {
            get {
                return ((bool)(this["GAMEN_CHECK_ARI"]));
            }
            set {
                this["GAMEN_CHECK_ARI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GAMEN_HEYA_KEISAN_ARI {
            get {
                return ((bool)(this["GAMEN_HEYA_KEISAN_ARI"]));
            }
            set {
                this["GAMEN_HEYA_KEISAN_ARI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double H100_001_MOKUZAI_HEYA_LIST_ZOOM_PERSENT {
            get {
                return ((double)(this["H100_001_MOKUZAI_HEYA_LIST_ZOOM_PERSENT"]));
            }
            set {
                this["H100_001_MOKUZAI_HEYA_LIST_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double H100_001_MOKUZAI_LANDANIA_ZOOM_PERSENT {
            get {
                return ((double)(this["H100_001_MOKUZAI_LANDANIA_ZOOM_PERSENT"]));
            }
            set {
                this["H100_001_MOKUZAI_LANDANIA_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HISTORY_BUKEN_01 {
            get {
                return ((string)(this["HISTORY_BUKEN_01"]));
            }
            set {
                this["HISTORY_BUKEN_01"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HISTORY_BUKEN_02 {
            get {
                return ((string)(this["HISTORY_BUKEN_02"]));
            }
            set {
                this["HISTORY_BUKEN_02"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HISTORY_BUKEN_03 {
            get {
                return ((string)(this["HISTORY_BUKEN_03"]));
            }
            set {
                this["HISTORY_BUKEN_03"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HISTORY_BUKEN_04 {
            get {
                return ((string)(this["HISTORY_BUKEN_04"]));
            }
            set {
                this["HISTORY_BUKEN_04"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string INSTANCE_PASSWORD_RCV10 {
            get {
                return ((string)(this["INSTANCE_PASSWORD_RCV10"]));
            }
            set {
                this["INSTANCE_PASSWORD_RCV10"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string INSTANCE_PASSWORD_RCV9 {
            get {
                return ((string)(this["INSTANCE_PASSWORD_RCV9"]));
            }
            set {
                this["INSTANCE_PASSWORD_RCV9"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string INSTANCE_USERNAME_RCV10 {
            get {
                return ((string)(this["INSTANCE_USERNAME_RCV10"]));
            }
            set {
                this["INSTANCE_USERNAME_RCV10"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string INSTANCE_USERNAME_RCV9 {
            get {
                return ((string)(this["INSTANCE_USERNAME_RCV9"]));
            }
            set {
                this["INSTANCE_USERNAME_RCV9"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KAMOKUBETSU_INIT_SIZE {
            get {
                return ((bool)(this["KAMOKUBETSU_INIT_SIZE"]));
            }
            set {
                this["KAMOKUBETSU_INIT_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_GAIBU {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_GAIBU"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_GAIBU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_INTERLOCK {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_INTERLOCK"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_INTERLOCK"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_MOVELINE {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_MOVELINE"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_MOVELINE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_NAIBU {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_NAIBU"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_NAIBU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_NOT_LINKED {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_NOT_LINKED"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_NOT_LINKED"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_READONLY {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_READONLY"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_READONLY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_1ST {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_1ST"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_1ST"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_2ND {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_2ND"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_2ND"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_3RD {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_3RD"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_3RD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_4TH {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_4TH"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_4TH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_5TH {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_5TH"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_5TH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_6TH {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_6TH"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_6TH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_7TH {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_7TH"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_7TH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_8TH {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_8TH"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_8TH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_9TH {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_9TH"]));
            }
            set {
                this["KAMOKUSHUKEI_CELLCOLOR_SHIAGE_KBN_9TH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM1 {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM1"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM2 {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM2"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM_BASE {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM_BASE"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM_BASE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_NAME {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_NAME"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_SURYO {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_SURYO"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_SURYO"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_SURYO_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_SURYO_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_SURYO_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_TANKA {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_TANKA"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_TANKA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_COLUMN_WIDTH_TANKA_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_COLUMN_WIDTH_TANKA_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_COLUMN_WIDTH_TANKA_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color KAMOKUSHUKEI_FONTCOLOR_MOVELINE {
            get {
                return ((System.Windows.Media.Color)(this["KAMOKUSHUKEI_FONTCOLOR_MOVELINE"]));
            }
            set {
                this["KAMOKUSHUKEI_FONTCOLOR_MOVELINE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_RIBBON_STATUS {
            get {
                return ((string)(this["KAMOKUSHUKEI_RIBBON_STATUS"]));
            }
            set {
                this["KAMOKUSHUKEI_RIBBON_STATUS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_RIBBON_STATUS_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_RIBBON_STATUS_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_RIBBON_STATUS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_VISIBLE_COLUMNS {
            get {
                return ((string)(this["KAMOKUSHUKEI_VISIBLE_COLUMNS"]));
            }
            set {
                this["KAMOKUSHUKEI_VISIBLE_COLUMNS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1 {
            get {
                return ((string)(this["KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1"]));
            }
            set {
                this["KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM2 {
            get {
                return ((string)(this["KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM2"]));
            }
            set {
                this["KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,5,6,8,10,11,14,16")]
        public string KAMOKUSHUKEI_VISIBLE_COLUMNS_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_VISIBLE_COLUMNS_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_VISIBLE_COLUMNS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,5,6,8,10,11,14,16,17,18")]
        public string KAMOKUSHUKEI_VISIBLE_COLUMNS_KAMOKU_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_VISIBLE_COLUMNS_KAMOKU_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_VISIBLE_COLUMNS_KAMOKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,5,6,7,8,9,10,11,14,16")]
        public string KAMOKUSHUKEI_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,5,6,8,10,11,12,13,14,16")]
        public string KAMOKUSHUKEI_VISIBLE_COLUMNS_SURYO_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_VISIBLE_COLUMNS_SURYO_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_VISIBLE_COLUMNS_SURYO_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,5,6,8,10,11,14,15,16")]
        public string KAMOKUSHUKEI_VISIBLE_COLUMNS_TANKA_DEFAULT {
            get {
                return ((string)(this["KAMOKUSHUKEI_VISIBLE_COLUMNS_TANKA_DEFAULT"]));
            }
            set {
                this["KAMOKUSHUKEI_VISIBLE_COLUMNS_TANKA_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KAMOKUSHUKEI_VISIBLE_MODE_DISPLAY {
            get {
                return ((string)(this["KAMOKUSHUKEI_VISIBLE_MODE_DISPLAY"]));
            }
            set {
                this["KAMOKUSHUKEI_VISIBLE_MODE_DISPLAY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KBL_CLIENT_ID {
            get {
                return ((string)(this["KBL_CLIENT_ID"]));
            }
            set {
                this["KBL_CLIENT_ID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KBL_PASSWORD {
            get {
                return ((string)(this["KBL_PASSWORD"]));
            }
            set {
                this["KBL_PASSWORD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KOKYAKU_ID_HISTORY {
            get {
                return ((string)(this["KOKYAKU_ID_HISTORY"]));
            }
            set {
                this["KOKYAKU_ID_HISTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LOGIN_HISTORY {
            get {
                return ((string)(this["LOGIN_HISTORY"]));
            }
            set {
                this["LOGIN_HISTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LOGIN_HISTORY_CLOUD {
            get {
                return ((string)(this["LOGIN_HISTORY_CLOUD"]));
            }
            set {
                this["LOGIN_HISTORY_CLOUD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int LOGIN_QUERY_MAX_RETRY_COUNT {
            get {
                return ((int)(this["LOGIN_QUERY_MAX_RETRY_COUNT"]));
            }
            set {
                this["LOGIN_QUERY_MAX_RETRY_COUNT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Language_No {
            get {
                return ((int)(this["Language_No"]));
            }
            set {
                this["Language_No"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int MAX_WAITING_TIME {
            get {
                return ((int)(this["MAX_WAITING_TIME"]));
            }
            set {
                this["MAX_WAITING_TIME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int MAX_WAITING_TIME_WITH_WINDOW {
            get {
                return ((int)(this["MAX_WAITING_TIME_WITH_WINDOW"]));
            }
            set {
                this["MAX_WAITING_TIME_WITH_WINDOW"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MEISHO_ADD_MST_LEFT {
            get {
                return ((string)(this["MEISHO_ADD_MST_LEFT"]));
            }
            set {
                this["MEISHO_ADD_MST_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MEISHO_ADD_MST_TOP {
            get {
                return ((string)(this["MEISHO_ADD_MST_TOP"]));
            }
            set {
                this["MEISHO_ADD_MST_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MEISHO_MST_LEFT {
            get {
                return ((string)(this["MEISHO_MST_LEFT"]));
            }
            set {
                this["MEISHO_MST_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MEISHO_MST_TOP {
            get {
                return ((string)(this["MEISHO_MST_TOP"]));
            }
            set {
                this["MEISHO_MST_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHEYADEF_COLUMN_VALUES_V3 {
            get {
                return ((string)(this["MOKUZAIHEYADEF_COLUMN_VALUES_V3"]));
            }
            set {
                this["MOKUZAIHEYADEF_COLUMN_VALUES_V3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHEYASET_VISIBLE_COLUMNS_FIXED {
            get {
                return ((string)(this["MOKUZAIHEYASET_VISIBLE_COLUMNS_FIXED"]));
            }
            set {
                this["MOKUZAIHEYASET_VISIBLE_COLUMNS_FIXED"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int MOKUZAIHIROI_BLANK_LINES {
            get {
                return ((int)(this["MOKUZAIHIROI_BLANK_LINES"]));
            }
            set {
                this["MOKUZAIHIROI_BLANK_LINES"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_CELLCOLOR_EDITABLE {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_CELLCOLOR_EDITABLE"]));
            }
            set {
                this["MOKUZAIHIROI_CELLCOLOR_EDITABLE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_CELLCOLOR_EDITABLE_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_CELLCOLOR_EDITABLE_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_CELLCOLOR_EDITABLE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color MOKUZAIHIROI_CELLCOLOR_READONLY {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_CELLCOLOR_READONLY"]));
            }
            set {
                this["MOKUZAIHIROI_CELLCOLOR_READONLY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color MOKUZAIHIROI_CELLCOLOR_READONLY_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_CELLCOLOR_READONLY_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_CELLCOLOR_READONLY_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU"]));
            }
            set {
                this["MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU"]));
            }
            set {
                this["MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_COLOR_REFERENCE {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_COLOR_REFERENCE"]));
            }
            set {
                this["MOKUZAIHIROI_COLOR_REFERENCE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_COLOR_REFERENCE_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_COLOR_REFERENCE_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_COLOR_REFERENCE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_COLOR_TANI {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_COLOR_TANI"]));
            }
            set {
                this["MOKUZAIHIROI_COLOR_TANI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color MOKUZAIHIROI_COLOR_TANI_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["MOKUZAIHIROI_COLOR_TANI_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_COLOR_TANI_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_COLUMN_WIDTH_CODE {
            get {
                return ((string)(this["MOKUZAIHIROI_COLUMN_WIDTH_CODE"]));
            }
            set {
                this["MOKUZAIHIROI_COLUMN_WIDTH_CODE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_COLUMN_WIDTH_CODE_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_COLUMN_WIDTH_CODE_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_COLUMN_WIDTH_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM1 {
            get {
                return ((string)(this["MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM1"]));
            }
            set {
                this["MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM2 {
            get {
                return ((string)(this["MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM2"]));
            }
            set {
                this["MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM_BASE {
            get {
                return ((string)(this["MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM_BASE"]));
            }
            set {
                this["MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM_BASE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_COLUMN_WIDTH_NAME {
            get {
                return ((string)(this["MOKUZAIHIROI_COLUMN_WIDTH_NAME"]));
            }
            set {
                this["MOKUZAIHIROI_COLUMN_WIDTH_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_HEYA_COLUMN_WIDTH_CODE_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_HEYA_COLUMN_WIDTH_CODE_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_HEYA_COLUMN_WIDTH_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,5,6,7,8,9,10")]
        public string MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_CODE_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_CODE_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,6,7,9,10")]
        public string MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MOKUZAIHIROI_INIT_SIZE {
            get {
                return ((bool)(this["MOKUZAIHIROI_INIT_SIZE"]));
            }
            set {
                this["MOKUZAIHIROI_INIT_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_RIBBON_STATUS {
            get {
                return ((string)(this["MOKUZAIHIROI_RIBBON_STATUS"]));
            }
            set {
                this["MOKUZAIHIROI_RIBBON_STATUS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_RIBBON_STATUS_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_RIBBON_STATUS_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_RIBBON_STATUS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25,25,106,106,25,25,76,81,32,32,21,32,50,50,88")]
        public string MOKUZAIHIROI_TOSO_COLUMN_WIDTH_CODE_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_TOSO_COLUMN_WIDTH_CODE_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_TOSO_COLUMN_WIDTH_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25,25,106,106,25,25,76,81,32,32,21,32,50,50,88")]
        public string MOKUZAIHIROI_TOSO_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_TOSO_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_TOSO_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,4,5,8,9,10,12,13,14")]
        public string MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_CODE_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_CODE_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2,3,6,7,11,12,13,14")]
        public string MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_VISIBLE_COLUMNS {
            get {
                return ((string)(this["MOKUZAIHIROI_VISIBLE_COLUMNS"]));
            }
            set {
                this["MOKUZAIHIROI_VISIBLE_COLUMNS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,2,5,8,9,10,11,13,14,15,16,17,18,19")]
        public string MOKUZAIHIROI_VISIBLE_COLUMNS_CODE_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_VISIBLE_COLUMNS_CODE_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_VISIBLE_COLUMNS_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM1 {
            get {
                return ((string)(this["MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM1"]));
            }
            set {
                this["MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM2 {
            get {
                return ((string)(this["MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM2"]));
            }
            set {
                this["MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1,3,4,6,7,10,12,13,14,15,16,17,18,19")]
        public string MOKUZAIHIROI_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["MOKUZAIHIROI_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["MOKUZAIHIROI_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAIHIROI_VISIBLE_MODE_DISPLAY {
            get {
                return ((string)(this["MOKUZAIHIROI_VISIBLE_MODE_DISPLAY"]));
            }
            set {
                this["MOKUZAIHIROI_VISIBLE_MODE_DISPLAY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int MOKUZAITOSO_MAX_LINES {
            get {
                return ((int)(this["MOKUZAITOSO_MAX_LINES"]));
            }
            set {
                this["MOKUZAITOSO_MAX_LINES"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAI_HEYA_CELL_SWITCHING {
            get {
                return ((string)(this["MOKUZAI_HEYA_CELL_SWITCHING"]));
            }
            set {
                this["MOKUZAI_HEYA_CELL_SWITCHING"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MOKUZAI_HEYA_CELL_SWITCHING_CD {
            get {
                return ((string)(this["MOKUZAI_HEYA_CELL_SWITCHING_CD"]));
            }
            set {
                this["MOKUZAI_HEYA_CELL_SWITCHING_CD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double N010_001_KAMOKUBETSU_ZOOM_PERSENT {
            get {
                return ((double)(this["N010_001_KAMOKUBETSU_ZOOM_PERSENT"]));
            }
            set {
                this["N010_001_KAMOKUBETSU_ZOOM_PERSENT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OTHER_BUKEN_CONNECT_HISTORY {
            get {
                return ((string)(this["OTHER_BUKEN_CONNECT_HISTORY"]));
            }
            set {
                this["OTHER_BUKEN_CONNECT_HISTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R100_")]
        public string PREFIX_RC {
            get {
                return ((string)(this["PREFIX_RC"]));
            }
            set {
                this["PREFIX_RC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R100_")]
        public string PREFIX_RCV9 {
            get {
                return ((string)(this["PREFIX_RCV9"]));
            }
            set {
                this["PREFIX_RCV9"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double R100_LEFT {
            get {
                return ((double)(this["R100_LEFT"]));
            }
            set {
                this["R100_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double R100_TOP {
            get {
                return ((double)(this["R100_TOP"]));
            }
            set {
                this["R100_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RECENT_SERVER_V8 {
            get {
                return ((string)(this["RECENT_SERVER_V8"]));
            }
            set {
                this["RECENT_SERVER_V8"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int REDOUNDO_SIZE {
            get {
                return ((int)(this["REDOUNDO_SIZE"]));
            }
            set {
                this["REDOUNDO_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string REG_SQLSERVER2014_INSTALL_KEY {
            get {
                return ((string)(this["REG_SQLSERVER2014_INSTALL_KEY"]));
            }
            set {
                this["REG_SQLSERVER2014_INSTALL_KEY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string REG_SQLSERVER2014_INSTALL_VALUE {
            get {
                return ((string)(this["REG_SQLSERVER2014_INSTALL_VALUE"]));
            }
            set {
                this["REG_SQLSERVER2014_INSTALL_VALUE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ROOT_PATH_RC {
            get {
                return ((string)(this["ROOT_PATH_RC"]));
            }
            set {
                this["ROOT_PATH_RC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SERVER_HISTORY_V8 {
            get {
                return ((string)(this["SERVER_HISTORY_V8"]));
            }
            set {
                this["SERVER_HISTORY_V8"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int SHIAGEHIROI_BLANK_LINES {
            get {
                return ((int)(this["SHIAGEHIROI_BLANK_LINES"]));
            }
            set {
                this["SHIAGEHIROI_BLANK_LINES"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_EDITABLE {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_EDITABLE"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_EDITABLE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_GOSEI {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_GOSEI"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_GOSEI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_READONLY {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_READONLY"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_READONLY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_REFERENCE {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_REFERENCE"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_REFERENCE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHIROI_CELLCOLOR_REFERENCE_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_CELLCOLOR_REFERENCE_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_CELLCOLOR_REFERENCE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_CODE {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_CODE"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_CODE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_CODE_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_CODE_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_CUSTOM1 {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_CUSTOM1"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_CUSTOM2 {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_CUSTOM2"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_CUSTOM_BASE {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_CUSTOM_BASE"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_CUSTOM_BASE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_NAME {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_NAME"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_ZOGEN {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_ZOGEN"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_ZOGEN"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_COLUMN_WIDTH_ZOGEN_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_COLUMN_WIDTH_ZOGEN_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_COLUMN_WIDTH_ZOGEN_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double SHIAGEHIROI_DOCK_HEYAINFPANE_INIT_SIZE {
            get {
                return ((double)(this["SHIAGEHIROI_DOCK_HEYAINFPANE_INIT_SIZE"]));
            }
            set {
                this["SHIAGEHIROI_DOCK_HEYAINFPANE_INIT_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double SHIAGEHIROI_DOCK_HEYASHAPE_INIT_SIZE {
            get {
                return ((double)(this["SHIAGEHIROI_DOCK_HEYASHAPE_INIT_SIZE"]));
            }
            set {
                this["SHIAGEHIROI_DOCK_HEYASHAPE_INIT_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double SHIAGEHIROI_DOCK_LEFTPANE_INIT_WIDTH {
            get {
                return ((double)(this["SHIAGEHIROI_DOCK_LEFTPANE_INIT_WIDTH"]));
            }
            set {
                this["SHIAGEHIROI_DOCK_LEFTPANE_INIT_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_DOCK_STATUS {
            get {
                return ((string)(this["SHIAGEHIROI_DOCK_STATUS"]));
            }
            set {
                this["SHIAGEHIROI_DOCK_STATUS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_DOCK_STATUS_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_DOCK_STATUS_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_DOCK_STATUS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_DOCK_STATUS_DEFAULT_PRE {
            get {
                return ((string)(this["SHIAGEHIROI_DOCK_STATUS_DEFAULT_PRE"]));
            }
            set {
                this["SHIAGEHIROI_DOCK_STATUS_DEFAULT_PRE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double SHIAGEHIROI_DOCK_TOPPANE_INIT_HEIGHT {
            get {
                return ((double)(this["SHIAGEHIROI_DOCK_TOPPANE_INIT_HEIGHT"]));
            }
            set {
                this["SHIAGEHIROI_DOCK_TOPPANE_INIT_HEIGHT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SHIAGEHIROI_FILTER_NO {
            get {
                return ((int)(this["SHIAGEHIROI_FILTER_NO"]));
            }
            set {
                this["SHIAGEHIROI_FILTER_NO"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_GEDAN_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_GEDAN_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_GEDAN_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,5,6,7,8,9,10,11,12,13,14")]
        public string SHIAGEHIROI_HEYA_JODAN_VISIBLE_COLUMNS_CODE_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_JODAN_VISIBLE_COLUMNS_CODE_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_JODAN_VISIBLE_COLUMNS_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,5,6,8,9,10,11,13,14")]
        public string SHIAGEHIROI_HEYA_JODAN_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_JODAN_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_JODAN_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_VISIBLE_COLUMNS_CODE_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_VISIBLE_COLUMNS_CODE_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_VISIBLE_COLUMNS_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SHIAGEHIROI_INIT_SIZE {
            get {
                return ((bool)(this["SHIAGEHIROI_INIT_SIZE"]));
            }
            set {
                this["SHIAGEHIROI_INIT_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR"]));
            }
            set {
                this["SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_RIBBON_STATUS {
            get {
                return ((string)(this["SHIAGEHIROI_RIBBON_STATUS"]));
            }
            set {
                this["SHIAGEHIROI_RIBBON_STATUS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_RIBBON_STATUS_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_RIBBON_STATUS_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_RIBBON_STATUS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double SHIAGEHIROI_SANSHO_WIN_SIZE_H {
            get {
                return ((double)(this["SHIAGEHIROI_SANSHO_WIN_SIZE_H"]));
            }
            set {
                this["SHIAGEHIROI_SANSHO_WIN_SIZE_H"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double SHIAGEHIROI_SANSHO_WIN_SIZE_W {
            get {
                return ((double)(this["SHIAGEHIROI_SANSHO_WIN_SIZE_W"]));
            }
            set {
                this["SHIAGEHIROI_SANSHO_WIN_SIZE_W"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ascending")]
        public System.Windows.Forms.SortOrder SHIAGEHIROI_SORT {
            get {
                return ((System.Windows.Forms.SortOrder)(this["SHIAGEHIROI_SORT"]));
            }
            set {
                this["SHIAGEHIROI_SORT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color SHIAGEHIROI_STANDARD_NON_ENTERABLE_CELL_COLOR {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHIROI_STANDARD_NON_ENTERABLE_CELL_COLOR"]));
            }
            set {
                this["SHIAGEHIROI_STANDARD_NON_ENTERABLE_CELL_COLOR"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_VISIBLE_COLUMNS {
            get {
                return ((string)(this["SHIAGEHIROI_VISIBLE_COLUMNS"]));
            }
            set {
                this["SHIAGEHIROI_VISIBLE_COLUMNS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,2,3,4,5,7,10,13,14,15,17,18,20,22,28,30")]
        public string SHIAGEHIROI_VISIBLE_COLUMNS_CODE_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_VISIBLE_COLUMNS_CODE_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_VISIBLE_COLUMNS_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM1 {
            get {
                return ((string)(this["SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM1"]));
            }
            set {
                this["SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM2 {
            get {
                return ((string)(this["SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM2"]));
            }
            set {
                this["SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1,2,3,4,6,8,9,11,12,13,14,16,17,19,21,22,28,30")]
        public string SHIAGEHIROI_VISIBLE_COLUMNS_KAMOKU_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_VISIBLE_COLUMNS_KAMOKU_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_VISIBLE_COLUMNS_KAMOKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1,2,3,4,6,8,9,11,12,16,17,19,21,22,28,30")]
        public string SHIAGEHIROI_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1,2,3,4,6,8,9,11,12,16,17,19,21,22,23,24,26,27,28,29,30")]
        public string SHIAGEHIROI_VISIBLE_COLUMNS_ZOGEN_DEFAULT {
            get {
                return ((string)(this["SHIAGEHIROI_VISIBLE_COLUMNS_ZOGEN_DEFAULT"]));
            }
            set {
                this["SHIAGEHIROI_VISIBLE_COLUMNS_ZOGEN_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEHIROI_VISIBLE_MODE_DISPLAY {
            get {
                return ((string)(this["SHIAGEHIROI_VISIBLE_MODE_DISPLAY"]));
            }
            set {
                this["SHIAGEHIROI_VISIBLE_MODE_DISPLAY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_CELLCOLOR_BUIKIKAKU_NAME {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_CELLCOLOR_BUIKIKAKU_NAME"]));
            }
            set {
                this["SHIAGEHYO_CELLCOLOR_BUIKIKAKU_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_CELLCOLOR_HABAKI_YANE_SHUCHO {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_CELLCOLOR_HABAKI_YANE_SHUCHO"]));
            }
            set {
                this["SHIAGEHYO_CELLCOLOR_HABAKI_YANE_SHUCHO"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_CELLCOLOR_KABE {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_CELLCOLOR_KABE"]));
            }
            set {
                this["SHIAGEHYO_CELLCOLOR_KABE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_CELLCOLOR_MAWARIBUCHI {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_CELLCOLOR_MAWARIBUCHI"]));
            }
            set {
                this["SHIAGEHYO_CELLCOLOR_MAWARIBUCHI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_CELLCOLOR_SONOTA {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_CELLCOLOR_SONOTA"]));
            }
            set {
                this["SHIAGEHYO_CELLCOLOR_SONOTA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_CELLCOLOR_TENJO {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_CELLCOLOR_TENJO"]));
            }
            set {
                this["SHIAGEHYO_CELLCOLOR_TENJO"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_CELLCOLOR_YUKA_YANE {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_CELLCOLOR_YUKA_YANE"]));
            }
            set {
                this["SHIAGEHYO_CELLCOLOR_YUKA_YANE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_COLOR_BUIKIKAKU_NAME_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_COLOR_BUIKIKAKU_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGEHYO_COLOR_BUIKIKAKU_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_COLOR_HABAKI_YANE_SHUCHO_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_COLOR_HABAKI_YANE_SHUCHO_DEFAULT"]));
            }
            set {
                this["SHIAGEHYO_COLOR_HABAKI_YANE_SHUCHO_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_COLOR_KABE_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_COLOR_KABE_DEFAULT"]));
            }
            set {
                this["SHIAGEHYO_COLOR_KABE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_COLOR_MAWARIBUCHI_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_COLOR_MAWARIBUCHI_DEFAULT"]));
            }
            set {
                this["SHIAGEHYO_COLOR_MAWARIBUCHI_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_COLOR_SONOTA_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_COLOR_SONOTA_DEFAULT"]));
            }
            set {
                this["SHIAGEHYO_COLOR_SONOTA_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_COLOR_TENJO_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_COLOR_TENJO_DEFAULT"]));
            }
            set {
                this["SHIAGEHYO_COLOR_TENJO_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGEHYO_COLOR_YUKA_YANE_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGEHYO_COLOR_YUKA_YANE_DEFAULT"]));
            }
            set {
                this["SHIAGEHYO_COLOR_YUKA_YANE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEKIKAKU_ADD_MST_LEFT {
            get {
                return ((string)(this["SHIAGEKIKAKU_ADD_MST_LEFT"]));
            }
            set {
                this["SHIAGEKIKAKU_ADD_MST_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEKIKAKU_ADD_MST_TOP {
            get {
                return ((string)(this["SHIAGEKIKAKU_ADD_MST_TOP"]));
            }
            set {
                this["SHIAGEKIKAKU_ADD_MST_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEKIKAKU_MST_LEFT {
            get {
                return ((string)(this["SHIAGEKIKAKU_MST_LEFT"]));
            }
            set {
                this["SHIAGEKIKAKU_MST_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGEKIKAKU_MST_TOP {
            get {
                return ((string)(this["SHIAGEKIKAKU_MST_TOP"]));
            }
            set {
                this["SHIAGEKIKAKU_MST_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_EDITABLE {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_EDITABLE"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_EDITABLE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_EDITABLE_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_EDITABLE_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_EDITABLE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_GOSEI {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_GOSEI"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_GOSEI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_READONLY {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_READONLY"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_READONLY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_READONLY_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_READONLY_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_READONLY_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_REFERENCE {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_REFERENCE"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_REFERENCE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color SHIAGELIST_CELLCOLOR_REFERENCE_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["SHIAGELIST_CELLCOLOR_REFERENCE_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_CELLCOLOR_REFERENCE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_CODE {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_CODE"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_CODE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_CODE_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_CODE_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_CUSTOM1 {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_CUSTOM1"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_CUSTOM2 {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_CUSTOM2"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_CUSTOM_BASE {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_CUSTOM_BASE"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_CUSTOM_BASE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_NAME {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_NAME"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_SAIMOKU {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_SAIMOKU"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_SAIMOKU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_SAIMOKU_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_SAIMOKU_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_SAIMOKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_TANKA {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_TANKA"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_TANKA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_COLUMN_WIDTH_TANKA_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_TANKA_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_COLUMN_WIDTH_TANKA_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SHIAGELIST_INIT_SIZE {
            get {
                return ((bool)(this["SHIAGELIST_INIT_SIZE"]));
            }
            set {
                this["SHIAGELIST_INIT_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_RIBBON_STATUS {
            get {
                return ((string)(this["SHIAGELIST_RIBBON_STATUS"]));
            }
            set {
                this["SHIAGELIST_RIBBON_STATUS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_RIBBON_STATUS_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_RIBBON_STATUS_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_RIBBON_STATUS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM1 {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM1"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM2 {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM2"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM_BASE {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM_BASE"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM_BASE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_LEFT {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_LEFT"]));
            }
            set {
                this["SHIAGELIST_SANSHO_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_SANSHO_TOP {
            get {
                return ((string)(this["SHIAGELIST_SANSHO_TOP"]));
            }
            set {
                this["SHIAGELIST_SANSHO_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_VISIBLE_COLUMNS {
            get {
                return ((string)(this["SHIAGELIST_VISIBLE_COLUMNS"]));
            }
            set {
                this["SHIAGELIST_VISIBLE_COLUMNS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,2,3,4,5,7,10,13,14,15,17,18,21,23")]
        public string SHIAGELIST_VISIBLE_COLUMNS_CODE_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_VISIBLE_COLUMNS_CODE_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_VISIBLE_COLUMNS_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_VISIBLE_COLUMNS_CUSTOM1 {
            get {
                return ((string)(this["SHIAGELIST_VISIBLE_COLUMNS_CUSTOM1"]));
            }
            set {
                this["SHIAGELIST_VISIBLE_COLUMNS_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_VISIBLE_COLUMNS_CUSTOM2 {
            get {
                return ((string)(this["SHIAGELIST_VISIBLE_COLUMNS_CUSTOM2"]));
            }
            set {
                this["SHIAGELIST_VISIBLE_COLUMNS_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1,2,3,4,6,8,9,11,12,13,14,16,17,19,21,23")]
        public string SHIAGELIST_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1,2,3,4,6,8,9,11,12,13,14,16,17,19,21,23")]
        public string SHIAGELIST_VISIBLE_COLUMNS_SAIMOKU_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_VISIBLE_COLUMNS_SAIMOKU_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_VISIBLE_COLUMNS_SAIMOKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1,2,3,4,6,8,9,11,12,13,14,16,17,19,20,21,22,23")]
        public string SHIAGELIST_VISIBLE_COLUMNS_TANKA_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_VISIBLE_COLUMNS_TANKA_DEFAULT"]));
            }
            set {
                this["SHIAGELIST_VISIBLE_COLUMNS_TANKA_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGELIST_VISIBLE_MODE_DISPLAY {
            get {
                return ((string)(this["SHIAGELIST_VISIBLE_MODE_DISPLAY"]));
            }
            set {
                this["SHIAGELIST_VISIBLE_MODE_DISPLAY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SHIAGE_DEFINITIONDAN_USE {
            get {
                return ((bool)(this["SHIAGE_DEFINITIONDAN_USE"]));
            }
            set {
                this["SHIAGE_DEFINITIONDAN_USE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SHIAGE_DEFINITIONKAI_USE {
            get {
                return ((bool)(this["SHIAGE_DEFINITIONKAI_USE"]));
            }
            set {
                this["SHIAGE_DEFINITIONKAI_USE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SHIAGE_HEYA_CHOFUKU_CHECK_ARI {
            get {
                return ((bool)(this["SHIAGE_HEYA_CHOFUKU_CHECK_ARI"]));
            }
            set {
                this["SHIAGE_HEYA_CHOFUKU_CHECK_ARI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SHIAGE_KIKAKU_KANRENZUKE_FLG {
            get {
                return ((bool)(this["SHIAGE_KIKAKU_KANRENZUKE_FLG"]));
            }
            set {
                this["SHIAGE_KIKAKU_KANRENZUKE_FLG"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_H {
            get {
                return ((double)(this["SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_H"]));
            }
            set {
                this["SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_H"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_W {
            get {
                return ((double)(this["SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_W"]));
            }
            set {
                this["SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_W"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH {
            get {
                return ((string)(this["SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH"]));
            }
            set {
                this["SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD {
            get {
                return ((string)(this["SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD"]));
            }
            set {
                this["SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD_DEFAULT {
            get {
                return ((string)(this["SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD_DEFAULT"]));
            }
            set {
                this["SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_ADD_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_DEFAULT {
            get {
                return ((string)(this["SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_DEFAULT"]));
            }
            set {
                this["SHIAGE_KIKAKU_KIKAKU_COLUMN_WIDTH_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH {
            get {
                return ((string)(this["SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH"]));
            }
            set {
                this["SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD {
            get {
                return ((string)(this["SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD"]));
            }
            set {
                this["SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD_DEFAULT {
            get {
                return ((string)(this["SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD_DEFAULT"]));
            }
            set {
                this["SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_ADD_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_DEFAULT {
            get {
                return ((string)(this["SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_DEFAULT"]));
            }
            set {
                this["SHIAGE_KIKAKU_SHIAGE_COLUMN_WIDTH_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SHIAGE_LANDANIA_KAKUNIN_CHECK_ARI {
            get {
                return ((bool)(this["SHIAGE_LANDANIA_KAKUNIN_CHECK_ARI"]));
            }
            set {
                this["SHIAGE_LANDANIA_KAKUNIN_CHECK_ARI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("K_FN_CAD_CLIENT.exe")]
        public string SHOT_EXE_NAME {
            get {
                return ((string)(this["SHOT_EXE_NAME"]));
            }
            set {
                this["SHOT_EXE_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHOT_SETTINGS_COLUMN_WIDTH {
            get {
                return ((string)(this["SHOT_SETTINGS_COLUMN_WIDTH"]));
            }
            set {
                this["SHOT_SETTINGS_COLUMN_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHOT_SETTINGS_COLUMN_WIDTH_DEFAULT {
            get {
                return ((string)(this["SHOT_SETTINGS_COLUMN_WIDTH_DEFAULT"]));
            }
            set {
                this["SHOT_SETTINGS_COLUMN_WIDTH_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SHOW_ROUND_ERASE_KBN {
            get {
                return ((string)(this["SHOW_ROUND_ERASE_KBN"]));
            }
            set {
                this["SHOW_ROUND_ERASE_KBN"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int SPLIT_READ_HEYA_COUNT {
            get {
                return ((int)(this["SPLIT_READ_HEYA_COUNT"]));
            }
            set {
                this["SPLIT_READ_HEYA_COUNT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int SPLIT_WRITE_ERROR_COUNT {
            get {
                return ((int)(this["SPLIT_WRITE_ERROR_COUNT"]));
            }
            set {
                this["SPLIT_WRITE_ERROR_COUNT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int SPLIT_WRITE_HEYA_COUNT {
            get {
                return ((int)(this["SPLIT_WRITE_HEYA_COUNT"]));
            }
            set {
                this["SPLIT_WRITE_HEYA_COUNT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<INSTANCE_PASSWORD>")]
        public string SYSTEM_DEFAULT_LOGIN_INSTANCE_PASSWORD {
            get {
                return ((string)(this["SYSTEM_DEFAULT_LOGIN_INSTANCE_PASSWORD"]));
            }
            set {
                this["SYSTEM_DEFAULT_LOGIN_INSTANCE_PASSWORD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sa")]
        public string SYSTEM_DEFAULT_LOGIN_INSTANCE_USERNAME {
            get {
                return ((string)(this["SYSTEM_DEFAULT_LOGIN_INSTANCE_USERNAME"]));
            }
            set {
                this["SYSTEM_DEFAULT_LOGIN_INSTANCE_USERNAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost\\SELVODOR")]
        public string SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE {
            get {
                return ((string)(this["SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE"]));
            }
            set {
                this["SYSTEM_DEFAULT_LOGIN_SERVER_INSTANCE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        public string SYSTEM_DEFAULT_LOGIN_SYSTEM_USERNAME {
            get {
                return ((string)(this["SYSTEM_DEFAULT_LOGIN_SYSTEM_USERNAME"]));
            }
            set {
                this["SYSTEM_DEFAULT_LOGIN_SYSTEM_USERNAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TANI_MST_LEFT {
            get {
                return ((string)(this["TANI_MST_LEFT"]));
            }
            set {
                this["TANI_MST_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TANI_MST_TOP {
            get {
                return ((string)(this["TANI_MST_TOP"]));
            }
            set {
                this["TANI_MST_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color TATEGUHIROI_CELLCOLOR_EDITABLE {
            get {
                return ((System.Windows.Media.Color)(this["TATEGUHIROI_CELLCOLOR_EDITABLE"]));
            }
            set {
                this["TATEGUHIROI_CELLCOLOR_EDITABLE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color TATEGUHIROI_CELLCOLOR_READONLY {
            get {
                return ((System.Windows.Media.Color)(this["TATEGUHIROI_CELLCOLOR_READONLY"]));
            }
            set {
                this["TATEGUHIROI_CELLCOLOR_READONLY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFE0E0E0")]
        public System.Windows.Media.Color TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU {
            get {
                return ((System.Windows.Media.Color)(this["TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU"]));
            }
            set {
                this["TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color TATEGUHIROI_CELLCOLOR_TANI {
            get {
                return ((System.Windows.Media.Color)(this["TATEGUHIROI_CELLCOLOR_TANI"]));
            }
            set {
                this["TATEGUHIROI_CELLCOLOR_TANI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#FFFFFFFF")]
        public System.Windows.Media.Color TATEGUHIROI_CELLCOLOR_TANI_DEFAULT {
            get {
                return ((System.Windows.Media.Color)(this["TATEGUHIROI_CELLCOLOR_TANI_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_CELLCOLOR_TANI_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double TATEGUHIROI_DOCK_BOTTOMPANE_INIT_HEIGHT {
            get {
                return ((double)(this["TATEGUHIROI_DOCK_BOTTOMPANE_INIT_HEIGHT"]));
            }
            set {
                this["TATEGUHIROI_DOCK_BOTTOMPANE_INIT_HEIGHT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public double TATEGUHIROI_DOCK_RIGHTPANE_INIT_WIDTH {
            get {
                return ((double)(this["TATEGUHIROI_DOCK_RIGHTPANE_INIT_WIDTH"]));
            }
            set {
                this["TATEGUHIROI_DOCK_RIGHTPANE_INIT_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_DOCK_STATUS {
            get {
                return ((string)(this["TATEGUHIROI_DOCK_STATUS"]));
            }
            set {
                this["TATEGUHIROI_DOCK_STATUS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_DOCK_STATUS_DEFAULT {
            get {
                return ((string)(this["TATEGUHIROI_DOCK_STATUS_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_DOCK_STATUS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_HONTAI_COLUMN_WIDTH {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_COLUMN_WIDTH"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_COLUMN_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM1 {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM1"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM2 {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM2"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM_BASE {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM_BASE"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM_BASE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_HONTAI_COLUMN_WIDTH_DEFAULT {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_COLUMN_WIDTH_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_COLUMN_WIDTH_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_HONTAI_VISIBLE_COLUMNS {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CODE_DEFAULT {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CODE_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM1 {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM1"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM2 {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM2"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27")]
        public string TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_DEFAULT {
            get {
                return ((string)(this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TATEGUHIROI_INIT_SIZE {
            get {
                return ((bool)(this["TATEGUHIROI_INIT_SIZE"]));
            }
            set {
                this["TATEGUHIROI_INIT_SIZE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM1 {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM1"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM2 {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM2"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_VISIBLE_COLUMNS {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,1,4,7,9,11,13,14,15,16,17,18,19")]
        public string TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1 {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2 {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0,2,3,5,6,8,10,12,13,14,15,16,17,18,19")]
        public string TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT {
            get {
                return ((string)(this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_RIBBON_STATUS {
            get {
                return ((string)(this["TATEGUHIROI_RIBBON_STATUS"]));
            }
            set {
                this["TATEGUHIROI_RIBBON_STATUS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_RIBBON_STATUS_DEFAULT {
            get {
                return ((string)(this["TATEGUHIROI_RIBBON_STATUS_DEFAULT"]));
            }
            set {
                this["TATEGUHIROI_RIBBON_STATUS_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUHIROI_VISIBLE_MODE_DISPLAY {
            get {
                return ((string)(this["TATEGUHIROI_VISIBLE_MODE_DISPLAY"]));
            }
            set {
                this["TATEGUHIROI_VISIBLE_MODE_DISPLAY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUKANREN_MAWARI_COLUMN_WIDTH_CODE_DEFAULT {
            get {
                return ((string)(this["TATEGUKANREN_MAWARI_COLUMN_WIDTH_CODE_DEFAULT"]));
            }
            set {
                this["TATEGUKANREN_MAWARI_COLUMN_WIDTH_CODE_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGUKANREN_MAWARI_COLUMN_WIDTH_NAME_DEFAULT {
            get {
                return ((string)(this["TATEGUKANREN_MAWARI_COLUMN_WIDTH_NAME_DEFAULT"]));
            }
            set {
                this["TATEGUKANREN_MAWARI_COLUMN_WIDTH_NAME_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int TATEGU_HONTAI_BLANK_LINES {
            get {
                return ((int)(this["TATEGU_HONTAI_BLANK_LINES"]));
            }
            set {
                this["TATEGU_HONTAI_BLANK_LINES"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TATEGU_IKATSU_CHOFUKU_CHECK_ARI {
            get {
                return ((bool)(this["TATEGU_IKATSU_CHOFUKU_CHECK_ARI"]));
            }
            set {
                this["TATEGU_IKATSU_CHOFUKU_CHECK_ARI"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGU_IKATSU_UPDATE_COLUMN_WIDTH {
            get {
                return ((string)(this["TATEGU_IKATSU_UPDATE_COLUMN_WIDTH"]));
            }
            set {
                this["TATEGU_IKATSU_UPDATE_COLUMN_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGU_IKATSU_UPDATE_COLUMN_WIDTH_DEFAULT {
            get {
                return ((string)(this["TATEGU_IKATSU_UPDATE_COLUMN_WIDTH_DEFAULT"]));
            }
            set {
                this["TATEGU_IKATSU_UPDATE_COLUMN_WIDTH_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGU_KIGO_COLUMN_WIDTH {
            get {
                return ((string)(this["TATEGU_KIGO_COLUMN_WIDTH"]));
            }
            set {
                this["TATEGU_KIGO_COLUMN_WIDTH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGU_KIGO_COLUMN_WIDTH_DEFAULT {
            get {
                return ((string)(this["TATEGU_KIGO_COLUMN_WIDTH_DEFAULT"]));
            }
            set {
                this["TATEGU_KIGO_COLUMN_WIDTH_DEFAULT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int TATEGU_MAWARI_BLANK_LINES {
            get {
                return ((int)(this["TATEGU_MAWARI_BLANK_LINES"]));
            }
            set {
                this["TATEGU_MAWARI_BLANK_LINES"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGU_SANSHO_LEFT {
            get {
                return ((string)(this["TATEGU_SANSHO_LEFT"]));
            }
            set {
                this["TATEGU_SANSHO_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TATEGU_SANSHO_TOP {
            get {
                return ((string)(this["TATEGU_SANSHO_TOP"]));
            }
            set {
                this["TATEGU_SANSHO_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MeishoMasterList.xlsx")]
        public string TEMPLATE_MEISHO_MASTER_LIST {
            get {
                return ((string)(this["TEMPLATE_MEISHO_MASTER_LIST"]));
            }
            set {
                this["TEMPLATE_MEISHO_MASTER_LIST"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PrintAll.xlsx")]
        public string TEMPLATE_PRINT_ALL {
            get {
                return ((string)(this["TEMPLATE_PRINT_ALL"]));
            }
            set {
                this["TEMPLATE_PRINT_ALL"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ShiageList.xlsx")]
        public string TEMPLATE_SHIAGE_LIST {
            get {
                return ((string)(this["TEMPLATE_SHIAGE_LIST"]));
            }
            set {
                this["TEMPLATE_SHIAGE_LIST"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string USER_IDENTIFICATION_ID {
            get {
                return ((string)(this["USER_IDENTIFICATION_ID"]));
            }
            set {
                this["USER_IDENTIFICATION_ID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double W110_LEFT {
            get {
                return ((double)(this["W110_LEFT"]));
            }
            set {
                this["W110_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double W110_TOP {
            get {
                return ((double)(this["W110_TOP"]));
            }
            set {
                this["W110_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double W400_LEFT {
            get {
                return ((double)(this["W400_LEFT"]));
            }
            set {
                this["W400_LEFT"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double W400_TOP {
            get {
                return ((double)(this["W400_TOP"]));
            }
            set {
                this["W400_TOP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WsUriG120_ShiageRegist {
            get {
                return ((string)(this["WsUriG120_ShiageRegist"]));
            }
            set {
                this["WsUriG120_ShiageRegist"] = value;
            }
        }
    }
}
