/*
 * Recalculates derived areas, totals, unit prices and per-area or per-volume ratios on bukenInf
 * and bukenDALRIVOInf, and writes five ratios as text into text boxes, whenever a property-changed
 * event reaches brinetroPropertyChanged. The handler runs a fixed sequence of independent
 * if-blocks. Each block compares e.PropertyName with the names of its inputs, so one event can run
 * several blocks, and the sender is never examined. Missing inputs are read as zero through
 * GetValueOrDefault, and each division written out here is guarded so that a zero or null divisor
 * stores 0. A derived field set here feeds other blocks only when a later event carries its name.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using ZENRARIA.Utility;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Common;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using ZENRARIA.DataObject;
using K_BH_CLIENT.Utility;
using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.UserDataType;
using TELMETIA.DataObject.UserDataType;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 物件概要画面クラス
    /// </summary>
    /// <remarks>
    ///     作成日 2015/05/25
    ///     更新日 2015/05/25
    /// </remarks>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        #region プロパティ

        #endregion

        #region イベント

        /// <summary>
        /// 物件情報プロパティ変更イベントハンドラ
        /// </summary>
        /// <remarks>
        ///     作成日 2015/05/27
        ///     更新日 2015/01/09
        /// </remarks>
        private void brinetroPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Scratch value for the calDivide results in the closing blocks. Each block resets and
            // reassigns it, so no value carries from one block to the next.
            decimal j;

            #region 【物件情報】

            // 延床面積フィードバック
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.NOBEYUKA_MENSEKI))
            {
                // Runs only for NOBEYUKA_MENSEKI. The floor area entered on bukenInf is mirrored
                // into NOBEYUKA_TSUBO on bukenDALRIVOInf through ChangeValueUtility.ChangeArea. An
                // edit to NOBEYUKA_TSUBO itself does not run this block.
                this.bukenDALRIVOInf.NOBEYUKA_TSUBO = ChangeValueUtility.ChangeArea(this.bukenInf.NOBEYUKA_MENSEKI);
            }

            // 施行面積フィードバック
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SEKO_MENSEKI))
            {
                // Same pattern for the construction area: SEKO_MENSEKI on bukenInf goes through
                // ChangeArea into SEKOYUKA_TSUBO. SEKO_MENSEKI also drives the next block and
                // several ratio blocks further down, so one edit to it runs all of them in the
                // same pass.
                this.bukenDALRIVOInf.SEKOYUKA_TSUBO = ChangeValueUtility.ChangeArea(this.bukenInf.SEKO_MENSEKI);
            }

            // 地上施工面積フィードバック
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SEKO_MENSEKI) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_MENSEKI))
            {
                // Above-ground construction area is the total construction area minus the basement
                // area, e.g. 10,000 − 2,000 = 8,000. The subtraction uses the nullable values
                // directly, so a null on either side gives null rather than a difference with
                // zero. CHIJO_SKO_MENSEKI is the divisor of the above-ground concrete ratio
                // further down.
                this.bukenDALRIVOInf.CHIJO_SKO_MENSEKI = this.bukenInf.SEKO_MENSEKI - this.bukenInf.SOKATSU_CHIKA_MENSEKI;
            }

            #endregion

            #region 【土木工事集計】

            // 各工事集計フィードバック
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CHOKUSETSU_KASETSU_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.DOKOJI_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.YAMADOME_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KUIKOJI_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KUIKOJI_HI_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KATAWAKU_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKOTSU_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.PC_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.MENSHIN_KG))
            {
                // Rebuilds KUTAIKOJI_KEI from the current values as the sum of
                // CHOKUSETSU_KASETSU_KG, DOKOJI_KG, KUIKOJI_KG, CONCRETE_KG, KATAWAKU_KG,
                // TEKIN_KG, TEKOTSU_KG, PC_KG and MENSHIN_KG, with each null counted as 0. Any of
                // the eleven names in the condition triggers the full recomputation; the change is
                // not applied as a difference.
                this.bukenDALRIVOInf.KUTAIKOJI_KEI = this.bukenDALRIVOInf.CHOKUSETSU_KASETSU_KG.GetValueOrDefault() +
                                                    this.bukenDALRIVOInf.DOKOJI_KG.GetValueOrDefault() +
                                                    this.bukenDALRIVOInf.KUIKOJI_KG.GetValueOrDefault() +
                                                    this.bukenDALRIVOInf.CONCRETE_KG.GetValueOrDefault() +
                                                    this.bukenDALRIVOInf.KATAWAKU_KG.GetValueOrDefault() +
                                                    this.bukenDALRIVOInf.TEKIN_KG.GetValueOrDefault() +
                                                    this.bukenDALRIVOInf.TEKOTSU_KG.GetValueOrDefault() +
                                                    this.bukenDALRIVOInf.PC_KG.GetValueOrDefault() +
                                                    this.bukenDALRIVOInf.MENSHIN_KG.GetValueOrDefault();
            }

            // 山止使用建築面積比
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.PITO_MENSEKI) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.KENCHIKU_MENSEKI))
            {
                // The zero test is false when the value is null, so the separate null test is what
                // catches a missing building area. In either case 0 is stored instead of dividing.
                if (this.bukenInf.KENCHIKU_MENSEKI == 0 ||
                    this.bukenInf.KENCHIKU_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.PITOMENSEKI_PER_KENCHIKUMENSEKI = 0;
                }
                else
                {
                    // Percentage of the pit area over the building area, e.g. 300 / 1,200 × 100 =
                    // 25. A null PITO_MENSEKI reads as 0 and gives 0%. The result is not passed
                    // through EffectiveDigit.
                    this.bukenDALRIVOInf.PITOMENSEKI_PER_KENCHIKUMENSEKI = (decimal)this.bukenDALRIVOInf.PITO_MENSEKI.GetValueOrDefault() / this.bukenInf.KENCHIKU_MENSEKI * 100;
                }
            }

            #endregion
            #region 【山留】

            // 山留除外単価
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.YAMADOME_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.DOKOJI_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.NEGIRI_SU))
            {
                // NEGIRI_SU is the divisor here. When it is zero or null, the unit value is 0
                // whatever the two cost fields hold.
                if (this.bukenDALRIVOInf.NEGIRI_SU == 0 ||
                    this.bukenDALRIVOInf.NEGIRI_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.YAMADOME_JOGAI_TN = 0;
                }
                else
                {
                    // DOKOJI_KG − YAMADOME_KG is divided by NEGIRI_SU and then passed to
                    // CommonUtility.EffectiveDigit with -2. Example: (5,000,000 − 2,000,000) /
                    // 1,000 = 3,000 before that call. If YAMADOME_KG exceeds DOKOJI_KG, the
                    // quotient is negative and passes through unchanged.
                    this.bukenDALRIVOInf.YAMADOME_JOGAI_TN = CommonUtility.EffectiveDigit((this.bukenDALRIVOInf.DOKOJI_KG.GetValueOrDefault() - this.bukenDALRIVOInf.YAMADOME_KG.GetValueOrDefault()) / this.bukenDALRIVOInf.NEGIRI_SU, -2);
                }
            }

            // 根切量／建築面積
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.NEGIRI_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.KENCHIKU_MENSEKI))
            {
                // Uses the same building-area guard as the pit-area ratio. Both blocks run when
                // KENCHIKU_MENSEKI itself changes.
                if (this.bukenInf.KENCHIKU_MENSEKI == 0 ||
                    this.bukenInf.KENCHIKU_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.NEGIRIRYO_PER_KENCHIKUMENSEKI = 0;
                }
                else
                {
                    // Excavation volume per unit of building area. It is neither scaled nor passed
                    // through EffectiveDigit, e.g. 6,000 / 1,200 = 5.
                    this.bukenDALRIVOInf.NEGIRIRYO_PER_KENCHIKUMENSEKI = this.bukenDALRIVOInf.NEGIRI_SU.GetValueOrDefault() / this.bukenInf.KENCHIKU_MENSEKI;
                }
            }

            #endregion
            #region 【杭工事】

            // 現場杭工事単価
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KUIKOJI_HI_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.GENBA_KUI_KUSAKU_SU))
            {
                // GENBA_KUI_KUSAKU_SU is the divisor for this block and the next, so a change to
                // it recalculates both.
                if (this.bukenDALRIVOInf.GENBA_KUI_KUSAKU_SU == 0 ||
                    this.bukenDALRIVOInf.GENBA_KUI_KUSAKU_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.GENBAKUI_KOJIHI_TN = 0;
                }
                else
                {
                    // KUIKOJI_HI_KG divided by GENBA_KUI_KUSAKU_SU, then EffectiveDigit with -2,
                    // e.g. 12,000,000 / 400 = 30,000 before that call.
                    this.bukenDALRIVOInf.GENBAKUI_KOJIHI_TN = CommonUtility.EffectiveDigit((this.bukenDALRIVOInf.KUIKOJI_HI_KG.GetValueOrDefault() / this.bukenDALRIVOInf.GENBA_KUI_KUSAKU_SU), -2);
                }
            }
            //現場杭工事計
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KUIKOJI_KG) ||
             e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.GENBA_KUI_KUSAKU_SU))
            {
                // Same zero-or-null guard on GENBA_KUI_KUSAKU_SU as the block above, applied to
                // the field pile total.
                if (this.bukenDALRIVOInf.GENBA_KUI_KUSAKU_SU == 0 ||
                    this.bukenDALRIVOInf.GENBA_KUI_KUSAKU_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.GENBAKUI_KOJIHI_KEI = 0;
                }
                else
                {
                    // Same divisor as the field pile unit price, but the numerator is KUIKOJI_KG
                    // instead of KUIKOJI_HI_KG. A change to KUIKOJI_KG runs this block and the
                    // prefabricated pile total, not the two unit-price blocks.
                    this.bukenDALRIVOInf.GENBAKUI_KOJIHI_KEI = CommonUtility.EffectiveDigit((this.bukenDALRIVOInf.KUIKOJI_KG.GetValueOrDefault() / this.bukenDALRIVOInf.GENBA_KUI_KUSAKU_SU), -2);
                }
            }

            // 既製杭打ち込み長当たり工事費
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KUIKOJI_HI_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KISEI_KUI_UCHIKOMI_CHO))
            {
                // KISEI_KUI_UCHIKOMI_CHO is the divisor for this block and the next.
                if (this.bukenDALRIVOInf.KISEI_KUI_UCHIKOMI_CHO == 0 ||
                    this.bukenDALRIVOInf.KISEI_KUI_UCHIKOMI_CHO == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.KISEIAKUI_KOJIHI_TN = 0;
                }
                else
                {
                    // Cost per driven length: KUIKOJI_HI_KG / KISEI_KUI_UCHIKOMI_CHO, e.g.
                    // 9,000,000 / 1,500 = 6,000, then EffectiveDigit with -2. KUIKOJI_HI_KG also
                    // drives the field pile unit price, so one edit to it updates both unit
                    // prices.
                    this.bukenDALRIVOInf.KISEIAKUI_KOJIHI_TN = CommonUtility.EffectiveDigit((this.bukenDALRIVOInf.KUIKOJI_HI_KG.GetValueOrDefault() / this.bukenDALRIVOInf.KISEI_KUI_UCHIKOMI_CHO), -2);
                }
            }

            // 既製杭工事計
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KUIKOJI_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KISEI_KUI_UCHIKOMI_CHO))
            {
                // Same guard as the block above, so a missing driven length zeroes both
                // prefabricated pile figures.
                if (this.bukenDALRIVOInf.KISEI_KUI_UCHIKOMI_CHO == 0 ||
                    this.bukenDALRIVOInf.KISEI_KUI_UCHIKOMI_CHO == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.KISEIKUI_KOJIHI_KEI = 0;
                }
                else
                {
                    // KUIKOJI_KG over the same driven length, e.g. 10,500,000 / 1,500 = 7,000
                    // before EffectiveDigit with -2.
                    this.bukenDALRIVOInf.KISEIKUI_KOJIHI_KEI = CommonUtility.EffectiveDigit(this.bukenDALRIVOInf.KUIKOJI_KG.GetValueOrDefault() / this.bukenDALRIVOInf.KISEI_KUI_UCHIKOMI_CHO, -2);
                }
            }

            #endregion
            #region 【資材数量】

            #region 【コンクリート】

            // 現場杭コンクリート㎥当りテキン量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.GENBA_KUI_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.GENBA_KUI_CONCRETE_SU))
            {
                // A zero or null field pile concrete volume leaves GENBA_KUI_TEKINRYO at 0.
                if (this.bukenDALRIVOInf.GENBA_KUI_CONCRETE_SU == 0 ||
                    this.bukenDALRIVOInf.GENBA_KUI_CONCRETE_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.GENBA_KUI_TEKINRYO = 0;
                }
                else
                {
                    // The rebar quantity is multiplied by 1,000 before dividing by the concrete
                    // volume, e.g. 50 × 1,000 / 400 = 125. EffectiveDigit is called with 1 here,
                    // where the unit-price blocks pass -2.
                    this.bukenDALRIVOInf.GENBA_KUI_TEKINRYO = CommonUtility.EffectiveDigit(this.bukenDALRIVOInf.GENBA_KUI_TEKIN_SU.GetValueOrDefault() * 1000 / this.bukenDALRIVOInf.GENBA_KUI_CONCRETE_SU, 1);
                }
            }

            // 在来コンクリート計
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1))
            {
                // Sum that leaves out CONCRETE_ZAIRAI_DOMA_SU: foundation + basement +
                // above-ground concrete, e.g. 500 + 300 + 900 = 1,700. It is the divisor of the
                // concrete, formwork and rebar unit price and of the whole formwork per concrete
                // ratio.
                this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI = this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU.GetValueOrDefault() + this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1.GetValueOrDefault() + this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1.GetValueOrDefault();
            }
            // Same three inputs plus CONCRETE_ZAIRAI_DOMA_SU, so the two conventional totals
            // always differ by exactly that field. A change to CONCRETE_ZAIRAI_DOMA_SU alone
            // updates only this total.
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_SU))
            {
                // e.g. 1,700 + 200 = 1,900. CONCRETE_ZAIRAI_KEI feeds the whole concrete total
                // below, several per-concrete ratios and two text boxes. Those run when an event
                // for this name arrives.
                this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI = this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU.GetValueOrDefault() + this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1.GetValueOrDefault() + this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1.GetValueOrDefault() + this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_SU.GetValueOrDefault();
            }

            // コンクリート打設㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SO_PC_SU))
            {
                // Copies the PC volume total SO_PC_SU, which the 合計 section sums from the nine
                // part volumes, into CONCRETE_PC_KISO_SU. A null total is stored as 0.
                this.bukenDALRIVOInf.CONCRETE_PC_KISO_SU = (this.bukenDALRIVOInf.SO_PC_SU.GetValueOrDefault());
            }
            // Both inputs are fields this handler sets itself, so this block runs on the events
            // for those names, not in the same pass as the inputs behind them.
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI) ||
                e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_PC_KISO_SU))
            {
                // Whole concrete quantity on bukenInf = conventional total + PC total, e.g. 1,900
                // + 400 = 2,300. It feeds the per-construction-area concrete ratio, the
                // formwork-per-concrete ratio that subtracts CONCRETE_ZAIRAI_DOMA_SU, and the
                // total rebar per concrete ratio.
                this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1 = (this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI.GetValueOrDefault() + this.bukenDALRIVOInf.CONCRETE_PC_KISO_SU.GetValueOrDefault());
            }

            // ｺﾝｸﾘｰﾄ打設原単位
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SUTEKONTOUIRI_SURYO_CONCRETE))
            {
                // A zero or null SUTEKONTOUIRI_SURYO_CONCRETE stores 0 as the placement unit cost.
                if (this.bukenDALRIVOInf.SUTEKONTOUIRI_SURYO_CONCRETE == 0 ||
                    this.bukenDALRIVOInf.SUTEKONTOUIRI_SURYO_CONCRETE == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_CONCRETE_TN = 0;
                }
                else
                {
                    // CONCRETE_KG / SUTEKONTOUIRI_SURYO_CONCRETE, e.g. 30,000,000 / 2,000 =
                    // 15,000, then EffectiveDigit with -2.
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_CONCRETE_TN = CommonUtility.EffectiveDigit((this.bukenDALRIVOInf.CONCRETE_KG.GetValueOrDefault() / this.bukenDALRIVOInf.SUTEKONTOUIRI_SURYO_CONCRETE), -2);
                }
            }

            // ｺﾝｸﾘｰﾄ・型枠・ﾃｷﾝ単価
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KATAWAKU_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI))
            {
                // The divisor is the conventional concrete total without CONCRETE_ZAIRAI_DOMA_SU,
                // that is, the first of the two sums above.
                if (this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI == 0 ||
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_CRF_TN = 0;
                }
                else
                {
                    // The combined cost of concrete, formwork and rebar over that volume, e.g.
                    // (30,000,000 + 20,000,000 + 35,000,000) / 1,700 = 50,000, then EffectiveDigit
                    // with -2. Any of the three costs or the volume triggers it.
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_CRF_TN = CommonUtility.EffectiveDigit((this.bukenDALRIVOInf.CONCRETE_KG.GetValueOrDefault() + this.bukenDALRIVOInf.KATAWAKU_KG.GetValueOrDefault() + this.bukenDALRIVOInf.TEKIN_KG.GetValueOrDefault()) / this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI, -2);
                }
            }

            // 基礎コンクリート／建築面積
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.KENCHIKU_MENSEKI))
            {
                // Building-area guard again. Three blocks divide by KENCHIKU_MENSEKI, and each
                // repeats this check.
                if (this.bukenInf.KENCHIKU_MENSEKI == 0 ||
                    this.bukenInf.KENCHIKU_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.ZAIRAI_KISOSUPERKENCHIKUMENSEKI = 0;
                }
                else
                {
                    // Multiplied by 100 before dividing, then EffectiveDigit with 1, e.g. 500 ×
                    // 100 / 1,200 ≈ 41.67 before that call.
                    this.bukenDALRIVOInf.ZAIRAI_KISOSUPERKENCHIKUMENSEKI = CommonUtility.EffectiveDigit((this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU.GetValueOrDefault() * 100) / this.bukenInf.KENCHIKU_MENSEKI, 1);
                }
            }

            // 地下コンクリート／地下面積
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_MENSEKI))
            {
                // A zero or null basement area stores 0.
                if (this.bukenInf.SOKATSU_CHIKA_MENSEKI == 0 ||
                    this.bukenInf.SOKATSU_CHIKA_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.ZAIRAI_CHIKASUPERCHIKAMENSEKI = 0;
                }
                else
                {
                    // Basement concrete × 100 / basement area, e.g. 300 × 100 / 2,000 = 15, then
                    // EffectiveDigit with 1.
                    this.bukenDALRIVOInf.ZAIRAI_CHIKASUPERCHIKAMENSEKI = CommonUtility.EffectiveDigit(this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1.GetValueOrDefault() * 100 / this.bukenInf.SOKATSU_CHIKA_MENSEKI, 1);
                }
            }

            // 地上コンクリート／地上施工面積
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CHIJO_SKO_MENSEKI))
            {
                // The divisor is CHIJO_SKO_MENSEKI, computed near the top. If that subtraction
                // produced null because an input was null, this null test stores 0.
                if (this.bukenDALRIVOInf.CHIJO_SKO_MENSEKI == 0 ||
                    this.bukenDALRIVOInf.CHIJO_SKO_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.ZAIRAI_CHIKASUPERCHIJOMENSEKI = 0;
                }
                else
                {
                    // Above-ground concrete × 100 / above-ground construction area, e.g. 900 × 100
                    // / 8,000 = 11.25, then EffectiveDigit with 1.
                    this.bukenDALRIVOInf.ZAIRAI_CHIKASUPERCHIJOMENSEKI = CommonUtility.EffectiveDigit(this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1.GetValueOrDefault() * 100 / this.bukenDALRIVOInf.CHIJO_SKO_MENSEKI, 1);
                }
            }

            // 全体コンクリート／施工面積
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SEKO_MENSEKI))
            {
                // SEKO_MENSEKI guard. Five more blocks below divide by SEKO_MENSEKI, and each
                // repeats this check.
                if (this.bukenInf.SEKO_MENSEKI == 0 ||
                    this.bukenInf.SEKO_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 = 0;
                }
                else
                {
                    // Whole concrete × 100 / construction area, e.g. 2,300 × 100 / 10,000 = 23,
                    // then EffectiveDigit with 1. The result is stored on bukenInf.
                    this.bukenInf.SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2 = CommonUtility.EffectiveDigit(this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1.GetValueOrDefault() * 100 / this.bukenInf.SEKO_MENSEKI, 1);
                }
            }

            #endregion

            #region 【型枠資材】

            // 一般型枠(在来)計
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KATAWAKU_ZAIRAI_KISO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_SURYO_KATAWAKU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_KATAWAKU_1))
            {
                // Conventional general formwork = foundation + basement + above-ground formwork,
                // each null counted as 0.
                this.bukenDALRIVOInf.IPANKATAWAKU_ZAIRAI_SU = this.bukenDALRIVOInf.KATAWAKU_ZAIRAI_KISO_SU.GetValueOrDefault() + this.bukenInf.SOKATSU_CHIKA_SURYO_KATAWAKU_1.GetValueOrDefault() + this.bukenInf.SOKATSU_CHIJO_SURYO_KATAWAKU_1.GetValueOrDefault();
            }

            // 全体型枠数量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.IPANKATAWAKU_ZAIRAI_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KATAWAKU_ZAIRAI_TOKUCHO_SURABU))
            {
                // Adds the special slab formwork to the general conventional formwork to give the
                // whole formwork quantity on bukenInf. Because IPANKATAWAKU_ZAIRAI_SU is set by
                // the block above, this block runs on that field's own event.
                this.bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1 = this.bukenDALRIVOInf.IPANKATAWAKU_ZAIRAI_SU.GetValueOrDefault() + this.bukenDALRIVOInf.KATAWAKU_ZAIRAI_TOKUCHO_SURABU.GetValueOrDefault();
            }

            // PC型枠数量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SO_KATAWAKU_SU))
            {
                // Copies the formwork total SO_KATAWAKU_SU, summed in the 合計 section, into
                // KATAWAKU_PC_KISO_SU, with null stored as 0.
                this.bukenDALRIVOInf.KATAWAKU_PC_KISO_SU = (this.bukenDALRIVOInf.SO_KATAWAKU_SU.GetValueOrDefault());
            }

            // 型枠総数量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KATAWAKU_PC_KISO_SU))
            {
                // Formwork grand total = whole conventional formwork + PC formwork, e.g. 5,000 +
                // 1,000 = 6,000. It is the numerator of the two formwork-total ratios below.
                this.bukenDALRIVOInf.KATAWAKU_SO_SU = (this.bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1.GetValueOrDefault() + this.bukenDALRIVOInf.KATAWAKU_PC_KISO_SU.GetValueOrDefault());
            }

            // 型枠単価
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KATAWAKU_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.IPANKATAWAKU_ZAIRAI_SU))
            {
                // The divisor is the general conventional formwork only, not the whole or grand
                // total formwork.
                if (this.bukenDALRIVOInf.IPANKATAWAKU_ZAIRAI_SU == 0 ||
                    this.bukenDALRIVOInf.IPANKATAWAKU_ZAIRAI_SU == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_KATAWAKU_TANKA_1 = 0;
                }
                else
                {
                    // KATAWAKU_KG / IPANKATAWAKU_ZAIRAI_SU, e.g. 20,000,000 / 4,000 = 5,000, then
                    // EffectiveDigit with -2. The result is stored on bukenInf.
                    this.bukenInf.SOKATSU_KATAWAKU_TANKA_1 = CommonUtility.EffectiveDigit(this.bukenDALRIVOInf.KATAWAKU_KG.GetValueOrDefault() / this.bukenDALRIVOInf.IPANKATAWAKU_ZAIRAI_SU, -2);
                }
            }

            // 基礎型枠／基礎コンクリート
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KATAWAKU_ZAIRAI_KISO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU))
            {
                // A zero or null foundation concrete volume stores 0. The same divisor is guarded
                // again in the foundation rebar ratio.
                if (this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU == 0 ||
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.KISOKATAWAKUPERKISOCONCRETE_1 = 0;
                }
                else
                {
                    // Plain ratio, neither scaled nor rounded, e.g. 2,500 / 500 = 5.
                    this.bukenDALRIVOInf.KISOKATAWAKUPERKISOCONCRETE_1 = this.bukenDALRIVOInf.KATAWAKU_ZAIRAI_KISO_SU.GetValueOrDefault() / this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU;
                }
            }

            // 地下型枠／地下コンクリート
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_SURYO_KATAWAKU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1))
            {
                // A zero or null basement concrete volume stores 0. The basement rebar ratio
                // further down repeats this check.
                if (this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1 == 0 ||
                    this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1 == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1 = 0;
                }
                else
                {
                    // Basement formwork / basement concrete, unrounded, e.g. 1,800 / 300 = 6.
                    this.bukenInf.SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1 = this.bukenInf.SOKATSU_CHIKA_SURYO_KATAWAKU_1.GetValueOrDefault() / this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1;
                }
            }

            // 地上型枠／地上コンクリート
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_KATAWAKU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1))
            {
                // A zero or null above-ground concrete volume stores 0.
                if (this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1 == 0 ||
                    this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1 == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1 = 0;
                }
                else
                {
                    // Above-ground formwork / above-ground concrete, unrounded, e.g. 2,700 / 900 =
                    // 3.
                    this.bukenInf.SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1 = this.bukenInf.SOKATSU_CHIJO_SURYO_KATAWAKU_1.GetValueOrDefault() / this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1;
                }
            }

            // 全体型枠／在来コンクリート(土間以外)
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI))
            {
                // The divisor is the conventional concrete total without CONCRETE_ZAIRAI_DOMA_SU.
                if (this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI == 0 ||
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 = 0;
                }
                else
                {
                    // Whole formwork / that volume, e.g. 5,000 / 1,700 ≈ 2.94, with no rounding
                    // applied.
                    this.bukenInf.SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 = this.bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1.GetValueOrDefault() / this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_IGAI_KEI;
                }
            }

            // 型枠総数量／全体コンクリート(土間除く)
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KATAWAKU_SO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_SU))
            {
                // Stores 0 when both fields are zero, both are null, or their difference with
                // nulls read as 0 is zero. The last test alone covers the first two and also mixed
                // cases, such as one null and the other zero.
                if ((this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1 == 0 &&
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_SU == 0) ||
                    (this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1 == null &&
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_SU == null) ||
                    this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1.GetValueOrDefault() - this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_SU.GetValueOrDefault() == 0)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 = 0;
                }
                else
                {
                    // The divisor is whole concrete minus CONCRETE_ZAIRAI_DOMA_SU, e.g. 6,000 /
                    // (2,300 − 200) ≈ 2.857, with no rounding applied.
                    this.bukenInf.SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2 = this.bukenDALRIVOInf.KATAWAKU_SO_SU.GetValueOrDefault() / (this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1.GetValueOrDefault() - this.bukenDALRIVOInf.CONCRETE_ZAIRAI_DOMA_SU.GetValueOrDefault());
                }
            }

            // 型枠総数量／施工面積
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KATAWAKU_SO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SEKO_MENSEKI))
            {
                // SEKO_MENSEKI guard for the formwork grand total per area.
                if (this.bukenInf.SEKO_MENSEKI == 0 ||
                    this.bukenInf.SEKO_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI = 0;
                }
                else
                {
                    // Formwork grand total / construction area, e.g. 6,000 / 10,000 = 0.6,
                    // unrounded.
                    this.bukenDALRIVOInf.KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI = this.bukenDALRIVOInf.KATAWAKU_SO_SU.GetValueOrDefault() / this.bukenInf.SEKO_MENSEKI;
                }
            }

            #endregion

            #region 【鉄筋材】

            // 躯体内テキン量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_KISO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_SURYO_TEKIN_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_TEKIN_1))
            {
                // Main body rebar = foundation + basement + above-ground rebar. It feeds both the
                // whole rebar quantity below and the D13 share.
                this.bukenDALRIVOInf.TEKIN_ZAIRAI_HONTAI_SU = this.bukenDALRIVOInf.TEKIN_ZAIRAI_KISO_SU.GetValueOrDefault() + this.bukenInf.SOKATSU_CHIKA_SURYO_TEKIN_1.GetValueOrDefault() + this.bukenInf.SOKATSU_CHIJO_SURYO_TEKIN_1.GetValueOrDefault();
            }

            // 全体テキン数量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_HONTAI_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_SLEEVE_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_MESH_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_HENKO_SU))
            {
                // Whole rebar quantity on bukenInf = body + sleeve + mesh + HENKO quantities, each
                // null counted as 0.
                this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1 = this.bukenDALRIVOInf.TEKIN_ZAIRAI_HONTAI_SU.GetValueOrDefault() + this.bukenDALRIVOInf.TEKIN_ZAIRAI_SLEEVE_SU.GetValueOrDefault() + this.bukenDALRIVOInf.TEKIN_ZAIRAI_MESH_SU.GetValueOrDefault() + this.bukenDALRIVOInf.TEKIN_ZAIRAI_HENKO_SU.GetValueOrDefault();
            }

            // PCテキン数量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SO_TEKIN_SU))
            {
                // Copies the rebar total SO_TEKIN_SU, summed in the 合計 section, into
                // TEKIN_PC_KISO_SU.
                this.bukenDALRIVOInf.TEKIN_PC_KISO_SU = (this.bukenDALRIVOInf.SO_TEKIN_SU.GetValueOrDefault());
            }

            // ﾃｷﾝ数量合計:躯体分＋ﾌﾟﾚｷｬｽﾄ分
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_PC_KISO_SU))
            {
                // Rebar grand total = whole conventional rebar + PC rebar. It drives the
                // joints-per-rebar ratio and two total-rebar ratios.
                this.bukenDALRIVOInf.TEKIN_SO_SU = (this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1.GetValueOrDefault() + this.bukenDALRIVOInf.TEKIN_PC_KISO_SU.GetValueOrDefault());
            }

            // ﾃｷﾝ　ﾂｷﾞﾃ数:躯体分＋ﾌﾟﾚｷｬｽﾄ分
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SO_TUGITE_SU))
            {
                // Copies the joint total SO_TUGITE_SU, summed in the 合計 section, into
                // TEKIN_PC_TSUGITE_SU.
                this.bukenDALRIVOInf.TEKIN_PC_TSUGITE_SU = (this.bukenDALRIVOInf.SO_TUGITE_SU.GetValueOrDefault());
            }
            // Runs on the conventional joint count or on the PC joint copy made just above,
            // through that field's own event.
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_TSUGITE_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_PC_TSUGITE_SU))
            {
                // e.g. 800 + 200 = 1,000 joints. This total is the numerator of the
                // joints-per-rebar ratio.
                this.bukenDALRIVOInf.TEKIN_TSUGITE_SO_SU = (this.bukenDALRIVOInf.TEKIN_ZAIRAI_TSUGITE_SU.GetValueOrDefault() + this.bukenDALRIVOInf.TEKIN_PC_TSUGITE_SU.GetValueOrDefault());
            }

            // ﾃｷﾝ単価
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1))
            {
                // The divisor is the whole conventional rebar on bukenInf, not the grand total
                // that includes PC rebar.
                if (this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1 == 0 ||
                    this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1 == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.TEKIN_TN = 0;
                }
                else
                {
                    // TEKIN_KG / whole rebar quantity, e.g. 35,000,000 / 350 = 100,000, then
                    // EffectiveDigit with -2.
                    this.bukenDALRIVOInf.TEKIN_TN = CommonUtility.EffectiveDigit(this.bukenDALRIVOInf.TEKIN_KG.GetValueOrDefault() / this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1, -2);
                }
            }

            // 基礎コンクリート㎥当たりﾃｷﾝ
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_KISO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU))
            {
                // A zero or null foundation concrete volume stores 0.
                if (this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU == 0 ||
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.KISOKATAWAKUPERTEKIN_1 = 0;
                }
                else
                {
                    // Foundation rebar × 1,000 / foundation concrete, e.g. 40 × 1,000 / 500 = 80,
                    // unrounded.
                    this.bukenDALRIVOInf.KISOKATAWAKUPERTEKIN_1 = this.bukenDALRIVOInf.TEKIN_ZAIRAI_KISO_SU.GetValueOrDefault() * 1000 / this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KISO_SU;
                }
            }

            // 地下躯体kg／㎥当たり
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_SURYO_TEKIN_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1))
            {
                // A zero or null basement concrete volume stores 0.
                if (this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1 == 0 ||
                    this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1 == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_CHIKA_TEKIN_PERCONCRETE_1 = 0;
                }
                else
                {
                    // Basement rebar × 1,000 / basement concrete, e.g. 30 × 1,000 / 300 = 100.
                    this.bukenInf.SOKATSU_CHIKA_TEKIN_PERCONCRETE_1 = this.bukenInf.SOKATSU_CHIKA_SURYO_TEKIN_1.GetValueOrDefault() * 1000 / this.bukenInf.SOKATSU_CHIKA_SURYO_CONCRETE_1;
                }
            }

            // 地上躯体kg／㎥当たり
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_TEKIN_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1))
            {
                // A zero or null above-ground concrete volume stores 0.
                if (this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1 == 0 ||
                    this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1 == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_CHIJO_TEKIN_PERCONCRETE_1 = 0;
                }
                else
                {
                    // Above-ground rebar × 1,000 / above-ground concrete, e.g. 90 × 1,000 / 900 =
                    // 100.
                    this.bukenInf.SOKATSU_CHIJO_TEKIN_PERCONCRETE_1 = this.bukenInf.SOKATSU_CHIJO_SURYO_TEKIN_1.GetValueOrDefault() * 1000 / this.bukenInf.SOKATSU_CHIJO_SURYO_CONCRETE_1;
                }
            }

            // 全体躯体kg／㎥当たり
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI))
            {
                // The divisor here is CONCRETE_ZAIRAI_KEI, the conventional total that includes
                // CONCRETE_ZAIRAI_DOMA_SU.
                if (this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI == 0 ||
                    this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 = 0;
                }
                else
                {
                    // Whole rebar × 1,000 / that volume, e.g. 190 × 1,000 / 1,900 = 100.
                    this.bukenInf.SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 = this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1.GetValueOrDefault() * 1000 / this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI;
                }
            }

            // 全体躯体kg／施行
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SEKO_MENSEKI))
            {
                // SEKO_MENSEKI guard for whole rebar per area.
                if (this.bukenInf.SEKO_MENSEKI == 0 ||
                    this.bukenInf.SEKO_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 = 0;
                }
                else
                {
                    // Whole rebar × 1,000 / construction area, e.g. 350 × 1,000 / 10,000 = 35.
                    this.bukenInf.SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 = this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1.GetValueOrDefault() * 1000 / this.bukenInf.SEKO_MENSEKI;
                }
            }

            // テキン総数量kg／全体コンクリート㎥当たり
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_SO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1))
            {
                // The divisor is the whole concrete quantity, which includes PC concrete, matching
                // the grand total rebar that includes PC rebar.
                if (this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1 == 0 ||
                    this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1 == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 = 0;
                }
                else
                {
                    // Rebar grand total × 1,000 / whole concrete, e.g. 400 × 1,000 / 2,300 ≈
                    // 173.9, unrounded.
                    this.bukenInf.SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2 = this.bukenDALRIVOInf.TEKIN_SO_SU.GetValueOrDefault() * 1000 / this.bukenInf.SOKATSU_ZENTAI_SURYO_CONCRETE_1;
                }
            }

            // テキン総数量kg／施行
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_SO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SEKO_MENSEKI))
            {
                // SEKO_MENSEKI guard for rebar grand total per area.
                if (this.bukenInf.SEKO_MENSEKI == 0 ||
                    this.bukenInf.SEKO_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenInf.SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 = 0;
                }
                else
                {
                    // Rebar grand total × 1,000 / construction area, e.g. 400 × 1,000 / 10,000 =
                    // 40.
                    this.bukenInf.SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2 = this.bukenDALRIVOInf.TEKIN_SO_SU.GetValueOrDefault() * 1000 / this.bukenInf.SEKO_MENSEKI;
                }
            }

            // 地上階当たりテキン
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_CHIJO_SURYO_TEKIN_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.CHIJO_BRIMENIX_SU))
            {
                // A zero or null floor count stores 0.
                if (this.bukenInf.CHIJO_BRIMENIX_SU == 0 ||
                    this.bukenInf.CHIJO_BRIMENIX_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.CHIKO_PERFLOOR = 0;
                }
                else
                {
                    // Above-ground rebar divided by CHIJO_BRIMENIX_SU without the × 1,000 used in
                    // the per-volume ratios, e.g. 90 / 10 = 9.
                    this.bukenDALRIVOInf.CHIKO_PERFLOOR = this.bukenInf.SOKATSU_CHIJO_SURYO_TEKIN_1.GetValueOrDefault() / this.bukenInf.CHIJO_BRIMENIX_SU;
                }
            }

            // D13比率
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_D13_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_HONTAI_SU))
            {
                // The divisor is main body rebar, the three-part sum computed above.
                if (this.bukenDALRIVOInf.TEKIN_ZAIRAI_HONTAI_SU == 0 ||
                    this.bukenDALRIVOInf.TEKIN_ZAIRAI_HONTAI_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.HOSONAGAHI_RT = 0;
                }
                else
                {
                    // D13 share as a percentage of body rebar, e.g. 30 / 120 × 100 = 25.
                    this.bukenDALRIVOInf.HOSONAGAHI_RT = (this.bukenDALRIVOInf.TEKIN_ZAIRAI_D13_SU.GetValueOrDefault() / this.bukenDALRIVOInf.TEKIN_ZAIRAI_HONTAI_SU) * 100;
                }
            }

            // テキン総数量当たり継手数
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_TSUGITE_SO_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_SO_SU))
            {
                // The divisor is the rebar grand total, including PC rebar.
                if (this.bukenDALRIVOInf.TEKIN_SO_SU == 0 ||
                    this.bukenDALRIVOInf.TEKIN_SO_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.TEKIN_TSUGITE_SO_SU_PERSOTEKINSU = 0;
                }
                else
                {
                    // Joints per unit of rebar grand total, e.g. 1,000 / 400 = 2.5, unrounded.
                    this.bukenDALRIVOInf.TEKIN_TSUGITE_SO_SU_PERSOTEKINSU = this.bukenDALRIVOInf.TEKIN_TSUGITE_SO_SU.GetValueOrDefault() / this.bukenDALRIVOInf.TEKIN_SO_SU;
                }
            }

            // 圧接計当たり継手数
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_TSUGITE_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKIN_ZAIRAI_ASHUKUKEI_SU))
            {
                // A zero or null TEKIN_ZAIRAI_ASHUKUKEI_SU stores 0.
                if (this.bukenDALRIVOInf.TEKIN_ZAIRAI_ASHUKUKEI_SU == 0 ||
                    this.bukenDALRIVOInf.TEKIN_ZAIRAI_ASHUKUKEI_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.TEKIN_TSUGITE_SO_SU_PERASETSUKEI = 0;
                }
                else
                {
                    // Conventional joints / TEKIN_ZAIRAI_ASHUKUKEI_SU, e.g. 800 / 400 = 2.
                    this.bukenDALRIVOInf.TEKIN_TSUGITE_SO_SU_PERASETSUKEI = this.bukenDALRIVOInf.TEKIN_ZAIRAI_TSUGITE_SU.GetValueOrDefault() / this.bukenDALRIVOInf.TEKIN_ZAIRAI_ASHUKUKEI_SU;
                }
            }

            #endregion

            #region 【鉄骨材】

            // 全体テッコツ数量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKOTSU_1) ||
                e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKOTSU_2))
            {
                // Total steel quantity is the sum of the two whole steel quantities on bukenInf,
                // each null counted as 0.
                this.bukenDALRIVOInf.TEKOTSU_SO_SU = this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKOTSU_1.GetValueOrDefault() + this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKOTSU_2.GetValueOrDefault();
            }

            // テッコツ単価
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKOTSU_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKOTSU_SO_SU))
            {
                // Guard on the total just computed. It runs again when the TEKOTSU_SO_SU event
                // arrives.
                if (this.bukenDALRIVOInf.TEKOTSU_SO_SU == 0 ||
                    this.bukenDALRIVOInf.TEKOTSU_SO_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.TEKOTSU_TN = 0;
                }
                else
                {
                    // TEKOTSU_KG / total steel, e.g. 60,000,000 / 500 = 120,000, then
                    // EffectiveDigit with -2.
                    this.bukenDALRIVOInf.TEKOTSU_TN = CommonUtility.EffectiveDigit(this.bukenDALRIVOInf.TEKOTSU_KG.GetValueOrDefault() / this.bukenDALRIVOInf.TEKOTSU_SO_SU, -2);
                }
            }

            // 本体テッコツ／テッコツ入り面積当たり
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.HONTAI_TEKOTSU_TN) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TEKOTSU_IRI_MENSEKI))
            {
                // A zero or null TEKOTSU_IRI_MENSEKI stores 0.
                if (this.bukenDALRIVOInf.TEKOTSU_IRI_MENSEKI == 0 ||
                    this.bukenDALRIVOInf.TEKOTSU_IRI_MENSEKI == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI = 0;
                }
                else
                {
                    // Divides first and then multiplies by 1,000, so the result matches the
                    // product-first order used elsewhere, e.g. 800 / 4,000 × 1,000 = 200, then
                    // EffectiveDigit with 1.
                    this.bukenDALRIVOInf.HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI = CommonUtility.EffectiveDigit(this.bukenDALRIVOInf.HONTAI_TEKOTSU_TN.GetValueOrDefault() / this.bukenDALRIVOInf.TEKOTSU_IRI_MENSEKI * 1000, 1);
                }
            }

            #endregion

            #region 【重量データ】

            // 柱重量データ　kg／㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.HASHIRA_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.HASHIRA_PC_SU))
            {
                // Each part in the 重量データ section follows one pattern: rebar × 1,000 / PC volume,
                // with 0 stored when that part's PC volume is zero or null.
                if (this.bukenDALRIVOInf.HASHIRA_PC_SU == 0 ||
                    this.bukenDALRIVOInf.HASHIRA_PC_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.HASHIRA_JURYOPERTAISEKI = 0;
                }
                else
                {
                    // e.g. 12 × 1,000 / 100 = 120 for columns. HASHIRA_JURYOPERTAISEKI is one of
                    // the nine parts summed into SO_JURYOPERTAISEK.
                    this.bukenDALRIVOInf.HASHIRA_JURYOPERTAISEKI = (this.bukenDALRIVOInf.HASHIRA_TEKIN_SU.GetValueOrDefault() * 1000) / this.bukenDALRIVOInf.HASHIRA_PC_SU;
                }
            }

            // 大梁重量データ　kg／㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TAIRYO_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TAIRYO_PC_SU))
            {
                // Large beams use the same zero-or-null check on their PC volume.
                if (this.bukenDALRIVOInf.TAIRYO_PC_SU == 0 ||
                    this.bukenDALRIVOInf.TAIRYO_PC_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.TAIRYO_JURYOPERTAISEKI = 0;
                }
                else
                {
                    // e.g. 15 × 1,000 / 100 = 150.
                    this.bukenDALRIVOInf.TAIRYO_JURYOPERTAISEKI = (this.bukenDALRIVOInf.TAIRYO_TEKIN_SU.GetValueOrDefault() * 1000) / this.bukenDALRIVOInf.TAIRYO_PC_SU;
                }
            }

            // 小梁重量データ　kg／㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KOBARI_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KOBARI_PC_SU))
            {
                // Small beams use the same zero-or-null check on their PC volume.
                if (this.bukenDALRIVOInf.KOBARI_PC_SU == 0 ||
                    this.bukenDALRIVOInf.KOBARI_PC_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.KOBARI_JURYOPERTAISEKI = 0;
                }
                else
                {
                    // Same rebar × 1,000 / PC volume formula for small beams.
                    this.bukenDALRIVOInf.KOBARI_JURYOPERTAISEKI = (this.bukenDALRIVOInf.KOBARI_TEKIN_SU.GetValueOrDefault() * 1000) / this.bukenDALRIVOInf.KOBARI_PC_SU;
                }
            }

            // 床重量データ　kg／㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.YUKA_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.YUKA_PC_SU))
            {
                // Floors use the same zero-or-null check on their PC volume.
                if (this.bukenDALRIVOInf.YUKA_PC_SU == 0 ||
                    this.bukenDALRIVOInf.YUKA_PC_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.YUKA_JURYOPERTAISEKI = 0;
                }
                else
                {
                    // Same formula for floors. Each part's PC volume is also one of the nine terms
                    // of SO_PC_SU.
                    this.bukenDALRIVOInf.YUKA_JURYOPERTAISEKI = (this.bukenDALRIVOInf.YUKA_TEKIN_SU.GetValueOrDefault() * 1000) / this.bukenDALRIVOInf.YUKA_PC_SU;
                }
            }

            // 仕口重量データ　kg／㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SHIGUCHI_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SHIGUCHI_PC_SU))
            {
                // SHIGUCHI parts use the same check on their PC volume.
                if (this.bukenDALRIVOInf.SHIGUCHI_PC_SU == 0 ||
                    this.bukenDALRIVOInf.SHIGUCHI_PC_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.SHIGUCHI_JURYOPERTAISEKI = 0;
                }
                else
                {
                    // Same formula for SHIGUCHI parts.
                    this.bukenDALRIVOInf.SHIGUCHI_JURYOPERTAISEKI = (this.bukenDALRIVOInf.SHIGUCHI_TEKIN_SU.GetValueOrDefault() * 1000) / this.bukenDALRIVOInf.SHIGUCHI_PC_SU;
                }
            }

            // 壁重量データ　kg／㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KABE_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KABE_PC_SU))
            {
                // Walls use the same check on their PC volume.
                if (this.bukenDALRIVOInf.KABE_PC_SU == 0 ||
                    this.bukenDALRIVOInf.KABE_PC_SU == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.KABE_JURYOPERTAISEKI = 0;
                }
                else
                {
                    // Same formula for walls.
                    this.bukenDALRIVOInf.KABE_JURYOPERTAISEKI = (this.bukenDALRIVOInf.KABE_TEKIN_SU.GetValueOrDefault() * 1000) / this.bukenDALRIVOInf.KABE_PC_SU;
                }
            }

            #region 【その他(1～3)】

            // その他重量データ＿1　kg／㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_TEKIN_SU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_PC_SU_1))
            {
                // The three その他 slots repeat the pattern, each paired only with its own PC volume.
                if (this.bukenDALRIVOInf.SONOTA_PC_SU_1 == 0 ||
                    this.bukenDALRIVOInf.SONOTA_PC_SU_1 == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_1 = 0;
                }
                else
                {
                    // Slot 1: SONOTA_TEKIN_SU_1 × 1,000 / SONOTA_PC_SU_1.
                    this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_1 = (this.bukenDALRIVOInf.SONOTA_TEKIN_SU_1.GetValueOrDefault() * 1000) / this.bukenDALRIVOInf.SONOTA_PC_SU_1;
                }
            }

            // その他重量データ_2　kg／㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_TEKIN_SU_2) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_PC_SU_2))
            {
                // Slot 2 uses the same check on SONOTA_PC_SU_2.
                if (this.bukenDALRIVOInf.SONOTA_PC_SU_2 == 0 ||
                    this.bukenDALRIVOInf.SONOTA_PC_SU_2 == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_2 = 0;
                }
                else
                {
                    // Slot 2: SONOTA_TEKIN_SU_2 × 1,000 / SONOTA_PC_SU_2.
                    this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_2 = (this.bukenDALRIVOInf.SONOTA_TEKIN_SU_2.GetValueOrDefault() * 1000) / this.bukenDALRIVOInf.SONOTA_PC_SU_2;
                }
            }

            // その他重量データ_3　kg／㎥
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_TEKIN_SU_3) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_PC_SU_3))
            {
                // Slot 3 uses the same check on SONOTA_PC_SU_3.
                if (this.bukenDALRIVOInf.SONOTA_PC_SU_3 == 0 ||
                    this.bukenDALRIVOInf.SONOTA_PC_SU_3 == null)
                {
                    //ヌル防止
                    this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_3 = 0;
                }
                else
                {
                    // Slot 3: SONOTA_TEKIN_SU_3 × 1,000 / SONOTA_PC_SU_3.
                    this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_3 = (this.bukenDALRIVOInf.SONOTA_TEKIN_SU_3.GetValueOrDefault() * 1000) / this.bukenDALRIVOInf.SONOTA_PC_SU_3;
                }
            }

            #endregion

            #endregion

            #region 【合計】
            // 全体PC
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.HASHIRA_PC_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TAIRYO_PC_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KOBARI_PC_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.YUKA_PC_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SHIGUCHI_PC_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KABE_PC_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_PC_SU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_PC_SU_2) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_PC_SU_3))
            {
                // PC volume total over the nine parts, each null counted as 0. Its own event then
                // drives the copy into CONCRETE_PC_KISO_SU and the PC unit price text box at the
                // end.
                this.bukenDALRIVOInf.SO_PC_SU = this.bukenDALRIVOInf.HASHIRA_PC_SU.GetValueOrDefault() + this.bukenDALRIVOInf.TAIRYO_PC_SU.GetValueOrDefault() + this.bukenDALRIVOInf.KOBARI_PC_SU.GetValueOrDefault() + this.bukenDALRIVOInf.YUKA_PC_SU.GetValueOrDefault() + this.bukenDALRIVOInf.SHIGUCHI_PC_SU.GetValueOrDefault() + this.bukenDALRIVOInf.KABE_PC_SU.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_PC_SU_1.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_PC_SU_2.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_PC_SU_3.GetValueOrDefault();
            }

            // 全体型枠数量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.HASHIRA_KATAWAKU_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TAIRYO_KATAWAKU_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KOBARI_KATAWAKU_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.YUKA_KATAWAKU_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SHIGUCHI_KATAWAKU_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KABE_KATAWAKU_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_KATAWAKU_SU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_KATAWAKU_SU_2) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_KATAWAKU_SU_3))
            {
                // Formwork total over the nine parts. Its event drives the copy into
                // KATAWAKU_PC_KISO_SU and from there the formwork grand total.
                this.bukenDALRIVOInf.SO_KATAWAKU_SU = this.bukenDALRIVOInf.HASHIRA_KATAWAKU_SU.GetValueOrDefault() + this.bukenDALRIVOInf.TAIRYO_KATAWAKU_SU.GetValueOrDefault() + this.bukenDALRIVOInf.KOBARI_KATAWAKU_SU.GetValueOrDefault() + this.bukenDALRIVOInf.YUKA_KATAWAKU_SU.GetValueOrDefault() + this.bukenDALRIVOInf.SHIGUCHI_KATAWAKU_SU.GetValueOrDefault() + this.bukenDALRIVOInf.KABE_KATAWAKU_SU.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_KATAWAKU_SU_1.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_KATAWAKU_SU_2.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_KATAWAKU_SU_3.GetValueOrDefault();
            }

            /* 全体テキン数量 */
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.HASHIRA_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TAIRYO_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KOBARI_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.YUKA_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SHIGUCHI_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KABE_TEKIN_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_TEKIN_SU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_TEKIN_SU_2) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_TEKIN_SU_3))
            {
                // Rebar total over the nine parts. Its event drives the copy into TEKIN_PC_KISO_SU
                // and from there the rebar grand total.
                this.bukenDALRIVOInf.SO_TEKIN_SU = this.bukenDALRIVOInf.HASHIRA_TEKIN_SU.GetValueOrDefault() + this.bukenDALRIVOInf.TAIRYO_TEKIN_SU.GetValueOrDefault() + this.bukenDALRIVOInf.KOBARI_TEKIN_SU.GetValueOrDefault() + this.bukenDALRIVOInf.YUKA_TEKIN_SU.GetValueOrDefault() + this.bukenDALRIVOInf.SHIGUCHI_TEKIN_SU.GetValueOrDefault() + this.bukenDALRIVOInf.KABE_TEKIN_SU.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_TEKIN_SU_1.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_TEKIN_SU_2.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_TEKIN_SU_3.GetValueOrDefault();
            }

            //　全体重量
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.HASHIRA_JURYOPERTAISEKI) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TAIRYO_JURYOPERTAISEKI) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KOBARI_JURYOPERTAISEKI) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.YUKA_JURYOPERTAISEKI) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SHIGUCHI_JURYOPERTAISEKI) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KABE_JURYOPERTAISEKI) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_2) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_3))
            {
                // Adds the nine per-volume weights themselves rather than dividing summed rebar by
                // summed volume, e.g. columns 120 and beams 150 with the rest 0 give 270.
                this.bukenDALRIVOInf.SO_JURYOPERTAISEK = this.bukenDALRIVOInf.HASHIRA_JURYOPERTAISEKI.GetValueOrDefault() + this.bukenDALRIVOInf.TAIRYO_JURYOPERTAISEKI.GetValueOrDefault() + this.bukenDALRIVOInf.KOBARI_JURYOPERTAISEKI.GetValueOrDefault() + this.bukenDALRIVOInf.YUKA_JURYOPERTAISEKI.GetValueOrDefault() + this.bukenDALRIVOInf.SHIGUCHI_JURYOPERTAISEKI.GetValueOrDefault() + this.bukenDALRIVOInf.KABE_JURYOPERTAISEKI.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_1.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_2.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_JURYOPERTAISEK_3.GetValueOrDefault();
            }

            // 全体テキン継手数
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.HASHIRA_TUGITE_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.TAIRYO_TUGITE_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KOBARI_TUGITE_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.YUKA_TUGITE_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SHIGUCHI_TUGITE_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.KABE_TUGITE_SU) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_TUGITE_SU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_TUGITE_SU_2) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SONOTA_TUGITE_SU_3))
            {
                // Joint total over the nine parts. Its event drives the copy into
                // TEKIN_PC_TSUGITE_SU and the joint grand total.
                this.bukenDALRIVOInf.SO_TUGITE_SU = this.bukenDALRIVOInf.HASHIRA_TUGITE_SU.GetValueOrDefault() + this.bukenDALRIVOInf.TAIRYO_TUGITE_SU.GetValueOrDefault() + this.bukenDALRIVOInf.KOBARI_TUGITE_SU.GetValueOrDefault() + this.bukenDALRIVOInf.YUKA_TUGITE_SU.GetValueOrDefault() + this.bukenDALRIVOInf.SHIGUCHI_TUGITE_SU.GetValueOrDefault() + this.bukenDALRIVOInf.KABE_TUGITE_SU.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_TUGITE_SU_1.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_TUGITE_SU_2.GetValueOrDefault() + this.bukenDALRIVOInf.SONOTA_TUGITE_SU_3.GetValueOrDefault();
            }

            // 在来コンクリート／施工面積
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SEKO_MENSEKI))
            {
                // The calDivide blocks below do not store their result on either data object. The
                // value exists only as the text of the named TextBox.
                j = 0;
                // calDivide receives the nullable operands as they are, so any zero or null
                // handling happens inside it. The format "###,##0.#0" gives group separators, at
                // least one integer digit and two decimals, e.g. 1234.5 shows as "1,234.50" in a
                // culture that uses comma and period.
                j = this.calDivide(this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI, this.bukenInf.SEKO_MENSEKI);
                ((TextBox)this.bh_wtireBugakariZairaiSekoMen_BrinetroCon).Text = j.ToString("###,##0.#0");
            }
            // 全体型枠／在来コンクリート
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI))
            {
                // Runs when whole formwork or conventional concrete changes.
                j = 0;
                // Whole formwork / conventional concrete including CONCRETE_ZAIRAI_DOMA_SU, e.g.
                // 5,000 / 1,900 ≈ 2.63, shown with two decimals.
                j = this.calDivide(this.bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1, this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI);
                ((TextBox)this.bh_writeBugakariZairaiKata_BrinetroKata).Text = j.ToString("###,##0.#0");
            }

            // Writes to the same text box as the concrete-per-area block above. On a SEKO_MENSEKI
            // event both run in order, and the box is left holding formwork per construction area.
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1) ||
              e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SEKO_MENSEKI))
            {
                j = 0;
                // e.g. 5,000 / 10,000 = 0.5, shown as "0.50".
                j = this.calDivide(this.bukenInf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1, this.bukenInf.SEKO_MENSEKI);
                ((TextBox)this.bh_wtireBugakariZairaiSekoMen_BrinetroCon).Text = j.ToString("###,##0.#0");
            }

            // Runs when whole rebar or conventional concrete changes.
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI))
            {
                j = 0;
                // Whole rebar / conventional concrete, without the × 1,000 used by the stored
                // per-volume ratios, e.g. 190 / 1,900 = 0.1, shown as "0.10".
                j = this.calDivide(this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1, this.bukenDALRIVOInf.CONCRETE_ZAIRAI_KEI);
                ((TextBox)this.bh_writeBugakariZairaiTekin_BrinetroTekin).Text = j.ToString("###,##0.#0");
            }

            // Runs when whole rebar or construction area changes.
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenInf.SEKO_MENSEKI))
            {
                j = 0;
                // e.g. 350 / 10,000 = 0.035, which the two-decimal format shows as "0.04".
                j = this.calDivide(this.bukenInf.SOKATSU_ZENTAI_SURYO_TEKIN_1, this.bukenInf.SEKO_MENSEKI);
                ((TextBox)this.bh_writeBugakariZairaiTekinSeko_BrinetroTekin).Text = j.ToString("###,##0.#0");
            }

            // PC cost over the PC volume total. SO_PC_SU is set in the 合計 section, so this runs on
            // that field's own event or on a PC_KG edit.
            if (e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.PC_KG) ||
               e.PropertyName == CommonUtility.GetPropertyName(() => this.bukenDALRIVOInf.SO_PC_SU))
            {
                j = 0;
                // e.g. 40,000,000 / 400 = 100,000, shown as "100,000.00".
                j = this.calDivide(this.bukenDALRIVOInf.PC_KG, this.bukenDALRIVOInf.SO_PC_SU);
                ((TextBox)this.bh_writeKei_BrinetroTnk).Text = j.ToString("###,##0.#0");
            }
            #endregion

            #endregion
        }
        #endregion

        #region private メソッド

        #endregion
    }
}
