/*
 * Carries one row of values as nullable properties marked for data-contract serialization, with
 * the same guarded setter pattern: the value is stored, and OnPropertyChanged is called with the
 * property name, only when it differs under !=. Nothing in the class computes, validates or links
 * fields; TORI_KEY, HYOJI_JUN and SEQ are plain int? values whose uniqueness or ordering is left
 * to the code that fills them. Fields start null and can be set in any order.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using System.Windows;

namespace QUARIDOR.DataObject.UserDataType
{
   /// ********************************************************************************
   /// <summary>
   /// 床取り情報格納クラス
   /// </summary>
   /// ********************************************************************************
   [DataContract]
   public class UdtYukaToriInfo : KUserDataTypeBase
   {
      /// === PROPERTY =================================================================
      #region Property
      private string                              _UPDATE_CD;
      /// <summary>
      /// With no Order on any DataMember, DataContractSerializer writes these members in
      /// alphabetical order of name, so the serialized order does not follow this listing.
      /// </summary>
      [DataMember]
      public string  UPDATE_CD
      {
         get
         {
            return _UPDATE_CD;
         }

         set
         {
            // String != compares text, so re-assigning equal text is ignored; only a change of
            // characters or a move to or from null stores and notifies.
            if ( value != _UPDATE_CD )
            {
               _UPDATE_CD = value;
               this.OnPropertyChanged( "UPDATE_CD" );
            }
         }
      }

      private int?                                _TORI_KEY;
      [DataMember]
      public int?  TORI_KEY
      {
         get
         {
            return _TORI_KEY;
         }

         set
         {
            // Nullable comparison means null and 0 are different keys here: assigning 0 to an
            // unset TORI_KEY counts as a change.
            if ( value != _TORI_KEY )
            {
               _TORI_KEY = value;
               this.OnPropertyChanged( "TORI_KEY" );
            }
         }
      }

      private int?                                _HYOJI_JUN;
      [DataMember]
      public int?  HYOJI_JUN
      {
         get
         {
            return _HYOJI_JUN;
         }

         set
         {
            if ( value != _HYOJI_JUN )
            {
               _HYOJI_JUN = value;
               this.OnPropertyChanged( "HYOJI_JUN" );
            }
         }
      }

      private string                              _INPUT_KBN;
      [DataMember]
      public string  INPUT_KBN
      {
         get
         {
            return _INPUT_KBN;
         }

         set
         {
            if ( value != _INPUT_KBN )
            {
               _INPUT_KBN = value;
               this.OnPropertyChanged( "INPUT_KBN" );
            }
         }
      }

      private int?                                _ROW_COLOR;
      [DataMember]
      public int?  ROW_COLOR
      {
         get
         {
            return _ROW_COLOR;
         }

         set
         {
            // ROW_COLOR is held as an int? and not interpreted or range-checked in this class.
            if ( value != _ROW_COLOR )
            {
               _ROW_COLOR = value;
               this.OnPropertyChanged( "ROW_COLOR" );
            }
         }
      }

      private int?                                _KUTAI_KBN_CD;
      [DataMember]
      public int?  KUTAI_KBN_CD
      {
         get
         {
            return _KUTAI_KBN_CD;
         }

         set
         {
            if ( value != _KUTAI_KBN_CD )
            {
               _KUTAI_KBN_CD = value;
               this.OnPropertyChanged( "KUTAI_KBN_CD" );
            }
         }
      }

      /// <summary>
      /// BUI_MOJI and KIGO are independent strings; setting one leaves the other untouched.
      /// </summary>
      private string                              _BUI_MOJI;
      [DataMember]
      public string  BUI_MOJI
      {
         get
         {
            return _BUI_MOJI;
         }

         set
         {
            if ( value != _BUI_MOJI )
            {
               _BUI_MOJI = value;
               this.OnPropertyChanged( "BUI_MOJI" );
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
            if ( value != _KIGO )
            {
               _KIGO = value;
               this.OnPropertyChanged( "KIGO" );
            }
         }
      }

      /// <summary>
      /// BRIMENIX_CD_S and BRIMENIX_CD_E are strings, not numbers, so any comparison between them
      /// elsewhere would be textual unless converted; neither setter checks the other.
      /// </summary>
      private string                              _BRIMENIX_CD_S;
      [DataMember]
      public string  BRIMENIX_CD_S
      {
         get
         {
            return _BRIMENIX_CD_S;
         }

         set
         {
            if ( value != _BRIMENIX_CD_S )
            {
               _BRIMENIX_CD_S = value;
               this.OnPropertyChanged( "BRIMENIX_CD_S" );
            }
         }
      }

      private string                              _BRIMENIX_CD_E;
      [DataMember]
      public string  BRIMENIX_CD_E
      {
         get
         {
            return _BRIMENIX_CD_E;
         }

         set
         {
            if ( value != _BRIMENIX_CD_E )
            {
               _BRIMENIX_CD_E = value;
               this.OnPropertyChanged( "BRIMENIX_CD_E" );
            }
         }
      }

      private string                              _TORI_NM;
      [DataMember]
      public string  TORI_NM
      {
         get
         {
            return _TORI_NM;
         }

         set
         {
            if ( value != _TORI_NM )
            {
               _TORI_NM = value;
               this.OnPropertyChanged( "TORI_NM" );
            }
         }
      }

      /// <summary>
      /// Stored as given; nothing here derives SHUKEI_BRIMENIX_CD from BRIMENIX_CD_S or
      /// BRIMENIX_CD_E.
      /// </summary>
      private string                              _SHUKEI_BRIMENIX_CD;
      [DataMember]
      public string  SHUKEI_BRIMENIX_CD
      {
         get
         {
            return _SHUKEI_BRIMENIX_CD;
         }

         set
         {
            if ( value != _SHUKEI_BRIMENIX_CD )
            {
               _SHUKEI_BRIMENIX_CD = value;
               this.OnPropertyChanged( "SHUKEI_BRIMENIX_CD" );
            }
         }
      }

      private string                              _KOZO_DOMA_SHIJI;
      [DataMember]
      public string  KOZO_DOMA_SHIJI
      {
         get
         {
            return _KOZO_DOMA_SHIJI;
         }

         set
         {
            if ( value != _KOZO_DOMA_SHIJI )
            {
               _KOZO_DOMA_SHIJI = value;
               this.OnPropertyChanged( "KOZO_DOMA_SHIJI" );
            }
         }
      }

      /// <summary>
      /// No length or content limit is applied; any string, including null, is accepted.
      /// </summary>
      private string                              _MEMO;
      [DataMember]
      public string  MEMO
      {
         get
         {
            return _MEMO;
         }

         set
         {
            if ( value != _MEMO )
            {
               _MEMO = value;
               this.OnPropertyChanged( "MEMO" );
            }
         }
      }

      private int?                                _SEQ;
      [DataMember]
      public int?  SEQ
      {
         get
         {
            return _SEQ;
         }

         set
         {
            // A null SEQ stays null until a number is assigned; assigning null again raises
            // nothing.
            if ( value != _SEQ )
            {
               _SEQ = value;
               this.OnPropertyChanged( "SEQ" );
            }
         }
      }

      #endregion
   }
}
