/*
 * Keeps three string values as a serializable data contract. Each setter saves the value and
 * raises the inherited OnPropertyChanged only when the new string differs from the stored one.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtSystemLoginInfo : KUserDataTypeBase
    {
        private String _LOGIN;              // [LOGIN]  
        private String _FILE_NAME;          // [ファイル名]  
        private String _PROC_CONTENT;       // [処理内容]  

        /// <summary>
        /// [PropName:LOGIN][DataType:String][Default:] LOGIN 
        /// </summary>
        [DataMember]
        public String LOGIN
        {
            get { return _LOGIN; }
            set
            {
                // Null and "" are different values here, so switching between them notifies.
                if (value != _LOGIN)
                {
                    _LOGIN = value;
                    OnPropertyChanged("LOGIN");
                }
            }
        }

        /// <summary>
        /// [PropName:FILE_NAME][DataType:String][Default:] ファイル名 
        /// </summary>
        [DataMember]
        public String FILE_NAME
        {
            get { return _FILE_NAME; }
            set
            {
                if (value != _FILE_NAME)
                {
                    _FILE_NAME = value;
                    OnPropertyChanged("FILE_NAME");
                }
            }
        }

        /// <summary>
        /// [PropName:PROC_CONTENT][DataType:String][Default:] 処理内容 
        /// </summary>
        [DataMember]
        public String PROC_CONTENT
        {
            get { return _PROC_CONTENT; }
            set
            {
                if (value != _PROC_CONTENT)
                {
                    _PROC_CONTENT = value;
                    // The name passed must match PROC_CONTENT exactly for bound listeners to
                    // update.
                    OnPropertyChanged("PROC_CONTENT");
                }
            }
        }
    }
}
