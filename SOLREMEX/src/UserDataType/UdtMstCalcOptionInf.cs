/*
 * Defines a serializable record for one calculation-option row and builds lists of them from a
 * DataTable. DataTable2List reads each row's columns by name, converts them through
 * UdtCommonUtility and assigns them through the public properties. Each setter stores a new value
 * only when it differs from the current one, and then calls the inherited OnPropertyChanged with
 * the property's name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SOLREMEX.Utility;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType {
    /// <summary>
    /// Only the six properties marked DataMemberAttribute take part in data-contract serialization,
    /// not the private backing fields.
    /// </summary>
    [DataContract]
    public class UdtMstCalcOptionInf : KUserDataTypeBase {
        private string _UPDATE_CD;
        private Nullable<int> _OPT_KBN;
        private Nullable<int> _OPT_CD;
        private string _OPT_VALUE_1;
        private string _OPT_VALUE_2;
        private string _OPT_INFO;

        /// <summary>
        /// inputTable must not be null, since its Rows are read directly.
        /// </summary>
        public static List<UdtMstCalcOptionInf> DataTable2List(DataTable inputTable) {
            List<UdtMstCalcOptionInf> list = new List<UdtMstCalcOptionInf>();
            // With zero rows the empty list created above is returned, never null.
            if (inputTable.Rows.Count > 0) {
                // Each row yields one object; every named column must exist in the table, or the
                // DataRow indexer throws.
                list = (from dr in inputTable.Rows.Cast<DataRow>() select new UdtMstCalcOptionInf
                {
                    UPDATE_CD = UdtCommonUtility.GetStringValue(dr["UPDATE_CD"]),
                    OPT_KBN = UdtCommonUtility.GetIntNValue(dr["OPT_KBN"]),
                    OPT_CD = UdtCommonUtility.GetIntNValue(dr["OPT_CD"]),
                    OPT_VALUE_1 = UdtCommonUtility.GetStringValue(dr["OPT_VALUE_1"]),
                    OPT_VALUE_2 = UdtCommonUtility.GetStringValue(dr["OPT_VALUE_2"]),
                    OPT_INFO = UdtCommonUtility.GetStringValue(dr["OPT_INFO"]),
                }).ToList();
            }
            return list;
        }

        [DataMemberAttribute]
        public string UPDATE_CD {
            get { return this._UPDATE_CD; }
            // String inequality compares contents, so assigning an equal string raises no change
            // notification.
            set { if (this._UPDATE_CD != value) { this._UPDATE_CD = value; this.OnPropertyChanged("UPDATE_CD"); } }
        }
        [DataMemberAttribute]
        public Nullable<int> OPT_KBN {
            get { return this._OPT_KBN; }
            set {
                // Lifted nullable comparison: going from null to 3 raises a notification, while
                // null to null or 3 to 3 does not.
                if (this._OPT_KBN != value) {
                    this._OPT_KBN = value;
                    this.OnPropertyChanged("OPT_KBN");
                }
            }
        }
        [DataMemberAttribute]
        public Nullable<int> OPT_CD {
            get { return this._OPT_CD; }
            set {
                if (this._OPT_CD != value) {
                    this._OPT_CD = value;
                    this.OnPropertyChanged("OPT_CD");
                }
            }
        }
        [DataMemberAttribute]
        public string OPT_VALUE_1 {
            get { return this._OPT_VALUE_1; }
            set { if (this._OPT_VALUE_1 != value) { this._OPT_VALUE_1 = value; this.OnPropertyChanged("OPT_VALUE_1"); } }
        }
        [DataMemberAttribute]
        public string OPT_VALUE_2 {
            get { return this._OPT_VALUE_2; }
            set { if (this._OPT_VALUE_2 != value) { this._OPT_VALUE_2 = value; this.OnPropertyChanged("OPT_VALUE_2"); } }
        }
        [DataMemberAttribute]
        public string OPT_INFO {
            get { return this._OPT_INFO; }
            set { if (this._OPT_INFO != value) { this._OPT_INFO = value; this.OnPropertyChanged("OPT_INFO"); } }
        }
    }
}
