/*
 * A view model that wraps one UdtShiageHeyaInf room record for data binding and data-contract
 * serialization. Most properties forward their get and set straight to the wrapped Room object.
 * Their setters write and raise a change notification under their own name only when Room exists
 * and the value actually differs. A few decimal values and the RoomCopy slot live on the view
 * model itself and are never written into Room. Habaki is a display conversion of Room.HABAKI that
 * scales by 100 depending on Room.GAIBU_KEIJO_TYPE. The constructor leaves Room null, so callers
 * must assign Room before reading any forwarding property.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 集計区分関係情報のビューモデルクラス
    /// </summary>
    [DataContract()]
    public class VmShiageRoomInf : KViewModelBase
    {

        #region プロパティ

        /// <summary>
        /// Backing store for Room, and the one object every forwarding property and Habaki read and
        /// write. It stays null after construction until a caller assigns it.
        /// </summary>
        private UdtShiageHeyaInf _Room;

        /// <summary>
        /// 集計部屋間取（表示用）
        /// </summary>
        [DataMember]
        public UdtShiageHeyaInf Room
        {
            get
            {
                return this._Room;
            }
            set
            {
                // The check uses whatever equality UdtShiageHeyaInf defines for !=, so assigning
                // the same instance again raises nothing. Only the name "Room" is notified here,
                // so bindings to forwarding properties such as HEYA_NM or Habaki get no event from
                // swapping the record.
                if (this._Room != value)
                {
                    this._Room = value;
                    OnPropertyChanged("Room");
                }
            }
        }

        /// <summary>
        /// A second record slot that nothing in this class reads, fills or compares with Room.
        /// Whether Room and RoomCopy point to the same instance is up to the caller that sets them.
        /// </summary>
        private UdtShiageHeyaInf _RoomCopy;

        /// <summary>
        /// 集計部屋区分表（複製用）
        /// </summary>
        [DataMember]
        public UdtShiageHeyaInf RoomCopy
        {
            get
            {
                return this._RoomCopy;
            }
            set
            {
                // Same change check as Room: a notification for "RoomCopy" fires only when the new
                // value differs from the stored one under the type's != operator.
                if (this._RoomCopy != value)
                {
                    this._RoomCopy = value;
                    OnPropertyChanged("RoomCopy");
                }
            }
        }

        /// <summary>
        /// One of several values kept only on the view model. Unlike the forwarding properties, it
        /// is never written into Room, so it survives replacing Room and is independent of
        /// Room.KOUBAI_KEISU. It is still serialized because the property is a DataMember.
        /// </summary>
        private decimal? _KOUBAI_KEISU_F1;

        /// <summary>
        /// 矩計算用従前使用した係数を入れておく（画面上に持つのみ）その２（計算上は加算する）
        /// </summary>
        [DataMember()]
        public decimal? KOUBAI_KEISU_F1
        {
            get { return _KOUBAI_KEISU_F1; }
            set
            {
                // Nullable decimal comparison is lifted. Null versus null counts as equal and null
                // versus 0 as different, so clearing a set value raises a notification. 1.0 and
                // 1.00 compare equal, so no event fires and the stored scale stays 1.0.
                if (this._KOUBAI_KEISU_F1 != value)
                {
                    _KOUBAI_KEISU_F1 = value;
                    OnPropertyChanged("KOUBAI_KEISU_F1");
                }
            }
        }

        /// <summary>
        /// Second local coefficient slot, held and serialized the same way as KOUBAI_KEISU_F1 and
        /// likewise never forwarded to Room.
        /// </summary>
        private decimal? _KOUBAI_KEISU_F2;

        /// <summary>
        /// 矩計算用従前使用した係数を入れておく（画面上に持つのみ）その２（計算上は加算する）
        /// </summary>
        [DataMember()]
        public decimal? KOUBAI_KEISU_F2
        {
            get { return _KOUBAI_KEISU_F2; }
            set
            {
                if (this._KOUBAI_KEISU_F2 != value)
                {
                    _KOUBAI_KEISU_F2 = value;
                    OnPropertyChanged("KOUBAI_KEISU_F2");
                }
            }
        }


        /// <summary>
        /// Third local coefficient slot. Nothing here combines it with KOUBAI_KEISU_F1,
        /// KOUBAI_KEISU_F2 or Room.KOUBAI_KEISU.
        /// </summary>
        private decimal? _KOUBAI_KEISU_F;

        /// <summary>
        /// 矩計算用従前使用した係数を入れておく（画面上に持つのみ）
        /// </summary>
        [DataMember()]
        public decimal? KOUBAI_KEISU_F
        {
            get { return _KOUBAI_KEISU_F; }
            set
            {
                if (this._KOUBAI_KEISU_F != value)
                {
                    _KOUBAI_KEISU_F = value;
                    OnPropertyChanged("KOUBAI_KEISU_F");
                }
            }
        }

        /// <summary>
        /// Held on the view model rather than read from Room, so a value set here is not carried
        /// into Room when it is saved.
        /// </summary>
        private decimal? _SOKUMEN_MENSEKI;

        /// <summary>
        /// T_GD_SHIAGE_HEYA_INF.SOKUMEN_MENSEKI 用従前使用した係数を入れておく（画面上に持つのみ）
        /// </summary>
        [DataMember()]
        public decimal? SOKUMEN_MENSEKI
        {
            get { return _SOKUMEN_MENSEKI; }
            set
            {
                if (this._SOKUMEN_MENSEKI != value)
                {
                    _SOKUMEN_MENSEKI = value;
                    OnPropertyChanged("SOKUMEN_MENSEKI");
                }
            }
        }

        /// <summary>
        /// Local height value, separate from TENJO, which forwards to Room.TENJO; the two are not
        /// synchronised by this class.
        /// </summary>
        private decimal? _TAKASA;

        /// <summary>
        /// 高さ
        /// </summary>
        [DataMember()]
        public decimal? TAKASA
        {
            get { return _TAKASA; }
            set
            {
                if (this._TAKASA != value)
                {
                    _TAKASA = value;
                    OnPropertyChanged("TAKASA");
                }
            }
        }

        /// <summary>
        /// 幅木を表示用の単位（規格が「ｍ」の場合、保持値は100倍、表示時は100で割る）
        /// </summary>
        public decimal? Habaki
        {
            // Derives the display value from Room.HABAKI each time it is read, using
            // Room.GAIBU_KEIJO_TYPE as it stands at that moment. The same stored number can
            // therefore display differently after the shape type changes.
            get
            {
                // Returns null, rather than throwing, when Room is missing or HABAKI has no value.
                // Unlike the forwarding getters, Habaki is therefore safe to read before Room is
                // assigned.
                if (_Room == null)  return (null);
                if (!this._Room.HABAKI.HasValue) return (null);
                //単価マスタの規格が「ｍ」なら100で割って返す
                if ((_Room.GAIBU_KEIJO_TYPE == 6 && _Room.GAIBU_KEIJO_TYPE != null) ||
                    (_Room.GAIBU_KEIJO_TYPE == 8 && _Room.GAIBU_KEIJO_TYPE != null) ||
                    (_Room.GAIBU_KEIJO_TYPE == 9 && _Room.GAIBU_KEIJO_TYPE != null))
                {
                    // For shape types 6, 8 and 9 the stored value is in hundredths of the display
                    // unit. For example, a stored 250 with type 6 returns 2.5. Decimal division
                    // keeps this exact.
                    return (_Room.HABAKI.Value / 100);
                }
                // Any other type, including a null GAIBU_KEIJO_TYPE, returns the stored value
                // unchanged. For example, a stored 250 with type 1 shows as 250.
                return (_Room.HABAKI);
            }
            set
            {
                // With no Room the assignment is dropped silently: nothing is stored and no
                // notification fires.
                if (_Room == null) return;
                // The reverse of the getter's scaling, applied before storing. Entering 2.5 with
                // type 8 stores 250. A null value stays null because the multiplication is lifted,
                // so clearing still works.
                if ((_Room.GAIBU_KEIJO_TYPE == 6 && _Room.GAIBU_KEIJO_TYPE != null) ||
                    (_Room.GAIBU_KEIJO_TYPE == 8 && _Room.GAIBU_KEIJO_TYPE != null) ||
                    (_Room.GAIBU_KEIJO_TYPE == 9 && _Room.GAIBU_KEIJO_TYPE != null))
                {
                    value = value * 100;
                }
                // The comparison runs after scaling, so it is made in stored units. Entering 2.50
                // with type 9 gives 250.00, which equals a stored 250; nothing is written and no
                // event fires.
                if (_Room.HABAKI != value)
                {
                    _Room.HABAKI = value;
                    // The notification uses the name "Habaki". The property has no DataMember
                    // attribute, so the value is serialized only as HABAKI inside Room.
                    OnPropertyChanged("Habaki");
                }
            }

        }

        #endregion

        #region EntityDBのプロパティに合わせた実装

        /// <summary>
        /// 最終更新者コード
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            // Like every forwarding getter below, this one dereferences Room without a check, so
            // Room must be set before the value is read. As a DataMember, it is also read whenever
            // the view model is serialized.
            get { return Room.UPDATE_CD; }
            set
            {
                // This is the pattern every forwarding setter repeats. A null Room discards the
                // value with no event. Otherwise the comparison is against Room's current field,
                // and changes made directly on the Room object bypass this OnPropertyChanged call.
                if (Room != null && Room.UPDATE_CD != value)
                {
                    Room.UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        /// <summary>
        /// 柄方式以外フラグ
        /// </summary>
        [DataMember()]
        public bool? TYPE_BETSU_FLG
        {
            // A tri-state flag. Null, true and false are all distinct under the lifted !=, so
            // moving from null to false counts as a change and raises a notification.
            get { return Room.TYPE_BETSU_FLG; }
            set
            {
                if (Room != null && Room.TYPE_BETSU_FLG != value)
                {
                    Room.TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
            
        }

        /// <summary>
        /// 部屋番号
        /// </summary>
        [DataMember()]
        public int? SHIAGE_HEYA_NO
        {
            get { return Room.SHIAGE_HEYA_NO; }
            set
            {
                // Writes only Room.SHIAGE_HEYA_NO. KARI_SHIAGE_HEYA_NO is a separate field and is
                // not updated alongside it.
                if (Room != null && Room.SHIAGE_HEYA_NO != value)
                {
                    Room.SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }
            }
        }

        /// <summary>
        /// 並び順
        /// </summary>
        [DataMember()]
        public int? NARABI_JUN
        {
            get { return Room.NARABI_JUN; }
            set
            {
                if (Room != null && Room.NARABI_JUN != value)
                {
                    Room.NARABI_JUN = value;
                    OnPropertyChanged("NARABI_JUN");
                }
            }
        }

        /// <summary>
        /// データＩＤ
        /// </summary>
        [DataMember()]
        public string DATA_ID
        {
            get { return Room.DATA_ID; }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance writes nothing and raises no event.
                if (Room != null && Room.DATA_ID != value)
                {
                    Room.DATA_ID = value;
                    OnPropertyChanged("DATA_ID");
                }
            }
        }

        /// <summary>
        /// 集計区分（0:寸法区分 1:見積区分 2:Ｖｅｒ１部屋明細）
        /// </summary>
        [DataMember()]
        public int? SHIAGE_KBN
        {
            get { return Room.SHIAGE_KBN; }
            set
            {
                // Any integer or null is accepted and stored as given. The categories named in the
                // comment are not enforced here.
                if (Room != null && Room.SHIAGE_KBN != value)
                {
                    Room.SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }


        /// <summary>
        /// 改訂Ｓ
        /// </summary>
        [DataMember()]
        public string BRIMENIX_CD_S
        {
            get { return Room.BRIMENIX_CD_S; }
            set
            {
                if (Room != null && Room.BRIMENIX_CD_S != value)
                {
                    Room.BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary>
        /// 改訂Ｅ
        /// </summary>
        [DataMember()]
        public string BRIMENIX_CD_E
        {
            get { return Room.BRIMENIX_CD_E; }
            set
            {
                if (Room != null  && Room.BRIMENIX_CD_E != value)
                {
                    Room.BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary>
        /// 対象区分
        /// </summary>
        [DataMember()]
        public string TYPE_CD
        {
            get { return Room.TYPE_CD; }
            set
            {
                if (Room != null && Room.TYPE_CD != value)
                {
                    Room.TYPE_CD = value;
                    OnPropertyChanged("TYPE_CD");
                }
            }
        }

        /// <summary>
        /// 部屋ＮＯ／グループ
        /// </summary>
        [DataMember()]
        public int? HEYA_NO
        {
            get { return Room.HEYA_NO; }
            set
            {
                // Forwarded as-is. No relation to SHIAGE_HEYA_NO or KARI_SHIAGE_HEYA_NO is
                // maintained by this class.
                if (Room != null && Room.HEYA_NO != value)
                {
                    Room.HEYA_NO = value;
                    OnPropertyChanged("HEYA_NO");
                }
            }
        }

        /// <summary>
        /// 部屋名コード区分
        /// </summary>
        [DataMember()]
        public int? HEYA_NM_CD_KBN
        {
            get { return Room.HEYA_NM_CD_KBN; }
            set
            {
                if (Room != null && Room.HEYA_NM_CD_KBN != value)
                {
                    Room.HEYA_NM_CD_KBN = value;
                    OnPropertyChanged("HEYA_NM_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 部屋名
        /// </summary>
        [DataMember()]
        public string HEYA_NM
        {
            get { return Room.HEYA_NM; }
            set
            {
                if (Room != null && Room.HEYA_NM != value)
                {
                    Room.HEYA_NM = value;
                    OnPropertyChanged("HEYA_NM");
                }
            }
        }

        /// <summary>
        /// 場所名コード区分
        /// </summary>
        [DataMember()]
        public int? BASHO_NM_CD_KBN
        {
            get { return Room.BASHO_NM_CD_KBN; }
            set
            {
                if (Room != null && Room.BASHO_NM_CD_KBN != value)
                {
                    Room.BASHO_NM_CD_KBN = value;
                    OnPropertyChanged("BASHO_NM_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 場所名
        /// </summary>
        [DataMember()]
        public string BASHO_NM
        {
            get { return Room.BASHO_NM; }
            set
            {
                if (Room != null && Room.BASHO_NM != value)
                {
                    Room.BASHO_NM = value;
                    OnPropertyChanged("BASHO_NM");
                }
            }
        }

        /// <summary>
        /// 掛所
        /// </summary>
        [DataMember()]
        public int? KASHO
        {
            get { return Room.KASHO; }
            set
            {
                // Stored as an integer count on Room with no range check, so zero and negative
                // values pass through.
                if (Room != null && Room.KASHO != value)
                {
                    Room.KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        /// <summary>
        /// 最大寸法Ｘ
        /// </summary>
        [DataMember()]
        public decimal? MAX_SUNPO_X
        {
            get { return Room.MAX_SUNPO_X; }
            set
            {
                // Decimal equality ignores scale, so setting 1200.0 when 1200 is stored changes
                // nothing and the original representation stays.
                if (Room != null && Room.MAX_SUNPO_X != value)
                {
                    Room.MAX_SUNPO_X = value;
                    OnPropertyChanged("MAX_SUNPO_X");
                }
            }
        }

        /// <summary>
        /// 最大寸法Ｙ
        /// </summary>
        [DataMember()]
        public decimal? MAX_SUNPO_Y
        {
            get { return Room.MAX_SUNPO_Y; }
            set
            {
                if (Room != null && Room.MAX_SUNPO_Y != value)
                {
                    Room.MAX_SUNPO_Y = value;
                    OnPropertyChanged("MAX_SUNPO_Y");
                }
            }
        }

        /// <summary>
        /// 外部形状区分
        /// </summary>
        [DataMember()]
        public int? GAIBU_KEIJO_TYPE
        {
            get { return Room.GAIBU_KEIJO_TYPE; }
            set
            {
                // Changing the type does not rescale the stored HABAKI and raises no "Habaki"
                // notification. A stored 250 shows as 2.5 under type 6 but as 250 after switching
                // to type 1, and a bound Habaki display refreshes only when something else
                // notifies it.
                if (Room != null && Room.GAIBU_KEIJO_TYPE != value)
                {
                    Room.GAIBU_KEIJO_TYPE = value;
                    OnPropertyChanged("GAIBU_KEIJO_TYPE");
                }
            }
        }

        /// <summary>
        /// X方向増減寸法
        /// </summary>
        [DataMember()]
        public decimal? ZOGEN_SUNPO_X
        {
            get { return Room.ZOGEN_SUNPO_X; }
            set
            {
                if (Room != null && Room.ZOGEN_SUNPO_X != value)
                {
                    Room.ZOGEN_SUNPO_X = value;
                    OnPropertyChanged("ZOGEN_SUNPO_X");
                }
            }
        }

        /// <summary>
        /// Y方向増減寸法
        /// </summary>
        [DataMember()]
        public decimal? ZOGEN_SUNPO_Y
        {
            get { return Room.ZOGEN_SUNPO_Y; }
            set
            {
                if (Room != null && Room.ZOGEN_SUNPO_Y != value)
                {
                    Room.ZOGEN_SUNPO_Y = value;
                    OnPropertyChanged("ZOGEN_SUNPO_Y");
                }
            }
        }

        /// <summary>
        /// 天井高さ
        /// </summary>
        [DataMember()]
        public decimal? TENJO
        {
            get { return Room.TENJO; }
            set
            {
                if (Room != null && Room.TENJO != value)
                {
                    Room.TENJO = value;
                    OnPropertyChanged("TENJO");
                }
            }
        }

        /// <summary>
        /// 勾配係数
        /// </summary>
        [DataMember()]
        public decimal? KOUBAI_KEISU
        {
            // This is the coefficient persisted in Room. The KOUBAI_KEISU_F, KOUBAI_KEISU_F1 and
            // KOUBAI_KEISU_F2 slots above are held separately on the view model, and nothing here
            // copies between them.
            get { return Room.KOUBAI_KEISU; }
            set
            {
                if (Room != null && Room.KOUBAI_KEISU != value)
                {
                    Room.KOUBAI_KEISU = value;
                    OnPropertyChanged("KOUBAI_KEISU");
                }
            }
        }

        /// <summary>
        /// 部分コード区分
        /// </summary>
        [DataMember()]
        public int? BUBUN_CD_KBN
        {
            get { return Room.BUBUN_CD_KBN; }
            set
            {
                if (Room != null && Room.BUBUN_CD_KBN != value)
                {
                    Room.BUBUN_CD_KBN = value;
                    OnPropertyChanged("BUBUN_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 床面積
        /// </summary>
        [DataMember()]
        public decimal? YUKA_MENSEKI
        {
            get { return Room.YUKA_MENSEKI; }
            set
            {
                if (Room != null && Room.YUKA_MENSEKI != value)
                {
                    Room.YUKA_MENSEKI = value;
                    OnPropertyChanged("YUKA_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 周長
        /// </summary>
        [DataMember()]
        public decimal? SHUCHO
        {
            get { return Room.SHUCHO; }
            set
            {
                if (Room != null && Room.SHUCHO != value)
                {
                    Room.SHUCHO = value;
                    OnPropertyChanged("SHUCHO");
                }
            }
        }

        /// <summary>
        /// 壁面積割増し指定
        /// </summary>
        [DataMember()]
        public decimal? KABE_MENSEKI_HABAKI_GEN
        {
            get { return Room.KABE_MENSEKI_HABAKI_GEN; }
            set
            {
                // A plain pass-through. No adjustment by Habaki or HABAKI_SU is applied when this
                // value is set or read.
                if (Room != null && Room.KABE_MENSEKI_HABAKI_GEN != value)
                {
                    Room.KABE_MENSEKI_HABAKI_GEN = value;
                    OnPropertyChanged("KABE_MENSEKI_HABAKI_GEN");
                }
            }
        }

        /// <summary>
        /// 床数
        /// </summary>
        [DataMember()]
        public decimal? YUKA_SU
        {
            get { return Room.YUKA_SU; }
            set
            {
                if (Room != null && Room.YUKA_SU != value)
                {
                    Room.YUKA_SU = value;
                    OnPropertyChanged("YUKA_SU");
                }
            }
        }

        /// <summary>
        /// 床．床面積ｱﾀﾘ
        /// </summary>
        [DataMember()]
        public decimal? YUKA_YUKA_MENSEKI_ATARI
        {
            get { return Room.YUKA_YUKA_MENSEKI_ATARI; }
            set
            {
                if (Room != null && Room.YUKA_YUKA_MENSEKI_ATARI != value)
                {
                    Room.YUKA_YUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("YUKA_YUKA_MENSEKI_ATARI");
                }
            }
        }

        /// <summary>
        /// 幅木数
        /// </summary>
        [DataMember()]
        public decimal? HABAKI_SU
        {
            get { return Room.HABAKI_SU; }
            set
            {
                // Unlike Habaki, this count is forwarded without any scaling, whatever
                // GAIBU_KEIJO_TYPE holds.
                if (Room != null && Room.HABAKI_SU != value)
                {
                    Room.HABAKI_SU = value;
                    OnPropertyChanged("HABAKI_SU");
                }
            }
        }

        /// <summary>
        /// 幅木．周長ｱﾀﾘ
        /// </summary>
        [DataMember()]
        public decimal? HABAKI_SHUCHO_ATARI
        {
            get { return Room.HABAKI_SHUCHO_ATARI; }
            set
            {
                if (Room != null && Room.HABAKI_SHUCHO_ATARI != value)
                {
                    Room.HABAKI_SHUCHO_ATARI = value;
                    OnPropertyChanged("HABAKI_SHUCHO_ATARI");
                }
            }
        }

        /// <summary>
        /// 回り縁数
        /// </summary>
        [DataMember()]
        public decimal? MAWARIBUCHI_SU
        {
            get { return Room.MAWARIBUCHI_SU; }
            set
            {
                if (Room != null && Room.MAWARIBUCHI_SU != value)
                {
                    Room.MAWARIBUCHI_SU = value;
                    OnPropertyChanged("MAWARIBUCHI_SU");
                }
            }
        }

        /// <summary>
        /// 回り縁．周長ｱﾀﾘ
        /// </summary>
        [DataMember()]
        public decimal? MAWARIBUCHI_SHUCHO_ATARI
        {
            get { return Room.MAWARIBUCHI_SHUCHO_ATARI; }
            set
            {
                if (Room != null && Room.MAWARIBUCHI_SHUCHO_ATARI != value)
                {
                    Room.MAWARIBUCHI_SHUCHO_ATARI = value;
                    OnPropertyChanged("MAWARIBUCHI_SHUCHO_ATARI");
                }
            }
        }

        /// <summary>
        /// 天井数
        /// </summary>
        [DataMember()]
        public decimal? TENJO_SU
        {
            get { return Room.TENJO_SU; }
            set
            {
                if (Room != null && Room.TENJO_SU != value)
                {
                    Room.TENJO_SU = value;
                    OnPropertyChanged("TENJO_SU");
                }
            }
        }

        /// <summary>
        /// 天井．床面積ｱﾀﾘ
        /// </summary>
        [DataMember()]
        public decimal? TENJO_YUKA_MENSEKI_ATARI
        {
            get { return Room.TENJO_YUKA_MENSEKI_ATARI; }
            set
            {
                if (Room != null && Room.TENJO_YUKA_MENSEKI_ATARI != value)
                {
                    Room.TENJO_YUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("TENJO_YUKA_MENSEKI_ATARI");
                }
            }
        }

        /// <summary>
        /// 壁数
        /// </summary>
        [DataMember()]
        public decimal? KABE_SU
        {
            get { return Room.KABE_SU; }
            set
            {
                if (Room != null && Room.KABE_SU != value)
                {
                    Room.KABE_SU = value;
                    OnPropertyChanged("KABE_SU");
                }
            }
        }

        /// <summary>
        /// 壁係数面積
        /// </summary>
        [DataMember()]
        public decimal? KABE_KABE_MENSEKI_ATARI
        {
            get { return Room.KABE_KABE_MENSEKI_ATARI; }
            set
            {
                if (Room != null && Room.KABE_KABE_MENSEKI_ATARI != value)
                {
                    Room.KABE_KABE_MENSEKI_ATARI = value;
                    OnPropertyChanged("KABE_KABE_MENSEKI_ATARI");
                }
            }
        }

        /// <summary>
        /// 壁．床面積ｱﾀﾘ
        /// </summary>
        [DataMember()]
        public decimal? KABE_YUKA_MENSEKI_ATARI
        {
            get { return Room.KABE_YUKA_MENSEKI_ATARI; }
            set
            {
                if (Room != null && Room.KABE_YUKA_MENSEKI_ATARI != value)
                {
                    Room.KABE_YUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("KABE_YUKA_MENSEKI_ATARI");
                }
            }
        }
        /// <summary>
        /// 壁面積計
        /// </summary>
        [DataMember()]
        public decimal? KABE_MENSEKI
        {
            get { return Room.KABE_MENSEKI; }
            set
            {
                // Stored exactly as assigned. This class does not compute it from KABE_SU,
                // KABE_KABE_MENSEKI_ATARI or any other field.
                if (Room != null  && Room.KABE_MENSEKI != value)
                {
                    Room.KABE_MENSEKI = value;
                    OnPropertyChanged("KABE_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 備考
        /// </summary>
        [DataMember()]
        public string BIKO
        {
            get { return Room.BIKO; }
            set
            {
                // Null and the empty string compare as different, so switching between them writes
                // and raises a notification.
                if (Room != null && Room.BIKO != value)
                {
                    Room.BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }

        /// <summary>
        /// 担当者名
        /// </summary>
        [DataMember()]
        public string TANTOSHA_NM
        {
            get { return Room.TANTOSHA_NM; }
            set
            {
                if (Room != null && Room.TANTOSHA_NM != value)
                {
                    Room.TANTOSHA_NM = value;
                    OnPropertyChanged("TANTOSHA_NM");
                }
            }
        }

        /// <summary>
        /// ショットＮＯ
        /// </summary>
        [DataMember()]
        public int? SHOT_NO
        {
            get { return Room.SHOT_NO; }
            set
            {
                // Forwarded with the same guard. When Room is null, the assignment and its
                // notification are lost.
                if (Room != null && Room.SHOT_NO != value)
                {
                    Room.SHOT_NO = value;
                    OnPropertyChanged("SHOT_NO");
                }
            }
        }

        /// <summary>
        /// カテゴリー区分
        /// </summary>
        [DataMember()]
        public int? CATEGORY_KBN
        {
            get { return Room.CATEGORY_KBN; }
            set
            {
                if (Room != null && Room.CATEGORY_KBN != value)
                {
                    Room.CATEGORY_KBN = value;
                    OnPropertyChanged("CATEGORY_KBN");
                }
            }
        }

        /// <summary>
        /// 細目集計区分
        /// </summary>
        [DataMember()]
        public int? SAIMOKU_SHIAGE_KBN
        {
            get { return Room.SAIMOKU_SHIAGE_KBN; }
            set
            {
                if (Room != null && Room.SAIMOKU_SHIAGE_KBN != value)
                {
                    Room.SAIMOKU_SHIAGE_KBN = value;
                    OnPropertyChanged("SAIMOKU_SHIAGE_KBN");
                }
            }
        }

        /// <summary>
        /// 細目内外区分
        /// </summary>
        [DataMember()]
        public int? SAIMOKU_NAIGAI_KBN
        {
            get { return Room.SAIMOKU_NAIGAI_KBN; }
            set
            {
                if (Room != null && Room.SAIMOKU_NAIGAI_KBN != value)
                {
                    Room.SAIMOKU_NAIGAI_KBN = value;
                    OnPropertyChanged("SAIMOKU_NAIGAI_KBN");
                }
            }
        }

        /// <summary>
        /// 柱控除区分
        /// </summary>
        [DataMember()]
        public int? HASHIRA_KETSUJO_KBN
        {
            get { return Room.HASHIRA_KETSUJO_KBN; }
            set
            {
                if (Room != null && Room.HASHIRA_KETSUJO_KBN != value)
                {
                    Room.HASHIRA_KETSUJO_KBN = value;
                    OnPropertyChanged("HASHIRA_KETSUJO_KBN");
                }
            }
        }

        /// <summary>
        /// 指定カラー
        /// </summary>
        [DataMember()]
        public int? SHITEI_COLOR
        {
            get { return Room.SHITEI_COLOR; }
            set
            {
                if (Room != null && Room.SHITEI_COLOR != value)
                {
                    Room.SHITEI_COLOR = value;
                    OnPropertyChanged("SHITEI_COLOR");
                }
            }
        }

        /// <summary>
        /// 行ＮＯ
        /// </summary>
        [DataMember()]
        public int? GYO_NO
        {
            get { return Room.GYO_NO; }
            set
            {
                // Stored on Room unchanged. This class neither renumbers rows nor checks
                // uniqueness across rooms.
                if (Room != null && Room.GYO_NO != value)
                {
                    Room.GYO_NO = value;
                    OnPropertyChanged("GYO_NO");
                }
            }
        }
        /// <summary>
        /// ユーザー名
        /// </summary>
        [DataMember()]
        public string USER_NM
        {
            get { return Room.USER_NM; }
            set
            {
                if (Room != null && Room.USER_NM != value)
                {
                    Room.USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        /// <summary>
        /// 仮部屋番号
        /// </summary>
        [DataMember()]
        public int? KARI_SHIAGE_HEYA_NO
        {
            get { return Room.KARI_SHIAGE_HEYA_NO; }
            set
            {
                // Independent of SHIAGE_HEYA_NO. Setting one leaves the other untouched.
                if (Room != null && Room.KARI_SHIAGE_HEYA_NO != value)
                {
                    Room.KARI_SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("KARI_SHIAGE_HEYA_NO");
                }
            }
        }

        /// <summary>
        /// 建物種類ＮＯ
        /// </summary>
        [DataMember()]
        public int? TATEMONO_TYPE_NO
        {
            get { return Room.TATEMONO_TYPE_NO; }
            set
            {
                // The last forwarding property. Like the others, its getter needs a non-null Room,
                // and its setter ignores input when Room is null.
                if (Room != null && Room.TATEMONO_TYPE_NO != value)
                {
                    Room.TATEMONO_TYPE_NO = value;
                    OnPropertyChanged("TATEMONO_TYPE_NO");
                }
            }
        }

        #endregion

        #region Constracter

        /// <summary>
        /// Only runs the base constructor, so Room, RoomCopy and every local decimal start null. A
        /// caller must assign Room before reading any forwarding property or serializing the
        /// object.
        /// </summary>
        public VmShiageRoomInf()
            : base()
        {

        }
        #endregion
    }
}
