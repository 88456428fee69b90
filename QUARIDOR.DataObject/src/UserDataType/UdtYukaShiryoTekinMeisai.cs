/*
 * Holds one row of detail values as nullable fields behind public properties, each marked as a
 * data member so a DataContractSerializer can write and read it. Every setter follows one pattern:
 * it compares the incoming value with the stored one using the type's != operator, stores it only
 * when they differ, then passes the property's own name as a string to OnPropertyChanged from
 * KUserDataTypeBase. No property reads another, so they can be set in any order. A new instance
 * starts with every field null.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using System.Windows;

namespace QUARIDOR.DataObject.UserDataType
{
   /// ********************************************************************************
   /// <summary>
   /// 鉄筋明細情報格納クラス
   /// </summary>
   /// ********************************************************************************
   [DataContract]
   public class UdtYukaShiryoTekinMeisai : KUserDataTypeBase
   {
      /// === PROPERTY =================================================================
      #region Property
      private int?                                _BUI_CD;
      /// <summary>
      /// The attribute sits on the property, not the field, so the serializer goes through the
      /// getter and setter; when reading, a non-null incoming value passes the setter's check
      /// against the initial null and triggers OnPropertyChanged, while a null one does not.
      /// </summary>
      [DataMember]
      public int?  BUI_CD
      {
         get
         {
            return _BUI_CD;
         }

         set
         {
            // The lifted != on int? treats two nulls as equal and null against any number as
            // different, so assigning null to a null field does nothing, while assigning 0 to it
            // stores and notifies.
            if ( value != _BUI_CD )
            {
               _BUI_CD = value;
               // The literal must match the property name exactly; renaming the property without
               // changing this string makes the call name a property that no longer exists.
               this.OnPropertyChanged( "BUI_CD" );
            }
         }
      }

      private string                              _KIGO;
      [DataMember]
      public string  KIGO
      {
         get
         {
            return _KIGO;
         }

         set
         {
            // String != compares characters, not references, so assigning another instance with
            // the same text keeps the old one and raises nothing; null against any string counts
            // as a change.
            if ( value != _KIGO )
            {
               _KIGO = value;
               this.OnPropertyChanged( "KIGO" );
            }
         }
      }

      /// <summary>
      /// BRIMENIX_SEQ_S and BRIMENIX_SEQ_E are stored independently; neither setter reads the
      /// other, so any relation between the two has to be kept by whoever sets them.
      /// </summary>
      private int?                                _BRIMENIX_SEQ_S;
      [DataMember]
      public int?  BRIMENIX_SEQ_S
      {
         get
         {
            return _BRIMENIX_SEQ_S;
         }

         set
         {
            if ( value != _BRIMENIX_SEQ_S )
            {
               _BRIMENIX_SEQ_S = value;
               this.OnPropertyChanged( "BRIMENIX_SEQ_S" );
            }
         }
      }

      private int?                                _BRIMENIX_SEQ_E;
      [DataMember]
      public int?  BRIMENIX_SEQ_E
      {
         get
         {
            return _BRIMENIX_SEQ_E;
         }

         set
         {
            if ( value != _BRIMENIX_SEQ_E )
            {
               _BRIMENIX_SEQ_E = value;
               this.OnPropertyChanged( "BRIMENIX_SEQ_E" );
            }
         }
      }

      private int?                                _EDABAN;
      [DataMember]
      public int?  EDABAN
      {
         get
         {
            return _EDABAN;
         }

         set
         {
            if ( value != _EDABAN )
            {
               _EDABAN = value;
               this.OnPropertyChanged( "EDABAN" );
            }
         }
      }

      private string                              _TEKIN_NM;
      [DataMember]
      public string  TEKIN_NM
      {
         get
         {
            return _TEKIN_NM;
         }

         set
         {
            if ( value != _TEKIN_NM )
            {
               _TEKIN_NM = value;
               this.OnPropertyChanged( "TEKIN_NM" );
            }
         }
      }

      private int?                                _TEKIN_TYPE;
      [DataMember]
      public int?  TEKIN_TYPE
      {
         get
         {
            return _TEKIN_TYPE;
         }

         set
         {
            if ( value != _TEKIN_TYPE )
            {
               _TEKIN_TYPE = value;
               this.OnPropertyChanged( "TEKIN_TYPE" );
            }
         }
      }

      private string                              _ZAI_CD;
      [DataMember]
      public string  ZAI_CD
      {
         get
         {
            return _ZAI_CD;
         }

         set
         {
            if ( value != _ZAI_CD )
            {
               _ZAI_CD = value;
               this.OnPropertyChanged( "ZAI_CD" );
            }
         }
      }

      private int?                                _TEKIN_KEI;
      [DataMember]
      public int?  TEKIN_KEI
      {
         get
         {
            return _TEKIN_KEI;
         }

         set
         {
            if ( value != _TEKIN_KEI )
            {
               _TEKIN_KEI = value;
               this.OnPropertyChanged( "TEKIN_KEI" );
            }
         }
      }

      /// <summary>
      /// Decimal equality ignores scale: with 1.50 stored, assigning 1.5 compares equal, so the
      /// field keeps 1.50 with its trailing zero and no notification is raised.
      /// </summary>
      private decimal?                            _TEKIN_TOTAL_LEN;
      [DataMember]
      public decimal?  TEKIN_TOTAL_LEN
      {
         get
         {
            return _TEKIN_TOTAL_LEN;
         }

         set
         {
            if ( value != _TEKIN_TOTAL_LEN )
            {
               _TEKIN_TOTAL_LEN = value;
               this.OnPropertyChanged( "TEKIN_TOTAL_LEN" );
            }
         }
      }

      private int?                                _TEKIN_HON;
      [DataMember]
      public int?  TEKIN_HON
      {
         get
         {
            return _TEKIN_HON;
         }

         set
         {
            if ( value != _TEKIN_HON )
            {
               _TEKIN_HON = value;
               this.OnPropertyChanged( "TEKIN_HON" );
            }
         }
      }

      /// <summary>
      /// Stored as given; nothing here derives it from TEKIN_TOTAL_LEN, TEKIN_HON or TEKIN_KEI, so
      /// any arithmetic link between them is the caller's to maintain.
      /// </summary>
      private decimal?                            _TEKIN_TOTAL_SURYO;
      [DataMember]
      public decimal?  TEKIN_TOTAL_SURYO
      {
         get
         {
            return _TEKIN_TOTAL_SURYO;
         }

         set
         {
            if ( value != _TEKIN_TOTAL_SURYO )
            {
               _TEKIN_TOTAL_SURYO = value;
               this.OnPropertyChanged( "TEKIN_TOTAL_SURYO" );
            }
         }
      }

      private decimal?                            _TEIJAKU_KANSAN_LEN;
      [DataMember]
      public decimal?  TEIJAKU_KANSAN_LEN
      {
         get
         {
            return _TEIJAKU_KANSAN_LEN;
         }

         set
         {
            if ( value != _TEIJAKU_KANSAN_LEN )
            {
               _TEIJAKU_KANSAN_LEN = value;
               this.OnPropertyChanged( "TEIJAKU_KANSAN_LEN" );
            }
         }
      }

      private decimal?                            _TEKIN_LEN;
      [DataMember]
      public decimal?  TEKIN_LEN
      {
         get
         {
            return _TEKIN_LEN;
         }

         set
         {
            if ( value != _TEKIN_LEN )
            {
               _TEKIN_LEN = value;
               this.OnPropertyChanged( "TEKIN_LEN" );
            }
         }
      }

      /// <summary>
      /// TEI_LEN, TEI_LEN_HIDARI and TEI_LEN_MIGI are separate fields; setting one does not update
      /// or check the others.
      /// </summary>
      private decimal?                            _TEI_LEN;
      [DataMember]
      public decimal?  TEI_LEN
      {
         get
         {
            return _TEI_LEN;
         }

         set
         {
            if ( value != _TEI_LEN )
            {
               _TEI_LEN = value;
               this.OnPropertyChanged( "TEI_LEN" );
            }
         }
      }

      /// <summary>
      /// TGT_LEN and TGT_KASHO are both decimal?, so a fractional TGT_KASHO is accepted as is.
      /// </summary>
      private decimal?                            _TGT_LEN;
      [DataMember]
      public decimal?  TGT_LEN
      {
         get
         {
            return _TGT_LEN;
         }

         set
         {
            if ( value != _TGT_LEN )
            {
               _TGT_LEN = value;
               this.OnPropertyChanged( "TGT_LEN" );
            }
         }
      }

      private decimal?                            _TGT_KASHO;
      [DataMember]
      public decimal?  TGT_KASHO
      {
         get
         {
            return _TGT_KASHO;
         }

         set
         {
            if ( value != _TGT_KASHO )
            {
               _TGT_KASHO = value;
               this.OnPropertyChanged( "TGT_KASHO" );
            }
         }
      }

      private decimal?                            _TEI_LEN_HIDARI;
      [DataMember]
      public decimal?  TEI_LEN_HIDARI
      {
         get
         {
            return _TEI_LEN_HIDARI;
         }

         set
         {
            if ( value != _TEI_LEN_HIDARI )
            {
               _TEI_LEN_HIDARI = value;
               this.OnPropertyChanged( "TEI_LEN_HIDARI" );
            }
         }
      }

      private decimal?                            _TEI_LEN_MIGI;
      [DataMember]
      public decimal?  TEI_LEN_MIGI
      {
         get
         {
            return _TEI_LEN_MIGI;
         }

         set
         {
            if ( value != _TEI_LEN_MIGI )
            {
               _TEI_LEN_MIGI = value;
               this.OnPropertyChanged( "TEI_LEN_MIGI" );
            }
         }
      }

      /// <summary>
      /// bool? has three states; going from null to false counts as a change and notifies, so
      /// "unset" and false stay distinct, including after a serialization round trip.
      /// </summary>
      private bool?                               _KIGO_PRINT_FLG;
      [DataMember]
      public bool?  KIGO_PRINT_FLG
      {
         get
         {
            return _KIGO_PRINT_FLG;
         }

         set
         {
            if ( value != _KIGO_PRINT_FLG )
            {
               _KIGO_PRINT_FLG = value;
               // As in every setter, the notification comes after the field is written, so
               // anything reacting to it and reading KIGO_PRINT_FLG sees the new value.
               this.OnPropertyChanged( "KIGO_PRINT_FLG" );
            }
         }
      }

      #endregion
   }
}
