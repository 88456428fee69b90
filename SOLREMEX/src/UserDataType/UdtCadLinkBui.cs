/*
 * Holds a string code, a nullable integer and a string name for data-contract serialization. Each
 * setter calls OnPropertyChanged with its own name only when the value changes.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 建具情報
    /// </summary>
    [DataContractAttribute()]
    public class UdtCadLinkBui : KUserDataTypeBase
    {
        ///物件情報
        private String _MST_CD;
        [DataMember]
        public String MST_CD
        {
            get { return _MST_CD; }
            set
            {
                // Comparing before storing means that reassigning the same code never triggers the
                // notification.
                if(_MST_CD != value)
                {
                    _MST_CD = value;
                    OnPropertyChanged("MST_CD");
                }
            }
        }

        ///建具区分
        private Int32? _BUI_CD_KBN;
        [DataMember]
        public Int32? BUI_CD_KBN
        {
            get { return _BUI_CD_KBN; }
            set
            {
                Int32? oldVal = _BUI_CD_KBN;
                Int32? newVal = value;
                // Lifted comparison on Int32?: 0 and null differ, so setting null over 0 notifies.
                if (oldVal != newVal)
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }

        //建具名称
        private string _BUI_CD_NM;
        [DataMember]
        public String BUI_CD_NM
        {
            get { return _BUI_CD_NM; }
            set
            {
                if(_BUI_CD_NM != value)
                {
                    _BUI_CD_NM = value;
                    OnPropertyChanged("BUI_CD_NM");
                }
            }
        }
    }
}
