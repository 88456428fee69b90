/*
 * Holds a table name and a query text as a serializable data contract, raising a change
 * notification through the base class whenever either value is set to something different.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    [DataContract]
    public class UdtBcpExportQuery : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        private string _TABLE_NAME;
        private string _QUERY;

        [DataMember]
        public string TABLE_NAME
        {
            get { return _TABLE_NAME; }
            set
            {
                // Assigning an equal value, including null to null, raises no notification.
                if (_TABLE_NAME != value)
                {
                    _TABLE_NAME = value;
                    this.OnPropertyChanged("TABLE_NAME");
                }
            }
        }

        [DataMember]
        public string QUERY
        {
            get { return _QUERY; }
            set
            {
                if (_QUERY != value)
                {
                    _QUERY = value;
                    this.OnPropertyChanged("QUERY");
                }
            }
        }
    }
}
