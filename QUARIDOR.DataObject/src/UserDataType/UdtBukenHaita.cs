/*
 * Carries four nullable values, an int? LOGIN_ID and three strings, as a data contract whose
 * setters compare before storing, so an assignment equal to the held value is dropped without
 * calling OnPropertyChanged.
 */
using System;

#region Additional Namespaces

using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;


#endregion Additional Namespaces

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract()]
    public class UdtBukenHaita : KUserDataTypeBase
    {
        #region メンバ
          
        
        private int? _LOGIN_ID;
        private String _USER_NM;
        private String _FUNCTION_ID;
        private String _FUNCTION_NM;
       #endregion

        #region プロパティ
        
        [DataMember()]
        public int? LOGIN_ID
        {
            get { return _LOGIN_ID; }
            // Setting 0 over null counts as a change, because the lifted != treats null and 0 as
            // unequal.
            set { if (value != _LOGIN_ID) { _LOGIN_ID = value; OnPropertyChanged("LOGIN_ID"); } }
        }


        [DataMember()]
        public String USER_NM
        {
            get { return _USER_NM; }
            // String is the alias of string, so these setters use the same ordinal, case sensitive
            // comparison; null and an empty name count as different values.
            set { if (value != _USER_NM) { _USER_NM = value; OnPropertyChanged("USER_NM"); } }
        }

        [DataMember()]
        public String FUNCTION_ID
        {
            get { return _FUNCTION_ID; }
            set { if (value != _FUNCTION_ID) { _FUNCTION_ID = value; OnPropertyChanged("FUNCTION_ID"); } }
        }

        [DataMember()]
        public String FUNCTION_NM
        {
            get { return _FUNCTION_NM; }
            set { if (value != _FUNCTION_NM) { _FUNCTION_NM = value; OnPropertyChanged("FUNCTION_NM"); } }
        }
                
        #endregion	
    }
}
