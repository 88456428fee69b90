/*
 * Holds the shared display state of the ListLandaniaKyotsu screen: a default colour string, a
 * display flag, the VmBukenShoriMnu view model and the VmListLandaniaKyotsuCommand object that
 * carries the button commands. Each setter stores the value and calls OnPropertyChanged only when
 * it differs. Strings compare by content, the bool by value, and the two nested view models by
 * reference through an object cast.
 */
using System.Runtime.Serialization;
using System.Windows;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// [ListLandaniaKyotsu]プロパティの定義
    /// </summary>
    [DataContract]
    public class VmListLandaniaKyotsuInf : RcVmBase
    {
        #region インスタンス変数

        /// <summary>
        /// 既定色
        /// </summary>
        private string _DefaultColor;
        [DataMember]
        public string DefaultColor
        {
            get { return _DefaultColor; }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises nothing. Null and an empty string count as different.
                if (value != _DefaultColor)
                {
                    _DefaultColor = value;
                    OnPropertyChanged("DefaultColor");
                }
            }
        }

        /// <summary>
        /// 表示可能フラグ
        /// </summary>
        private bool _HyoDispFlag;
        [DataMember]
        public bool HyoDispFlag
        {
            get { return _HyoDispFlag; }
            set
            {
                if (value != _HyoDispFlag)
                {
                    _HyoDispFlag = value;
                    OnPropertyChanged("HyoDispFlag");
                }
            }
        }

        /// <summary>
        /// [VmBukenShoriMnu]クラスのviewModelを返却する
        /// </summary>
        private VmBukenShoriMnu _BukenSyoriMnuButton;
        [DataMember]
        public VmBukenShoriMnu BukenSyoriMnuButton
        {
            get { return _BukenSyoriMnuButton; }
            set
            {
                // Casting both sides to object forces a reference check, so a different
                // VmBukenShoriMnu instance with the same contents still counts as a change.
                if ((object)value != (object)_BukenSyoriMnuButton)
                {
                    _BukenSyoriMnuButton = value;
                    OnPropertyChanged("BukenSyoriMnuButton");
                }
            }
        }

        #region 画面ボタン操作

        private VmListLandaniaKyotsuCommand _ListLandaniaCommand;

        /// <summary>
        /// ボタンコマンド操作バリューオブジェクト
        /// </summary> 
        [DataMember]
        public VmListLandaniaKyotsuCommand ListLandaniaCommand
        {
            get { return _ListLandaniaCommand; }
            set
            {
                if ((object)value != (object)_ListLandaniaCommand)
                {
                    _ListLandaniaCommand = value;
                    OnPropertyChanged("ListLandaniaCommand");
                }
            }
        }
        #endregion

        #endregion
    }
}
