/*
 * Describes one saved file in a list: its name, last update time, property name and selection
 * state, each notifying on change and serialized as a data member.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.ViewModel {
    [DataContract()]
    public class VmTrashFileInf : RcVmBase {
        // 退避ファイル名
        private string _FileName;
        // 更新日時
        private DateTime? _UpdateDate;
        // 物件名
        private string _BukenName;
        // 選択状態
        private bool? _IsSelected;

        // プロパティ

        // 退避ファイル名
        [DataMember()]
        public string FileName {
            get { return this._FileName; }
            set {
                if (value != this._FileName) {
                    this._FileName = value;
                    this.OnPropertyChanged("FileName");
                }
            }
        }

        // 更新日時
        [DataMember()]
        public DateTime? UpdateDate {
            get { return this._UpdateDate; }
            set {
                // Lifted comparison on DateTime?: null to a date notifies, two nulls are equal and
                // skip the notice, and two dates notify only if their ticks differ.
                if (value != this._UpdateDate) {
                    this._UpdateDate = value;
                    this.OnPropertyChanged("UpdateDate");
                }
            }
        }
        
        // 物件名
        [DataMember()]
        public string BukenName {
            get { return this._BukenName; }
            set {
                if (value != this._BukenName) {
                    this._BukenName = value;
                    this.OnPropertyChanged("BukenName");
                }
            }
        }

        // 選択状態
        [DataMember()]
        public bool? IsSelected {
            get { return this._IsSelected; }
            set {
                // bool? has three states; going from null to false notifies because null differs
                // from false, so a fresh instance starts in neither state rather than unselected.
                if (value != this._IsSelected) {
                    this._IsSelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }
    }
}
