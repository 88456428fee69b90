/*
 * Holds a key made of a nullable flag and a nullable number. The base class raises a change
 * notification whenever either value actually changes. List2DataTable turns a sequence of these
 * keys into a two-column DataTable whose column names match the property names. The same two names
 * and types appear on the other types in this folder, so a key can be filled from them field by
 * field.
 */
using System.Data;

using System.Runtime.Serialization;
using System.Collections.Generic;

using ZENRARIA.Utility;
using ZENRARIA.DataObject.Base;

using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 仕上部屋キー情報ユーザ定義型
    /// </summary>
    [DataContract()]
    public class UdtShiageHeyaKeyInf : KUserDataTypeBase
    {
        #region [public Const]

        #endregion

        #region [public static Function]

        /// <summary>
        /// UDTリストをDataTable型へ変換する
        /// </summary>
        /// <param name="inputList">変換元のUDTリスト</param>
        /// <returns>変換後テーブル</returns>
        public static DataTable List2DataTable(IEnumerable<UdtShiageHeyaKeyInf> inputList)
        {
            // A null or empty input still returns this table with both columns defined and zero
            // rows, so callers get the same schema either way.
            DataTable dtTemp = new DataTable();

            // フィールド定義
            dtTemp.Columns.Add("TYPE_BETSU_FLG", typeof(bool));
            dtTemp.Columns.Add("SHIAGE_HEYA_NO", typeof(int));

            // データの設定
            if (inputList != null)
            {
                DataRow tmpDr;

                // Rows keep the order of the input sequence, and null entries are skipped, so
                // three items with one null give two rows.
                foreach (UdtShiageHeyaKeyInf tmpDat in inputList)
                {
                    if (tmpDat != null)
                    {
                        tmpDr = dtTemp.NewRow();

                        // フィールド値の設定
                        tmpDr["TYPE_BETSU_FLG"] = UdtCommonUtility.GetDbNullValue(tmpDat.TYPE_BETSU_FLG);
                        // Both values pass through UdtCommonUtility.GetDbNullValue before being
                        // stored, so null handling for these columns sits in that one helper.
                        tmpDr["SHIAGE_HEYA_NO"] = UdtCommonUtility.GetDbNullValue(tmpDat.SHIAGE_HEYA_NO);

                        dtTemp.Rows.Add(tmpDr);
                    }
                }
            }

            return dtTemp;
        }

        #endregion

        #region [private Member]

        private bool? _TYPE_BETSU_FLG;
        private int? _SHIAGE_HEYA_NO;

        #endregion

        #region [public Property]

        /// <summary>
        /// タイプ別フラグ
        /// </summary>
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                // The lifted comparison treats two nulls as equal and null versus false as
                // different. Setting the same value again therefore raises no notification.
                if (_TYPE_BETSU_FLG != value)
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }

        /// <summary>
        /// 仕上部屋番号
        /// </summary>
        [DataMember]
        public int? SHIAGE_HEYA_NO
        {
            get { return _SHIAGE_HEYA_NO; }
            set
            {
                if (_SHIAGE_HEYA_NO != value)
                {
                    _SHIAGE_HEYA_NO = value;
                    // The name passed here is a literal, so renaming the property means changing
                    // this string too.
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }

            }
        }
        #endregion

    }
}
