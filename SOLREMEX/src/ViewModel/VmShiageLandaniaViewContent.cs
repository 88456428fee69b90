/*
 * Bundles the data sets that a finishing specification panel shows for one view: room bases, room
 * shapes, pillar shapes, memory formulas, shots, shot coordinates and the takeoff rows. Each
 * property stores the sequence it is given without copying it. A notification is raised under the
 * property's own name when a different sequence is assigned. The class does not relate the
 * sequences to one another, so keeping them consistent is left to the code that fills them.
 */
using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル 仕上指定書パネルの商品コンテント
    /// </summary>
    [DataContract]
    public class VmShiageLandaniaViewContent : KViewModelBase
    {
        #region フィールド

        /// <summary>
        /// All fields start as null, so consumers must cope with a null sequence until the matching
        /// property has been set.
        /// </summary>
        private IEnumerable<UdtShiageHeyaInf> _RoomBase;
        private IEnumerable<UdtHeyaKeijoInf> _Figure;
        private IEnumerable<UdtHashiraGataInf> _PillarShape;
        private IEnumerable<UdtMemoryBukenInf> _MemoryFormula;
        private IEnumerable<UdtShotInf> _Shot;
        private IEnumerable<UdtShotZahyoInf> _ShotCoordinates;
        private IEnumerable<UdtShiageLandaniaInf> _LandaniaList;
        #endregion

        #region プロパティ

        /// <summary>
        /// 部屋ベース
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageHeyaInf> RoomBase
        {
            get { return _RoomBase; }
            set
            {
                // The field type is an interface, so != compares references. Assigning a new
                // sequence with the same items still notifies, while adding to or removing from
                // the current collection raises nothing from this class.
                if (_RoomBase != value)
                {
                    _RoomBase = value;
                    this.OnPropertyChanged("RoomBase");
                }
            }
        }

        /// <summary>
        /// Figure 図形
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtHeyaKeijoInf> Figure
        {
            get { return _Figure; }
            set
            {
                if (_Figure != value)
                {
                    _Figure = value;
                    this.OnPropertyChanged("Figure");
                }
            }
        }

        /// <summary>
        /// Pillar Shape_柱型
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtHashiraGataInf> PillarShape
        {
            get { return _PillarShape; }
            set
            {
                if (_PillarShape != value)
                {
                    _PillarShape = value;
                    this.OnPropertyChanged("PillarShape");
                }
            }
        }

        /// <summary>
        /// メモリ式(記号)
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMemoryBukenInf> MemoryFormula
        {
            get { return _MemoryFormula; }
            set
            {
                if (_MemoryFormula != value)
                {
                    _MemoryFormula = value;
                    this.OnPropertyChanged("MemoryFormula");
                }
            }
        }
        /// <summary>
        /// ショットリスト
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShotInf> Shot
        {
            get { return _Shot; }
            set
            {
                if (_Shot != value)
                {
                    _Shot = value;
                    this.OnPropertyChanged("Shot");
                }
            }
        }

        /// <summary>
        /// ショット座標リスト
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShotZahyoInf> ShotCoordinates
        {
            get { return _ShotCoordinates; }
            set
            {
                if (_ShotCoordinates != value)
                {
                    _ShotCoordinates = value;
                    this.OnPropertyChanged("ShotCoordinates");
                }
            }
        }

        /// <summary>
        /// 仕上ヒロイリスト 
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageLandaniaInf> LandaniaList
        {
            get { return _LandaniaList; }
            set
            {
                // Null to null counts as unchanged and raises nothing; replacing null with an
                // empty list raises a notification.
                if (_LandaniaList != value)
                {
                    _LandaniaList = value;
                    this.OnPropertyChanged("LandaniaList");
                }
            }
        }

        #endregion

    }


}
