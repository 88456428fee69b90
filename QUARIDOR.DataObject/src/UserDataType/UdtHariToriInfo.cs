/*
 * Holds one row of values as nullable ints and strings, each behind a public property whose setter
 * stores a new value and passes the property's name to OnPropertyChanged in KUserDataTypeBase only
 * when that value differs from the stored one. The DataContract and DataMember attributes let
 * DataContractSerializer read and write every public property here. The private backing fields
 * carry no attribute, so they are serialized only through their properties. No property reads or
 * updates another, so values can be set in any order, and keeping related values consistent is
 * left to the caller.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
  /// <summary>
  /// 針取情報(GARLATIX_拠点名_針取情報)
  /// </summary>
  [DataContractAttribute]
  public class UdtHariToriInfo : KUserDataTypeBase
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
      /// 開始粗密記号
      /// </summary>
      private string _BRIMENIX_CD_S;
      /// <summary>
      /// 終了粗密記号
      /// </summary>
      private string _BRIMENIX_CD_E;
      /// <summary>
      /// 取引先名
      /// </summary>
      private string _TORI_NM;
      /// <summary>
      /// 倍数
      /// </summary>
      private int? _TORI_BAISU;
      /// <summary>
      /// 集計用粗密記号
      /// </summary>
      private string _SHUKEI_BRIMENIX_CD;
      /// <summary>
      /// スパン
      /// </summary>
      private int? _SPAN;
      /// <summary>
      /// 針間間隔(寸法)
      /// </summary>
      private int? _HARI_MAHASHIRA_HABA_SUNPO;
      /// <summary>
      /// ｽﾗﾌﾞ取合い区分
      /// </summary>
      private string _SLAB_TORIAI_KBN;
      /// <summary>
      /// 油加記号
      /// </summary>
      private string _YUKA_KIGO;
      /// <summary>
      /// 油加圧
      /// </summary>
      private int? _YUKAATSU;
      /// <summary>
      /// 走板取合い区分
      /// </summary>
      private string _SOBAN_TORIAI_KBN;
      /// <summary>
      /// 走板記号
      /// </summary>
      private string _SOBAN_KIGO;
      /// <summary>
      /// 走板圧
      /// </summary>
      private int? _SOBAN_ATSU;
      /// <summary>
      /// 左(H-1±H%)
      /// </summary>
      private int? _HIDARI_H;
      /// <summary>
      /// 左(I±I%)
      /// </summary>
      private int? _HIDARI_I;
      /// <summary>
      /// 左(J±J%)
      /// </summary>
      private int? _HIDARI_J;
      /// <summary>
      /// 左(K±K%)
      /// </summary>
      private int? _HIDARI_K;
      /// <summary>
      /// 右(H-1±H%)
      /// </summary>
      private int? _MIGI_H;
      /// <summary>
      /// 右(I±I%)
      /// </summary>
      private int? _MIGI_I;
      /// <summary>
      /// 右(J±J%)
      /// </summary>
      private int? _MIGI_J;
      /// <summary>
      /// 右(K±K%)
      /// </summary>
      private int? _MIGI_K;
      /// <summary>
      /// 左寸法値
      /// </summary>
      private int? _HIDARI_SUNPO;
      /// <summary>
      /// 右寸法値
      /// </summary>
      private int? _MIGI_SUNPO;
      /// <summary>
      /// 最上部PLATE指示
      /// </summary>
      private string _SAIJO_PLATE_SHIJI;
      /// <summary>
      /// ﾒﾓ
      /// </summary>
      private string _MEMO;
      /// <summary>
      /// 並び順
      /// </summary>
      private int? _SEQ;
  
      /// <summary>
      /// 更新者
      /// </summary>
      [DataMemberAttribute()]
      public string UPDATE_CD
      {
          // The getter returns the backing field as stored. It stays null until a setter writes
          // it, because nothing in this class gives any field a starting value.
          get { return this._UPDATE_CD; }
          set
          {
              // String != compares by content, ordinally and case-sensitively. Assigning an equal
              // string held in another instance stops here, while replacing "A" with "a", or null
              // with an empty string, counts as a change and goes on to the notification.
              if (value != this._UPDATE_CD) {
                  // DataContractSerializer fills DataMember properties through their setters. The
                  // fields start out null, so during deserialization every non-null incoming value
                  // passes the check above and raises a notification, while an incoming null does
                  // not.
                  this._UPDATE_CD = value;
                  // The name is a plain string literal that the compiler does not check against
                  // the property. A rename of UPDATE_CD therefore leaves this literal stale unless
                  // it is edited as well.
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
          // A null here cannot tell "never assigned" apart from "null assigned on purpose". The
          // type keeps no flag for the difference.
          get { return this._TORI_KEY; }
          set
          {
              // For int?, the lifted != treats two nulls as equal and null against any number as
              // different. Null to null does nothing, null to 0 stores 0 and notifies, and 5 to 5
              // does nothing.
              if (value != this._TORI_KEY) {
                  // The field is written before OnPropertyChanged is called, so code reacting to
                  // the notification that reads TORI_KEY already sees the new value.
                  this._TORI_KEY = value;
                  base.OnPropertyChanged("TORI_KEY");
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
              // Assigning one value several times in a row raises at most one notification, on the
              // first assignment that actually differs from what is stored.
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
              // No trimming, length or format check is made, so the string the caller passes,
              // including null, is stored exactly as given.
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
              // Any int is accepted, negatives included. The only test is whether the new value
              // differs from the stored one.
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
              // Comparison is numeric because the type is int?, so two assignments of the same
              // number in a row notify only once.
              if (value != this._KUTAI_KBN_CD) {
                  this._KUTAI_KBN_CD = value;
                  base.OnPropertyChanged("KUTAI_KBN_CD");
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
              // BRIMENIX_CD_S and BRIMENIX_CD_E are set and compared independently. Nothing here
              // checks one against the other, so an end value can be stored with no start value,
              // or the reverse.
              if (value != this._BRIMENIX_CD_E) {
                  this._BRIMENIX_CD_E = value;
                  base.OnPropertyChanged("BRIMENIX_CD_E");
              }
          }
      }
  
      /// <summary>
      /// 取引先名
      /// </summary>
      [DataMemberAttribute()]
      public string TORI_NM
      {
          // DataMember with no Name serializes this value under the property name itself, so
          // renaming TORI_NM also changes the member name written to and expected from serialized
          // data.
          get { return this._TORI_NM; }
          set
          {
              if (value != this._TORI_NM) {
                  this._TORI_NM = value;
                  base.OnPropertyChanged("TORI_NM");
              }
          }
      }
  
      /// <summary>
      /// 倍数
      /// </summary>
      [DataMemberAttribute()]
      public int? TORI_BAISU
      {
          get { return this._TORI_BAISU; }
          set
          {
              // Stored as given, zero and negatives included. No range check is made and nothing
              // in this class multiplies by it.
              if (value != this._TORI_BAISU) {
                  this._TORI_BAISU = value;
                  base.OnPropertyChanged("TORI_BAISU");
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
              // Changing either of those leaves this value and its notification untouched.
              if (value != this._SHUKEI_BRIMENIX_CD) {
                  this._SHUKEI_BRIMENIX_CD = value;
                  base.OnPropertyChanged("SHUKEI_BRIMENIX_CD");
              }
          }
      }
  
      /// <summary>
      /// スパン
      /// </summary>
      [DataMemberAttribute()]
      public int? SPAN
      {
          get { return this._SPAN; }
          set
          {
              // The value is stored in full int range with no rounding or conversion.
              if (value != this._SPAN) {
                  this._SPAN = value;
                  base.OnPropertyChanged("SPAN");
              }
          }
      }
  
      /// <summary>
      /// 針間間隔(寸法)
      /// </summary>
      [DataMemberAttribute()]
      public int? HARI_MAHASHIRA_HABA_SUNPO
      {
          get { return this._HARI_MAHASHIRA_HABA_SUNPO; }
          set
          {
              if (value != this._HARI_MAHASHIRA_HABA_SUNPO) {
                  this._HARI_MAHASHIRA_HABA_SUNPO = value;
                  base.OnPropertyChanged("HARI_MAHASHIRA_HABA_SUNPO");
              }
          }
      }
  
      /// <summary>
      /// ｽﾗﾌﾞ取合い区分
      /// </summary>
      [DataMemberAttribute()]
      public string SLAB_TORIAI_KBN
      {
          get { return this._SLAB_TORIAI_KBN; }
          set
          {
              // Compared case-sensitively like every string property here, so a value differing
              // only in letter case is treated as new and notified.
              if (value != this._SLAB_TORIAI_KBN) {
                  this._SLAB_TORIAI_KBN = value;
                  base.OnPropertyChanged("SLAB_TORIAI_KBN");
              }
          }
      }
  
      /// <summary>
      /// 油加記号
      /// </summary>
      [DataMemberAttribute()]
      public string YUKA_KIGO
      {
          get { return this._YUKA_KIGO; }
          set
          {
              if (value != this._YUKA_KIGO) {
                  this._YUKA_KIGO = value;
                  base.OnPropertyChanged("YUKA_KIGO");
              }
          }
      }
  
      /// <summary>
      /// 油加圧
      /// </summary>
      [DataMemberAttribute()]
      public int? YUKAATSU
      {
          get { return this._YUKAATSU; }
          set
          {
              // YUKAATSU and YUKA_KIGO have separate fields. Setting one never changes or notifies
              // for the other.
              if (value != this._YUKAATSU) {
                  this._YUKAATSU = value;
                  base.OnPropertyChanged("YUKAATSU");
              }
          }
      }
  
      /// <summary>
      /// 走板取合い区分
      /// </summary>
      [DataMemberAttribute()]
      public string SOBAN_TORIAI_KBN
      {
          get { return this._SOBAN_TORIAI_KBN; }
          set
          {
              if (value != this._SOBAN_TORIAI_KBN) {
                  this._SOBAN_TORIAI_KBN = value;
                  base.OnPropertyChanged("SOBAN_TORIAI_KBN");
              }
          }
      }
  
      /// <summary>
      /// 走板記号
      /// </summary>
      [DataMemberAttribute()]
      public string SOBAN_KIGO
      {
          get { return this._SOBAN_KIGO; }
          set
          {
              if (value != this._SOBAN_KIGO) {
                  this._SOBAN_KIGO = value;
                  base.OnPropertyChanged("SOBAN_KIGO");
              }
          }
      }
  
      /// <summary>
      /// 走板圧
      /// </summary>
      [DataMemberAttribute()]
      public int? SOBAN_ATSU
      {
          get { return this._SOBAN_ATSU; }
          set
          {
              // SOBAN_ATSU changes independently of SOBAN_KIGO and SOBAN_TORIAI_KBN. Clearing
              // those strings to null leaves this number as it was.
              if (value != this._SOBAN_ATSU) {
                  this._SOBAN_ATSU = value;
                  base.OnPropertyChanged("SOBAN_ATSU");
              }
          }
      }
  
      /// <summary>
      /// 左(H-1±H%)
      /// </summary>
      [DataMemberAttribute()]
      public int? HIDARI_H
      {
          get { return this._HIDARI_H; }
          set
          {
              // Each of the eight left and right values has its own field and its own
              // notification. Setting HIDARI_H never changes MIGI_H, so keeping the pairs
              // consistent is up to the caller.
              if (value != this._HIDARI_H) {
                  this._HIDARI_H = value;
                  base.OnPropertyChanged("HIDARI_H");
              }
          }
      }
  
      /// <summary>
      /// 左(I±I%)
      /// </summary>
      [DataMemberAttribute()]
      public int? HIDARI_I
      {
          get { return this._HIDARI_I; }
          set
          {
              if (value != this._HIDARI_I) {
                  this._HIDARI_I = value;
                  base.OnPropertyChanged("HIDARI_I");
              }
          }
      }
  
      /// <summary>
      /// 左(J±J%)
      /// </summary>
      [DataMemberAttribute()]
      public int? HIDARI_J
      {
          get { return this._HIDARI_J; }
          set
          {
              if (value != this._HIDARI_J) {
                  this._HIDARI_J = value;
                  base.OnPropertyChanged("HIDARI_J");
              }
          }
      }

      /// <summary>
      /// 左(K±K%)
      /// </summary>
      [DataMemberAttribute()]
      public int? HIDARI_K
      {
          get { return this._HIDARI_K; }
          set
          {
              if (value != this._HIDARI_K) {
                  this._HIDARI_K = value;
                  base.OnPropertyChanged("HIDARI_K");
              }
          }
      }

      /// <summary>
      /// 右(H-1±H%)
      /// </summary>
      [DataMemberAttribute()]
      public int? MIGI_H
      {
          get { return this._MIGI_H; }
          set
          {
              // Only the name MIGI_H is passed here, never HIDARI_H, even though the two fields
              // are laid out in parallel.
              if (value != this._MIGI_H) {
                  this._MIGI_H = value;
                  base.OnPropertyChanged("MIGI_H");
              }
          }
      }
  
      /// <summary>
      /// 右(I±I%)
      /// </summary>
      [DataMemberAttribute()]
      public int? MIGI_I
      {
          get { return this._MIGI_I; }
          set
          {
              if (value != this._MIGI_I) {
                  this._MIGI_I = value;
                  base.OnPropertyChanged("MIGI_I");
              }
          }
      }
  
      /// <summary>
      /// 右(J±J%)
      /// </summary>
      [DataMemberAttribute()]
      public int? MIGI_J
      {
          get { return this._MIGI_J; }
          set
          {
              if (value != this._MIGI_J) {
                  this._MIGI_J = value;
                  base.OnPropertyChanged("MIGI_J");
              }
          }
      }

      /// <summary>
      /// 右(K±K%)
      /// </summary>
      [DataMemberAttribute()]
      public int? MIGI_K
      {
          get { return this._MIGI_K; }
          set
          {
              if (value != this._MIGI_K) {
                  this._MIGI_K = value;
                  base.OnPropertyChanged("MIGI_K");
              }
          }
      }

      /// <summary>
      /// 左寸法値
      /// </summary>
      [DataMemberAttribute()]
      public int? HIDARI_SUNPO
      {
          get { return this._HIDARI_SUNPO; }
          set
          {
              // HIDARI_SUNPO is not computed from HIDARI_H through HIDARI_K; it is only stored.
              // Those values and this one can therefore disagree without any error.
              if (value != this._HIDARI_SUNPO) {
                  this._HIDARI_SUNPO = value;
                  base.OnPropertyChanged("HIDARI_SUNPO");
              }
          }
      }

      /// <summary>
      /// 右寸法値
      /// </summary>
      [DataMemberAttribute()]
      public int? MIGI_SUNPO
      {
          get { return this._MIGI_SUNPO; }
          set
          {
              if (value != this._MIGI_SUNPO) {
                  this._MIGI_SUNPO = value;
                  base.OnPropertyChanged("MIGI_SUNPO");
              }
          }
      }
  
      /// <summary>
      /// 最上部PLATE指示
      /// </summary>
      [DataMemberAttribute()]
      public string SAIJO_PLATE_SHIJI
      {
          get { return this._SAIJO_PLATE_SHIJI; }
          set
          {
              // Accepts any string or null with no check against the other instruction or code
              // fields.
              if (value != this._SAIJO_PLATE_SHIJI) {
                  this._SAIJO_PLATE_SHIJI = value;
                  base.OnPropertyChanged("SAIJO_PLATE_SHIJI");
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
              // Free text with no length limit or trimming here. An empty string and null count as
              // different values, so replacing one with the other notifies.
              if (value != this._MEMO) {
                  this._MEMO = value;
                  base.OnPropertyChanged("MEMO");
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
              // SEQ and HYOJI_JUN are separate fields with separate notifications. Nothing in this
              // class keeps them in step or orders anything by either.
              if (value != this._SEQ) {
                  this._SEQ = value;
                  base.OnPropertyChanged("SEQ");
              }
          }
      }
  }
}
