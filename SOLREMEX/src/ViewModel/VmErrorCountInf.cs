/*
 * Carries thirteen integer values in a serializable view-model. Each value sits in a private field
 * behind a property whose setter writes the field and then calls the inherited OnPropertyChanged
 * with the property's name, skipping both when the new value equals the stored one. Unlike the
 * nullable options in VmCompassExportInf, these are plain ints, so every value starts at 0 and
 * there is no separate unset state. No member reads another, so nothing here computes a total or
 * other derived value, and the parameterless constructor only chains to the base.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// Only the [DataMember] properties are serialized, and the backing fields are reached through
    /// the accessors. A deserialized instance therefore sets each value through its setter, and the
    /// change check applies there too.
    /// </summary>
    [DataContract]
    public class VmErrorCountInf : ZENRARIA.DataObject.Base.KViewModelBase
    {
        /// <summary>
        /// Starts at 0; negative values are accepted, since the setter does no range check.
        /// </summary>
        private int _CommonGaiyo;
        /// <summary>
        /// 共通外装設定
        /// </summary>
        [DataMember]
        public int CommonGaiyo
        {
            set
            {
                // Integer != is a plain value comparison: setting 5 over 5 raises nothing, while
                // going from 5 to 6 stores 6 and raises one notification for CommonGaiyo.
                if (this._CommonGaiyo != value)
                {
                    this._CommonGaiyo = value;
                    // The literal must stay identical to the property name; renaming the property
                    // without updating this string would leave bindings to CommonGaiyo without
                    // updates.
                    this.OnPropertyChanged("CommonGaiyo");
                }
            }
            get { return this._CommonGaiyo; }
        }

        private int _ShiageKubunSetei;
        /// <summary>
        /// 仕上区分別設定
        /// </summary>
        [DataMember]
        public int ShiageKubunSetei
        {
            set
            {
                if (this._ShiageKubunSetei != value)
                {
                    this._ShiageKubunSetei = value;
                    this.OnPropertyChanged("ShiageKubunSetei");
                }
            }
            get { return this._ShiageKubunSetei; }
        }

        private int _ShukeiPattern;
        /// <summary>
        /// 集計パターン設定
        /// </summary>
        [DataMember]
        public int ShukeiPattern
        {
            set
            {
                if (this._ShukeiPattern != value)
                {
                    this._ShukeiPattern = value;
                    this.OnPropertyChanged("ShukeiPattern");
                }
            }
            get { return this._ShukeiPattern; }
        }

        /// <summary>
        /// GaiyoType is stored as an int like its neighbours; nothing in this class treats it as a
        /// code or limits it to particular values.
        /// </summary>
        private int _GaiyoType;
        /// <summary>
        /// 外装タイプ設定
        /// </summary>
        [DataMember]
        public int GaiyoType
        {
            set
            {
                if (this._GaiyoType != value)
                {
                    this._GaiyoType = value;
                    this.OnPropertyChanged("GaiyoType");
                }
            }
            get { return this._GaiyoType; }
        }

        /// <summary>
        /// TateguLandania, ShiageLandania and MokuzaiLandania are independent fields; updating one
        /// does not touch the others.
        /// </summary>
        private int _TateguLandania;
        /// <summary>
        /// 建具広域設定
        /// </summary>
        [DataMember]
        public int TateguLandania
        {
            set
            {
                if (this._TateguLandania != value)
                {
                    this._TateguLandania = value;
                    this.OnPropertyChanged("TateguLandania");
                }
            }
            get { return this._TateguLandania; }
        }

        /// <summary>
        /// TypeTategu, TypeHeya and TypeShiage follow the same pattern. Each notification names
        /// only its own property, so a listener that shows a figure built from several of them must
        /// watch each name separately.
        /// </summary>
        private int _TypeTategu;
        /// <summary>
        /// タイプ別設定_建具
        /// </summary>
        [DataMember]
        public int TypeTategu
        {
            set
            {
                if (this._TypeTategu != value)
                {
                    this._TypeTategu = value;
                    this.OnPropertyChanged("TypeTategu");
                }
            }
            get { return this._TypeTategu; }
        }

        private int _ShiageList;
        /// <summary>
        /// 仕上表設定
        /// </summary>
        [DataMember]
        public int ShiageList
        {
            set
            {
                if (this._ShiageList != value)
                {
                    this._ShiageList = value;
                    this.OnPropertyChanged("ShiageList");
                }
            }
            get { return this._ShiageList; }
        }

        /// <summary>
        /// ShiageHeya sits beside ShiageList and ShiageLandania with no link between them in code;
        /// each is changed and announced on its own.
        /// </summary>
        private int _ShiageHeya;
        /// <summary>
        /// 仕上別部屋設定
        /// </summary>
        [DataMember]
        public int ShiageHeya
        {
            set
            {
                if (this._ShiageHeya != value)
                {
                    this._ShiageHeya = value;
                    this.OnPropertyChanged("ShiageHeya");
                }
            }
            get { return this._ShiageHeya; }
        }

        private int _ShiageLandania;
        /// <summary>
        /// 仕上広域設定
        /// </summary>
        [DataMember]
        public int ShiageLandania
        {
            set
            {
                if (this._ShiageLandania != value)
                {
                    this._ShiageLandania = value;
                    this.OnPropertyChanged("ShiageLandania");
                }
            }
            get { return this._ShiageLandania; }
        }

        private int _TypeHeya;
        /// <summary>
        /// タイプ別設定_部屋
        /// </summary>
        [DataMember]
        public int TypeHeya
        {
            set
            {
                if (this._TypeHeya != value)
                {
                    this._TypeHeya = value;
                    this.OnPropertyChanged("TypeHeya");
                }
            }
            get { return this._TypeHeya; }
        }

        private int _TypeShiage;
        /// <summary>
        /// タイプ別設定_仕上
        /// </summary>
        [DataMember]
        public int TypeShiage
        {
            set
            {
                if (this._TypeShiage != value)
                {
                    this._TypeShiage = value;
                    this.OnPropertyChanged("TypeShiage");
                }
            }
            get { return this._TypeShiage; }
        }

        /// <summary>
        /// MokuzaiHeya and MokuzaiLandania close the list. As with every property in this class,
        /// the field is written before the notification, so handlers that read the property during
        /// the callback get the new value.
        /// </summary>
        private int _MokuzaiHeya;
        /// <summary>
        /// 木材別部屋設定
        /// </summary>
        [DataMember]
        public int MokuzaiHeya
        {
            set
            {
                if (this._MokuzaiHeya != value)
                {
                    this._MokuzaiHeya = value;
                    this.OnPropertyChanged("MokuzaiHeya");
                }
            }
            get { return this._MokuzaiHeya; }
        }

        private int _MokuzaiLandania;
        /// <summary>
        /// 木材広域設定
        /// </summary>
        [DataMember]
        public int MokuzaiLandania
        {
            set
            {
                if (this._MokuzaiLandania != value)
                {
                    this._MokuzaiLandania = value;
                    this.OnPropertyChanged("MokuzaiLandania");
                }
            }
            get { return this._MokuzaiLandania; }
        }

        /// <summary>
        /// デフォルトコンストラクター
        /// </summary>
        public VmErrorCountInf() : base()
        {

        }
    }
}
