/*
 * Carries one record of login, user, number, file-name and edit-category values as a serializable
 * data contract. Each setter writes its private field and raises the inherited OnPropertyChanged
 * with the property's own name, only when the incoming value differs. No value is checked or
 * normalised, so empty strings and negative numbers are kept as given.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// DataMember sits on the properties, so serialization reads and writes through the getters and
    /// setters.
    /// </summary>
    [DataContract]
    public class UdtSystemHaita : KUserDataTypeBase
    {
        private Int32? _LOGIN_ID;           // [LOGIN_ID]  
        private String _USER_NM;            // [ユーザ名]  
        private Int32? _BUKEN_NO;           // [物件番号]  
        private String _SANSHO_FILE_NM;     // [参照ファイル名]  
        private Int32? _SHORI_NO;           // [処理番号]  
        private String _HENSHU_KBN_NM;      // [編集区分名]  

        /// <summary>
        /// [PropName:LOGIN_ID][DataType:Int32?][Default:] LOGIN_ID 
        /// </summary>
        [DataMember]
        public Int32? LOGIN_ID
        {
            get { return _LOGIN_ID; }
            set
            {
                // A change between null and any number, 0 included, counts as a real change and
                // notifies once.
                if (value != _LOGIN_ID)
                {
                    _LOGIN_ID = value;
                    OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// [PropName:USER_NM][DataType:String][Default:] ユーザ名 
        /// </summary>
        [DataMember]
        public String USER_NM
        {
            get { return _USER_NM; }
            set
            {
                // Ordinal content comparison: "a" then "a" again raises nothing, while "a" then
                // "A" raises a notification.
                if (value != _USER_NM)
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        /// <summary>
        /// [PropName:BUKEN_NO][DataType:Int32?][Default:] 物件番号 
        /// </summary>
        [DataMember]
        public Int32? BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set
            {
                if (value != _BUKEN_NO)
                {
                    // Assigned only when the value changes, so the notification below always
                    // reports a value that differs from the previous one.
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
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
                    // Same compare-then-notify rule as the other numeric setters; null and 0 stay
                    // distinct.
                    _SHORI_NO = value;
                    OnPropertyChanged("SHORI_NO");
                }
            }
        }

        /// <summary>
        /// [PropName:HENSHU_KBN_NM][DataType:String][Default:] 編集区分名 
        /// </summary>
        [DataMember]
        public String HENSHU_KBN_NM
        {
            get { return _HENSHU_KBN_NM; }
            set
            {
                if (value != _HENSHU_KBN_NM)
                {
                    _HENSHU_KBN_NM = value;
                    // The literal is the listener's key; renaming the property without changing it
                    // silences notifications for this member.
                    OnPropertyChanged("HENSHU_KBN_NM");
                }
            }
        }
    }
}
