/*
 * Holds a user name, a file name, a number and a name as a serializable data contract. Each setter
 * assigns its private field and raises the inherited OnPropertyChanged only when the value
 * actually changes.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtSystemLoginData : KUserDataTypeBase
    {
        /// <summary>
        /// Null until assigned; serializing a new instance writes these members as null, not as
        /// empty values.
        /// </summary>
        private String _USER_NM;            // [USER_NM]  
        private String _SANSHO_FILE_NM;     // [参照ファイル名]  
        private Int32? _SHORI_NO;           // [処理番号]  
        private String _BUKEN_NM;           // [物件名]  

        /// <summary>
        /// [PropName:USER_NM][DataType:String][Default:] USER_NM 
        /// </summary>
        [DataMember]
        public String USER_NM
        {
            get { return _USER_NM; }
            set
            {
                // Strings are compared by content, so reassigning the same text from another
                // instance does not notify.
                if (value != _USER_NM)
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        /// <summary>
        /// [PropName:SANSHO_FILE_NM][DataType:String][Default:] 参照ファイル名 
        /// </summary>
        [DataMember]
        public String SANSHO_FILE_NM
        {
            get { return _SANSHO_FILE_NM; }
            set
            {
                if (value != _SANSHO_FILE_NM)
                {
                    _SANSHO_FILE_NM = value;
                    OnPropertyChanged("SANSHO_FILE_NM");
                }
            }
        }

        /// <summary>
        /// [PropName:SHORI_NO][DataType:Int32?][Default:] 処理番号 
        /// </summary>
        [DataMember]
        public Int32? SHORI_NO
        {
            get { return _SHORI_NO; }
            set
            {
                if (value != _SHORI_NO)
                {
                    // Going from 5 to null, or from null to 0, notifies; 5 to 5 does not.
                    _SHORI_NO = value;
                    OnPropertyChanged("SHORI_NO");
                }
            }
        }

        /// <summary>
        /// [PropName:BUKEN_NM][DataType:String][Default:] 物件名 
        /// </summary>
        [DataMember]
        public String BUKEN_NM
        {
            get { return _BUKEN_NM; }
            set
            {
                if (value != _BUKEN_NM)
                {
                    // Stored as given, with no trimming or length check.
                    _BUKEN_NM = value;
                    OnPropertyChanged("BUKEN_NM");
                }
            }
        }
    }
}
