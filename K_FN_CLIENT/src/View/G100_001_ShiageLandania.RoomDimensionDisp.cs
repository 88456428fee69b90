/*
 * Decides which of the window's *SizeInf controls are shown and which accept edits, based on three
 * inputs: a naigaiKbn kind (NAIKAN, GAIKAN or SYOHIN), a shot flag and an optional gaibRoomShape
 * code. One private method does all of this by writing Visibility and AllowEdit directly on the
 * controls. Editable fields copy vmShiageLandania.AllowEditLandania at call time, so the view
 * model must be assigned before a NAIKAN or GAIKAN call, and the method has to run again if that
 * flag later changes. For NAIKAN and GAIKAN, every control in the set gets an explicit Visibility,
 * so a call fully replaces the layout an earlier call left; SYOHIN only hides heyaSizeInf.
 * Visibility.Hidden is used instead of Collapsed, so hidden controls keep their layout space and
 * showing or hiding them does not move the rest of the panel.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Controls.Editors;
using System.Windows.Forms;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {


        /// <summary>
        /// Applies one visibility and editability layout for the given inputs. naigaiKbn picks the
        /// outer case. Within NAIKAN, shot is checked before the shape, so gaibRoomShape is ignored
        /// whenever shot is true. Within GAIKAN the shape is never read. Example: NAIKAN, shot
        /// false, gaibRoomShape TATE shows xHokoNokiSizeInf and yHokoNokiSizeInf instead of the two
        /// Zogen fields, and also shows the three kobaiKeisu inputs and kobaiKeisuESizeInf. The
        /// method returns nothing; its only effect is on the controls.
        /// </summary>
        private void ChangeRoomDimensionDisp(SOLREMEX.ViewEnum.G100_NAIGAI_KBN naigaiKbn, bool shot, int? gaibRoomShape)
        {
            // Each handled case ends in return. A value not listed reaches default, which returns
            // without touching any control, so the layout from the previous call stays on screen.
            switch (naigaiKbn)
            {
                // NAIKAN shows heyaSizeInf first, then builds one of two layouts chosen by shot,
                // and shows seqSizeInf after either one.
                case SOLREMEX.ViewEnum.G100_NAIGAI_KBN.NAIKAN:

                    heyaSizeInf.Visibility = Visibility.Visible;
                    // With shot true, the shape code is not consulted at all. In visibility, this
                    // layout matches the final else below (the one used for no recognised shape)
                    // control for control. The only difference is that xSunpo, ySunpo and both
                    // Zogen fields are forced to AllowEdit false here instead of following the
                    // view model flag.
                    if (shot)
                    {
                        // The four dimension inputs in this block are displayed but locked
                        // regardless of AllowEditLandania, while the kabe and tesuri alternatives
                        // stay hidden.
                        xSunpoSizeInf.Visibility = Visibility.Visible;
                        xSunpoSizeInf.AllowEdit = false;
                        kabeHabaSizeInf.Visibility = Visibility.Hidden;

                        ySunpoSizeInf.Visibility = Visibility.Visible;
                        ySunpoSizeInf.AllowEdit = false;
                        kabeDakaSizeInf.Visibility = Visibility.Hidden;

                        xZogenSunpoSizeInf.Visibility = Visibility.Visible;
                        xZogenSunpoSizeInf.AllowEdit = false;
                        xHokoNokiSizeInf.Visibility = Visibility.Hidden;
                        tesuriNagaSizeInf.Visibility = Visibility.Hidden;
                        yZogenSunpoSizeInf.Visibility = Visibility.Visible;
                        yZogenSunpoSizeInf.AllowEdit = false;
                        yHokoNokiSizeInf.Visibility = Visibility.Hidden;
                        tesuriDakaSizeInf.Visibility = Visibility.Hidden;

                        // tenjoSizeInf and habakiSizeInf stay editable whenever the view model
                        // allows it, even though the dimension fields above are locked.
                        tenjoSizeInf.Visibility = Visibility.Visible;
                        tenjoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                        tachiagariSizeInf.Visibility = Visibility.Hidden;

                        kobaiKeisuSizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuE1SizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuE2SizeInf.Visibility = Visibility.Hidden;
                        habakiSizeInf.Visibility = Visibility.Visible;
                        habakiSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;

                        // HACK：屋根面積
                        yukaMensekiSizeInf.Visibility = Visibility.Visible;
                        // yukaMensekiSizeInf is shown and yaneMensekiSizeInf hidden. The NAIKAN
                        // shape branches use the opposite pairing, except L_SHAPE, which hides
                        // both, and the final else, which matches this one.
                        yaneMensekiSizeInf.Visibility = Visibility.Hidden;
                        // HACK：集計
                        shuchoSizeInf.Visibility = Visibility.Visible;
                        // In the totals group only shucho, kabeMensekiHabakiGen and kabeMenseki
                        // are visible; tachiagariSizeInf2, kobaiKeisuE, the F group and the two
                        // yane fields are hidden.
                        kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Visible;
                        tachiagariSizeInf2.Visibility = Visibility.Hidden;
                        kabeMensekiSizeInf.Visibility = Visibility.Visible;
                        kobaiKeisuESizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuF_MI_SizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuF1SizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuF2SizeInf.Visibility = Visibility.Hidden;
                        yaneTakasaSizeInf.Visibility = Visibility.Hidden;
                        yaneSokumenMensekiSizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuFSizeInf.Visibility = Visibility.Hidden;

                    }
                    else
                    {
                        // gaibRoomShape is an int? compared with enum members cast to int. A
                        // lifted comparison with null is always false, so a null shape, like any
                        // code not listed, falls through to the final else. WELSATEC and RALDAVAN
                        // share one layout.
                        if (gaibRoomShape == (int)SOLREMEX.ViewEnum.G100_ROOM_SHAPE.WELSATEC
                            || gaibRoomShape == (int)SOLREMEX.ViewEnum.G100_ROOM_SHAPE.RALDAVAN)
                        {
                            // For these two shapes, the plain and the Zogen dimensions are all
                            // shown and follow AllowEditLandania, like the final else does.
                            xSunpoSizeInf.Visibility = Visibility.Visible;
                            xSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeHabaSizeInf.Visibility = Visibility.Hidden;

                            ySunpoSizeInf.Visibility = Visibility.Visible;
                            ySunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeDakaSizeInf.Visibility = Visibility.Hidden;

                            xZogenSunpoSizeInf.Visibility = Visibility.Visible;
                            xZogenSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            xHokoNokiSizeInf.Visibility = Visibility.Hidden;
                            tesuriNagaSizeInf.Visibility = Visibility.Hidden;
                            yZogenSunpoSizeInf.Visibility = Visibility.Visible;
                            yZogenSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            yHokoNokiSizeInf.Visibility = Visibility.Hidden;
                            tesuriDakaSizeInf.Visibility = Visibility.Hidden;

                            // tachiagariSizeInf takes tenjoSizeInf's place here. Further down,
                            // tachiagariSizeInf2 replaces kabeMensekiHabakiGen and kabeMenseki in
                            // the totals group.
                            tenjoSizeInf.Visibility = Visibility.Hidden;
                            tachiagariSizeInf.Visibility = Visibility.Visible;

                            kobaiKeisuSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuE1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuE2SizeInf.Visibility = Visibility.Hidden;
                            // habakiSizeInf is hidden and its AllowEdit is also reset to false.
                            // Every branch that shows it again writes AllowEdit itself.
                            habakiSizeInf.Visibility = Visibility.Hidden;
                            habakiSizeInf.AllowEdit = false;

                            // HACK：屋根面積
                            yukaMensekiSizeInf.Visibility = Visibility.Hidden;
                            // This layout pairs a visible yaneMensekiSizeInf with shucho and
                            // tachiagariSizeInf2, and is the only branch where tachiagariSizeInf2
                            // appears.
                            yaneMensekiSizeInf.Visibility = Visibility.Visible;
                            // HACK：集計
                            shuchoSizeInf.Visibility = Visibility.Visible;
                            kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Hidden;
                            tachiagariSizeInf2.Visibility = Visibility.Visible;
                            kabeMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuESizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF_MI_SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF2SizeInf.Visibility = Visibility.Hidden;
                            yaneTakasaSizeInf.Visibility = Visibility.Hidden;
                            yaneSokumenMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuFSizeInf.Visibility = Visibility.Hidden;
                        }
                        else if (gaibRoomShape == (int)SOLREMEX.ViewEnum.G100_ROOM_SHAPE.TATE)
                        {
                            // TATE keeps xSunpo and ySunpo editable per the flag but swaps the
                            // Zogen pair for the HokoNoki pair. The Zogen fields' AllowEdit is not
                            // written here, so it keeps whatever an earlier call set.
                            xSunpoSizeInf.Visibility = Visibility.Visible;
                            xSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeHabaSizeInf.Visibility = Visibility.Hidden;

                            ySunpoSizeInf.Visibility = Visibility.Visible;
                            ySunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeDakaSizeInf.Visibility = Visibility.Hidden;

                            xZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            xHokoNokiSizeInf.Visibility = Visibility.Visible;
                            tesuriNagaSizeInf.Visibility = Visibility.Hidden;
                            yZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            yHokoNokiSizeInf.Visibility = Visibility.Visible;
                            tesuriDakaSizeInf.Visibility = Visibility.Hidden;

                            tenjoSizeInf.Visibility = Visibility.Hidden;
                            tachiagariSizeInf.Visibility = Visibility.Hidden;

                            // The three kobaiKeisu inputs become visible only in TATE, C_SHAPE and
                            // L_HA1SHAKU; every other path hides them.
                            kobaiKeisuSizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuE1SizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuE2SizeInf.Visibility = Visibility.Visible;
                            habakiSizeInf.Visibility = Visibility.Hidden;
                            habakiSizeInf.AllowEdit = false;

                            // HACK：屋根面積
                            yukaMensekiSizeInf.Visibility = Visibility.Hidden;
                            yaneMensekiSizeInf.Visibility = Visibility.Visible;
                            // HACK：集計
                            shuchoSizeInf.Visibility = Visibility.Visible;
                            kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Hidden;
                            tachiagariSizeInf2.Visibility = Visibility.Hidden;
                            kabeMensekiSizeInf.Visibility = Visibility.Hidden;
                            // kobaiKeisuESizeInf appears together with those inputs. Because the F
                            // group below stays hidden, this is what separates TATE from C_SHAPE.
                            kobaiKeisuESizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuF_MI_SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF2SizeInf.Visibility = Visibility.Hidden;
                            yaneTakasaSizeInf.Visibility = Visibility.Hidden;
                            yaneSokumenMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuFSizeInf.Visibility = Visibility.Hidden;
                        }
                        else if (gaibRoomShape == (int)SOLREMEX.ViewEnum.G100_ROOM_SHAPE.L_SHAPE)
                        {
                            // L_SHAPE is the only branch that shows kabeHabaSizeInf and
                            // kabeDakaSizeInf instead of xSunpo and ySunpo. It also shows
                            // tesuriNaga and tesuriDaka instead of either the Zogen or HokoNoki
                            // pair. None of these four newly shown fields has AllowEdit written
                            // anywhere in this method.
                            xSunpoSizeInf.Visibility = Visibility.Hidden;
                            kabeHabaSizeInf.Visibility = Visibility.Visible;

                            ySunpoSizeInf.Visibility = Visibility.Hidden;
                            kabeDakaSizeInf.Visibility = Visibility.Visible;

                            xZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            xHokoNokiSizeInf.Visibility = Visibility.Hidden;
                            tesuriNagaSizeInf.Visibility = Visibility.Visible;
                            yZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            yHokoNokiSizeInf.Visibility = Visibility.Hidden;
                            tesuriDakaSizeInf.Visibility = Visibility.Visible;

                            // Both tenjoSizeInf and tachiagariSizeInf are hidden; habakiSizeInf is
                            // the only editable extra for this shape.
                            tenjoSizeInf.Visibility = Visibility.Hidden;
                            tachiagariSizeInf.Visibility = Visibility.Hidden;

                            kobaiKeisuSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuE1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuE2SizeInf.Visibility = Visibility.Hidden;
                            habakiSizeInf.Visibility = Visibility.Visible;
                            habakiSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;

                            // HACK：屋根面積
                            yukaMensekiSizeInf.Visibility = Visibility.Hidden;
                            // Both area fields and shucho are hidden here. Only
                            // kabeMensekiHabakiGen and kabeMenseki remain in the totals group,
                            // which matches the wall-related fields shown above.
                            yaneMensekiSizeInf.Visibility = Visibility.Hidden;
                            // HACK：集計
                            shuchoSizeInf.Visibility = Visibility.Hidden;
                            kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Visible;
                            tachiagariSizeInf2.Visibility = Visibility.Hidden;
                            kabeMensekiSizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuESizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF_MI_SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF2SizeInf.Visibility = Visibility.Hidden;
                            yaneTakasaSizeInf.Visibility = Visibility.Hidden;
                            yaneSokumenMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuFSizeInf.Visibility = Visibility.Hidden;
                        }
                        else if (gaibRoomShape == (int)SOLREMEX.ViewEnum.G100_ROOM_SHAPE.C_SHAPE)
                        {
                            // C_SHAPE uses the same dimension fields as TATE. Unlike TATE, it also
                            // resets the hidden Zogen fields and tenjoSizeInf to AllowEdit false.
                            xSunpoSizeInf.Visibility = Visibility.Visible;
                            xSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeHabaSizeInf.Visibility = Visibility.Hidden;

                            ySunpoSizeInf.Visibility = Visibility.Visible;
                            ySunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeDakaSizeInf.Visibility = Visibility.Hidden;

                            xZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            xZogenSunpoSizeInf.AllowEdit = false;
                            xHokoNokiSizeInf.Visibility = Visibility.Visible;
                            tesuriNagaSizeInf.Visibility = Visibility.Hidden;
                            yZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            yZogenSunpoSizeInf.AllowEdit = false;
                            yHokoNokiSizeInf.Visibility = Visibility.Visible;
                            tesuriDakaSizeInf.Visibility = Visibility.Hidden;

                            tenjoSizeInf.Visibility = Visibility.Hidden;
                            tenjoSizeInf.AllowEdit = false;
                            tachiagariSizeInf.Visibility = Visibility.Hidden;

                            kobaiKeisuSizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuE1SizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuE2SizeInf.Visibility = Visibility.Visible;
                            habakiSizeInf.Visibility = Visibility.Hidden;
                            habakiSizeInf.AllowEdit = false;

                            // HACK：屋根面積
                            yukaMensekiSizeInf.Visibility = Visibility.Hidden;
                            yaneMensekiSizeInf.Visibility = Visibility.Visible;
                            // HACK：集計
                            shuchoSizeInf.Visibility = Visibility.Visible;
                            kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Hidden;
                            tachiagariSizeInf2.Visibility = Visibility.Hidden;
                            kabeMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuESizeInf.Visibility = Visibility.Visible;

                            // C_SHAPE is the only branch that shows the F group: kobaiKeisuF_MI,
                            // F1, F2 and kobaiKeisuF. Every other path, including both GAIKAN
                            // layouts, hides all four.
                            kobaiKeisuF_MI_SizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuF1SizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuF2SizeInf.Visibility = Visibility.Visible;
                            yaneTakasaSizeInf.Visibility = Visibility.Hidden;
                            yaneSokumenMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuFSizeInf.Visibility = Visibility.Visible;
                        }
                        else if (gaibRoomShape == (int)SOLREMEX.ViewEnum.G100_ROOM_SHAPE.L_HA1SHAKU)
                        {
                            // L_HA1SHAKU gives the same visibility as TATE for every control. It
                            // differs only in also writing AllowEdit false on the hidden Zogen
                            // fields and tenjoSizeInf, which matches C_SHAPE except that the F
                            // group stays hidden.
                            xSunpoSizeInf.Visibility = Visibility.Visible;
                            xSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeHabaSizeInf.Visibility = Visibility.Hidden;

                            ySunpoSizeInf.Visibility = Visibility.Visible;
                            ySunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeDakaSizeInf.Visibility = Visibility.Hidden;

                            xZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            xZogenSunpoSizeInf.AllowEdit = false;
                            xHokoNokiSizeInf.Visibility = Visibility.Visible;
                            tesuriNagaSizeInf.Visibility = Visibility.Hidden;
                            yZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            yZogenSunpoSizeInf.AllowEdit = false;
                            yHokoNokiSizeInf.Visibility = Visibility.Visible;
                            tesuriDakaSizeInf.Visibility = Visibility.Hidden;

                            tenjoSizeInf.Visibility = Visibility.Hidden;
                            tenjoSizeInf.AllowEdit = false;
                            tachiagariSizeInf.Visibility = Visibility.Hidden;

                            kobaiKeisuSizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuE1SizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuE2SizeInf.Visibility = Visibility.Visible;
                            habakiSizeInf.Visibility = Visibility.Hidden;
                            habakiSizeInf.AllowEdit = false;

                            // HACK：屋根面積
                            yukaMensekiSizeInf.Visibility = Visibility.Hidden;
                            yaneMensekiSizeInf.Visibility = Visibility.Visible;
                            // HACK：集計
                            shuchoSizeInf.Visibility = Visibility.Visible;
                            kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Hidden;
                            tachiagariSizeInf2.Visibility = Visibility.Hidden;
                            kabeMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuESizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuF_MI_SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF2SizeInf.Visibility = Visibility.Hidden;
                            yaneTakasaSizeInf.Visibility = Visibility.Hidden;
                            yaneSokumenMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuFSizeInf.Visibility = Visibility.Hidden;
                        }
                        else if (gaibRoomShape == (int)SOLREMEX.ViewEnum.G100_ROOM_SHAPE.L_ABCD)
                        {
                            // L_ABCD shows the HokoNoki pair like TATE, but none of the kobaiKeisu
                            // inputs and not kobaiKeisuESizeInf.
                            xSunpoSizeInf.Visibility = Visibility.Visible;
                            xSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeHabaSizeInf.Visibility = Visibility.Hidden;

                            ySunpoSizeInf.Visibility = Visibility.Visible;
                            ySunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeDakaSizeInf.Visibility = Visibility.Hidden;

                            xZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            xZogenSunpoSizeInf.AllowEdit = false;
                            xHokoNokiSizeInf.Visibility = Visibility.Visible;
                            tesuriNagaSizeInf.Visibility = Visibility.Hidden;
                            yZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                            yZogenSunpoSizeInf.AllowEdit = false;
                            yHokoNokiSizeInf.Visibility = Visibility.Visible;
                            tesuriDakaSizeInf.Visibility = Visibility.Hidden;

                            tenjoSizeInf.Visibility = Visibility.Hidden;
                            tenjoSizeInf.AllowEdit = false;
                            tachiagariSizeInf.Visibility = Visibility.Hidden;

                            kobaiKeisuSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuE1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuE2SizeInf.Visibility = Visibility.Hidden;
                            habakiSizeInf.Visibility = Visibility.Hidden;
                            habakiSizeInf.AllowEdit = false;

                            // HACK：屋根面積
                            yukaMensekiSizeInf.Visibility = Visibility.Hidden;
                            yaneMensekiSizeInf.Visibility = Visibility.Visible;
                            // HACK：集計
                            shuchoSizeInf.Visibility = Visibility.Visible;
                            kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Hidden;
                            tachiagariSizeInf2.Visibility = Visibility.Hidden;
                            kabeMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuESizeInf.Visibility = Visibility.Hidden;

                            kobaiKeisuF_MI_SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF2SizeInf.Visibility = Visibility.Hidden;
                            // L_ABCD is the only branch that shows yaneTakasaSizeInf and
                            // yaneSokumenMensekiSizeInf next to yaneMensekiSizeInf.
                            yaneTakasaSizeInf.Visibility = Visibility.Visible;
                            yaneSokumenMensekiSizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuFSizeInf.Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            // This branch runs for a null shape and for any code not matched
                            // above. It is the editable counterpart of the shot layout: the same
                            // visibility, with every shown input following AllowEditLandania
                            // instead of being forced read-only.
                            xSunpoSizeInf.Visibility = Visibility.Visible;
                            xSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeHabaSizeInf.Visibility = Visibility.Hidden;

                            ySunpoSizeInf.Visibility = Visibility.Visible;
                            ySunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            kabeDakaSizeInf.Visibility = Visibility.Hidden;

                            xZogenSunpoSizeInf.Visibility = Visibility.Visible;
                            xZogenSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            xHokoNokiSizeInf.Visibility = Visibility.Hidden;
                            tesuriNagaSizeInf.Visibility = Visibility.Hidden;
                            yZogenSunpoSizeInf.Visibility = Visibility.Visible;
                            yZogenSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            yHokoNokiSizeInf.Visibility = Visibility.Hidden;
                            tesuriDakaSizeInf.Visibility = Visibility.Hidden;

                            // tenjoSizeInf and habakiSizeInf return to view here and get AllowEdit
                            // from the flag, since shape branches before this one may have hidden
                            // and locked them.
                            tenjoSizeInf.Visibility = Visibility.Visible;
                            tenjoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                            tachiagariSizeInf.Visibility = Visibility.Hidden;

                            kobaiKeisuSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuE1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuE2SizeInf.Visibility = Visibility.Hidden;
                            habakiSizeInf.Visibility = Visibility.Visible;
                            habakiSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;

                            // HACK：屋根面積
                            yukaMensekiSizeInf.Visibility = Visibility.Visible;
                            yaneMensekiSizeInf.Visibility = Visibility.Hidden;
                            // HACK：集計
                            shuchoSizeInf.Visibility = Visibility.Visible;
                            kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Visible;
                            tachiagariSizeInf2.Visibility = Visibility.Hidden;
                            kabeMensekiSizeInf.Visibility = Visibility.Visible;
                            kobaiKeisuESizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF_MI_SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF1SizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuF2SizeInf.Visibility = Visibility.Hidden;
                            // These three hides are written in a different order from the other
                            // branches. All three end Hidden, so the order makes no difference to
                            // the result.
                            yaneSokumenMensekiSizeInf.Visibility = Visibility.Hidden;
                            kobaiKeisuFSizeInf.Visibility = Visibility.Hidden;
                            yaneTakasaSizeInf.Visibility = Visibility.Hidden;
                        }
                    }

                    // seqSizeInf is only ever set Visible in this method, for NAIKAN and GAIKAN. A
                    // SYOHIN call leaves it in whatever state it already had.
                    seqSizeInf.Visibility = Visibility.Visible;
                    return;
                // GAIKAN never reads gaibRoomShape, so any shape code, including null, gives the
                // same layout here. The only choice is shot.
                case SOLREMEX.ViewEnum.G100_NAIGAI_KBN.GAIKAN:

                    heyaSizeInf.Visibility = Visibility.Visible;
                    // As in NAIKAN, shot locks xSunpo and ySunpo, while tenjo and habaki follow
                    // the view model flag. Unlike NAIKAN, all Zogen, HokoNoki and tesuri fields
                    // are hidden.
                    if (shot)
                    {
                        xSunpoSizeInf.Visibility = Visibility.Visible;
                        xSunpoSizeInf.AllowEdit = false;
                        kabeHabaSizeInf.Visibility = Visibility.Hidden;

                        ySunpoSizeInf.Visibility = Visibility.Visible;
                        ySunpoSizeInf.AllowEdit = false;
                        kabeDakaSizeInf.Visibility = Visibility.Hidden;

                        // None of these six fields gets an AllowEdit write in GAIKAN, so their
                        // editability is left as earlier calls set it.
                        xZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                        xHokoNokiSizeInf.Visibility = Visibility.Hidden;
                        tesuriNagaSizeInf.Visibility = Visibility.Hidden;
                        yZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                        yHokoNokiSizeInf.Visibility = Visibility.Hidden;
                        tesuriDakaSizeInf.Visibility = Visibility.Hidden;

                        tenjoSizeInf.Visibility = Visibility.Visible;
                        tenjoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                        tachiagariSizeInf.Visibility = Visibility.Hidden;

                        kobaiKeisuSizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuE1SizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuE2SizeInf.Visibility = Visibility.Hidden;
                        habakiSizeInf.Visibility = Visibility.Visible;
                        habakiSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;

                        // HACK：屋根面積
                        yukaMensekiSizeInf.Visibility = Visibility.Visible;
                        yaneMensekiSizeInf.Visibility = Visibility.Hidden;
                        // HACK：集計
                        shuchoSizeInf.Visibility = Visibility.Visible;
                        kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Visible;
                        tachiagariSizeInf2.Visibility = Visibility.Hidden;
                        kabeMensekiSizeInf.Visibility = Visibility.Visible;
                        kobaiKeisuESizeInf.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        // This gives the same visibility as the shot layout above. Only xSunpo and
                        // ySunpo change, from forced read-only to following the view model flag.
                        xSunpoSizeInf.Visibility = Visibility.Visible;
                        xSunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                        kabeHabaSizeInf.Visibility = Visibility.Hidden;

                        ySunpoSizeInf.Visibility = Visibility.Visible;
                        ySunpoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                        kabeDakaSizeInf.Visibility = Visibility.Hidden;

                        // The Zogen, HokoNoki and tesuri fields are hidden in both GAIKAN layouts,
                        // so only the plain x and y dimensions can be entered.
                        xZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                        xHokoNokiSizeInf.Visibility = Visibility.Hidden;
                        tesuriNagaSizeInf.Visibility = Visibility.Hidden;
                        yZogenSunpoSizeInf.Visibility = Visibility.Hidden;
                        yHokoNokiSizeInf.Visibility = Visibility.Hidden;
                        tesuriDakaSizeInf.Visibility = Visibility.Hidden;

                        tenjoSizeInf.Visibility = Visibility.Visible;
                        tenjoSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;
                        tachiagariSizeInf.Visibility = Visibility.Hidden;

                        kobaiKeisuSizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuE1SizeInf.Visibility = Visibility.Hidden;
                        kobaiKeisuE2SizeInf.Visibility = Visibility.Hidden;
                        habakiSizeInf.Visibility = Visibility.Visible;
                        habakiSizeInf.AllowEdit = this.vmShiageLandania.AllowEditLandania;

                        // HACK：屋根面積
                        yukaMensekiSizeInf.Visibility = Visibility.Visible;
                        yaneMensekiSizeInf.Visibility = Visibility.Hidden;
                        // HACK：集計
                        shuchoSizeInf.Visibility = Visibility.Visible;
                        kabeMensekiHabakiGenSizeInf.Visibility = Visibility.Visible;
                        tachiagariSizeInf2.Visibility = Visibility.Hidden;
                        kabeMensekiSizeInf.Visibility = Visibility.Visible;
                        kobaiKeisuESizeInf.Visibility = Visibility.Hidden;
                    }
                    // The F group, yaneTakasa and yaneSokumenMenseki are hidden once after the
                    // if/else rather than inside each branch, because both GAIKAN layouts hide
                    // them. Together with the branch writes, this sets the Visibility of the whole
                    // control set for GAIKAN.
                    kobaiKeisuF_MI_SizeInf.Visibility = Visibility.Hidden;
                    kobaiKeisuF1SizeInf.Visibility = Visibility.Hidden;
                    kobaiKeisuF2SizeInf.Visibility = Visibility.Hidden;
                    yaneTakasaSizeInf.Visibility = Visibility.Hidden;
                    yaneSokumenMensekiSizeInf.Visibility = Visibility.Hidden;
                    kobaiKeisuFSizeInf.Visibility = Visibility.Hidden;

                    // seqSizeInf is shown for GAIKAN just as it is for NAIKAN, after all per-field
                    // settings are in place.
                    seqSizeInf.Visibility = Visibility.Visible;
                    return;
                // SYOHIN hides only heyaSizeInf. Every other control, including seqSizeInf, keeps
                // the Visibility and AllowEdit from the previous call. A later NAIKAN or GAIKAN
                // call rewrites the full set.
                case SOLREMEX.ViewEnum.G100_NAIGAI_KBN.SYOHIN:

                    heyaSizeInf.Visibility = Visibility.Hidden;
                    return;
                // Unrecognised kinds change nothing and return at once, leaving every control
                // exactly as the last handled call left it.
                default:
                    return;
            }
        }

    }
}
