//------------------------------------------------------------------------------
// IG_CLIENT_CUSTOM のアプリケーション設定（呼び出し側が読む項目のみ）。
//------------------------------------------------------------------------------

namespace IG_CLIENT_CUSTOM.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// 帳票出力時、同名ファイルの上書きを確認するか（false の場合は連番を付けた別名で出力する）
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Config_Output_Check {
            get {
                return ((bool)(this["Config_Output_Check"]));
            }
            set {
                this["Config_Output_Check"] = value;
            }
        }

        /// <summary>
        /// 帳票関連のメッセージウィンドウに画像を表示するか
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Config_ChouhyouPicture_Disp {
            get {
                return ((bool)(this["Config_ChouhyouPicture_Disp"]));
            }
            set {
                this["Config_ChouhyouPicture_Disp"] = value;
            }
        }
    }
}
