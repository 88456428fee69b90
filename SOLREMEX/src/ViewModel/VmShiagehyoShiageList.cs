/*
 * View model for one list row that stores nullable int codes, several strings and two lists, one
 * of UdtShiageListInf and one of UdtShiageListKikakuInf, each behind a setter that calls
 * OnPropertyChanged only when the value changes. The read-only properties in the binding region
 * compute text from fixed positions in those lists on every read. Position 0 feeds BASHO_NM and
 * the separate JODAN and GEDAN names, and positions 1 to 39 feed the SHITAJI_SHIAGE_NM_n and
 * SHITAJI_KIKAKU_NM_n pairs by joining the upper and lower parts. Both lists must therefore be
 * set, and long enough, before any of those properties is read.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// Inherits OnPropertyChanged from KViewModelBase; no constructor is declared, so every field
    /// starts null.
    /// </summary>
    public class VmShiagehyoShiageList : KViewModelBase
    {

        #region private field

        //集約コード
        private int? _ShuyakuCode;
        //部位コード区分
        private int? _BuiCodeKubun;
        //仕上げコード
        private string _ShiageCode;
        //部位情報
        private string _ViewBuiInfo;
        //表示用仕上げコード
        private string _ViewShiageCode;
        //ソート用仕上げコード
        private string _SortShiageCode;

        //単位情報
        private string _ViewTaniInfo;
        //仕上げ情報
        private IList<UdtShiageListInf> _ShiageListInf;
        //規格情報
        private IList<UdtShiageListKikakuInf> _ShiageListKikakuInf;

        #endregion

        #region property

        /// <summary>集約コード</summary>
        [DataMember]
        public int? ShuyakuCode
        {
            get { return this._ShuyakuCode; }
            set
            {
                // The int? comparison is lifted: null against null counts as equal and raises
                // nothing, while null against 3 counts as different and raises ShuyakuCode.
                if (this._ShuyakuCode != value)
                {
                    this._ShuyakuCode = value;
                    this.OnPropertyChanged("ShuyakuCode");
                }
            }
        }
        /// <summary>部位コード区分</summary>
        [DataMember]
        public int? BuiCodeKubun
        {
            get { return this._BuiCodeKubun; }
            set
            {
                if (this._BuiCodeKubun != value)
                {
                    this._BuiCodeKubun = value;
                    this.OnPropertyChanged("BuiCodeKubun");
                }
            }
        }
        /// <summary>仕上げコード</summary>
        [DataMember]
        public string ShiageCode
        {
            get { return this._ShiageCode; }
            set
            {
                // Each setter passes its own name as a string literal, so renaming a property
                // means editing that literal too.
                if (this._ShiageCode != value)
                {
                    this._ShiageCode = value;
                    this.OnPropertyChanged("ShiageCode");
                }
            }
        }

        /// <summary>部位情報</summary>
        [DataMember]
        public string ViewBuiInfo
        {
            get { return this._ViewBuiInfo; }
            set
            {
                if (this._ViewBuiInfo != value)
                {
                    this._ViewBuiInfo = value;
                    this.OnPropertyChanged("ViewBuiInfo");
                }
            }
        }
        /// <summary>表示用仕上げコード</summary>
        [DataMember]
        public string ViewShiageCode
        {
            get { return this._ViewShiageCode; }
            set
            {
                if (this._ViewShiageCode != value)
                {
                    this._ViewShiageCode = value;
                    this.OnPropertyChanged("ViewShiageCode");
                }
            }
        }
        /// <summary>ソート用仕上げコード</summary>
        [DataMember]
        public string SortShiageCode
        {
            get { return this._SortShiageCode; }
            set
            {
                // SortShiageCode is stored apart from ShiageCode and ViewShiageCode, and this
                // class never derives one from another, so callers must set each one.
                if (this._SortShiageCode != value)
                {
                    this._SortShiageCode = value;
                    this.OnPropertyChanged("SortShiageCode");
                }
            }
        }
        /// <summary>単位情報</summary>
        public string ViewTaniInfo
        {
            get { return this._ViewTaniInfo; }
            set
            {
                // The operands are in the opposite order from the other setters, but string
                // inequality is symmetric, so the behaviour is the same.
                if (value != this._ViewTaniInfo)
                {
                    this._ViewTaniInfo = value;
                    this.OnPropertyChanged("ViewTaniInfo");
                }
            }
        }
        [DataMember]
        /// <summary>仕上げ情報</summary>
        public IList<UdtShiageListInf> ShiageListInf
        {
            get { return this._ShiageListInf; }
            set
            {
                // The != test on the IList compares references. Assigning a new list with the same
                // items raises ShiageListInf, while adding to or changing the items of the current
                // list raises nothing.
                if (this._ShiageListInf != value)
                {
                    this._ShiageListInf = value;
                    // Only the name ShiageListInf is raised here; none of the binding properties
                    // that read this list, such as BASHO_NM, is named.
                    this.OnPropertyChanged("ShiageListInf");
                }
            }
        }
        [DataMember]
        /// <summary>規格情報</summary>
        public IList<UdtShiageListKikakuInf> ShiageListKikakuInf
        {
            get { return this._ShiageListKikakuInf; }
            set
            {
                // The second list uses the same reference test, so changes to elements inside it
                // raise nothing.
                if (this._ShiageListKikakuInf != value)
                {
                    this._ShiageListKikakuInf = value;
                    this.OnPropertyChanged("ShiageListKikakuInf");
                }
            }
        }

        #endregion

        #region binding

        /// <summary>
        /// Reads element 0 on every call with no caching. A null ShiageListInf or a null element
        /// throws NullReferenceException, and an empty list throws from the indexer.
        /// </summary>
        public string BASHO_NM
        {
            get { return ShiageListInf[0].BASHO_NM; }
        }

        /// <summary>
        /// This property and the next one read the top and bottom parts of element 0 separately,
        /// unlike the SHITAJI properties, which join them.
        /// </summary>
        public string SHIAGE_NM_JODAN
        {
            get { return ShiageListInf[0].SHIAGE_NM_JODAN; }
        }

        public string SHIAGE_NM_GEDAN
        {
            get { return ShiageListInf[0].SHIAGE_NM_GEDAN; }
        }

        /// <summary>
        /// Reads ShiageListKikakuInf rather than ShiageListInf, so both lists must hold an element
        /// 0.
        /// </summary>
        public string KIKAKU_NM_JODAN
        {
            get { return ShiageListKikakuInf[0].KIKAKU_NM_JODAN; }
        }

        public string KIKAKU_NM_GEDAN
        {
            get { return ShiageListKikakuInf[0].KIKAKU_NM_GEDAN; }
        }



        /// <summary>
        /// Joins JODAN and then GEDAN of element 1 with no separator: "AB" and "CD" give "ABCD",
        /// and a null part adds nothing, so "AB" with null gives "AB".
        /// </summary>
        public string SHITAJI_SHIAGE_NM_1
        {
            get { return ShiageListInf[1].SHIAGE_NM_JODAN + ShiageListInf[1].SHIAGE_NM_GEDAN; }
        }

        /// <summary>
        /// Kikaku counterpart of SHITAJI_SHIAGE_NM_1 at the same index, so ShiageListKikakuInf
        /// needs at least 2 elements.
        /// </summary>
        public string SHITAJI_KIKAKU_NM_1
        {
            get { return ShiageListKikakuInf[1].KIKAKU_NM_JODAN + ShiageListKikakuInf[1].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// At index 2, both lists need at least 3 elements before either property of this pair is
        /// read.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_2
        {
            get { return ShiageListInf[2].SHIAGE_NM_JODAN + ShiageListInf[2].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_2
        {
            get { return ShiageListKikakuInf[2].KIKAKU_NM_JODAN + ShiageListKikakuInf[2].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// At index 3, JODAN of element 3 comes first, then its GEDAN, with nothing between them.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_3
        {
            get { return ShiageListInf[3].SHIAGE_NM_JODAN + ShiageListInf[3].SHIAGE_NM_GEDAN; }
        }

        /// <summary>
        /// The Kikaku side of index 3 reads ShiageListKikakuInf, which needs 4 elements.
        /// </summary>
        public string SHITAJI_KIKAKU_NM_3
        {
            get { return ShiageListKikakuInf[3].KIKAKU_NM_JODAN + ShiageListKikakuInf[3].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// At index 4, a null element 4 throws NullReferenceException when this property is read.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_4
        {
            get { return ShiageListInf[4].SHIAGE_NM_JODAN + ShiageListInf[4].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_4
        {
            get { return ShiageListKikakuInf[4].KIKAKU_NM_JODAN + ShiageListKikakuInf[4].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 5 is recomputed on each read, so edits to element 5 show up on the next read.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_5
        {
            get { return ShiageListInf[5].SHIAGE_NM_JODAN + ShiageListInf[5].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_5
        {
            get { return ShiageListKikakuInf[5].KIKAKU_NM_JODAN + ShiageListKikakuInf[5].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// At index 6, ShiageListInf must hold at least 7 elements.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_6
        {
            get { return ShiageListInf[6].SHIAGE_NM_JODAN + ShiageListInf[6].SHIAGE_NM_GEDAN; }
        }

        /// <summary>
        /// Index 6 of the Kikaku list; its parts are joined the same way as on the Shiage side.
        /// </summary>
        public string SHITAJI_KIKAKU_NM_6
        {
            get { return ShiageListKikakuInf[6].KIKAKU_NM_JODAN + ShiageListKikakuInf[6].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// At index 7, with JODAN null and GEDAN "X", the result is "X".
        /// </summary>
        public string SHITAJI_SHIAGE_NM_7
        {
            get { return ShiageListInf[7].SHIAGE_NM_JODAN + ShiageListInf[7].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_7
        {
            get { return ShiageListKikakuInf[7].KIKAKU_NM_JODAN + ShiageListKikakuInf[7].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// At index 8, both parts null give an empty string, not null.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_8
        {
            get { return ShiageListInf[8].SHIAGE_NM_JODAN + ShiageListInf[8].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_8
        {
            get { return ShiageListKikakuInf[8].KIKAKU_NM_JODAN + ShiageListKikakuInf[8].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 9 needs 10 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_9
        {
            get { return ShiageListInf[9].SHIAGE_NM_JODAN + ShiageListInf[9].SHIAGE_NM_GEDAN; }
        }

        /// <summary>
        /// Index 9 of ShiageListKikakuInf needs 10 elements in that list.
        /// </summary>
        public string SHITAJI_KIKAKU_NM_9
        {
            get { return ShiageListKikakuInf[9].KIKAKU_NM_JODAN + ShiageListKikakuInf[9].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// At index 10, the Shiage and Kikaku lists are indexed separately, so each list needs 11
        /// elements.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_10
        {
            get { return ShiageListInf[10].SHIAGE_NM_JODAN + ShiageListInf[10].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_10
        {
            get { return ShiageListKikakuInf[10].KIKAKU_NM_JODAN + ShiageListKikakuInf[10].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 11 reads element 11; a list with fewer than 12 elements throws from the indexer.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_11
        {
            get { return ShiageListInf[11].SHIAGE_NM_JODAN + ShiageListInf[11].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_11
        {
            get { return ShiageListKikakuInf[11].KIKAKU_NM_JODAN + ShiageListKikakuInf[11].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 12 needs 13 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_12
        {
            get { return ShiageListInf[12].SHIAGE_NM_JODAN + ShiageListInf[12].SHIAGE_NM_GEDAN; }
        }

        /// <summary>
        /// Index 12 on the Kikaku list also needs 13 elements there.
        /// </summary>
        public string SHITAJI_KIKAKU_NM_12
        {
            get { return ShiageListKikakuInf[12].KIKAKU_NM_JODAN + ShiageListKikakuInf[12].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 13 joins JODAN and GEDAN of element 13, so it needs 14 elements.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_13
        {
            get { return ShiageListInf[13].SHIAGE_NM_JODAN + ShiageListInf[13].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_13
        {
            get { return ShiageListKikakuInf[13].KIKAKU_NM_JODAN + ShiageListKikakuInf[13].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 14 needs 15 elements, and a null element 14 throws on read.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_14
        {
            get { return ShiageListInf[14].SHIAGE_NM_JODAN + ShiageListInf[14].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_14
        {
            get { return ShiageListKikakuInf[14].KIKAKU_NM_JODAN + ShiageListKikakuInf[14].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 15 reads element 15, so it needs 16 elements.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_15
        {
            get { return ShiageListInf[15].SHIAGE_NM_JODAN + ShiageListInf[15].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_15
        {
            get { return ShiageListKikakuInf[15].KIKAKU_NM_JODAN + ShiageListKikakuInf[15].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 16 reads element 16, so 17 elements are needed.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_16
        {
            get { return ShiageListInf[16].SHIAGE_NM_JODAN + ShiageListInf[16].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_16
        {
            get { return ShiageListKikakuInf[16].KIKAKU_NM_JODAN + ShiageListKikakuInf[16].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 17 needs 18 elements; a null part adds nothing to the joined text.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_17
        {
            get { return ShiageListInf[17].SHIAGE_NM_JODAN + ShiageListInf[17].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_17
        {
            get { return ShiageListKikakuInf[17].KIKAKU_NM_JODAN + ShiageListKikakuInf[17].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 18 needs 19 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_18
        {
            get { return ShiageListInf[18].SHIAGE_NM_JODAN + ShiageListInf[18].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_18
        {
            get { return ShiageListKikakuInf[18].KIKAKU_NM_JODAN + ShiageListKikakuInf[18].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 19 reads element 19, so 20 elements are needed.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_19
        {
            get { return ShiageListInf[19].SHIAGE_NM_JODAN + ShiageListInf[19].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_19
        {
            get { return ShiageListKikakuInf[19].KIKAKU_NM_JODAN + ShiageListKikakuInf[19].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// At index 20, a list of exactly 21 elements makes this the last SHITAJI pair that can be
        /// read without throwing.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_20
        {
            get { return ShiageListInf[20].SHIAGE_NM_JODAN + ShiageListInf[20].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_20
        {
            get { return ShiageListKikakuInf[20].KIKAKU_NM_JODAN + ShiageListKikakuInf[20].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 21 needs 22 elements in ShiageListInf; a shorter list throws from the indexer.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_21
        {
            get { return ShiageListInf[21].SHIAGE_NM_JODAN + ShiageListInf[21].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_21
        {
            get { return ShiageListKikakuInf[21].KIKAKU_NM_JODAN + ShiageListKikakuInf[21].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 23 is not read here: index 22 needs 23 elements, and the Kikaku property below
        /// needs the same.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_22
        {
            get { return ShiageListInf[22].SHIAGE_NM_JODAN + ShiageListInf[22].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_22
        {
            get { return ShiageListKikakuInf[22].KIKAKU_NM_JODAN + ShiageListKikakuInf[22].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 23 needs 24 elements and joins JODAN then GEDAN.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_23
        {
            get { return ShiageListInf[23].SHIAGE_NM_JODAN + ShiageListInf[23].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_23
        {
            get { return ShiageListKikakuInf[23].KIKAKU_NM_JODAN + ShiageListKikakuInf[23].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 24 needs 25 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_24
        {
            get { return ShiageListInf[24].SHIAGE_NM_JODAN + ShiageListInf[24].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_24
        {
            get { return ShiageListKikakuInf[24].KIKAKU_NM_JODAN + ShiageListKikakuInf[24].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 25 needs 26 elements, and the value is recomputed on each read.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_25
        {
            get { return ShiageListInf[25].SHIAGE_NM_JODAN + ShiageListInf[25].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_25
        {
            get { return ShiageListKikakuInf[25].KIKAKU_NM_JODAN + ShiageListKikakuInf[25].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 26 needs 27 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_26
        {
            get { return ShiageListInf[26].SHIAGE_NM_JODAN + ShiageListInf[26].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_26
        {
            get { return ShiageListKikakuInf[26].KIKAKU_NM_JODAN + ShiageListKikakuInf[26].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 27 needs 28 elements; a null element throws NullReferenceException.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_27
        {
            get { return ShiageListInf[27].SHIAGE_NM_JODAN + ShiageListInf[27].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_27
        {
            get { return ShiageListKikakuInf[27].KIKAKU_NM_JODAN + ShiageListKikakuInf[27].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 28 needs 29 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_28
        {
            get { return ShiageListInf[28].SHIAGE_NM_JODAN + ShiageListInf[28].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_28
        {
            get { return ShiageListKikakuInf[28].KIKAKU_NM_JODAN + ShiageListKikakuInf[28].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 29 needs 30 elements, with the same join as the other indexes.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_29
        {
            get { return ShiageListInf[29].SHIAGE_NM_JODAN + ShiageListInf[29].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_29
        {
            get { return ShiageListKikakuInf[29].KIKAKU_NM_JODAN + ShiageListKikakuInf[29].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 30 needs 31 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_30
        {
            get { return ShiageListInf[30].SHIAGE_NM_JODAN + ShiageListInf[30].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_30
        {
            get { return ShiageListKikakuInf[30].KIKAKU_NM_JODAN + ShiageListKikakuInf[30].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 31 needs 32 elements; the Kikaku side below needs the same.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_31
        {
            get { return ShiageListInf[31].SHIAGE_NM_JODAN + ShiageListInf[31].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_31
        {
            get { return ShiageListKikakuInf[31].KIKAKU_NM_JODAN + ShiageListKikakuInf[31].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 32 needs 33 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_32
        {
            get { return ShiageListInf[32].SHIAGE_NM_JODAN + ShiageListInf[32].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_32
        {
            get { return ShiageListKikakuInf[32].KIKAKU_NM_JODAN + ShiageListKikakuInf[32].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 33 needs 34 elements and joins JODAN then GEDAN.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_33
        {
            get { return ShiageListInf[33].SHIAGE_NM_JODAN + ShiageListInf[33].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_33
        {
            get { return ShiageListKikakuInf[33].KIKAKU_NM_JODAN + ShiageListKikakuInf[33].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 34 needs 35 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_34
        {
            get { return ShiageListInf[34].SHIAGE_NM_JODAN + ShiageListInf[34].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_34
        {
            get { return ShiageListKikakuInf[34].KIKAKU_NM_JODAN + ShiageListKikakuInf[34].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 35 needs 36 elements, and a null part adds nothing.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_35
        {
            get { return ShiageListInf[35].SHIAGE_NM_JODAN + ShiageListInf[35].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_35
        {
            get { return ShiageListKikakuInf[35].KIKAKU_NM_JODAN + ShiageListKikakuInf[35].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 36 needs 37 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_36
        {
            get { return ShiageListInf[36].SHIAGE_NM_JODAN + ShiageListInf[36].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_36
        {
            get { return ShiageListKikakuInf[36].KIKAKU_NM_JODAN + ShiageListKikakuInf[36].KIKAKU_NM_GEDAN; }
        }

        /// <summary>
        /// Index 37 needs 38 elements; a shorter list throws from the indexer.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_37
        {
            get { return ShiageListInf[37].SHIAGE_NM_JODAN + ShiageListInf[37].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_37
        {
            get { return ShiageListKikakuInf[37].KIKAKU_NM_JODAN + ShiageListKikakuInf[37].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 38 needs 39 elements in ShiageListInf.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_38
        {
            get { return ShiageListInf[38].SHIAGE_NM_JODAN + ShiageListInf[38].SHIAGE_NM_GEDAN; }
        }

        public string SHITAJI_KIKAKU_NM_38
        {
            get { return ShiageListKikakuInf[38].KIKAKU_NM_JODAN + ShiageListKikakuInf[38].KIKAKU_NM_GEDAN; }
        }


        /// <summary>
        /// Index 39 is the highest position read in this class, so reading every SHITAJI property
        /// needs 40 elements in each list.
        /// </summary>
        public string SHITAJI_SHIAGE_NM_39
        {
            get { return ShiageListInf[39].SHIAGE_NM_JODAN + ShiageListInf[39].SHIAGE_NM_GEDAN; }
        }

        /// <summary>
        /// The last Kikaku pair reads element 39 of ShiageListKikakuInf and joins JODAN then GEDAN.
        /// </summary>
        public string SHITAJI_KIKAKU_NM_39
        {
            get { return ShiageListKikakuInf[39].KIKAKU_NM_JODAN + ShiageListKikakuInf[39].KIKAKU_NM_GEDAN; }
        }

            #endregion
    }
}
