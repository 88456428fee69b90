/*
 * Holds the progress state shown while calculations run: a numeric progress value, its maximum,
 * and one status text per processing stage. The stages include input checking, list retrieval,
 * each member calculation, each summary, checklist creation, result checking and a general
 * processing text. Every property uses a backing field and a setter that stores the value and
 * calls the base class's OnPropertyChanged only when the value differs under !=. For the text
 * properties, != compares string contents, not references. For the two double properties, it
 * compares numbers. All properties are [DataMember], so the whole state serializes as one data
 * contract.
 */
using System;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// Marks the class for data contract serialization. Only the members carrying [DataMember]
    /// below are included.
    /// </summary>
    [DataContract]
    public class VmKeisanProgress : RcVmBase
    {
        /// <summary>
        /// Backing field for the current progress amount. It starts at 0.0.
        /// </summary>
        private double _ProgressValue;
        #region ProgressValue
        /// <summary>
        /// 進捗度
        /// </summary>
        [DataMember]
        public double ProgressValue
        {
            get { return this._ProgressValue; }
            set
            {
                // Numeric comparison. Assigning 5.0 twice raises one notification. NaN never
                // equals itself, so assigning NaN raises a notification on every assignment.
                if (value != this._ProgressValue)
                {
                    // No clamping is done. Negative values, or values above ProgressMax, are
                    // stored as given.
                    this._ProgressValue = value;

                    OnPropertyChanged("ProgressValue");
                }
            }
        }
        #endregion ProgressValue

        /// <summary>
        /// Backing field for the input check stage text. It is null until first assigned.
        /// </summary>
        private String _CheckDataText;
        #region CheckDataText
        /// <summary>
        /// 入力チェックテキスト
        /// </summary>
        [DataMember]
        public String CheckDataText
        {
            get { return this._CheckDataText; }
            set
            {
                // String != compares contents ordinally. Assigning "OK" after an equal but
                // separately built "OK" raises nothing. Assigning "ok" after "OK" does raise a
                // notification.
                if (value != this._CheckDataText)
                {
                    this._CheckDataText = value;

                    OnPropertyChanged("CheckDataText");
                }
            }
        }
        #endregion CheckDataText

        /// <summary>
        /// Backing field for the list retrieval stage text. It is null until assigned.
        /// </summary>
        private String _GetListText;
        #region GetListText
        /// <summary>
        /// 一覧データ取得テキスト
        /// </summary>
        [DataMember]
        public String GetListText
        {
            get { return this._GetListText; }
            set
            {
                // Changing null to "" counts as a change and raises a notification. Assigning ""
                // again afterwards does not.
                if (value != this._GetListText)
                {
                    this._GetListText = value;

                    OnPropertyChanged("GetListText");
                }
            }
        }
        #endregion GetListText

        /// <summary>
        /// Backing field for the foundation calculation stage text.
        /// </summary>
        private String _CalKisoText;
        #region CalKisoText
        /// <summary>
        /// 基礎計算テキスト
        /// </summary>
        [DataMember]
        public String CalKisoText
        {
            get { return this._CalKisoText; }
            set
            {
                if (value != this._CalKisoText)
                {
                    this._CalKisoText = value;

                    OnPropertyChanged("CalKisoText");
                }
            }
        }
        #endregion CalKisoText

        /// <summary>
        /// Backing field for the column calculation stage text.
        /// </summary>
        private String _CalHashiraText;
        #region CalHashiraText
        /// <summary>
        /// 柱計算テキスト
        /// </summary>
        [DataMember]
        public String CalHashiraText
        {
            get { return this._CalHashiraText; }
            set
            {
                if (value != this._CalHashiraText)
                {
                    this._CalHashiraText = value;

                    OnPropertyChanged("CalHashiraText");
                }
            }
        }
        #endregion CalHashiraText

        /// <summary>
        /// Backing field for the beam calculation stage text.
        /// </summary>
        private String _CalHariText;
        #region CalHariText
        /// <summary>
        /// 梁計算テキスト
        /// </summary>
        [DataMember]
        public String CalHariText
        {
            get { return this._CalHariText; }
            set
            {
                if (value != this._CalHariText)
                {
                    this._CalHariText = value;

                    OnPropertyChanged("CalHariText");
                }
            }
        }
        #endregion CalHariText

        /// <summary>
        /// Backing field for the sleeve calculation stage text.
        /// </summary>
        private String _CalSleeveText;
        #region CalSleeveText
        /// <summary>
        /// スリーブ計算テキスト
        /// </summary>
        [DataMember]
        public String CalSleeveText
        {
            get { return this._CalSleeveText; }
            set
            {
                if (value != this._CalSleeveText)
                {
                    this._CalSleeveText = value;

                    OnPropertyChanged("CalSleeveText");
                }
            }
        }
        #endregion CalSleeveText

        /// <summary>
        /// Backing field for the floor calculation stage text. It is set independently of the floor
        /// document stage text that follows.
        /// </summary>
        private String _CalYukaText;
        #region CalYukaText
        /// <summary>
        /// 床計算テキスト
        /// </summary>
        [DataMember]
        public String CalYukaText
        {
            get { return this._CalYukaText; }
            set
            {
                if (value != this._CalYukaText)
                {
                    this._CalYukaText = value;

                    OnPropertyChanged("CalYukaText");
                }
            }
        }
        #endregion CalYukaText

        /// <summary>
        /// Backing field for the floor document calculation stage text.
        /// </summary>
        private String _CalYukaShiryoText;
        #region CalYukaShiryoText
        /// <summary>
        /// 床資料計算テキスト
        /// </summary>
        [DataMember]
        public String CalYukaShiryoText
        {
            get { return this._CalYukaShiryoText; }
            set
            {
                if (value != this._CalYukaShiryoText)
                {
                    this._CalYukaShiryoText = value;

                    OnPropertyChanged("CalYukaShiryoText");
                }
            }
        }
        #endregion CalYukaShiryoText

        /// <summary>
        /// Backing field for the wall calculation stage text. The wall-type calculation has its own
        /// separate text below.
        /// </summary>
        private String _CalKabeText;
        #region CalKabeText
        /// <summary>
        /// 壁計算テキスト
        /// </summary>
        [DataMember]
        public String CalKabeText
        {
            get { return this._CalKabeText; }
            set
            {
                if (value != this._CalKabeText)
                {
                    this._CalKabeText = value;

                    OnPropertyChanged("CalKabeText");
                }
            }
        }
        #endregion CalKabeText

        /// <summary>
        /// Backing field for the wall-type calculation stage text.
        /// </summary>
        private String _CalKabeshikiText;
        #region CalKabeshikiText
        /// <summary>
        /// 壁式計算テキスト
        /// </summary>
        [DataMember]
        public String CalKabeshikiText
        {
            get { return this._CalKabeshikiText; }
            set
            {
                if (value != this._CalKabeshikiText)
                {
                    this._CalKabeshikiText = value;

                    OnPropertyChanged("CalKabeshikiText");
                }
            }
        }
        #endregion CalKabeshikiText

        /// <summary>
        /// Backing field for the stair calculation stage text.
        /// </summary>
        private String _CalKaidanText;
        #region CalKaidanText
        /// <summary>
        /// 階段計算テキスト
        /// </summary>
        [DataMember]
        public String CalKaidanText
        {
            get { return this._CalKaidanText; }
            set
            {
                if (value != this._CalKaidanText)
                {
                    this._CalKaidanText = value;

                    OnPropertyChanged("CalKaidanText");
                }
            }
        }
        #endregion CalKaidanText

        /// <summary>
        /// Backing field for the miscellaneous calculation stage text.
        /// </summary>
        private String _CalZatsuText;
        #region CalZatsuText
        /// <summary>
        /// 雑計算テキスト
        /// </summary>
        [DataMember]
        public String CalZatsuText
        {
            get { return this._CalZatsuText; }
            set
            {
                if (value != this._CalZatsuText)
                {
                    this._CalZatsuText = value;

                    OnPropertyChanged("CalZatsuText");
                }
            }
        }
        #endregion CalZatsuText

        /// <summary>
        /// Backing field for the parapet calculation stage text.
        /// </summary>
        private String _CalParapetText;
        #region CalParapetText
        /// <summary>
        /// パラペット計算テキスト
        /// </summary>
        [DataMember]
        public String CalParapetText
        {
            get { return this._CalParapetText; }
            set
            {
                if (value != this._CalParapetText)
                {
                    this._CalParapetText = value;

                    OnPropertyChanged("CalParapetText");
                }
            }
        }
        #endregion CalParapetText

        /// <summary>
        /// Backing field for the miscellaneous document calculation stage text.
        /// </summary>
        private String _CalZatsushiryoText;
        #region CalZatsushiryoText
        /// <summary>
        /// 雑資料計算テキスト
        /// </summary>
        [DataMember]
        public String CalZatsushiryoText
        {
            get { return this._CalZatsushiryoText; }
            set
            {
                if (value != this._CalZatsushiryoText)
                {
                    this._CalZatsushiryoText = value;

                    OnPropertyChanged("CalZatsushiryoText");
                }
            }
        }
        #endregion CalZatsushiryoText

        /// <summary>
        /// The summary stage texts start here. Each has its own field and notification, so updating
        /// one never refreshes another.
        /// </summary>
        private String _SumKoguchiText;
        #region SumKoguchiText
        /// <summary>
        /// 小口集計テキスト
        /// </summary>
        [DataMember]
        public String SumKoguchiText
        {
            get { return this._SumKoguchiText; }
            set
            {
                if (value != this._SumKoguchiText)
                {
                    this._SumKoguchiText = value;

                    OnPropertyChanged("SumKoguchiText");
                }
            }
        }
        #endregion SumKoguchiText

        /// <summary>
        /// Backing field for the per part and level summary text. The member name keeps its
        /// spelling as written, and the data member name follows it exactly.
        /// </summary>
        private String _SumBuiBrimenixBetsuText;
        #region SumBuiBrimenixBetsuText
        /// <summary>
        /// 部位階別集計テキスト
        /// </summary>
        [DataMember]
        public String SumBuiBrimenixBetsuText
        {
            get { return this._SumBuiBrimenixBetsuText; }
            set
            {
                if (value != this._SumBuiBrimenixBetsuText)
                {
                    this._SumBuiBrimenixBetsuText = value;

                    OnPropertyChanged("SumBuiBrimenixBetsuText");
                }
            }
        }
        #endregion SumBuiBrimenixBetsuText

        /// <summary>
        /// Backing field for the per part summary text.
        /// </summary>
        private String _SumBuiBetsuText;
        #region SumBuiBetsuText
        /// <summary>
        /// 部位別集計テキスト
        /// </summary>
        [DataMember]
        public String SumBuiBetsuText
        {
            get { return this._SumBuiBetsuText; }
            set
            {
                if (value != this._SumBuiBetsuText)
                {
                    this._SumBuiBetsuText = value;

                    OnPropertyChanged("SumBuiBetsuText");
                }
            }
        }
        #endregion SumBuiBetsuText

        /// <summary>
        /// Backing field for the per level summary text. The member name is spelled as it stands.
        /// </summary>
        private String _SumBrimenixBetsuText;
        #region SumBrimenixBetsuText
        /// <summary>
        /// 階別集計テキスト
        /// </summary>
        [DataMember]
        public String SumBrimenixBetsuText
        {
            get { return this._SumBrimenixBetsuText; }
            set
            {
                if (value != this._SumBrimenixBetsuText)
                {
                    this._SumBrimenixBetsuText = value;

                    OnPropertyChanged("SumBrimenixBetsuText");
                }
            }
        }
        #endregion SumBrimenixBetsuText

        /// <summary>
        /// Backing field for the anchor plate summary text.
        /// </summary>
        private String _SumTeichakuPlateText;
        #region SumTeichakuPlateText
        /// <summary>
        /// 定着プレート集計テキスト
        /// </summary>
        [DataMember]
        public String SumTeichakuPlateText
        {
            get { return this._SumTeichakuPlateText; }
            set
            {
                if (value != this._SumTeichakuPlateText)
                {
                    this._SumTeichakuPlateText = value;

                    OnPropertyChanged("SumTeichakuPlateText");
                }
            }
        }
        #endregion SumTeichakuPlateText

        /// <summary>
        /// Backing field for the reinforcing bar stand summary text.
        /// </summary>
        private String _SumTekinKadaiText;
        #region SumTekinKadaiText
        /// <summary>
        /// 鉄筋架台集計テキスト
        /// </summary>
        [DataMember]
        public String SumTekinKadaiText
        {
            get { return this._SumTekinKadaiText; }
            set
            {
                if (value != this._SumTekinKadaiText)
                {
                    this._SumTekinKadaiText = value;

                    OnPropertyChanged("SumTekinKadaiText");
                }
            }
        }
        #endregion SumTekinKadaiText

        /// <summary>
        /// Backing field for the kanzashi bar summary text.
        /// </summary>
        private String _SumKanzashiKinText;
        #region SumKanzashiKinText
        /// <summary>
        /// かんざし筋集計テキスト
        /// </summary>
        [DataMember]
        public String SumKanzashiKinText
        {
            get { return this._SumKanzashiKinText; }
            set
            {
                if (value != this._SumKanzashiKinText)
                {
                    this._SumKanzashiKinText = value;

                    OnPropertyChanged("SumKanzashiKinText");
                }
            }
        }
        #endregion SumKanzashiKinText

        /// <summary>
        /// Backing field for the per member summary text.
        /// </summary>
        private String _SumBuzaiBetsuText;
        #region SumBuzaiBetsuText
        /// <summary>
        /// 部材別集計テキスト
        /// </summary>
        [DataMember]
        public String SumBuzaiBetsuText
        {
            get { return this._SumBuzaiBetsuText; }
            set
            {
                if (value != this._SumBuzaiBetsuText)
                {
                    this._SumBuzaiBetsuText = value;

                    OnPropertyChanged("SumBuzaiBetsuText");
                }
            }
        }
        #endregion SumBuzaiBetsuText

        /// <summary>
        /// Backing field for the per structural material summary text.
        /// </summary>
        private String _SumKutaiZairyoBetsuText;
        #region SumKutaiZairyoBetsuText
        /// <summary>
        /// 躯体材料別集計テキスト
        /// </summary>
        [DataMember]
        public String SumKutaiZairyoBetsuText
        {
            get { return this._SumKutaiZairyoBetsuText; }
            set
            {
                if (value != this._SumKutaiZairyoBetsuText)
                {
                    this._SumKutaiZairyoBetsuText = value;

                    OnPropertyChanged("SumKutaiZairyoBetsuText");
                }
            }
        }
        #endregion SumKutaiZairyoBetsuText

        /// <summary>
        /// Backing field for the overall structure ratio summary text.
        /// </summary>
        private String _SumSogoKozoHiritsuText;
        #region SumSogoKozoHiritsuText
        /// <summary>
        /// 総合構造比率集計テキスト
        /// </summary>
        [DataMember]
        public String SumSogoKozoHiritsuText
        {
            get { return this._SumSogoKozoHiritsuText; }
            set
            {
                if (value != this._SumSogoKozoHiritsuText)
                {
                    this._SumSogoKozoHiritsuText = value;

                    OnPropertyChanged("SumSogoKozoHiritsuText");
                }
            }
        }
        #endregion SumSogoKozoHiritsuText

        /// <summary>
        /// Backing field for the anchorage summary text. It is separate from the anchor plate text
        /// above.
        /// </summary>
        private String _SumTeijakuText;
        #region SumTeijakuText
        /// <summary>
        /// 定着集計テキスト
        /// </summary>
        [DataMember]
        public String SumTeijakuText
        {
            get { return this._SumTeijakuText; }
            set
            {
                if (value != this._SumTeijakuText)
                {
                    this._SumTeijakuText = value;

                    OnPropertyChanged("SumTeijakuText");
                }
            }
        }
        #endregion SumTeijakuText

        /// <summary>
        /// Backing field for the per symbol checklist creation text.
        /// </summary>
        private String _CreateKigobetsuCheckListText;
        #region CreateKigobetsuCheckListText
        /// <summary>
        /// 記号別チェックリスト作成テキスト
        /// </summary>
        [DataMember]
        public String CreateKigobetsuCheckListText
        {
            get { return this._CreateKigobetsuCheckListText; }
            set
            {
                if (value != this._CreateKigobetsuCheckListText)
                {
                    this._CreateKigobetsuCheckListText = value;

                    OnPropertyChanged("CreateKigobetsuCheckListText");
                }
            }
        }
        #endregion CreateKigobetsuCheckListText

        /// <summary>
        /// Backing field for the check processing text.
        /// </summary>
        private String _CheckResText;
        #region CheckResText
        /// <summary>
        /// チェック処理テキスト
        /// </summary>
        [DataMember]
        public String CheckResText
        {
            get { return this._CheckResText; }
            set
            {
                if (value != this._CheckResText)
                {
                    this._CheckResText = value;

                    OnPropertyChanged("CheckResText");
                }
            }
        }
        #endregion CheckResText

        /// <summary>
        /// Backing field for the general processing text. Like the stage texts, it is null until
        /// assigned.
        /// </summary>
        private String _DoText;
        #region DoText
        /// <summary>
        /// 処理テキスト
        /// </summary>
        [DataMember]
        public String DoText
        {
            get { return this._DoText; }
            set
            {
                if (value != this._DoText)
                {
                    this._DoText = value;

                    OnPropertyChanged("DoText");
                }
            }
        }
        #endregion DoText

        /// <summary>
        /// Backing field for the progress maximum. It starts at 0.0, and no code here relates it to
        /// ProgressValue or prevents it from being zero or negative.
        /// </summary>
        private double _ProgressMax;
        #region ProgressMax
        /// <summary>
        /// 進捗度最大値
        /// </summary>
        [DataMember]
        public double ProgressMax
        {
            get { return this._ProgressMax; }
            set
            {
                // The same numeric comparison as ProgressValue applies: an equal value is ignored,
                // and NaN always notifies.
                if (value != this._ProgressMax)
                {
                    this._ProgressMax = value;

                    OnPropertyChanged("ProgressMax");
                }
            }
        }
        #endregion ProgressMax

        /// <summary>
        /// The steel summary texts follow. Each is stored and notified on its own.
        /// </summary>
        private String _SumTekkotsuDaiShukeiText;
        #region SumTekkotsuDaiShukeiText
        /// <summary>
        /// 鉄骨代集計テキスト
        /// </summary>
        [DataMember]
        public String SumTekkotsuDaiShukeiText
        {
            get { return this._SumTekkotsuDaiShukeiText; }
            set
            {
                if (value != this._SumTekkotsuDaiShukeiText)
                {
                    this._SumTekkotsuDaiShukeiText = value;

                    OnPropertyChanged("SumTekkotsuDaiShukeiText");
                }
            }
        }
        #endregion SumTekkotsuDaiShukeiText

        /// <summary>
        /// Backing field for the steel per member summary text.
        /// </summary>
        private String _SumTekkotsuBuzaibetsuShukeiText;
        #region SumTekkotsuBuzaibetsuShukeiText
        /// <summary>
        /// 鉄骨部材別集計テキスト
        /// </summary>
        [DataMember]
        public String SumTekkotsuBuzaibetsuShukeiText
        {
            get { return this._SumTekkotsuBuzaibetsuShukeiText; }
            set
            {
                if (value != this._SumTekkotsuBuzaibetsuShukeiText)
                {
                    this._SumTekkotsuBuzaibetsuShukeiText = value;

                    OnPropertyChanged("SumTekkotsuBuzaibetsuShukeiText");
                }
            }
        }
        #endregion SumTekkotsuBuzaibetsuShukeiText

        /// <summary>
        /// Backing field for the steel per part summary text. It is the last member of the data
        /// contract.
        /// </summary>
        private String _SumTekkotsuBuibetsuShukeiText;
        #region SumTekkotsuBuibetsuShukeiText
        /// <summary>
        /// 鉄骨部位別集計テキスト
        /// </summary>
        [DataMember]
        public String SumTekkotsuBuibetsuShukeiText
        {
            get { return this._SumTekkotsuBuibetsuShukeiText; }
            set
            {
                if (value != this._SumTekkotsuBuibetsuShukeiText)
                {
                    this._SumTekkotsuBuibetsuShukeiText = value;

                    OnPropertyChanged("SumTekkotsuBuibetsuShukeiText");
                }
            }
        }
        #endregion SumTekkotsuBuibetsuShukeiText
    }
}
