/*
 * Holds two bindable view-model types for a per-part tally screen. The first wraps a
 * UdtBuiShukeiTateInf record, a second record of the same type kept for overwriting, and a list of
 * quantity rows. The second pairs two names with a UdtBuiShukeiYokoInf record. Every setter stores
 * the value only when it differs from the current one and then calls the base class's
 * OnPropertyChanged with the property's own name, so assigning an equal value raises nothing. In
 * the first type, four properties read and write straight through to HeyaInf and keep no fields of
 * their own, so HeyaInf must be assigned before any of them is used.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using SOLREMEX.DataObject.UserDataType;
    using ZENRARIA.DataObject.Base;
    using ZENRARIA.DataObject.UserDataType;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    

    public class VmBuibetsuHeyaList : KViewModelBase
    {
        private UdtBuiShukeiTateInf _HeyaInf = null;
        private UdtBuiShukeiTateInf _SaveHeyaInf = null;
        /// <summary>
        /// IList&lt;T&gt; is an interface type, so the setter's != compares references. Reassigning
        /// the same list raises nothing, and adding or removing rows inside the list raises no
        /// notification from here.
        /// </summary>
        private IList<VmBuibetsuHeyaSuryoList> _SuInf = null;

        /// <summary>
        /// 部位集計_建の情報
        /// </summary>
        [DataMember]
        public UdtBuiShukeiTateInf HeyaInf
        {
            get
            {
                return this._HeyaInf;
            }
            set
            {
                if (this._HeyaInf != value)
                {
                    this._HeyaInf = value;
                    // Only the name HeyaInf is raised here. BRIMENIX_CD, HEYA_NO, HEYA_NM and
                    // KASHO read from this record but get no notification of their own when it is
                    // replaced.
                    this.OnPropertyChanged("HeyaInf");
                }
            }
        }

        /// <summary>
        /// 部位集計_建の情報(上書用)
        /// </summary>
        [DataMember]
        public UdtBuiShukeiTateInf SaveHeyaInf
        {
            get
            {
                return this._SaveHeyaInf;
            }
            set
            {
                if (this._SaveHeyaInf != value)
                {
                    this._SaveHeyaInf = value;
                    this.OnPropertyChanged("SaveHeyaInf");
                }
            }
        }

        /// <summary>
        /// 部位集計_数量仕上元の情報の数量一覧
        /// </summary>
        [DataMember]
        public IList<VmBuibetsuHeyaSuryoList> SuInf
        {
            get
            {
                return this._SuInf;
            }
            set
            {
                if (this._SuInf != value)
                {
                    this._SuInf = value;
                    this.OnPropertyChanged("SuInf");
                }
            }
        }

        /// <summary>
        /// 会社CD
        /// </summary>
        public string BRIMENIX_CD
        {
            get
            {
                // Reads through HeyaInf without a null check, so reading this while HeyaInf is
                // null throws NullReferenceException; the same holds for the other forwarding
                // getters.
                return this.HeyaInf.BRIMENIX_CD;
            }
            set 
            {
                // The null check drops a write silently when there is no record. String !=
                // compares contents, so writing equal text leaves the record untouched.
                if (this.HeyaInf != null && this.HeyaInf.BRIMENIX_CD != value)
                {
                    this.HeyaInf.BRIMENIX_CD = value;
                    this.OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// 棟NO
        /// </summary>
        public int? HEYA_NO
        {
            get
            {
                return this.HeyaInf.HEYA_NO;
            }
            set
            {
                if (this.HeyaInf != null)
                {
                    // The lifted int? comparison treats null and 0 as different. Moving from null
                    // to 0 writes and notifies, while null to null does nothing.
                    int? chage = this.HeyaInf.HEYA_NO;
                    if (chage != value)
                    {
                        // Writes into the record itself, so the new number is visible to every
                        // other holder of the same UdtBuiShukeiTateInf instance.
                        this.HeyaInf.HEYA_NO = value;
                        this.OnPropertyChanged("HEYA_NO");
                    }
                }
            }
        }

        /// <summary>
        /// 棟名
        /// </summary>
        public string HEYA_NM
        {
            get
            {
                return this.HeyaInf.HEYA_NM;
            }
            set
            {
                if (this.HeyaInf != null && this.HeyaInf.HEYA_NM != value)
                {
                    this.HeyaInf.HEYA_NM = value;
                    this.OnPropertyChanged("HEYA_NM");
                }
            }
        }

        /// <summary>
        /// 階層
        /// </summary>
        public int? KASHO
        {
            get
            {
                return this.HeyaInf.KASHO;
            }
            set
            {
                if (this.HeyaInf != null)
                {
                    int? chage = this.HeyaInf.KASHO;
                    if (chage != value)
                    {
                        this.HeyaInf.KASHO = value;
                        this.OnPropertyChanged("KASHO");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Unrelated to HeyaInf: this type stores its two names and its record in its own fields.
    /// </summary>
    public class VmBuibetsuShiageListShitajizai : KViewModelBase
    {
        private string _SHIAGE_NM = null;
        private string _KIKAKU_NM = null;
        private UdtBuiShukeiYokoInf _ShitajizaiInf = null;

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string SHIAGE_NM
        {
            get
            {
                return this._SHIAGE_NM;
            }
            set
            {
                if (this._SHIAGE_NM != value)
                {
                    this._SHIAGE_NM = value;
                    this.OnPropertyChanged("SHIAGE_NM");
                }
            }
        }
        
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string KIKAKU_NM
        {
            get
            {
                return this._KIKAKU_NM;
            }
            set
            {
                if (this._KIKAKU_NM != value)
                {
                    this._KIKAKU_NM = value;
                    this.OnPropertyChanged("KIKAKU_NM");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public UdtBuiShukeiYokoInf ShitajizaiInf
        {
            get
            {
                return this._ShitajizaiInf;
            }
            set
            {
                if (this._ShitajizaiInf != value)
                {
                    this._ShitajizaiInf = value;
                    this.OnPropertyChanged("ShitajizaiInf");
                }
            }
        }
    }
}
