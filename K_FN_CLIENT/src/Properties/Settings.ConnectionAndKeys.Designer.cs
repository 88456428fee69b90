namespace K_FN_CLIENT.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SELVODOR_SS_2_CLIENT\\FN_SS_CLIENT\\F100_\\PDF")]
        public string FOLDER_NAME_PDF {
            get {
                return ((string)(this["FOLDER_NAME_PDF"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("K-PDF.exe")]
        public string PDF_EXE_NAME {
            get {
                return ((string)(this["PDF_EXE_NAME"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LIST")]
        public string DIR_LIST {
            get {
                return ((string)(this["DIR_LIST"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BUKEN_CONNECT_HISTORY_RCSS {
            get {
                return ((string)(this["BUKEN_CONNECT_HISTORY_RCSS"]));
            }
            set {
                this["BUKEN_CONNECT_HISTORY_RCSS"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sa")]
        public string INSTANCE_USERNAME_RCSS {
            get {
                return ((string)(this["INSTANCE_USERNAME_RCSS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<INSTANCE_PASSWORD>")]
        public string INSTANCE_PASSWORD_RCSS {
            get {
                return ((string)(this["INSTANCE_PASSWORD_RCSS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RC_SS_SERVER\\R100_\\DATA")]
        public string ROOT_PATH_RCVSS {
            get {
                return ((string)(this["ROOT_PATH_RCVSS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R100_")]
        public string PREFIX_RCSS {
            get {
                return ((string)(this["PREFIX_RCSS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://{0}:54136/{1}/")]
        public string BASE_URL_FORMAT_RC_V11 {
            get {
                return ((string)(this["BASE_URL_FORMAT_RC_V11"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://{0}:54157/{1}/")]
        public string BASE_URL_FORMAT_SS {
            get {
                return ((string)(this["BASE_URL_FORMAT_SS"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PROXY_DOMAIN {
            get {
                return ((string)(this["PROXY_DOMAIN"]));
            }
            set {
                this["PROXY_DOMAIN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PROXY_USER {
            get {
                return ((string)(this["PROXY_USER"]));
            }
            set {
                this["PROXY_USER"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PROXY_PASSWORD {
            get {
                return ((string)(this["PROXY_PASSWORD"]));
            }
            set {
                this["PROXY_PASSWORD"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1,2,6,8,9,11,12,13,14,20,23,25,26,27,28,29,30,31")]
        public string SHIAGELIST_VISIBLE_COLUMNS_COSTBIM_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_VISIBLE_COLUMNS_COSTBIM_DEFAULT"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("55,50,70,38,38,80,80,80,40,40,160,80,80,40,40,160,80,38,38,30,40,54,80,70,120" +
            ",60,100,50,60,120,200,80,60,120,120,120,60,60,60,60")]
        public string SHIAGELIST_COLUMN_WIDTH_COSTBIM_DEFAULT {
            get {
                return ((string)(this["SHIAGELIST_COLUMN_WIDTH_COSTBIM_DEFAULT"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool COST_BIM_DISP {
            get {
                return ((bool)(this["COST_BIM_DISP"]));
            }
            set {
                this["COST_BIM_DISP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SELVODORData")]
        public string SELVODORData {
            get {
                return ((string)(this["SELVODORData"]));
            }
            set {
                this["SELVODORData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("_HeyaInf")]
        public string HEYA_PATH {
            get {
                return ((string)(this["HEYA_PATH"]));
            }
            set {
                this["HEYA_PATH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("_LandaniaInf")]
        public string LANDANIA_PATH {
            get {
                return ((string)(this["LANDANIA_PATH"]));
            }
            set {
                this["LANDANIA_PATH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4096")]
        public int ENCODE_DATA_BLOCK_SIZE {
            get {
                return ((int)(this["ENCODE_DATA_BLOCK_SIZE"]));
            }
            set {
                this["ENCODE_DATA_BLOCK_SIZE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\"<?xml version=\\\"1.0\\\" encoding=\\\"utf-8\\\"?>\\r\\n<ArrayOfVmEditShortCutKeyInf x" +
            "mlns:xsi=\\\"http://www.w3.org/2001/XMLSchema-instance\\\" xmlns:xsd=\\\"http://www." +
            "w3.org/2001/XMLSchema\\\">\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>移動行" +
            "選択</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</ke" +
            "y>\\r\\n    <kinouNum>0</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortC" +
            "utKeyInf>\\r\\n    <kinouMeishou>移動行選択解除</kinouMeishou>\\r\\n    <modifierKey>" +
            "None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>1</kinouNum>\\r\\n  </V" +
            "mEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>行挿入（移動" +
            "）</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key" +
            ">\\r\\n    <kinouNum>2</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutK" +
            "eyInf>\\r\\n    <kinouMeishou>細目順ソート</kinouMeishou>\\r\\n    <modifierKey>None</" +
            "modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>3</kinouNum>\\r\\n  </VmEditSh" +
            "ortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>規格複数行挿入</kinou" +
            "Meishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <k" +
            "inouNum>4</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    " +
            "<kinouMeishou>規格複数行削除</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\" +
            "r\\n    <key>None</key>\\r\\n    <kinouNum>5</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\" +
            "r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>集計</kinouMeishou>\\r\\n    <modif" +
            "ierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>6</kinouNum>\\r\\n " +
            " </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>検索</kin" +
            "ouMeishou>\\r\\n    <modifierKey>Control</modifierKey>\\r\\n    <key>F</key>\\r\\n    <k" +
            "inouNum>7</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    " +
            "<kinouMeishou>置換</kinouMeishou>\\r\\n    <modifierKey>Control</modifierKey>\\r\\n   " +
            " <key>T</key>\\r\\n    <kinouNum>8</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <Vm" +
            "EditShortCutKeyInf>\\r\\n    <kinouMeishou>マスター参照</kinouMeishou>\\r\\n    <modifierKe" +
            "y>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>9</kinouNum>\\r\\n  <" +
            "/VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>ショートカ" +
            "ットキー編集</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None" +
            "</key>\\r\\n    <kinouNum>10</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditSho" +
            "rtCutKeyInf>\\r\\n    <kinouMeishou>最新の情報に更新</kinouMeishou>\\r\\n    <modifierKe" +
            "y>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>11</kinouNum>\\r\\n  <" +
            "/VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>科目鑑データ出" +
            "力順変更</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</k" +
            "ey>\\r\\n    <kinouNum>12</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortC" +
            "utKeyInf>\\r\\n    <kinouMeishou>種目・科目・集計選択時に戻す</kinouMeishou>\\r\\n    <modif" +
            "ierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>13</kinouNum>\\r" +
            "\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>標準表" +
            "示</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\" +
            "n    <kinouNum>15</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyI" +
            "nf>\\r\\n    <kinouMeishou>名称全表示</kinouMeishou>\\r\\n    <modifierKey>None</modifier" +
            "Key>\\r\\n    <key>None</key>\\r\\n    <kinouNum>16</kinouNum>\\r\\n  </VmEditShortCutKeyIn" +
            "f>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>科目集計表示</kinouMeishou>\\r\\n    " +
            "<modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>17</kinouN" +
            "um>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>" +
            "数量表示</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key" +
            ">\\r\\n    <kinouNum>18</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutK" +
            "eyInf>\\r\\n    <kinouMeishou>単価・備考表示</kinouMeishou>\\r\\n    <modifierKey>None</" +
            "modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>19</kinouNum>\\r\\n  </VmEditSh" +
            "ortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>Enter移動→</kinouMeis" +
            "hou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNu" +
            "m>20</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kino" +
            "uMeishou>Enter移動↓</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <ke" +
            "y>None</key>\\r\\n    <kinouNum>21</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n</ArrayO" +
            "fVmEditShortCutKeyInf>\"")]
        public string KAMOKUBETSU_SHORT_CUT_KEY_LIST {
            get {
                return ((string)(this["KAMOKUBETSU_SHORT_CUT_KEY_LIST"]));
            }
            set {
                this["KAMOKUBETSU_SHORT_CUT_KEY_LIST"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\"<?xml version=\\\"1.0\\\" encoding=\\\"utf-8\\\"?>\\r\\n<ArrayOfVmEditShortCutKeyInf x" +
            "mlns:xsi=\\\"http://www.w3.org/2001/XMLSchema-instance\\\" xmlns:xsd=\\\"http://www." +
            "w3.org/2001/XMLSchema\\\">\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>部屋追" +
            "加</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key" +
            ">\\r\\n    <kinouNum>2</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutK" +
            "eyInf>\\r\\n    <kinouMeishou>部屋削除</kinouMeishou>\\r\\n    <modifierKey>None</modifi" +
            "erKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>3</kinouNum>\\r\\n  </VmEditShortCutKey" +
            "Inf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>行挿入(空白)</kinouMeishou>\\r\\n    " +
            "<modifierKey>Control</modifierKey>\\r\\n    <key>H</key>\\r\\n    <kinouNum>4</kinouN" +
            "um>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>" +
            "マスター参照</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None" +
            "</key>\\r\\n    <kinouNum>5</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShort" +
            "CutKeyInf>\\r\\n    <kinouMeishou>ショートカットキー編集</kinouMeishou>\\r\\n    <modifierKey" +
            ">None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>6</kinouNum>\\r\\n  </V" +
            "mEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>場所名称セット" +
            "</kinouMeishou>\\r\\n    <modifierKey>Control</modifierKey>\\r\\n    <key>B</key>\\r\\n   " +
            " <kinouNum>7</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n " +
            "   <kinouMeishou>塗装</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <" +
            "key>None</key>\\r\\n    <kinouNum>8</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEd" +
            "itShortCutKeyInf>\\r\\n    <kinouMeishou>細目コピー</kinouMeishou>\\r\\n    <modifierKey>N" +
            "one</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>9</kinouNum>\\r\\n  </VmEdi" +
            "tShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>細目クリア</kinouMeishou>" +
            "\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>10<" +
            "/kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeis" +
            "hou>部屋情報の更新</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>" +
            "None</key>\\r\\n    <kinouNum>11</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEdit" +
            "ShortCutKeyInf>\\r\\n    <kinouMeishou>部屋並び替え</kinouMeishou>\\r\\n    <modifierKey>" +
            "None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>12</kinouNum>\\r\\n  </Vm" +
            "EditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>付箋</kinouMeis" +
            "hou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNu" +
            "m>13</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kino" +
            "uMeishou>付箋はがし</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <ke" +
            "y>None</key>\\r\\n    <kinouNum>14</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEdi" +
            "tShortCutKeyInf>\\r\\n    <kinouMeishou>名称表示</kinouMeishou>\\r\\n    <modifierKey>None" +
            "</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>15</kinouNum>\\r\\n  </VmEditSh" +
            "ortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>コード表示</kinouMeishou" +
            ">\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>16" +
            "</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMei" +
            "shou>Enter移動→</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>Non" +
            "e</key>\\r\\n    <kinouNum>17</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShor" +
            "tCutKeyInf>\\r\\n    <kinouMeishou>Enter移動↓</kinouMeishou>\\r\\n    <modifierKey>None</m" +
            "odifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>18</kinouNum>\\r\\n  </VmEditShortC" +
            "utKeyInf>\\r\\n</ArrayOfVmEditShortCutKeyInf>\"")]
        public string MOKUZAI_SHORT_CUT_KEY_LIST {
            get {
                return ((string)(this["MOKUZAI_SHORT_CUT_KEY_LIST"]));
            }
            set {
                this["MOKUZAI_SHORT_CUT_KEY_LIST"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool F010_TATEGU_LANDANIA_SWITCH_ENTER_MODE {
            get {
                return ((bool)(this["F010_TATEGU_LANDANIA_SWITCH_ENTER_MODE"]));
            }
            set {
                this["F010_TATEGU_LANDANIA_SWITCH_ENTER_MODE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool E010_SHIAGE_LIST_SWITCH_ENTER_MODE {
            get {
                return ((bool)(this["E010_SHIAGE_LIST_SWITCH_ENTER_MODE"]));
            }
            set {
                this["E010_SHIAGE_LIST_SWITCH_ENTER_MODE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool G100_SHIAGE_LANDANIA_SWITCH_ENTER_MODE {
            get {
                return ((bool)(this["G100_SHIAGE_LANDANIA_SWITCH_ENTER_MODE"]));
            }
            set {
                this["G100_SHIAGE_LANDANIA_SWITCH_ENTER_MODE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool H100_MOKUZAI_LANDANIA_SWITCH_ENTER_MODE {
            get {
                return ((bool)(this["H100_MOKUZAI_LANDANIA_SWITCH_ENTER_MODE"]));
            }
            set {
                this["H100_MOKUZAI_LANDANIA_SWITCH_ENTER_MODE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool J010_SHIAGE_HYO_SWITCH_ENTER_MODE {
            get {
                return ((bool)(this["J010_SHIAGE_HYO_SWITCH_ENTER_MODE"]));
            }
            set {
                this["J010_SHIAGE_HYO_SWITCH_ENTER_MODE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool M010_BUIBETSU_SHUKEI_SWITCH_ENTER_MODE {
            get {
                return ((bool)(this["M010_BUIBETSU_SHUKEI_SWITCH_ENTER_MODE"]));
            }
            set {
                this["M010_BUIBETSU_SHUKEI_SWITCH_ENTER_MODE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Fill")]
        public global::System.Windows.Forms.DockStyle M010_001_HeyaListGrid_Dock {
            get {
                return ((global::System.Windows.Forms.DockStyle)(this["M010_001_HeyaListGrid_Dock"]));
            }
            set {
                this["M010_001_HeyaListGrid_Dock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool N010_KAMOKUBETSU_SHUKEI_SWITCH_ENTER_MODE {
            get {
                return ((bool)(this["N010_KAMOKUBETSU_SHUKEI_SWITCH_ENTER_MODE"]));
            }
            set {
                this["N010_KAMOKUBETSU_SHUKEI_SWITCH_ENTER_MODE"] = value;
            }
        }
    }
}
