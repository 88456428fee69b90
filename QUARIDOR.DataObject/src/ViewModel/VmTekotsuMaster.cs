/*
 * Groups the material data for a master screen: collections of UdtSZaishu and UdtSZairyo rows,
 * each with a separate edit collection, a collection of UdtSZaishitsu rows, a single UdtSJidotanju
 * record and a boolean flag. Every property stores its value in its own field and calls
 * OnPropertyChanged only when the new value differs. The edit collections are independent
 * properties, so nothing in this class copies rows between a list and its edit counterpart; all
 * seven members are serialized through DataMember.
 */
using System.Windows;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

using System.Collections.ObjectModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel {
    [DataContract()]
    public class VmTekotsuMaster : RcVmBase {
        // 素材材積
        private ObservableCollection<UdtSZaishu> _vmSZaishu;
        //　素材別材積（編集用）
        private ObservableCollection<UdtSZaishu> _vmSZaishuEdit;
        // 素材生産（明細単位）
        private ObservableCollection<UdtSZairyo> _vmSZairyo;
        // 素材生産（編集用）
        private ObservableCollection<UdtSZairyo> _vmSZairyoEdit;
        // 素材材質
        private ObservableCollection<UdtSZaishitsu> _vmSZaishitsu;
        // 素材自動集積
        private UdtSJidotanju _vmSJidotanju;
        // 適用マスタ検索フラグ
        private bool _tekotsuSanshoFlg;



        #region プロパティ

        /// <summary>
        /// 素材材積
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtSZaishu> vmSZaishu {
            get { return this._vmSZaishu; }
            set {
                // Compared by reference: assigning a new collection notifies even if its rows are
                // equal, and rows added to the current collection raise only that collection's own
                // CollectionChanged.
                if (value != this._vmSZaishu) {
                    this._vmSZaishu = value;
                    this.OnPropertyChanged("vmSZaishu");
                }
            }
        }

        /// <summary>
        /// 素材別材積（編集用）
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtSZaishu> vmSZaishuEdit {
            get { return this._vmSZaishuEdit; }
            set {
                // Backed by its own field apart from vmSZaishu; setting either leaves the other as
                // it was.
                if (value != this._vmSZaishuEdit) {
                    this._vmSZaishuEdit = value;
                    this.OnPropertyChanged("vmSZaishuEdit");
                }
            }
        }

        /// <summary>
        /// 素材生産（明細単位）
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtSZairyo> vmSZairyo {
            get { return this._vmSZairyo; }
            set {
                if (value != this._vmSZairyo) {
                    this._vmSZairyo = value;
                    this.OnPropertyChanged("vmSZairyo");
                }
            }
        }

        /// <summary>
        /// 素材生産（編集用）
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtSZairyo> vmSZairyoEdit {
            get { return this._vmSZairyoEdit; }
            set {
                // Same split as the material lists: vmSZairyo and this edit list hold separate
                // references that this class never copies between.
                if (value != this._vmSZairyoEdit) {
                    this._vmSZairyoEdit = value;
                    this.OnPropertyChanged("vmSZairyoEdit");
                }
            }
        }

        /// <summary>
        /// 素材材質
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtSZaishitsu> vmSZaishitsu {
            get { return this._vmSZaishitsu; }
            set {
                if (value != this._vmSZaishitsu) {
                    this._vmSZaishitsu = value;
                    this.OnPropertyChanged("vmSZaishitsu");
                }
            }
        }
        
        /// <summary>
        /// 素材自動集積
        /// </summary>
        [DataMember()]
        public UdtSJidotanju vmSJidotanju {
            get { return this._vmSJidotanju; }
            set {
                // A single record rather than a collection: changes to its members bypass this
                // setter and give no notice here.
                if (value != this._vmSJidotanju) {
                    this._vmSJidotanju = value;
                    this.OnPropertyChanged("vmSJidotanju");
                }
            }
        }

        /// <summary>
        /// 適用マスタ検索フラグ
        /// </summary>
        [DataMember()]
        public bool tekotsuSanshoFlg {
            get { return this._tekotsuSanshoFlg; }
            set {
                // Defaults to false in a new instance, so setting false first does not notify;
                // setting true and then false notifies twice.
                if (value != this._tekotsuSanshoFlg) {
                    this._tekotsuSanshoFlg = value;
                    this.OnPropertyChanged("tekotsuSanshoFlg");
                }
            }
        }

        #endregion
        
    }
}
