/*
 * Holds one set of calculation options as separately assignable properties. Each property is
 * backed by a private field and announced through the inherited OnPropertyChanged when a different
 * value is assigned. Fourteen of them are single options typed UdtMstCalcOptionInf. The rest are
 * VmCalcOptionInf slots: BuiCode1 to BuiCode3 for each of Floor, Habaki, Wall, Mawaribuchi and
 * Tenjo, and ShukeiTaishoBuiCode1 to 2 for the same five suffixes, with Floor spelled FloorRoof.
 * No property reads or changes another, so callers may assign them in any order. Nothing here
 * validates them, and each keeps its type's default until assigned.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// Every setter below calls OnPropertyChanged from KViewModelBase with a literal string. That
    /// string must match the property's own name exactly, or a listener keyed on the name will not
    /// notice the change.
    /// </summary>
    public class VmCalOptionShiageKeisansho : KViewModelBase
    {
        /// <summary>
        /// 自動計算
        /// </summary>
        private UdtMstCalcOptionInf _AutoCalculate;
        /// <summary>
        /// 自動計算
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf AutoCalculate
        {
            // Returns the stored value as it is. Edits made to members of the returned object
            // never pass through this setter, so they raise no AutoCalculate notification.
            get
            {
                return this._AutoCalculate;
            }
            set
            {
                // The guard uses the != operator of UdtMstCalcOptionInf, so that operator decides
                // whether a distinct but equal object counts as a change. When it reports no
                // difference, nothing is stored and nothing is raised, so re-assigning the held
                // value does not wake listeners again.
                if (this._AutoCalculate != value)
                {
                    // The field is written before the notification, so a listener that reads
                    // AutoCalculate while handling it sees the new value, not the old one.
                    this._AutoCalculate = value;
                    // The name is a plain literal that nothing checks against the property.
                    // Renaming the property without changing this string leaves listeners waiting
                    // on the old name.
                    this.OnPropertyChanged("AutoCalculate");
                }
            }
        }

        /// <summary>
        /// 行計
        /// </summary>
        private UdtMstCalcOptionInf _RowTotal;
        /// <summary>
        /// 行計
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf RowTotal
        {
            get
            {
                return this._RowTotal;
            }
            set
            {
                // Suppose RowTotal already holds an object X. Assigning X again raises nothing as
                // long as X != X is false, and only a value the operator calls different replaces
                // the field.
                if (this._RowTotal != value)
                {
                    this._RowTotal = value;
                    // Only RowTotal is announced. Changing one option never raises notifications
                    // for any other property of this class.
                    this.OnPropertyChanged("RowTotal");
                }
            }
        }

        /// <summary>
        /// Within this class only the setter below writes this field, so every change made through
        /// the property is announced.
        /// </summary>
        private UdtMstCalcOptionInf _ZogenFormulaTateguKigo;
        /// <summary>
        /// The attribute sits on the property, not the field. A data-contract serializer that fills
        /// this member does so through the setter, so deserializing raises the
        /// ZogenFormulaTateguKigo notification like any other assignment.
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf ZogenFormulaTateguKigo
        {
            get
            {
                return this._ZogenFormulaTateguKigo;
            }
            set
            {
                // The same != guard as the options above. A value the operator does not treat as
                // different is dropped without notifying.
                if (this._ZogenFormulaTateguKigo != value)
                {
                    this._ZogenFormulaTateguKigo = value;
                    // This literal matches the property name. Keep the two in step if either is
                    // renamed.
                    this.OnPropertyChanged("ZogenFormulaTateguKigo");
                }
            }
        }

        /// <summary>
        /// 階用部位一
        /// </summary>
        private VmCalcOptionInf _BuiCode1Floor;
        /// <summary>
        /// 階用部位一
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode1Floor
        {
            // First of three Floor slots. BuiCode1Floor, BuiCode2Floor and BuiCode3Floor are
            // independent fields, so filling one never shifts, clears or copies into the others.
            get
            {
                return this._BuiCode1Floor;
            }
            set
            {
                // Unlike the single options above, this guard compares VmCalcOptionInf values.
                // Whether an equal-content object counts as a change therefore depends on that
                // type's != operator.
                if (this._BuiCode1Floor != value)
                {
                    this._BuiCode1Floor = value;
                    // Raised for slot 1 only. A view showing all three Floor slots has to watch
                    // BuiCode2Floor and BuiCode3Floor separately.
                    this.OnPropertyChanged("BuiCode1Floor");
                }
            }
        }

        /// <summary>
        /// 階用部位二
        /// </summary>
        private VmCalcOptionInf _BuiCode2Floor;
        /// <summary>
        /// 階用部位二
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode2Floor
        {
            get
            {
                return this._BuiCode2Floor;
            }
            set
            {
                // Slot 2 is accepted on its own. Nothing here requires slot 1 to be filled first
                // or keeps the slots packed.
                if (this._BuiCode2Floor != value)
                {
                    this._BuiCode2Floor = value;
                    this.OnPropertyChanged("BuiCode2Floor");
                }
            }
        }

        /// <summary>
        /// 階用部位三
        /// </summary>
        private VmCalcOptionInf _BuiCode3Floor;
        /// <summary>
        /// 階用部位三
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode3Floor
        {
            // Last of the Floor slots. There is no fourth slot, so a fourth value has nowhere to
            // go in this class.
            get
            {
                return this._BuiCode3Floor;
            }
            set
            {
                if (this._BuiCode3Floor != value)
                {
                    this._BuiCode3Floor = value;
                    // Announced under its own name. Slots 1 and 2 are not re-announced when slot 3
                    // changes.
                    this.OnPropertyChanged("BuiCode3Floor");
                }
            }
        }

        /// <summary>
        /// 幅木用部位一
        /// </summary>
        private VmCalcOptionInf _BuiCode1Habaki;
        /// <summary>
        /// 幅木用部位一
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode1Habaki
        {
            // The Habaki group follows the same three-slot layout as Floor, and each slot is
            // stored and announced separately.
            get
            {
                return this._BuiCode1Habaki;
            }
            set
            {
                if (this._BuiCode1Habaki != value)
                {
                    this._BuiCode1Habaki = value;
                    this.OnPropertyChanged("BuiCode1Habaki");
                }
            }
        }

        /// <summary>
        /// 幅木用部位二
        /// </summary>
        private VmCalcOptionInf _BuiCode2Habaki;
        /// <summary>
        /// 幅木用部位二
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode2Habaki
        {
            get
            {
                return this._BuiCode2Habaki;
            }
            set
            {
                // The guard and the order of store and then notify are the same as in every other
                // setter. Changing the pattern in one place would make this slot behave
                // differently from its siblings.
                if (this._BuiCode2Habaki != value)
                {
                    this._BuiCode2Habaki = value;
                    this.OnPropertyChanged("BuiCode2Habaki");
                }
            }
        }

        /// <summary>
        /// 幅木用部位三
        /// </summary>
        private VmCalcOptionInf _BuiCode3Habaki;
        /// <summary>
        /// 幅木用部位三
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode3Habaki
        {
            get
            {
                return this._BuiCode3Habaki;
            }
            set
            {
                if (this._BuiCode3Habaki != value)
                {
                    this._BuiCode3Habaki = value;
                    this.OnPropertyChanged("BuiCode3Habaki");
                }
            }
        }

        /// <summary>
        /// 壁用部位一
        /// </summary>
        private VmCalcOptionInf _BuiCode1Wall;
        /// <summary>
        /// 壁用部位一
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode1Wall
        {
            // The Wall group is another three independent slots. Assigning BuiCode1Wall has no
            // effect on the Floor or Habaki slots with the same number.
            get
            {
                return this._BuiCode1Wall;
            }
            set
            {
                if (this._BuiCode1Wall != value)
                {
                    this._BuiCode1Wall = value;
                    this.OnPropertyChanged("BuiCode1Wall");
                }
            }
        }

        /// <summary>
        /// 壁用部位二
        /// </summary>
        private VmCalcOptionInf _BuiCode2Wall;
        /// <summary>
        /// 壁用部位二
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode2Wall
        {
            get
            {
                return this._BuiCode2Wall;
            }
            set
            {
                // A rejected assignment, one that != reports as no difference, leaves slot 2
                // exactly as it was and raises nothing.
                if (this._BuiCode2Wall != value)
                {
                    this._BuiCode2Wall = value;
                    this.OnPropertyChanged("BuiCode2Wall");
                }
            }
        }

        /// <summary>
        /// 壁用部位三
        /// </summary>
        private VmCalcOptionInf _BuiCode3Wall;
        /// <summary>
        /// 壁用部位三
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode3Wall
        {
            get
            {
                return this._BuiCode3Wall;
            }
            set
            {
                if (this._BuiCode3Wall != value)
                {
                    this._BuiCode3Wall = value;
                    this.OnPropertyChanged("BuiCode3Wall");
                }
            }
        }

        /// <summary>
        /// 回縁部位一
        /// </summary>
        private VmCalcOptionInf _BuiCode1Mawaribuchi;
        /// <summary>
        /// 回縁部位一
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode1Mawaribuchi
        {
            // The Mawaribuchi group has three slots with the same store-then-notify behavior as
            // the groups above.
            get
            {
                return this._BuiCode1Mawaribuchi;
            }
            set
            {
                if (this._BuiCode1Mawaribuchi != value)
                {
                    this._BuiCode1Mawaribuchi = value;
                    this.OnPropertyChanged("BuiCode1Mawaribuchi");
                }
            }
        }

        /// <summary>
        /// 回縁部位二
        /// </summary>
        private VmCalcOptionInf _BuiCode2Mawaribuchi;
        /// <summary>
        /// 回縁部位二
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode2Mawaribuchi
        {
            get
            {
                return this._BuiCode2Mawaribuchi;
            }
            set
            {
                // As in every setter here, any value that passes the guard is stored, including a
                // null one. The setter does not check content.
                if (this._BuiCode2Mawaribuchi != value)
                {
                    this._BuiCode2Mawaribuchi = value;
                    this.OnPropertyChanged("BuiCode2Mawaribuchi");
                }
            }
        }

        /// <summary>
        /// 回縁部位三
        /// </summary>
        private VmCalcOptionInf _BuiCode3Mawaribuchi;
        /// <summary>
        /// 回縁部位三
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode3Mawaribuchi
        {
            get
            {
                return this._BuiCode3Mawaribuchi;
            }
            set
            {
                if (this._BuiCode3Mawaribuchi != value)
                {
                    this._BuiCode3Mawaribuchi = value;
                    this.OnPropertyChanged("BuiCode3Mawaribuchi");
                }
            }
        }

        /// <summary>
        /// 天井用部位一
        /// </summary>
        private VmCalcOptionInf _BuiCode1Tenjo;
        /// <summary>
        /// 天井用部位一
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode1Tenjo
        {
            // The Tenjo group is the last of the five BuiCode groups. Its three slots are the
            // final VmCalcOptionInf properties before the single options resume.
            get
            {
                return this._BuiCode1Tenjo;
            }
            set
            {
                if (this._BuiCode1Tenjo != value)
                {
                    this._BuiCode1Tenjo = value;
                    this.OnPropertyChanged("BuiCode1Tenjo");
                }
            }
        }

        /// <summary>
        /// 天井用部位二
        /// </summary>
        private VmCalcOptionInf _BuiCode2Tenjo;
        /// <summary>
        /// 天井用部位二
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode2Tenjo
        {
            get
            {
                return this._BuiCode2Tenjo;
            }
            set
            {
                if (this._BuiCode2Tenjo != value)
                {
                    this._BuiCode2Tenjo = value;
                    this.OnPropertyChanged("BuiCode2Tenjo");
                }
            }
        }

        /// <summary>
        /// 天井用部位三
        /// </summary>
        private VmCalcOptionInf _BuiCode3Tenjo;
        /// <summary>
        /// 天井用部位三
        /// </summary>
        [DataMember]
        public VmCalcOptionInf BuiCode3Tenjo
        {
            // Returns the third Tenjo slot. It keeps its default until something assigns it,
            // because no constructor here fills it.
            get
            {
                return this._BuiCode3Tenjo;
            }
            set
            {
                if (this._BuiCode3Tenjo != value)
                {
                    this._BuiCode3Tenjo = value;
                    // After this point the properties switch back to UdtMstCalcOptionInf, so their
                    // guards use that type's operator again.
                    this.OnPropertyChanged("BuiCode3Tenjo");
                }
            }
        }

        /// <summary>
        /// 室内寸法
        /// </summary>
        private UdtMstCalcOptionInf _RoomSize;
        /// <summary>
        /// 室内寸法
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf RoomSize
        {
            // A single option typed UdtMstCalcOptionInf, like AutoCalculate, and handled by the
            // same compare, store and notify pattern.
            get
            {
                return this._RoomSize;
            }
            set
            {
                if (this._RoomSize != value)
                {
                    this._RoomSize = value;
                    this.OnPropertyChanged("RoomSize");
                }
            }
        }

        /// <summary>
        /// 増減明細非出力
        /// </summary>
        private UdtMstCalcOptionInf _ZogenFormulaKigoOut;
        /// <summary>
        /// 増減明細非出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf ZogenFormulaKigoOut
        {
            // Shares a prefix with ZogenFormulaTateguKigo, but the two are separate fields.
            // Setting one neither reads nor updates the other.
            get
            {
                return this._ZogenFormulaKigoOut;
            }
            set
            {
                if (this._ZogenFormulaKigoOut != value)
                {
                    this._ZogenFormulaKigoOut = value;
                    this.OnPropertyChanged("ZogenFormulaKigoOut");
                }
            }
        }

        /// <summary>
        /// 室形状
        /// </summary>
        private UdtMstCalcOptionInf _RoomKeijo;
        /// <summary>
        /// 室形状
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf RoomKeijo
        {
            get
            {
                return this._RoomKeijo;
            }
            set
            {
                // Only a value that differs under != reaches the assignment and the RoomKeijo
                // notification.
                if (this._RoomKeijo != value)
                {
                    this._RoomKeijo = value;
                    this.OnPropertyChanged("RoomKeijo");
                }
            }
        }

        /// <summary>
        /// 納まり出力
        /// </summary>
        private UdtMstCalcOptionInf _KikakuLineOutput;
        /// <summary>
        /// 納まり出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf KikakuLineOutput
        {
            // VmCalOptionShiageList also declares a KikakuLineOutput. It is a separate field on a
            // separate class, and nothing here keeps the two in step.
            get
            {
                return this._KikakuLineOutput;
            }
            set
            {
                if (this._KikakuLineOutput != value)
                {
                    this._KikakuLineOutput = value;
                    this.OnPropertyChanged("KikakuLineOutput");
                }
            }
        }

        /// <summary>
        /// 工区名出力
        /// </summary>
        private UdtMstCalcOptionInf _BashoMeishoOutput;
        /// <summary>
        /// 工区名出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf BashoMeishoOutput
        {
            // The same name also appears on VmCalOptionShiageList. Assigning this one leaves that
            // class's copy untouched.
            get
            {
                return this._BashoMeishoOutput;
            }
            set
            {
                if (this._BashoMeishoOutput != value)
                {
                    this._BashoMeishoOutput = value;
                    this.OnPropertyChanged("BashoMeishoOutput");
                }
            }
        }

        /// <summary>
        /// Typed UdtMstCalcOptionInf like the other single options rather than a numeric type, so
        /// its content gets no range check here.
        /// </summary>
        private UdtMstCalcOptionInf _RoofKobaiEfectiveDigit;
        /// <summary>
        /// Marked for data-contract serialization. The guard in the setter still applies when a
        /// serializer assigns it.
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf RoofKobaiEfectiveDigit
        {
            get
            {
                return this._RoofKobaiEfectiveDigit;
            }
            set
            {
                if (this._RoofKobaiEfectiveDigit != value)
                {
                    this._RoofKobaiEfectiveDigit = value;
                    this.OnPropertyChanged("RoofKobaiEfectiveDigit");
                }
            }
        }

        /// <summary>
        /// 資料出力
        /// </summary>
        private UdtMstCalcOptionInf _ShiryoSuryo;
        /// <summary>
        /// 資料出力
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf ShiryoSuryo
        {
            // Returns the stored ShiryoSuryo value as it is, with no computation or defaulting in
            // the getter.
            get
            {
                return this._ShiryoSuryo;
            }
            set
            {
                if (this._ShiryoSuryo != value)
                {
                    this._ShiryoSuryo = value;
                    this.OnPropertyChanged("ShiryoSuryo");
                }
            }
        }

        /// <summary>
        /// Written only by the OneShiageTotal setter in this class.
        /// </summary>
        private UdtMstCalcOptionInf _OneShiageTotal;
        /// <summary>
        /// Exposed for data-contract serialization through the property, the same way as the other
        /// single options.
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf OneShiageTotal
        {
            get
            {
                return this._OneShiageTotal;
            }
            set
            {
                if (this._OneShiageTotal != value)
                {
                    this._OneShiageTotal = value;
                    this.OnPropertyChanged("OneShiageTotal");
                }
            }
        }

        /// <summary>
        /// 立具数量計算式
        /// </summary>
        private UdtMstCalcOptionInf _TateguCalcFormula;
        /// <summary>
        /// 立具数量計算式
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf TateguCalcFormula
        {
            // TateguCalcFormula, TateguKigoSuryoGenHoho and ZogenFormulaTateguKigo are stored
            // independently. No setter here derives one from another.
            get
            {
                return this._TateguCalcFormula;
            }
            set
            {
                if (this._TateguCalcFormula != value)
                {
                    this._TateguCalcFormula = value;
                    this.OnPropertyChanged("TateguCalcFormula");
                }
            }
        }

        /// <summary>
        /// 立具記号数量計
        /// </summary>
        private UdtMstCalcOptionInf _TateguKigoSuryoGenHoho;
        /// <summary>
        /// 立具記号数量計
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf TateguKigoSuryoGenHoho
        {
            get
            {
                return this._TateguKigoSuryoGenHoho;
            }
            set
            {
                // Assignments that the operator treats as unchanged are ignored without notifying.
                if (this._TateguKigoSuryoGenHoho != value)
                {
                    this._TateguKigoSuryoGenHoho = value;
                    this.OnPropertyChanged("TateguKigoSuryoGenHoho");
                }
            }
        }

        /// <summary>
        /// Written only by the SankakukeiKonkyoOutput setter in this class.
        /// </summary>
        private UdtMstCalcOptionInf _SankakukeiKonkyoOutput;
        /// <summary>
        /// This is the last single option. The properties after it form the ShukeiTaisho groups.
        /// </summary>
        [DataMember]
        public UdtMstCalcOptionInf SankakukeiKonkyoOutput
        {
            get
            {
                return this._SankakukeiKonkyoOutput;
            }
            set
            {
                if (this._SankakukeiKonkyoOutput != value)
                {
                    this._SankakukeiKonkyoOutput = value;
                    this.OnPropertyChanged("SankakukeiKonkyoOutput");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード①+床
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode1FloorRoof;
        /// <summary>
        /// 種別集計対象部位コード①+床
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode1FloorRoof
        {
            // The ShukeiTaisho groups have only slots 1 and 2, unlike the three BuiCode slots.
            // Their Floor group is named FloorRoof, so bindings must use that exact name.
            get
            {
                return this._ShukeiTaishoBuiCode1FloorRoof;
            }
            set
            {
                if (this._ShukeiTaishoBuiCode1FloorRoof != value)
                {
                    this._ShukeiTaishoBuiCode1FloorRoof = value;
                    this.OnPropertyChanged("ShukeiTaishoBuiCode1FloorRoof");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード②+床
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode2FloorRoof;
        /// <summary>
        /// 種別集計対象部位コード②+床
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode2FloorRoof
        {
            get
            {
                return this._ShukeiTaishoBuiCode2FloorRoof;
            }
            set
            {
                // Slot 2 is independent of slot 1, and assigning it does not require slot 1 to be
                // set.
                if (this._ShukeiTaishoBuiCode2FloorRoof != value)
                {
                    this._ShukeiTaishoBuiCode2FloorRoof = value;
                    this.OnPropertyChanged("ShukeiTaishoBuiCode2FloorRoof");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード①+幅木
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode1Habaki;
        /// <summary>
        /// 種別集計対象部位コード①+幅木
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode1Habaki
        {
            // The Habaki pair follows the same two-slot pattern. Each slot notifies under its own
            // name.
            get
            {
                return this._ShukeiTaishoBuiCode1Habaki;
            }
            set
            {
                if (this._ShukeiTaishoBuiCode1Habaki != value)
                {
                    this._ShukeiTaishoBuiCode1Habaki = value;
                    this.OnPropertyChanged("ShukeiTaishoBuiCode1Habaki");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード②+幅木
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode2Habaki;
        /// <summary>
        /// 種別集計対象部位コード②+幅木
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode2Habaki
        {
            get
            {
                return this._ShukeiTaishoBuiCode2Habaki;
            }
            set
            {
                if (this._ShukeiTaishoBuiCode2Habaki != value)
                {
                    this._ShukeiTaishoBuiCode2Habaki = value;
                    this.OnPropertyChanged("ShukeiTaishoBuiCode2Habaki");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード①+壁
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode1Wall;
        /// <summary>
        /// 種別集計対象部位コード①+壁
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode1Wall
        {
            // The Wall pair works the same way. The BuiCode and ShukeiTaisho properties are
            // separate fields, and nothing here keeps them in sync.
            get
            {
                return this._ShukeiTaishoBuiCode1Wall;
            }
            set
            {
                if (this._ShukeiTaishoBuiCode1Wall != value)
                {
                    this._ShukeiTaishoBuiCode1Wall = value;
                    this.OnPropertyChanged("ShukeiTaishoBuiCode1Wall");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード②+壁
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode2Wall;
        /// <summary>
        /// 種別集計対象部位コード②+壁
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode2Wall
        {
            get
            {
                return this._ShukeiTaishoBuiCode2Wall;
            }
            set
            {
                if (this._ShukeiTaishoBuiCode2Wall != value)
                {
                    this._ShukeiTaishoBuiCode2Wall = value;
                    this.OnPropertyChanged("ShukeiTaishoBuiCode2Wall");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード①+天井
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode1Tenjo;
        /// <summary>
        /// 種別集計対象部位コード①+天井
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode1Tenjo
        {
            // In this group Tenjo is declared before Mawaribuchi, the reverse of the BuiCode
            // groups. Declaration order changes no behavior, and a data-contract serializer orders
            // members by name unless an Order is given.
            get
            {
                return this._ShukeiTaishoBuiCode1Tenjo;
            }
            set
            {
                if (this._ShukeiTaishoBuiCode1Tenjo != value)
                {
                    this._ShukeiTaishoBuiCode1Tenjo = value;
                    this.OnPropertyChanged("ShukeiTaishoBuiCode1Tenjo");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード②+天井
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode2Tenjo;
        /// <summary>
        /// 種別集計対象部位コード②+天井
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode2Tenjo
        {
            get
            {
                return this._ShukeiTaishoBuiCode2Tenjo;
            }
            set
            {
                if (this._ShukeiTaishoBuiCode2Tenjo != value)
                {
                    this._ShukeiTaishoBuiCode2Tenjo = value;
                    this.OnPropertyChanged("ShukeiTaishoBuiCode2Tenjo");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード①+回縁
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode1Mawaribuchi;
        /// <summary>
        /// 種別集計対象部位コード①+回縁
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode1Mawaribuchi
        {
            // The Mawaribuchi pair is the last group, with slots 1 and 2 only.
            get
            {
                return this._ShukeiTaishoBuiCode1Mawaribuchi;
            }
            set
            {
                if (this._ShukeiTaishoBuiCode1Mawaribuchi != value)
                {
                    this._ShukeiTaishoBuiCode1Mawaribuchi = value;
                    this.OnPropertyChanged("ShukeiTaishoBuiCode1Mawaribuchi");
                }
            }
        }

        /// <summary>
        /// 種別集計対象部位コード②+回縁
        /// </summary>
        private VmCalcOptionInf _ShukeiTaishoBuiCode2Mawaribuchi;
        /// <summary>
        /// 種別集計対象部位コード②+回縁
        /// </summary>
        [DataMember]
        public VmCalcOptionInf ShukeiTaishoBuiCode2Mawaribuchi
        {
            get
            {
                return this._ShukeiTaishoBuiCode2Mawaribuchi;
            }
            set
            {
                if (this._ShukeiTaishoBuiCode2Mawaribuchi != value)
                {
                    this._ShukeiTaishoBuiCode2Mawaribuchi = value;
                    // Final notification in the class. Nothing else is raised after it, and the
                    // class adds no members beyond these properties.
                    this.OnPropertyChanged("ShukeiTaishoBuiCode2Mawaribuchi");
                }
            }
        }
    }
}
