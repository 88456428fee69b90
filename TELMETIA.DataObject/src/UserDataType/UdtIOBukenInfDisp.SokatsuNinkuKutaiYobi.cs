/*
 * Exposes a flat set of nullable decimal, nullable int and string values as change-notifying
 * properties of a partial data class. Each getter returns its backing field as stored. Each setter
 * first compares the new value with the one held, and only if they differ does it assign the value
 * and call OnPropertyChanged with the property's own name. Every property carries [DataMember], so
 * it is part of the class's data contract under its property name. No property reads or writes
 * another, so totals, ratios, headings and unit strings that belong together must be kept
 * consistent by whatever code sets them.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TELMETIA.DataObject.UserDataType
{
    public partial class UdtIOBukenInfDisp : KUserDataTypeBase
    {
        #region ■汎用プロパティ

        /// <summary>
        /// 総括_地下_面積あたりコンクリート量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1
        {
            // Returns the backing field unchanged, so a value that was never set reads as null
            // rather than zero, and callers that format it must handle null.
            get { return _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1; }
            // The lifted != on decimal? treats two nulls as equal and null versus any number as
            // different, so clearing a set value notifies, while clearing an already null one does
            // nothing.
            set { if (_SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1 != value) { _SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1"); } }
        }
        /// <summary>
        /// 総括_地下_面積あたり型枠量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1; }
            // Decimal equality ignores trailing zeros. With 1.0m held, assigning 1.00m compares
            // equal, so the field keeps 1.0m and no notification fires, which matters if the scale
            // affects how the figure is printed.
            set { if (_SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1 != value) { _SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1"); } }
        }
        /// <summary>
        /// 総括_地下_面積あたり鉄筋量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKIN_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIKA_TEKIN_PERMENSEKI_1; }
            // The name passed to OnPropertyChanged is a string literal rather than being taken
            // from the property, so renaming this property without editing the literal makes the
            // notification report the old name.
            set { if (_SOKATSU_CHIKA_TEKIN_PERMENSEKI_1 != value) { _SOKATSU_CHIKA_TEKIN_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERMENSEKI_1"); } }
        }
        /// <summary>
        /// 総括_地下_面積あたり鉄骨量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1; }
            // Setting this figure does not touch the unit string in the next property, because
            // each setter raises only its own name; a value and its unit therefore change as two
            // separate notifications.
            set { if (_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1 != value) { _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1"); } }
        }
        /// <summary>
        /// 総括_地下_面積あたり鉄骨量_単位１
        /// </summary>
        [DataMember]
        public string SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1
        {
            // Returns whatever text was last assigned, null included. Nothing here checks that it
            // suits the per-area steel figure held above.
            get { return _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1; }
            // String != compares character contents ordinally, so assigning a different instance
            // with the same characters is ignored, while a change only in letter case counts as a
            // change and notifies.
            set { if (_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1 != value) { _SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1 = value; OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1"); } }
        }
        /// <summary>
        /// 総括_地下_コンクリートあたり型枠量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1
        {
            get { return _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1; }
            // The field is assigned before OnPropertyChanged is called, so a handler that reads
            // this property back while reacting already sees the new value.
            set { if (_SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1 != value) { _SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1 = value; OnPropertyChanged("SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1"); } }
        }
        /// <summary>
        /// 総括_地下_コンクリートあたり鉄筋量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKIN_PERCONCRETE_1
        {
            // This ratio is stored exactly as given and is never derived here, so it is not
            // recomputed when the related quantity or concrete properties change.
            get { return _SOKATSU_CHIKA_TEKIN_PERCONCRETE_1; }
            set { if (_SOKATSU_CHIKA_TEKIN_PERCONCRETE_1 != value) { _SOKATSU_CHIKA_TEKIN_PERCONCRETE_1 = value; OnPropertyChanged("SOKATSU_CHIKA_TEKIN_PERCONCRETE_1"); } }
        }
        /// <summary>
        /// 総括_地下_コンクリートあたり鉄骨量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1
        {
            get { return _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1; }
            // The equality guard means repeating a value does not repeat the event: setting 5m
            // twice in a row notifies only on the first assignment.
            set { if (_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1 != value) { _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1 = value; OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1"); } }
        }
        /// <summary>
        /// 総括_地下_コンクリートあたり鉄骨量_単位１
        /// </summary>
        [DataMember]
        public string SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1
        {
            get { return _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1; }
            // Same compare, assign and notify pattern as the per-area unit string; the text is
            // accepted as is, with no check against a list of units.
            set { if (_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1 != value) { _SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1 = value; OnPropertyChanged("SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1"); } }
        }
        /// <summary>
        /// 総括_地上_数量_コンクリート１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_CONCRETE_1
        {
            // The SURYO quantity properties start here and are followed by per-area and
            // per-concrete properties whose names and types match the CHIKA set above; the two
            // sets share no fields.
            get { return _SOKATSU_CHIJO_SURYO_CONCRETE_1; }
            set { if (_SOKATSU_CHIJO_SURYO_CONCRETE_1 != value) { _SOKATSU_CHIJO_SURYO_CONCRETE_1 = value; OnPropertyChanged("SOKATSU_CHIJO_SURYO_CONCRETE_1"); } }
        }
        /// <summary>
        /// 総括_地上_数量_型枠１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_KATAWAKU_1
        {
            get { return _SOKATSU_CHIJO_SURYO_KATAWAKU_1; }
            set { if (_SOKATSU_CHIJO_SURYO_KATAWAKU_1 != value) { _SOKATSU_CHIJO_SURYO_KATAWAKU_1 = value; OnPropertyChanged("SOKATSU_CHIJO_SURYO_KATAWAKU_1"); } }
        }
        /// <summary>
        /// 総括_地上_数量_鉄筋１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_TEKIN_1
        {
            get { return _SOKATSU_CHIJO_SURYO_TEKIN_1; }
            // Uses the same decimal? guard as the other quantities, so null and zero are distinct
            // states: going from null to 0m notifies, and going from 0m to 0m does not.
            set { if (_SOKATSU_CHIJO_SURYO_TEKIN_1 != value) { _SOKATSU_CHIJO_SURYO_TEKIN_1 = value; OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKIN_1"); } }
        }
        /// <summary>
        /// 総括_地上_数量_鉄骨_見出し１
        /// </summary>
        [DataMember]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1
        {
            // This heading string, the steel quantity below and its unit string are three
            // independent properties; setting one leaves the other two as they were.
            get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1; }
            set { if (_SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1 != value) { _SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1 = value; OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1"); } }
        }
        /// <summary>
        /// 総括_地上_数量_鉄骨１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_SURYO_TEKOTSU_1
        {
            // The quantity is held as decimal?, so any scale the caller supplies is kept. For
            // example, 12.345m stays 12.345m, because no rounding happens in this setter.
            get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_1; }
            set { if (_SOKATSU_CHIJO_SURYO_TEKOTSU_1 != value) { _SOKATSU_CHIJO_SURYO_TEKOTSU_1 = value; OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_1"); } }
        }
        /// <summary>
        /// 総括_地上_数量_鉄骨_単位１
        /// </summary>
        [DataMember]
        public string SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1
        {
            get { return _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1; }
            // No trimming or normalising is done, so " t" and "t" differ and switching between
            // them raises a notification.
            set { if (_SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1 != value) { _SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1 = value; OnPropertyChanged("SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1"); } }
        }
        /// <summary>
        /// 総括_地上_面積あたりコンクリート量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1
        {
            // The per-area concrete value is not computed from SOKATSU_CHIJO_SURYO_CONCRETE_1.
            // Changing that quantity leaves this property unchanged until it is assigned itself.
            get { return _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1; }
            set { if (_SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1 != value) { _SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_CHIJO_CONCRETE_PERMENSEKI_1"); } }
        }
        /// <summary>
        /// 総括_地上_面積あたり型枠量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1; }
            set { if (_SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1 != value) { _SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERMENSEKI_1"); } }
        }
        /// <summary>
        /// 総括_地上_面積あたり鉄筋量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKIN_PERMENSEKI_1
        {
            // The getter has no side effects, so reading it any number of times raises no
            // notification and changes no state.
            get { return _SOKATSU_CHIJO_TEKIN_PERMENSEKI_1; }
            set { if (_SOKATSU_CHIJO_TEKIN_PERMENSEKI_1 != value) { _SOKATSU_CHIJO_TEKIN_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERMENSEKI_1"); } }
        }
        /// <summary>
        /// 総括_地上_面積あたり鉄骨量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1
        {
            get { return _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1; }
            set { if (_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1 != value) { _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1"); } }
        }
        /// <summary>
        /// 総括_地上_面積あたり鉄骨量_単位１
        /// </summary>
        [DataMember]
        public string SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1
        {
            get { return _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1; }
            // As with the CHIKA unit strings, this text is not linked to the decimal beside it;
            // keeping value and unit in step is the caller's job.
            set { if (_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1 != value) { _SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1 = value; OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1"); } }
        }
        /// <summary>
        /// 総括_地上_コンクリートあたり型枠量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1
        {
            get { return _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1; }
            set { if (_SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1 != value) { _SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1 = value; OnPropertyChanged("SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1"); } }
        }
        /// <summary>
        /// 総括_地上_コンクリートあたり鉄筋量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKIN_PERCONCRETE_1
        {
            // Each setter notifies only for itself, so a view bound to a computed display of
            // several of these ratios must listen to every one of them.
            get { return _SOKATSU_CHIJO_TEKIN_PERCONCRETE_1; }
            set { if (_SOKATSU_CHIJO_TEKIN_PERCONCRETE_1 != value) { _SOKATSU_CHIJO_TEKIN_PERCONCRETE_1 = value; OnPropertyChanged("SOKATSU_CHIJO_TEKIN_PERCONCRETE_1"); } }
        }
        /// <summary>
        /// 総括_地上_コンクリートあたり鉄骨量１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1
        {
            get { return _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1; }
            set { if (_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1 != value) { _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1 = value; OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1"); } }
        }
        /// <summary>
        /// 総括_地上_コンクリートあたり鉄骨量_単位１
        /// </summary>
        [DataMember]
        public string SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1
        {
            get { return _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1; }
            // This is the last of the CHIJO properties; all of them follow the same guard and
            // notify order, so changing that pattern means changing each one by hand.
            set { if (_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1 != value) { _SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1 = value; OnPropertyChanged("SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1"); } }
        }
        /// <summary>
        /// 目標粗利_金額
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_MOKUHYOARARI_KG
        {
            // The amount and the rate below are stored independently. Setting this amount to a new
            // figure leaves SOKATSU_MOKUHYOARARI_RT at its old value until the rate is set as
            // well.
            get { return _SOKATSU_MOKUHYOARARI_KG; }
            set { if (_SOKATSU_MOKUHYOARARI_KG != value) { _SOKATSU_MOKUHYOARARI_KG = value; OnPropertyChanged("SOKATSU_MOKUHYOARARI_KG"); } }
        }
        /// <summary>
        /// 目標粗利_率
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_MOKUHYOARARI_RT
        {
            // No range check is made, so any decimal is accepted, including negative values or
            // values far above any expected rate.
            get { return _SOKATSU_MOKUHYOARARI_RT; }
            set { if (_SOKATSU_MOKUHYOARARI_RT != value) { _SOKATSU_MOKUHYOARARI_RT = value; OnPropertyChanged("SOKATSU_MOKUHYOARARI_RT"); } }
        }
        /// <summary>
        /// 人工建物
        /// </summary>
        [DataMember]
        public int? SOKATSU_NINKU_TATEMONO
        {
            // The value is int?, so a fractional figure must be converted by the caller first. A
            // C# explicit cast from decimal truncates toward zero, so 2.7m becomes 2.
            get { return _SOKATSU_NINKU_TATEMONO; }
            // Lifted int? comparison works like the decimal case: null to 0 notifies, and 0 to 0
            // does not.
            set { if (_SOKATSU_NINKU_TATEMONO != value) { _SOKATSU_NINKU_TATEMONO = value; OnPropertyChanged("SOKATSU_NINKU_TATEMONO"); } }
        }
        /// <summary>
        /// 人工設備
        /// </summary>
        [DataMember]
        public int? SOKATSU_NINKU_SETSUBI
        {
            get { return _SOKATSU_NINKU_SETSUBI; }
            set { if (_SOKATSU_NINKU_SETSUBI != value) { _SOKATSU_NINKU_SETSUBI = value; OnPropertyChanged("SOKATSU_NINKU_SETSUBI"); } }
        }
        /// <summary>
        /// 人工派遣
        /// </summary>
        [DataMember]
        public int? SOKATSU_NINKU_HAKEN
        {
            get { return _SOKATSU_NINKU_HAKEN; }
            set { if (_SOKATSU_NINKU_HAKEN != value) { _SOKATSU_NINKU_HAKEN = value; OnPropertyChanged("SOKATSU_NINKU_HAKEN"); } }
        }
        /// <summary>
        /// 人工_予備見出し
        /// </summary>
        [DataMember]
        public string SOKATSU_NINKU_YOBI_MIDASHI
        {
            get { return _SOKATSU_NINKU_YOBI_MIDASHI; }
            // The heading, value and unit for this slot are three separate properties with their
            // own notifications; nothing ties them together beyond their shared name prefix.
            set { if (_SOKATSU_NINKU_YOBI_MIDASHI != value) { _SOKATSU_NINKU_YOBI_MIDASHI = value; OnPropertyChanged("SOKATSU_NINKU_YOBI_MIDASHI"); } }
        }
        /// <summary>
        /// 人工_予備値
        /// </summary>
        [DataMember]
        public int? SOKATSU_NINKU_YOBI_VALUE
        {
            // Like the other int? counts, this accepts negative numbers, because no bound is
            // checked before the value is stored.
            get { return _SOKATSU_NINKU_YOBI_VALUE; }
            set { if (_SOKATSU_NINKU_YOBI_VALUE != value) { _SOKATSU_NINKU_YOBI_VALUE = value; OnPropertyChanged("SOKATSU_NINKU_YOBI_VALUE"); } }
        }
        /// <summary>
        /// 人工_予備単位
        /// </summary>
        [DataMember]
        public string SOKATSU_NINKU_YOBI_TANI
        {
            get { return _SOKATSU_NINKU_YOBI_TANI; }
            // The unit text is stored as given, and assigning the same characters again has no
            // effect.
            set { if (_SOKATSU_NINKU_YOBI_TANI != value) { _SOKATSU_NINKU_YOBI_TANI = value; OnPropertyChanged("SOKATSU_NINKU_YOBI_TANI"); } }
        }
        /// <summary>
        /// 躯体予備1_見出し
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_1
        {
            // The five KUTAIYOBI headings are separate numbered properties rather than a
            // collection, so code that works on the nth entry must name each property, and a sixth
            // entry needs a new property.
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_1; }
            set { if (_SOKATSU_KUTAIYOBI_MIDASHI_1 != value) { _SOKATSU_KUTAIYOBI_MIDASHI_1 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_1"); } }
        }
        /// <summary>
        /// 躯体予備2_見出し
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_2
        {
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_2; }
            set { if (_SOKATSU_KUTAIYOBI_MIDASHI_2 != value) { _SOKATSU_KUTAIYOBI_MIDASHI_2 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_2"); } }
        }
        /// <summary>
        /// 躯体予備3_見出し
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_3
        {
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_3; }
            set { if (_SOKATSU_KUTAIYOBI_MIDASHI_3 != value) { _SOKATSU_KUTAIYOBI_MIDASHI_3 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_3"); } }
        }
        /// <summary>
        /// 躯体予備4_見出し
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_4
        {
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_4; }
            set { if (_SOKATSU_KUTAIYOBI_MIDASHI_4 != value) { _SOKATSU_KUTAIYOBI_MIDASHI_4 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_4"); } }
        }
        /// <summary>
        /// 躯体予備5_見出し
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_MIDASHI_5
        {
            get { return _SOKATSU_KUTAIYOBI_MIDASHI_5; }
            set { if (_SOKATSU_KUTAIYOBI_MIDASHI_5 != value) { _SOKATSU_KUTAIYOBI_MIDASHI_5 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_MIDASHI_5"); } }
        }
        /// <summary>
        /// 躯体予備1_内容
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_1
        {
            // Each NAIYO_n is paired with MIDASHI_n only by its number suffix; setting a heading
            // never clears or changes the matching content.
            get { return _SOKATSU_KUTAIYOBI_NAIYO_1; }
            set { if (_SOKATSU_KUTAIYOBI_NAIYO_1 != value) { _SOKATSU_KUTAIYOBI_NAIYO_1 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_1"); } }
        }
        /// <summary>
        /// 躯体予備2_内容
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_2
        {
            get { return _SOKATSU_KUTAIYOBI_NAIYO_2; }
            set { if (_SOKATSU_KUTAIYOBI_NAIYO_2 != value) { _SOKATSU_KUTAIYOBI_NAIYO_2 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_2"); } }
        }
        /// <summary>
        /// 躯体予備3_内容
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_3
        {
            get { return _SOKATSU_KUTAIYOBI_NAIYO_3; }
            set { if (_SOKATSU_KUTAIYOBI_NAIYO_3 != value) { _SOKATSU_KUTAIYOBI_NAIYO_3 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_3"); } }
        }
        /// <summary>
        /// 躯体予備4_内容
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_4
        {
            get { return _SOKATSU_KUTAIYOBI_NAIYO_4; }
            set { if (_SOKATSU_KUTAIYOBI_NAIYO_4 != value) { _SOKATSU_KUTAIYOBI_NAIYO_4 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_4"); } }
        }
        /// <summary>
        /// 躯体予備5_内容
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NAIYO_5
        {
            get { return _SOKATSU_KUTAIYOBI_NAIYO_5; }
            set { if (_SOKATSU_KUTAIYOBI_NAIYO_5 != value) { _SOKATSU_KUTAIYOBI_NAIYO_5 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NAIYO_5"); } }
        }
        /// <summary>
        /// The NANI series, numbered 1 to 5, uses the same string guard, assignment and
        /// notification as the MIDASHI and NAIYO series.
        /// </summary>
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_1
        {
            // Returns the stored text, null when it has never been set.
            get { return _SOKATSU_KUTAIYOBI_NANI_1; }
            set { if (_SOKATSU_KUTAIYOBI_NANI_1 != value) { _SOKATSU_KUTAIYOBI_NANI_1 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_1"); } }
        }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_2
        {
            get { return _SOKATSU_KUTAIYOBI_NANI_2; }
            // The notification name is the literal with suffix 2, so copying this block to add an
            // entry means updating the field, the comparison and the literal together.
            set { if (_SOKATSU_KUTAIYOBI_NANI_2 != value) { _SOKATSU_KUTAIYOBI_NANI_2 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_2"); } }
        }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_3
        {
            get { return _SOKATSU_KUTAIYOBI_NANI_3; }
            set { if (_SOKATSU_KUTAIYOBI_NANI_3 != value) { _SOKATSU_KUTAIYOBI_NANI_3 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_3"); } }
        }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_4
        {
            get { return _SOKATSU_KUTAIYOBI_NANI_4; }
            // The guard uses ordinal string comparison, so two strings that differ only in case or
            // width count as different values.
            set { if (_SOKATSU_KUTAIYOBI_NANI_4 != value) { _SOKATSU_KUTAIYOBI_NANI_4 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_4"); } }
        }
        [DataMember]
        public string SOKATSU_KUTAIYOBI_NANI_5
        {
            get { return _SOKATSU_KUTAIYOBI_NANI_5; }
            // This is the last NANI entry; as with the other numbered series, the number of
            // entries is fixed by how many properties are declared.
            set { if (_SOKATSU_KUTAIYOBI_NANI_5 != value) { _SOKATSU_KUTAIYOBI_NANI_5 = value; OnPropertyChanged("SOKATSU_KUTAIYOBI_NANI_5"); } }
        }
        /// <summary>
        /// 総括_コンクリート_項目１
        /// </summary>
        [DataMember]
        public string SOKATSU_CONCRETE_KOMOKU_1
        {
            // The item text and the unit price below are independent. Changing the item name
            // neither resets nor checks SOKATSU_CONCRETE_TANKA_1.
            get { return _SOKATSU_CONCRETE_KOMOKU_1; }
            set { if (_SOKATSU_CONCRETE_KOMOKU_1 != value) { _SOKATSU_CONCRETE_KOMOKU_1 = value; OnPropertyChanged("SOKATSU_CONCRETE_KOMOKU_1"); } }
        }
        /// <summary>
        /// 総括_コンクリート_単価１
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CONCRETE_TANKA_1
        {
            // The decimal? guard separates an unset price (null) from a zero price (0m), and
            // assigning 1000m where 1000.00m is held is treated as no change.
            get { return _SOKATSU_CONCRETE_TANKA_1; }
            set { if (_SOKATSU_CONCRETE_TANKA_1 != value) { _SOKATSU_CONCRETE_TANKA_1 = value; OnPropertyChanged("SOKATSU_CONCRETE_TANKA_1"); } }
        }
        #endregion
    }
}
