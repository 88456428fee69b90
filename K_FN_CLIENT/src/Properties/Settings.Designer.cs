namespace K_FN_CLIENT.Properties {
    /// <summary>
    /// アプリケーション設定クラス
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// 建具拾い画面　ショートカットキー設定リスト
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\"<?xml version=\\\"1.0\\\" encoding=\\\"utf-8\\\"?>\\r\\n<ArrayOfVmEditShortCutKeyInf xmlns:xsi=\\\"h" +
            "ttp://www.w3.org/2001/XMLSchema-instance\\\" xmlns:xsd=\\\"http://www.w3.org/2001/XML" +
            "Schema\\\">\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>建具/建具廻り編集</kinouMeis" +
            "hou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>0<" +
            "/kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeis" +
            "hou>建具一括編集</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</k" +
            "ey>\\r\\n    <kinouNum>1</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyIn" +
            "f>\\r\\n    <kinouMeishou>行挿入（空白)</kinouMeishou>\\r\\n    <modifierKey>Control</modifier" +
            "Key>\\r\\n    <key>H</key>\\r\\n    <kinouNum>2</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <" +
            "VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>規格複数行入力</kinouMeishou>\\r\\n    <modifierKey" +
            ">None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>3</kinouNum>\\r\\n  </VmEditShortC" +
            "utKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>建具連番</kinouMeishou>\\r\\n    <mod" +
            "ifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>4</kinouNum>\\r\\n  </VmE" +
            "ditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>マスター参照</kinouMeishou>" +
            "\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>5</kinouNum>" +
            "\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>姿図マスタ" +
            "ー参照</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <k" +
            "inouNum>6</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kino" +
            "uMeishou>建具廻り参照</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</" +
            "key>\\r\\n    <kinouNum>7</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf" +
            ">\\r\\n    <kinouMeishou>ショートカットキー編集</kinouMeishou>\\r\\n    <modifierKey>None</modifierK" +
            "ey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>8</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <" +
            "VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>建具廻り一括入力</kinouMeishou>\\r\\n    <modifierKey" +
            ">None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>9</kinouNum>\\r\\n  </VmEditShortC" +
            "utKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>建具廻一括変更</kinouMeishou>\\r\\n" +
            "    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>10</kinouNum>\\r" +
            "\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>建具記号入力<" +
            "/kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNu" +
            "m>11</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMei" +
            "shou>階別数量入力</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key" +
            ">\\r\\n    <kinouNum>12</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\" +
            "r\\n    <kinouMeishou>付箋</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key" +
            ">None</key>\\r\\n    <kinouNum>13</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutK" +
            "eyInf>\\r\\n    <kinouMeishou>付箋はがし</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r" +
            "\\n    <key>None</key>\\r\\n    <kinouNum>14</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEd" +
            "itShortCutKeyInf>\\r\\n    <kinouMeishou>細目コピー</kinouMeishou>\\r\\n    <modifierKey>None</m" +
            "odifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>15</kinouNum>\\r\\n  </VmEditShortCutKeyI" +
            "nf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>細目クリア</kinouMeishou>\\r\\n    <modifierKey" +
            ">None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>16</kinouNum>\\r\\n  </VmEditShortCu" +
            "tKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>名称表示</kinouMeishou>\\r\\n    <modif" +
            "ierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>17</kinouNum>\\r\\n  </VmEdi" +
            "tShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>コード表示</kinouMeishou>\\r" +
            "\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>18</kinouNum>\\" +
            "r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>Enter移動→" +
            "</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouN" +
            "um>19</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMei" +
            "shou>Enter移動↓</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>" +
            "\\r\\n    <kinouNum>20</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n</ArrayOfVmEditShortCutKe" +
            "yInf>\"")]
        public string TATEGU_LANDANIA_SHORT_CUT_KEY_LIST {
            get {
                return ((string)(this["TATEGU_LANDANIA_SHORT_CUT_KEY_LIST"]));
            }
            set {
                this["TATEGU_LANDANIA_SHORT_CUT_KEY_LIST"] = value;
            }
        }

        /// <summary>
        /// 仕上リスト画面　ショートカットキー設定リスト
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\"<?xml version=\\\"1.0\\\" encoding=\\\"utf-8\\\"?>\\r\\n<ArrayOfVmEditShortCutKeyInf xmlns:xsi=\\\"h" +
            "ttp://www.w3.org/2001/XMLSchema-instance\\\" xmlns:xsd=\\\"http://www.w3.org/2001/XML" +
            "Schema\\\">\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>行挿入（空白)</kinouMeishou>\\r\\n    <modif" +
            "ierKey>Control</modifierKey>\\r\\n    <key>H</key>\\r\\n    <kinouNum>0</kinouNum>\\r\\n  </VmEdit" +
            "ShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>検索</kinouMeishou>\\r\\n    <mo" +
            "difierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>2</kinouNum>\\r\\n  </VmE" +
            "ditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>置換</kinouMeishou>\\r\\n    <" +
            "modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>3</kinouNum>\\r\\n  </Vm" +
            "EditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>マスター参照</kinouMeishou" +
            ">\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>4</kinouNum" +
            ">\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>仕上リスト" +
            "ファイル</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n   " +
            " <kinouNum>5</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <ki" +
            "nouMeishou>ショートカットキー編集</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n   " +
            " <key>None</key>\\r\\n    <kinouNum>7</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditSho" +
            "rtCutKeyInf>\\r\\n    <kinouMeishou>部位追加</kinouMeishou>\\r\\n    <modifierKey>None</modifier" +
            "Key>\\r\\n    <key>None</key>\\r\\n    <kinouNum>8</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <" +
            "VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>仕上コード振替</kinouMeishou>\\r\\n    <modifierKey" +
            ">None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>9</kinouNum>\\r\\n  </VmEditShortCut" +
            "KeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>結合セット</kinouMeishou>\\r\\n    <mod" +
            "ifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>10</kinouNum>\\r\\n  </VmEd" +
            "itShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>拾い未使用リスト検索</kinouM" +
            "eishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>11</k" +
            "inouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>仕上リ" +
            "スト情報の更新</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r" +
            "\\n    <kinouNum>12</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n " +
            "   <kinouMeishou>付箋</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</" +
            "key>\\r\\n    <kinouNum>13</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf" +
            ">\\r\\n    <kinouMeishou>付箋はがし</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n  " +
            "  <key>None</key>\\r\\n    <kinouNum>14</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditS" +
            "hortCutKeyInf>\\r\\n    <kinouMeishou>細目コピー</kinouMeishou>\\r\\n    <modifierKey>None</modif" +
            "ierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>15</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\" +
            "r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>細目クリア</kinouMeishou>\\r\\n    <modifierKey" +
            ">None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>16</kinouNum>\\r\\n  </VmEditShortC" +
            "utKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>名称表示</kinouMeishou>\\r\\n    <modi" +
            "fierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>17</kinouNum>\\r\\n  </VmE" +
            "ditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>コード表示</kinouMeishou" +
            ">\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>18</kinouNum" +
            ">\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>細目表示</k" +
            "inouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>19</kin" +
            "ouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>単価・" +
            "備考表示</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n  " +
            "  <kinouNum>20</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    " +
            "<kinouMeishou>Enter移動→</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>No" +
            "ne</key>\\r\\n    <kinouNum>21</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKe" +
            "yInf>\\r\\n    <kinouMeishou>Enter移動↓</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>" +
            "\\r\\n    <key>None</key>\\r\\n    <kinouNum>22</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n</Arra" +
            "yOfVmEditShortCutKeyInf>\"")]
        public string SHIAGE_LIST_SHORT_CUT_KEY_LIST {
            get {
                return ((string)(this["SHIAGE_LIST_SHORT_CUT_KEY_LIST"]));
            }
            set {
                this["SHIAGE_LIST_SHORT_CUT_KEY_LIST"] = value;
            }
        }

        /// <summary>
        /// 仕上拾い画面　ショートカットキー設定リスト
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\"<?xml version=\\\"1.0\\\" encoding=\\\"utf-8\\\"?>\\r\\n<ArrayOfVmEditShortCutKeyInf xmlns:xsi=\\\"h" +
            "ttp://www.w3.org/2001/XMLSchema-instance\\\" xmlns:xsd=\\\"http://www.w3.org/2001/XML" +
            "Schema\\\">\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>部屋追加</kinouMeishou>\\r\\n    <mo" +
            "difierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>2</kinouNum>\\r\\n  </VmE" +
            "ditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>部屋削除</kinouMeishou>\\r\\n    <" +
            "modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>3</kinouNum>\\r\\n  </Vm" +
            "EditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>行挿入(空白)</kinouMeishou>\\r" +
            "\\n    <modifierKey>Control</modifierKey>\\r\\n    <key>H</key>\\r\\n    <kinouNum>4</kinouNum>\\r" +
            "\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>マスター参照</ki" +
            "nouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>5</" +
            "kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>仕上" +
            "リスト参照</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n  " +
            "  <kinouNum>6</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <" +
            "kinouMeishou>仕上リストファイル</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <" +
            "key>None</key>\\r\\n    <kinouNum>7</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCu" +
            "tKeyInf>\\r\\n    <kinouMeishou>建具参照</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r" +
            "\\n    <key>None</key>\\r\\n    <kinouNum>8</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEdi" +
            "tShortCutKeyInf>\\r\\n    <kinouMeishou>開口補強</kinouMeishou>\\r\\n    <modifierKey>None</modif" +
            "ierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>9</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  " +
            "<VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>他部屋参照</kinouMeishou>\\r\\n    <modifierKey>Non" +
            "e</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>10</kinouNum>\\r\\n  </VmEditShortCutK" +
            "eyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>ショートカットキー編集</kinouMeishou>\\" +
            "r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>12</kinouNum" +
            ">\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>仕上リスト" +
            "追加</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <k" +
            "inouNum>13</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kino" +
            "uMeishou>メモリ式編集</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</" +
            "key>\\r\\n    <kinouNum>14</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf" +
            ">\\r\\n    <kinouMeishou>一室集計</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n   " +
            " <key>None</key>\\r\\n    <kinouNum>15</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditSho" +
            "rtCutKeyInf>\\r\\n    <kinouMeishou>場所名称セット</kinouMeishou>\\r\\n    <modifierKey>Control</" +
            "modifierKey>\\r\\n    <key>B</key>\\r\\n    <kinouNum>16</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r" +
            "\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>一覧表選択</kinouMeishou>\\r\\n    <modifierKey>" +
            "None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>17</kinouNum>\\r\\n  </VmEditShortCu" +
            "tKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>部屋計算</kinouMeishou>\\r\\n    <modifi" +
            "erKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>18</kinouNum>\\r\\n  </VmEditS" +
            "hortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>ショット情報のコピー</kinouMei" +
            "shou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>19</kin" +
            "ouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>部屋情" +
            "報の更新</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n   " +
            " <kinouNum>20</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <ki" +
            "nouMeishou>付箋</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r" +
            "\\n    <kinouNum>21</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n " +
            "   <kinouMeishou>付箋はがし</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>" +
            "None</key>\\r\\n    <kinouNum>22</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutK" +
            "eyInf>\\r\\n    <kinouMeishou>部屋並び替え</kinouMeishou>\\r\\n    <modifierKey>None</modifierK" +
            "ey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>23</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  " +
            "<VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>部位選択</kinouMeishou>\\r\\n    <modifierKey>None" +
            "</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>24</kinouNum>\\r\\n  </VmEditShortCutKe" +
            "yInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>仕上リストコード検索</kinouMeishou>\\r\\n" +
            "    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>25</kinouNum>\\r\\" +
            "n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>建具記号一括置換" +
            "</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNu" +
            "m>26</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMei" +
            "shou>部屋名称検索・絞り込み</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key" +
            ">None</key>\\r\\n    <kinouNum>27</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCu" +
            "tKeyInf>\\r\\n    <kinouMeishou>名称表示</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r" +
            "\\n    <key>None</key>\\r\\n    <kinouNum>28</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEdi" +
            "tShortCutKeyInf>\\r\\n    <kinouMeishou>コード表示</kinouMeishou>\\r\\n    <modifierKey>None</modifie" +
            "rKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>29</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <" +
            "VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>増減式表示</kinouMeishou>\\r\\n    <modifierKey>None" +
            "</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>30</kinouNum>\\r\\n  </VmEditShortCutKey" +
            "Inf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>科目コード表示</kinouMeishou>\\r\\n    <m" +
            "odifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>31</kinouNum>\\r\\n  <" +
            "/VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>Enter移動→</kinouMe" +
            "ishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <kinouNum>32</ki" +
            "nouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n  <VmEditShortCutKeyInf>\\r\\n    <kinouMeishou>Ente" +
            "r移動↓</kinouMeishou>\\r\\n    <modifierKey>None</modifierKey>\\r\\n    <key>None</key>\\r\\n    <k" +
            "inouNum>33</kinouNum>\\r\\n  </VmEditShortCutKeyInf>\\r\\n</ArrayOfVmEditShortCutKeyInf>\"")]
        public string SHIAGE_LANDANIA_SHORT_CUT_KEY_LIST {
            get {
                return ((string)(this["SHIAGE_LANDANIA_SHORT_CUT_KEY_LIST"]));
            }
            set {
                this["SHIAGE_LANDANIA_SHORT_CUT_KEY_LIST"] = value;
            }
        }
    }
}
