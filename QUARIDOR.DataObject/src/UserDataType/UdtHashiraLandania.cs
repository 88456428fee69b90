/*
 * Carries one row of keys, codes, heights and instruction strings as nullable ints and strings for
 * DataContractSerializer. Every public property has the same shape: the getter returns its private
 * field, and the setter writes the field and passes the property's name to OnPropertyChanged in
 * KUserDataTypeBase only when the new value differs from the stored one. No property reads or
 * updates another, so values can be set in any order. Consistency between related values, such as
 * the three key values or the four height values, rests with the caller.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 柱拾い情報Userデータタイプ(GARLATIX_拠点名_柱拾い情報)
    /// </summary>
    [DataContractAttribute]
    public class UdtHashiraLandania : KUserDataTypeBase
    {
  
      /// <summary>
      /// 更新者
      /// </summary>
      private string _UPDATE_CD;
      /// <summary>
      /// 取引先KEY
      /// </summary>
      private int? _TORI_KEY;
      /// <summary>
      /// 拾いKEY
      /// </summary>
      private int? _LANDANIA_KEY;
      /// <summary>
      /// 表示順
      /// </summary>
      private int? _HYOJI_JUN;
      /// <summary>
      /// 入力区分
      /// </summary>
      private string _INPUT_KBN;
      /// <summary>
      /// 行色
      /// </summary>
      private int? _ROW_COLOR;
      /// <summary>
      /// 工程区分コード
      /// </summary>
      private int? _KUTAI_KBN_CD;
      /// <summary>
      /// 記号
      /// </summary>
      private string _KIGO;
      /// <summary>
      /// 開始粗密記号
      /// </summary>
      private string _BRIMENIX_CD_S;
      /// <summary>
      /// 終了粗密記号
      /// </summary>
      private string _BRIMENIX_CD_E;
      /// <summary>
      /// 階高(中日寸法_寸4)
      /// </summary>
      private int? _KAIDAKA;
      /// <summary>
      /// 基礎高(中日寸法_寸5)
      /// </summary>
      private int? _KISO_DAKA;
      /// <summary>
      /// 針部位記号
      /// </summary>
      private string _HARI_BUI_MOJI;
      /// <summary>
      /// 針記号
      /// </summary>
      private string _HARI_KIGO;
      /// <summary>
      /// 針精寸法
      /// </summary>
      private int? _HARI_SEI_SUNPO;
      /// <summary>
      /// 型種類CD(横)1
      /// </summary>
      private string _KATASHU_CD_X_1;
      /// <summary>
      /// 型種類CD(横)2
      /// </summary>
      private string _KATASHU_CD_X_2;
      /// <summary>
      /// 型種類CD(縦)1
      /// </summary>
      private string _KATASHU_CD_Y_1;
      /// <summary>
      /// 型種類CD(縦)2
      /// </summary>
      private string _KATASHU_CD_Y_2;
      /// <summary>
      /// PLATE(柱中央)指示
      /// </summary>
      private string _PLATE_CHUTO_SHIJI;
      /// <summary>
      /// PLATE(柱脚長パネルゾーン)指示
      /// </summary>
      private string _PLATE_CHUKYAKU_SHIJI;
      /// <summary>
      /// 冠指示
      /// </summary>
      private string _KANZASHI_SHIJI;
      /// <summary>
      /// パネルゾーン高さ
      /// </summary>
      private int? _PANEL_ZONE_TAKASA;
      /// <summary>
      /// 構文部高さ
      /// </summary>
      private int? _KOSHO_BUN_TAKASA;
      /// <summary>
      /// 集計用粗密記号
      /// </summary>
      private string _SHUKEI_BRIMENIX_CD;
      /// <summary>
      /// キー
      /// </summary>
      private int? _ID;
      /// <summary>
      /// 並び順
      /// </summary>
      private int? _SEQ;
      /// <summary>
      /// ﾒﾓ
      /// </summary>
      private string _MEMO;
  
      /// <summary>
      /// 更新者
      /// </summary>
      [DataMemberAttribute()]
      public string UPDATE_CD
      {
          // Like every getter here, this returns the stored field as is. The field is null until
          // first assigned, since nothing gives it a starting value.
          get { return this._UPDATE_CD; }
          set
          {
              // String != compares contents ordinally. An equal "x" replacing "x" ends here, while
              // "x" to "X", or null to an empty string, is a change that gets stored and notified.
              if (value != this._UPDATE_CD) {
                  this._UPDATE_CD = value;
                  // The literal is kept in step with the property name only by hand, because
                  // nameof is not used. A rename leaves a stale string unless this line is edited
                  // too.
                  base.OnPropertyChanged("UPDATE_CD");
              }
          }
      }
  
      /// <summary>
      /// 取引先KEY
      /// </summary>
      [DataMemberAttribute()]
      public int? TORI_KEY
      {
          get { return this._TORI_KEY; }
          set
          {
              // int? comparison: null to null and 12 to 12 stop here, while null to 12 or 12 to
              // null store the value and notify.
              if (value != this._TORI_KEY) {
                  this._TORI_KEY = value;
                  base.OnPropertyChanged("TORI_KEY");
              }
          }
      }

      /// <summary>
      /// 拾いKEY
      /// </summary>
      [DataMemberAttribute()]
      public int? LANDANIA_KEY
      {
          // DataMember without a Name serializes this under the property name.
          // DataContractSerializer writes it back through this setter, so a non-null incoming
          // value differs from the null default and notifies.
          get { return this._LANDANIA_KEY; }
          set
          {
              // LANDANIA_KEY, TORI_KEY and ID are three separate values. Setting one changes none
              // of the others, and nothing here checks that any of them is unique or non-null.
              if (value != this._LANDANIA_KEY) {
                  this._LANDANIA_KEY = value;
                  base.OnPropertyChanged("LANDANIA_KEY");
              }
          }
      }
  
      /// <summary>
      /// 表示順
      /// </summary>
      [DataMemberAttribute()]
      public int? HYOJI_JUN
      {
          get { return this._HYOJI_JUN; }
          set
          {
              // HYOJI_JUN and SEQ are stored and notified separately, and nothing in this class
              // sorts rows by either of them.
              if (value != this._HYOJI_JUN) {
                  this._HYOJI_JUN = value;
                  base.OnPropertyChanged("HYOJI_JUN");
              }
          }
      }
  
      /// <summary>
      /// 入力区分
      /// </summary>
      [DataMemberAttribute()]
      public string INPUT_KBN
      {
          get { return this._INPUT_KBN; }
          set
          {
              // The string is stored exactly as passed, with no trimming, length or allowed-value
              // check.
              if (value != this._INPUT_KBN) {
                  this._INPUT_KBN = value;
                  base.OnPropertyChanged("INPUT_KBN");
              }
          }
      }
  
      /// <summary>
      /// 行色
      /// </summary>
      [DataMemberAttribute()]
      public int? ROW_COLOR
      {
          get { return this._ROW_COLOR; }
          set
          {
              // Any int, negatives included, is accepted. The only test is inequality with the
              // stored value.
              if (value != this._ROW_COLOR) {
                  this._ROW_COLOR = value;
                  base.OnPropertyChanged("ROW_COLOR");
              }
          }
      }
  
      /// <summary>
      /// 工程区分コード
      /// </summary>
      [DataMemberAttribute()]
      public int? KUTAI_KBN_CD
      {
          get { return this._KUTAI_KBN_CD; }
          set
          {
              if (value != this._KUTAI_KBN_CD) {
                  this._KUTAI_KBN_CD = value;
                  base.OnPropertyChanged("KUTAI_KBN_CD");
              }
          }
      }
  
      /// <summary>
      /// 記号
      /// </summary>
      [DataMemberAttribute()]
      public string KIGO
      {
          get { return this._KIGO; }
          set
          {
              // KIGO is independent of HARI_KIGO and HARI_BUI_MOJI. Each is a plain string
              // compared and notified on its own.
              if (value != this._KIGO) {
                  this._KIGO = value;
                  base.OnPropertyChanged("KIGO");
              }
          }
      }
  
      /// <summary>
      /// 開始粗密記号
      /// </summary>
      [DataMemberAttribute()]
      public string BRIMENIX_CD_S
      {
          get { return this._BRIMENIX_CD_S; }
          set
          {
              // BRIMENIX_CD_S and BRIMENIX_CD_E are not checked against each other, so either can
              // be set while the other is null.
              if (value != this._BRIMENIX_CD_S) {
                  this._BRIMENIX_CD_S = value;
                  base.OnPropertyChanged("BRIMENIX_CD_S");
              }
          }
      }
  
      /// <summary>
      /// 終了粗密記号
      /// </summary>
      [DataMemberAttribute()]
      public string BRIMENIX_CD_E
      {
          get { return this._BRIMENIX_CD_E; }
          set
          {
              if (value != this._BRIMENIX_CD_E) {
                  this._BRIMENIX_CD_E = value;
                  base.OnPropertyChanged("BRIMENIX_CD_E");
              }
          }
      }
  
      /// <summary>
      /// 階高(中日寸法_寸4)
      /// </summary>
      [DataMemberAttribute()]
      public int? KAIDAKA
      {
          get { return this._KAIDAKA; }
          set
          {
              // KAIDAKA, KISO_DAKA, PANEL_ZONE_TAKASA and KOSHO_BUN_TAKASA are stored separately.
              // No sum or ordering among them is computed or checked, so a PANEL_ZONE_TAKASA
              // larger than KAIDAKA is accepted.
              if (value != this._KAIDAKA) {
                  this._KAIDAKA = value;
                  base.OnPropertyChanged("KAIDAKA");
              }
          }
      }
  
      /// <summary>
      /// 基礎高(中日寸法_寸5)
      /// </summary>
      [DataMemberAttribute()]
      public int? KISO_DAKA
      {
          get { return this._KISO_DAKA; }
          set
          {
              // Assigning the same KISO_DAKA twice notifies only on the first assignment, and only
              // if that value differed from what was stored.
              if (value != this._KISO_DAKA) {
                  this._KISO_DAKA = value;
                  base.OnPropertyChanged("KISO_DAKA");
              }
          }
      }
  
      /// <summary>
      /// 針部位記号
      /// </summary>
      [DataMemberAttribute()]
      public string HARI_BUI_MOJI
      {
          get { return this._HARI_BUI_MOJI; }
          set
          {
              if (value != this._HARI_BUI_MOJI) {
                  this._HARI_BUI_MOJI = value;
                  base.OnPropertyChanged("HARI_BUI_MOJI");
              }
          }
      }
  
      /// <summary>
      /// 針記号
      /// </summary>
      [DataMemberAttribute()]
      public string HARI_KIGO
      {
          get { return this._HARI_KIGO; }
          set
          {
              if (value != this._HARI_KIGO) {
                  this._HARI_KIGO = value;
                  base.OnPropertyChanged("HARI_KIGO");
              }
          }
      }
  
      /// <summary>
      /// 針精寸法
      /// </summary>
      [DataMemberAttribute()]
      public int? HARI_SEI_SUNPO
      {
          get { return this._HARI_SEI_SUNPO; }
          set
          {
              // Any int is kept, zero and negatives included, with no rounding or unit handling
              // here.
              if (value != this._HARI_SEI_SUNPO) {
                  this._HARI_SEI_SUNPO = value;
                  base.OnPropertyChanged("HARI_SEI_SUNPO");
              }
          }
      }
  
      /// <summary>
      /// 型種類CD(横)1
      /// </summary>
      [DataMemberAttribute()]
      public string KATASHU_CD_X_1
      {
          get { return this._KATASHU_CD_X_1; }
          set
          {
              // The four type codes, KATASHU_CD_X_1, X_2, Y_1 and Y_2, are independent slots.
              // Filling X_2 while X_1 is still null is allowed.
              if (value != this._KATASHU_CD_X_1) {
                  this._KATASHU_CD_X_1 = value;
                  base.OnPropertyChanged("KATASHU_CD_X_1");
              }
          }
      }
  
      /// <summary>
      /// 型種類CD(横)2
      /// </summary>
      [DataMemberAttribute()]
      public string KATASHU_CD_X_2
      {
          get { return this._KATASHU_CD_X_2; }
          set
          {
              if (value != this._KATASHU_CD_X_2) {
                  this._KATASHU_CD_X_2 = value;
                  base.OnPropertyChanged("KATASHU_CD_X_2");
              }
          }
      }
  
      /// <summary>
      /// 型種類CD(縦)1
      /// </summary>
      [DataMemberAttribute()]
      public string KATASHU_CD_Y_1
      {
          get { return this._KATASHU_CD_Y_1; }
          set
          {
              if (value != this._KATASHU_CD_Y_1) {
                  this._KATASHU_CD_Y_1 = value;
                  base.OnPropertyChanged("KATASHU_CD_Y_1");
              }
          }
      }
  
      /// <summary>
      /// 型種類CD(縦)2
      /// </summary>
      [DataMemberAttribute()]
      public string KATASHU_CD_Y_2
      {
          get { return this._KATASHU_CD_Y_2; }
          set
          {
              if (value != this._KATASHU_CD_Y_2) {
                  this._KATASHU_CD_Y_2 = value;
                  base.OnPropertyChanged("KATASHU_CD_Y_2");
              }
          }
      }
  
      /// <summary>
      /// PLATE(柱中央)指示
      /// </summary>
      [DataMemberAttribute()]
      public string PLATE_CHUTO_SHIJI
      {
          get { return this._PLATE_CHUTO_SHIJI; }
          set
          {
              // PLATE_CHUTO_SHIJI and PLATE_CHUKYAKU_SHIJI are separate fields. Setting one never
              // clears or notifies for the other.
              if (value != this._PLATE_CHUTO_SHIJI) {
                  this._PLATE_CHUTO_SHIJI = value;
                  base.OnPropertyChanged("PLATE_CHUTO_SHIJI");
              }
          }
      }
  
      /// <summary>
      /// PLATE(柱脚長パネルゾーン)指示
      /// </summary>
      [DataMemberAttribute()]
      public string PLATE_CHUKYAKU_SHIJI
      {
          get { return this._PLATE_CHUKYAKU_SHIJI; }
          set
          {
              if (value != this._PLATE_CHUKYAKU_SHIJI) {
                  this._PLATE_CHUKYAKU_SHIJI = value;
                  base.OnPropertyChanged("PLATE_CHUKYAKU_SHIJI");
              }
          }
      }
  
      /// <summary>
      /// 冠指示
      /// </summary>
      [DataMemberAttribute()]
      public string KANZASHI_SHIJI
      {
          get { return this._KANZASHI_SHIJI; }
          set
          {
              // Compared case-sensitively like the other strings, so a value differing only in
              // letter case is stored and notified as new.
              if (value != this._KANZASHI_SHIJI) {
                  this._KANZASHI_SHIJI = value;
                  base.OnPropertyChanged("KANZASHI_SHIJI");
              }
          }
      }
  
      /// <summary>
      /// パネルゾーン高さ
      /// </summary>
      [DataMemberAttribute()]
      public int? PANEL_ZONE_TAKASA
      {
          get { return this._PANEL_ZONE_TAKASA; }
          set
          {
              if (value != this._PANEL_ZONE_TAKASA) {
                  this._PANEL_ZONE_TAKASA = value;
                  base.OnPropertyChanged("PANEL_ZONE_TAKASA");
              }
          }
      }
  
      /// <summary>
      /// 構文部高さ
      /// </summary>
      [DataMemberAttribute()]
      public int? KOSHO_BUN_TAKASA
      {
          get { return this._KOSHO_BUN_TAKASA; }
          set
          {
              if (value != this._KOSHO_BUN_TAKASA) {
                  this._KOSHO_BUN_TAKASA = value;
                  base.OnPropertyChanged("KOSHO_BUN_TAKASA");
              }
          }
      }
  
      /// <summary>
      /// 集計用粗密記号
      /// </summary>
      [DataMemberAttribute()]
      public string SHUKEI_BRIMENIX_CD
      {
          get { return this._SHUKEI_BRIMENIX_CD; }
          set
          {
              // Held in its own field and not derived from BRIMENIX_CD_S or BRIMENIX_CD_E.
              // Changing those leaves this value alone.
              if (value != this._SHUKEI_BRIMENIX_CD) {
                  this._SHUKEI_BRIMENIX_CD = value;
                  base.OnPropertyChanged("SHUKEI_BRIMENIX_CD");
              }
          }
      }
  
      /// <summary>
      /// キー
      /// </summary>
      [DataMemberAttribute()]
      public int? ID
      {
          get { return this._ID; }
          set
          {
              // ID is not tied to LANDANIA_KEY or TORI_KEY; any of the three can change without
              // the others.
              if (value != this._ID) {
                  this._ID = value;
                  base.OnPropertyChanged("ID");
              }
          }
      }
  
      /// <summary>
      /// 並び順
      /// </summary>
      [DataMemberAttribute()]
      public int? SEQ
      {
          get { return this._SEQ; }
          set
          {
              // SEQ accepts duplicates and gaps, since no other row is consulted when it is set.
              if (value != this._SEQ) {
                  this._SEQ = value;
                  base.OnPropertyChanged("SEQ");
              }
          }
      }
  
      /// <summary>
      /// ﾒﾓ
      /// </summary>
      [DataMemberAttribute()]
      public string MEMO
      {
          get { return this._MEMO; }
          set
          {
              // An empty string and null count as different values, so replacing one with the
              // other stores it and notifies.
              if (value != this._MEMO) {
                  this._MEMO = value;
                  base.OnPropertyChanged("MEMO");
              }
          }
      }
  }
}
