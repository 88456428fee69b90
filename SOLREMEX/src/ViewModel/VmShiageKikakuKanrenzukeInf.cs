/*
 * Carries an update code, four nullable int codes, two name strings and a display flag as plain
 * auto-properties. Unlike the other view models here, its setters never call OnPropertyChanged, so
 * a bound control does not refresh when code changes a value after binding.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmShiageKikakuKanrenzukeInf :KViewModelBase
    {
        public VmShiageKikakuKanrenzukeInf() { }
        #region プロパティ

            [DataMember]
            public string UpdateCode
            {
                get;
                set;
            }

            /// <summary>
            /// The int? codes default to null, which stays distinct from a real code of 0, so
            /// callers must handle the null case.
            /// </summary>
            [DataMember]
            public int? ShiageNmKamokuCodeKbn
            {
                get;
                set;
            }

            [DataMember]
            public int? ShiageNmCodeKbn
            {
                get;
                set;
            }

            [DataMember]
            public int? KikakuNmKamokuCodeKbn
            {
                get;
                set;
            }

            /// <summary>
            /// 仕上げ規格コード
            /// </summary>
            [DataMember]
            public int? KikakuCodeKbn
            {
                get;
                set;
            }

            /// <summary>
            /// 規格名(上段)
            /// </summary>
            [DataMember]
            public string KikakuNmJodan
            {
                get;
                set;
            }

            /// <summary>
            /// 規格名(下段)
            /// </summary>
            [DataMember]
            public string KikakuNmGedan
            {
                get;
                set;
            }

            /// <summary>
            /// DispFlg is a plain int, so a fresh instance reads 0 rather than null.
            /// </summary>
            [DataMember]
            public int DispFlg
            {
                get;
                set;
            }
            #endregion
        }
    }
