/*
 * Holds the data one screen binds to: a template (Teikei), six pairs of a UdtShiageListInf with a
 * UdtShiageListKikakuInf (Yuka, Habaki, Kabe, Tenjo, Mawari, Zatsu), three lists and a name
 * string. Every property stores into its own backing field. It calls the base class's
 * OnPropertyChanged with its own name only when the new value differs by != from the stored one,
 * so assigning the current value again raises nothing. Nothing in the class links one property to
 * another, so callers must keep each Shiage/Kikaku pair and the lists consistent themselves.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// Marks the class for data contract serialization, under which only members carrying
    /// [DataMember] are written; SHIAGE_KBN_NM lacks the attribute and is therefore not serialized.
    /// </summary>
    [DataContract]
    public class VmShiageIchiranhyoInf :KViewModelBase
    {
        /// <summary>
        /// Leaves every property null, since none has a default value, so consumers must check each
        /// one before dereferencing it.
        /// </summary>
        public VmShiageIchiranhyoInf() { }
        #region プロパティ
            /// <summary>
            /// 定型データ
            /// </summary>
            [DataMember]
            public UdtShiageHeyaTeikeiInf Teikei
            {
                get { return _Teikei; }
                // The string passed to OnPropertyChanged must match the property name exactly;
                // renaming the property without changing this literal silently stops bound
                // controls from refreshing. The same pattern repeats in every setter below.
                set { if (_Teikei != value) { _Teikei = value; OnPropertyChanged("Teikei"); } }
            }
            /// <summary>
            /// Backing fields are written only through the setters in this class, so every change
            /// passes the notification check.
            /// </summary>
            UdtShiageHeyaTeikeiInf _Teikei;

            /// <summary>
            /// The Shiage and Kikaku properties come in pairs per suffix; setting one member of a
            /// pair neither changes nor notifies the other.
            /// </summary>
            [DataMember]
            public UdtShiageListInf ShiageYuka
            {
                get { return _ShiageYuka; }
                set { if (_ShiageYuka != value) { _ShiageYuka = value; OnPropertyChanged("ShiageYuka"); } }
            }
            UdtShiageListInf _ShiageYuka;

            /// <summary>
            /// 表示用規格
            /// </summary>
            [DataMember]
            public UdtShiageListKikakuInf KikakuYuka
            {
                get { return _KikakuYuka; }
                set { if (_KikakuYuka != value) { _KikakuYuka = value; OnPropertyChanged("KikakuYuka"); } }
            }
            UdtShiageListKikakuInf _KikakuYuka;

            [DataMember]
            public UdtShiageListInf ShiageHabaki
            {
                get { return _ShiageHabaki; }
                set { if (_ShiageHabaki != value) { _ShiageHabaki = value; OnPropertyChanged("ShiageHabaki"); } }
            }
            UdtShiageListInf _ShiageHabaki;

            /// <summary>
            /// 表示用規格
            /// </summary>
            [DataMember]
            public UdtShiageListKikakuInf KikakuHabaki
            {
                get { return _KikakuHabaki; }
                set { if (_KikakuHabaki != value) { _KikakuHabaki = value; OnPropertyChanged("KikakuHabaki"); } }
            }
            UdtShiageListKikakuInf _KikakuHabaki;

            [DataMember]
            public UdtShiageListInf ShiageKabe
            {
                get { return _ShiageKabe; }
                set { if (_ShiageKabe != value) { _ShiageKabe = value; OnPropertyChanged("ShiageKabe"); } }
            }
            UdtShiageListInf _ShiageKabe;

            /// <summary>
            /// 表示用規格
            /// </summary>
            [DataMember]
            public UdtShiageListKikakuInf KikakuKabe
            {
                get { return _KikakuKabe; }
                set { if (_KikakuKabe != value) { _KikakuKabe = value; OnPropertyChanged("KikakuKabe"); } }
            }
            UdtShiageListKikakuInf _KikakuKabe;

            [DataMember]
            public UdtShiageListInf ShiageTenjo
            {
                get { return _ShiageTenjo; }
                set { if (_ShiageTenjo != value) { _ShiageTenjo = value; OnPropertyChanged("ShiageTenjo"); } }
            }
            UdtShiageListInf _ShiageTenjo;

            /// <summary>
            /// 表示用規格
            /// </summary>
            [DataMember]
            public UdtShiageListKikakuInf KikakuTenjo
            {
                get { return _KikakuTenjo; }
                set { if (_KikakuTenjo != value) { _KikakuTenjo = value; OnPropertyChanged("KikakuTenjo"); } }
            }
            UdtShiageListKikakuInf _KikakuTenjo;

            [DataMember]
            public UdtShiageListInf ShiageMawari
            {
                get { return _ShiageMawari; }
                set { if (_ShiageMawari != value) { _ShiageMawari = value; OnPropertyChanged("ShiageMawari"); } }
            }
            UdtShiageListInf _ShiageMawari;

            /// <summary>
            /// 表示用規格
            /// </summary>
            [DataMember]
            public UdtShiageListKikakuInf KikakuMawari
            {
                get { return _KikakuMawari; }
                set { if (_KikakuMawari != value) { _KikakuMawari = value; OnPropertyChanged("KikakuMawari"); } }
            }
            UdtShiageListKikakuInf _KikakuMawari;

            [DataMember]
            public UdtShiageListInf ShiageZatsu
            {
                get { return _ShiageZatsu; }
                set { if (_ShiageZatsu != value) { _ShiageZatsu = value; OnPropertyChanged("ShiageZatsu"); } }
            }
            UdtShiageListInf _ShiageZatsu;

            /// <summary>
            /// 表示用規格
            /// </summary>
            [DataMember]
            public UdtShiageListKikakuInf KikakuZatsu
            {
                get { return _KikakuZatsu; }
                set { if (_KikakuZatsu != value) { _KikakuZatsu = value; OnPropertyChanged("KikakuZatsu"); } }
            }
            UdtShiageListKikakuInf _KikakuZatsu; 
            #endregion

            /// <summary>
            /// 定型リスト
            /// </summary>
            [DataMember]
            public IList<UdtShiageHeyaTeikeiInf> TeikeiList
            {
                // Replacing the list raises a notification, but adding, removing or changing items
                // inside the current list does not, because IList carries no change events and
                // this class only watches reassignment.
                get { return _TeikeiList; }
                set { if (_TeikeiList != value) { _TeikeiList = value; OnPropertyChanged("TeikeiList"); } }
            }
            IList<UdtShiageHeyaTeikeiInf> _TeikeiList;

            /// <summary>
            /// 仕上リスト(表示用)
            /// </summary>
            [DataMember]
            public IList<UdtShiageListInf> ShiageList
            {
                get { return _ShiageList; }
                set { if (_ShiageList != value) { _ShiageList = value; OnPropertyChanged("ShiageList"); } }
            }
            IList<UdtShiageListInf> _ShiageList;

            /// <summary>
            /// 規格リスト(表示用)
            /// </summary>
            [DataMember]
            public IList<UdtShiageListKikakuInf> KikakuList
            {
                get { return _KikakuList; }
                set { if (_KikakuList != value) { _KikakuList = value; OnPropertyChanged("KikakuList"); } }
            }
            IList<UdtShiageListKikakuInf> _KikakuList;

            /// <summary>
            /// Unlike the other properties it has no [DataMember], so it exists only on the local
            /// instance and is lost after a serialize and deserialize round trip.
            /// </summary>
            public string SHIAGE_KBN_NM
            {
                get { return _SHIAGE_KBN_NM; }
                set
                {
                    // Strings compare by value here, so assigning a different instance with the
                    // same text raises no notification, and neither does null over null.
                    if(value != _SHIAGE_KBN_NM)
                    {
                        _SHIAGE_KBN_NM = value;
                        OnPropertyChanged("SHIAGE_KBN_NM");
                    }
                }
            }
            string _SHIAGE_KBN_NM;
        }
    }
