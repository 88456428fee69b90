/*
 * Holds one record of four values, KEY, BRIMENIX_CD, CON_KYODO_CD and MASHI_ATSU, for
 * DataContractSerializer. Each sits behind a property whose setter stores a new value and reports
 * its name to OnPropertyChanged only when the value differs from the current one.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
namespace QUARIDOR.DataObject.UserDataType
{
  /// <summary>
  /// 針上げ増打ち作成基準値(GARLATIX_拠点名_針上げ増打ち作成基準値)
  /// </summary>
  [DataContractAttribute]
  public class UdtHariUeMashiuchiSakuseiKijunchi : KUserDataTypeBase
  {
      /// <summary>
      /// KEY
      /// </summary>
      private int? _KEY;
      /// <summary>
      /// 粗密記号
      /// </summary>
      private string _BRIMENIX_CD;
      /// <summary>
      /// 粗密略号
      /// </summary>
      private string _CON_KYODO_CD;
      /// <summary>
      /// 増打ち圧
      /// </summary>
      private int? _MASHI_ATSU;
  
      /// <summary>
      /// KEY
      /// </summary>
      [DataMemberAttribute()]
      public int? KEY
      {
          get { return this._KEY; }
          set
          {
              // With int?, reassigning the same KEY, or null over null, ends here without a
              // notification. Assigning 3 over null, or null over 3, passes the check.
              if (value != this._KEY) {
                  this._KEY = value;
                  base.OnPropertyChanged("KEY");
              }
          }
      }
  
      /// <summary>
      /// 粗密記号
      /// </summary>
      [DataMemberAttribute()]
      public string BRIMENIX_CD
      {
          get { return this._BRIMENIX_CD; }
          set
          {
              if (value != this._BRIMENIX_CD) {
                  this._BRIMENIX_CD = value;
                  base.OnPropertyChanged("BRIMENIX_CD");
              }
          }
      }
  
      /// <summary>
      /// 粗密略号
      /// </summary>
      [DataMemberAttribute()]
      public string CON_KYODO_CD
      {
          get { return this._CON_KYODO_CD; }
          set
          {
              // CON_KYODO_CD is not derived from BRIMENIX_CD; each is set, compared and notified
              // on its own.
              if (value != this._CON_KYODO_CD) {
                  this._CON_KYODO_CD = value;
                  base.OnPropertyChanged("CON_KYODO_CD");
              }
          }
      }
  
      /// <summary>
      /// 増打ち圧
      /// </summary>
      [DataMemberAttribute()]
      public int? MASHI_ATSU
      {
          get { return this._MASHI_ATSU; }
          set
          {
              // MASHI_ATSU is stored as given with no range or sign check, so 0 and negative
              // numbers are kept like any other value.
              if (value != this._MASHI_ATSU) {
                  this._MASHI_ATSU = value;
                  base.OnPropertyChanged("MASHI_ATSU");
              }
          }
      }
  }
}
