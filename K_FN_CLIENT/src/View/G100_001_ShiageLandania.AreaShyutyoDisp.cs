/*
 * Shows or hides the room-total rows of the G100_001_ShiageLandania window according to a
 * G100_NAIGAI_KBN value, and for GAIB also according to an int? shape code. ChangeAreaShyutyoDisp
 * is the only method and keeps no state of its own. It writes the Visibility property straight
 * onto named controls of the partial class, so those controls must be non-null when it runs, and,
 * as with any WPF element, it must run on the thread that owns them. For GAIB and NAI, each branch
 * gives an explicit Visible or Collapsed value to the same set of controls, so the result does not
 * depend on any earlier call. BAAI touches only areaShuchou and leaves every other control as a
 * previous call set it.
 */
namespace K_FN_CLIENT.View
{
    using System.Windows;
    using IG_CLIENT_CUSTOM;
    using SOLREMEX;
    using ViewEnum = SOLREMEX.ViewEnum;

    /// <summary>
    /// Xaml of G100_001ShiageLandania 
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow
    {
        /// <summary>
        /// 内貼エリアのステータスを変更
        /// </summary>
        /// <param name="naigaiKbn">内貼区分</param>
        /// <param name="gaibRoomShape">外部屋形状</param>
        private void ChangeAreaShyutyoDisp(ViewEnum.G100_NAIGAI_KBN naigaiKbn, int? gaibRoomShape)
        {
            // The switch picks one of four outcomes. GAIB looks further at gaibRoomShape. NAI
            // applies one fixed layout. BAAI hides only areaShuchou. Any other enum value leaves
            // every control unchanged.
            switch (naigaiKbn)
            {
                // GAIB splits on gaibRoomShape into three layouts. Codes 4, 5, 6, 8, 9 and 10
                // share one layout, code 7 has its own, and every other value, null included,
                // falls to the last. A new shape code must be added to one of these tests, or it
                // gets the last layout.
                case ViewEnum.G100_NAIGAI_KBN.GAIB:
                    // gaibRoomShape is int?, so each == against a constant is a lifted comparison
                    // that is false when the value is null. A null shape therefore fails both this
                    // test and the == 7 test. Example: 9 matches here; 7 fails all six comparisons
                    // and reaches the next test; 3 or null reach the else.
                    if (gaibRoomShape == 4
                        || gaibRoomShape == 5
                        || gaibRoomShape == 6
                        || gaibRoomShape == 8
                        || gaibRoomShape == 9
                        || gaibRoomShape == 10)
                    {
                        // 床面積系のタイトル、面積、単位を非表示にする
                        titleYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        // In this branch, of the Yuka, Yane and Empty rows only Yane is left
                        // Visible. The Per coefficient pairs further down make the same choice for
                        // this group.
                        mensekiYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        taniYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 屋根面積系のタイトル、面積、単位を表示にする
                        titleYaneMensekiRoomTotal.Visibility = Visibility.Visible;
                        // Each row is switched as a whole (title, value and tani control), so a
                        // title never shows without its value. Keep all three in step when editing
                        // any row.
                        mensekiYaneMensekiRoomTotal.Visibility = Visibility.Visible;
                        taniYaneMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 空欄のタイトル、面積、単位を非表示にする
                        titleEmptyRoomTotal.Visibility = Visibility.Collapsed;
                        mensekiEmptyRoomTotal.Visibility = Visibility.Collapsed;
                        // Empty is the third choice for this row beside Yuka and Yane. It stays
                        // Collapsed here because Yane is the one shown.
                        taniEmptyRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用床面積係数のタイトル、係数を非表示にする
                        titlePerYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        // The Per coefficient pair of each row is set separately from the row
                        // itself. In this branch PerYane is the pair shown, which matches the Yane
                        // row above.
                        coefficientPerYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用屋根面積係数のタイトル、係数を表示にする
                        titlePerYaneMensekiRoomTotal.Visibility = Visibility.Visible;
                        coefficientPerYaneMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用屋根空欄係数のタイトル、係数を非表示にする
                        titlePerEmptyRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerEmptyRoomTotal.Visibility = Visibility.Collapsed;

                        // 幅木系のタイトル、長さ、単位を非表示にする
                        titleHabakiRoomTotal.Visibility = Visibility.Collapsed;
                        lengthHabakiRoomTotal.Visibility = Visibility.Collapsed;
                        // NAI and the default layout show Habaki. Collapsing it here and showing
                        // Shucho instead is what sets these shape codes apart for this group.
                        taniHabakiRoomTotal.Visibility = Visibility.Collapsed;

                        // 廻り縁系のタイトル、長さ、単位を表示にする
                        titleShuchoRoomTotal.Visibility = Visibility.Visible;
                        lengthShuchoRoomTotal.Visibility = Visibility.Visible;
                        taniShuchoRoomTotal.Visibility = Visibility.Visible;

                        // 空欄系2のタイトル、長さ、単位を非表示にする
                        titleEmpty2RoomTotal.Visibility = Visibility.Collapsed;
                        lengthEmpty2RoomTotal.Visibility = Visibility.Collapsed;
                        taniEmpty2RoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用幅木係数のタイトル、係数を非表示にする
                        titlePerHabakiRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerHabakiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用廻り縁係数のタイトル、係数を表示にする
                        titlePerShuchoRoomTotal.Visibility = Visibility.Visible;
                        coefficientPerShuchoRoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用空欄系2係数のタイトル、係数を表示にする
                        titlePerEmpty2RoomTotal.Visibility = Visibility.Visible;
                        // Unlike the first group, the PerShucho pair and the PerEmpty2 pair both
                        // end up Visible in this branch, so two coefficient pairs of this group
                        // show at once.
                        coefficientPerEmpty2RoomTotal.Visibility = Visibility.Visible;

                        // 壁面積系のタイトル、面積、単位を非表示にする
                        titleKabeMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        mensekiKabeMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        // From here on, the Kabe, Tenjo and MawariBuchi rows and their Per pairs
                        // are collapsed, and the matching Empty3, Empty4 and Empty5 rows and pairs
                        // are shown in their place. As a result, the values of those rows stay
                        // hidden in this layout.
                        taniKabeMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 空欄系3のタイトル、面積、単位を表示にする
                        titleEmpty3RoomTotal.Visibility = Visibility.Visible;
                        mensekiEmpty3RoomTotal.Visibility = Visibility.Visible;
                        taniEmpty3RoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用下地張り壁係数のタイトル、係数を非表示にする
                        titleKabePerMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerKabeMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用空欄系3係数のタイトル、係数を表示にする
                        titlePerEmpty3RoomTotal.Visibility = Visibility.Visible;
                        // PerEmpty3 is Visible in both shape-code branches of GAIB but Collapsed
                        // in the default GAIB layout and in NAI.
                        coefficientPerEmpty3RoomTotal.Visibility = Visibility.Visible;

                        // 調整計を表示にする
                        adjustment.Visibility = Visibility.Visible;

                        // 壁一部外部屋用床面積係数のタイトル、係数を非表示にする
                        titleKabePerYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        // KabePerYuka is hidden and KabePerEmpty is shown, the same pairing as the
                        // Kabe and Empty3 rows above.
                        coefficientKabePerYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 壁一部外部屋用空欄係数のタイトル、係数を表示にする
                        titleKabePerEmptyRoomTotal.Visibility = Visibility.Visible;
                        coefficientKabePerEmptyRoomTotal.Visibility = Visibility.Visible;

                        // 天井面積系のタイトル、面積、単位を非表示にする
                        titleTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        mensekiTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        taniTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 空欄系4のタイトル、面積、単位を表示にする
                        titleEmpty4RoomTotal.Visibility = Visibility.Visible;
                        mensekiEmpty4RoomTotal.Visibility = Visibility.Visible;
                        taniEmpty4RoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用天井面積係数のタイトル、係数を非表示にする
                        titlePerTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用空欄系4係数のタイトル、係数を表示にする
                        titlePerEmpty4RoomTotal.Visibility = Visibility.Visible;
                        coefficientPerEmpty4RoomTotal.Visibility = Visibility.Visible;

                        // 回り縁出隅のタイトル、長さ、単位を非表示にする
                        titleMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;
                        lengthMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;
                        // The MawariBuchi row is hidden here, while the default GAIB layout and
                        // NAI show it.
                        taniMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;

                        // 空欄系5のタイトル、長さ、単位を表示にする
                        titleEmpty5RoomTotal.Visibility = Visibility.Visible;
                        lengthEmpty5RoomTotal.Visibility = Visibility.Visible;
                        taniEmpty5RoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用回り縁出隅のタイトル、長さを非表示にする
                        titlePerMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;
                        lengthPerMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用空欄系5のタイトル、係数を表示にする
                        titlePerEmpty5RoomTotal.Visibility = Visibility.Visible;
                        // The Per pairs for MawariBuchi and Empty5 use length controls rather than
                        // coefficient controls, but they are toggled the same way as the other Per
                        // pairs. This is the last assignment of the branch; control then goes to
                        // the break.
                        lengthPerEmpty5RoomTotal.Visibility = Visibility.Visible;
                    }
                    else if (gaibRoomShape == 7)
                    {
                        // 床面積系のタイトル、面積、単位を非表示にする
                        titleYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        // Shape 7 hides the Yuka and Yane rows, and further down the Habaki and
                        // Shucho rows. It shows the Empty and Empty2 rows and their Per pairs in
                        // their place, so none of those measured values appear.
                        mensekiYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        taniYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 屋根面積系のタイトル、面積、単位を非表示にする
                        titleYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        mensekiYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        taniYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 空欄のタイトル、面積、単位を表示にする
                        titleEmptyRoomTotal.Visibility = Visibility.Visible;
                        mensekiEmptyRoomTotal.Visibility = Visibility.Visible;
                        taniEmptyRoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用床面積係数のタイトル、係数を非表示にする
                        titlePerYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        // Both PerYuka and PerYane are hidden and PerEmpty is shown, matching the
                        // Empty row chosen just above.
                        coefficientPerYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用屋根面積係数のタイトル、係数を非表示にする
                        titlePerYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用屋根空欄係数のタイトル、係数を表示にする
                        titlePerEmptyRoomTotal.Visibility = Visibility.Visible;
                        coefficientPerEmptyRoomTotal.Visibility = Visibility.Visible;

                        // 幅木系のタイトル、長さ、単位を非表示にする
                        titleHabakiRoomTotal.Visibility = Visibility.Collapsed;
                        lengthHabakiRoomTotal.Visibility = Visibility.Collapsed;
                        taniHabakiRoomTotal.Visibility = Visibility.Collapsed;

                        // 廻り縁系のタイトル、長さ、単位を非表示にする
                        titleShuchoRoomTotal.Visibility = Visibility.Collapsed;
                        lengthShuchoRoomTotal.Visibility = Visibility.Collapsed;
                        // Both Habaki and Shucho are hidden for shape 7, whereas codes 4, 5, 6, 8,
                        // 9 and 10 show Shucho.
                        taniShuchoRoomTotal.Visibility = Visibility.Collapsed;

                        // 空欄系2のタイトル、長さ、単位を表示にする
                        titleEmpty2RoomTotal.Visibility = Visibility.Visible;
                        lengthEmpty2RoomTotal.Visibility = Visibility.Visible;
                        taniEmpty2RoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用幅木係数のタイトル、係数を非表示にする
                        titlePerHabakiRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerHabakiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用廻り縁係数のタイトル、係数を非表示にする
                        titlePerShuchoRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerShuchoRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用空欄系2係数のタイトル、係数を表示にする
                        titlePerEmpty2RoomTotal.Visibility = Visibility.Visible;
                        coefficientPerEmpty2RoomTotal.Visibility = Visibility.Visible;

                        // 壁面積系のタイトル、面積、単位を表示にする
                        titleKabeMensekiRoomTotal.Visibility = Visibility.Visible;
                        // Unlike codes 4 to 10, shape 7 keeps the Kabe row Visible, and the Empty3
                        // row just below is Visible too. Both rows of this group therefore show
                        // together, and the same holds for the KabePer and PerEmpty3 pairs.
                        mensekiKabeMensekiRoomTotal.Visibility = Visibility.Visible;
                        taniKabeMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 空欄系3のタイトル、面積、単位を表示にする
                        titleEmpty3RoomTotal.Visibility = Visibility.Visible;
                        mensekiEmpty3RoomTotal.Visibility = Visibility.Visible;
                        taniEmpty3RoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用下地張り壁係数のタイトル、係数を表示にする
                        titleKabePerMensekiRoomTotal.Visibility = Visibility.Visible;
                        coefficientPerKabeMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用空欄系3係数のタイトル、係数を表示にする
                        titlePerEmpty3RoomTotal.Visibility = Visibility.Visible;
                        coefficientPerEmpty3RoomTotal.Visibility = Visibility.Visible;

                        // 調整計を表示にする
                        adjustment.Visibility = Visibility.Visible;

                        // 壁一部外部屋用床面積係数のタイトル、係数を非表示にする
                        titleKabePerYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        // The remaining groups get the same values as in the 4, 5, 6, 8, 9, 10
                        // branch. These are KabePerYuka with KabePerEmpty, Tenjo with Empty4, and
                        // MawariBuchi with Empty5, along with their Per pairs.
                        coefficientKabePerYukaMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 壁一部外部屋用空欄係数のタイトル、係数を表示にする
                        titleKabePerEmptyRoomTotal.Visibility = Visibility.Visible;
                        coefficientKabePerEmptyRoomTotal.Visibility = Visibility.Visible;

                        // 天井面積系のタイトル、面積、単位を非表示にする
                        titleTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        mensekiTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        taniTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 空欄系4のタイトル、面積、単位を表示にする
                        titleEmpty4RoomTotal.Visibility = Visibility.Visible;
                        mensekiEmpty4RoomTotal.Visibility = Visibility.Visible;
                        taniEmpty4RoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用天井面積係数のタイトル、係数を非表示にする
                        titlePerTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerTenjoMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用空欄外周係数(壁面積)1係数のタイトル、係数を表示にする
                        titlePerEmpty4RoomTotal.Visibility = Visibility.Visible;
                        coefficientPerEmpty4RoomTotal.Visibility = Visibility.Visible;

                        // 回り縁出隅のタイトル、長さ、単位を非表示にする
                        titleMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;
                        lengthMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;
                        taniMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;

                        // 空欄系5のタイトル、長さ、単位を表示にする
                        titleEmpty5RoomTotal.Visibility = Visibility.Visible;
                        lengthEmpty5RoomTotal.Visibility = Visibility.Visible;
                        taniEmpty5RoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用回り縁出隅のタイトル、長さを非表示にする
                        titlePerMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;
                        lengthPerMawariBuchiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用空欄系5のタイトル、係数を表示にする
                        titlePerEmpty5RoomTotal.Visibility = Visibility.Visible;
                        lengthPerEmpty5RoomTotal.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // 床面積系のタイトル、面積、単位を表示にする
                        titleYukaMensekiRoomTotal.Visibility = Visibility.Visible;
                        // Any other shape, null included, gets exactly the layout the NAI case
                        // sets below. Every Yuka, Habaki, Kabe, Tenjo and MawariBuchi row and its
                        // Per pair is Visible, and every Yane, Shucho and Empty row and pair is
                        // Collapsed. The two lists are written out separately, so a change here
                        // has to be repeated in the NAI case to keep them identical.
                        mensekiYukaMensekiRoomTotal.Visibility = Visibility.Visible;
                        taniYukaMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 屋根面積系のタイトル、面積、単位を非表示にする
                        titleYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        mensekiYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        taniYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 空欄のタイトル、面積、単位を非表示にする
                        titleEmptyRoomTotal.Visibility = Visibility.Collapsed;
                        mensekiEmptyRoomTotal.Visibility = Visibility.Collapsed;
                        taniEmptyRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用床面積係数のタイトル、係数を表示にする
                        titlePerYukaMensekiRoomTotal.Visibility = Visibility.Visible;
                        coefficientPerYukaMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用屋根面積係数のタイトル、係数を非表示にする
                        titlePerYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用屋根空欄係数のタイトル、係数を非表示にする
                        titlePerEmptyRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerEmptyRoomTotal.Visibility = Visibility.Collapsed;

                        // 幅木系のタイトル、長さ、単位を表示にする
                        titleHabakiRoomTotal.Visibility = Visibility.Visible;
                        // Habaki is shown and Shucho and Empty2 are hidden, the reverse of the
                        // shape-code branches for this group.
                        lengthHabakiRoomTotal.Visibility = Visibility.Visible;
                        taniHabakiRoomTotal.Visibility = Visibility.Visible;

                        // 廻り縁系のタイトル、長さ、単位を非表示にする
                        titleShuchoRoomTotal.Visibility = Visibility.Collapsed;
                        lengthShuchoRoomTotal.Visibility = Visibility.Collapsed;
                        taniShuchoRoomTotal.Visibility = Visibility.Collapsed;

                        // 空欄系2のタイトル、長さ、単位を非表示にする
                        titleEmpty2RoomTotal.Visibility = Visibility.Collapsed;
                        lengthEmpty2RoomTotal.Visibility = Visibility.Collapsed;
                        taniEmpty2RoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用幅木係数のタイトル、係数を表示にする
                        titlePerHabakiRoomTotal.Visibility = Visibility.Visible;
                        coefficientPerHabakiRoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用廻り縁係数のタイトル、係数を非表示にする
                        titlePerShuchoRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerShuchoRoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用空欄系2係数のタイトル、係数を非表示にする
                        titlePerEmpty2RoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerEmpty2RoomTotal.Visibility = Visibility.Collapsed;

                        // 壁面積系のタイトル、面積、単位を表示にする
                        titleKabeMensekiRoomTotal.Visibility = Visibility.Visible;
                        mensekiKabeMensekiRoomTotal.Visibility = Visibility.Visible;
                        taniKabeMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 空欄系3のタイトル、面積、単位を非表示にする
                        titleEmpty3RoomTotal.Visibility = Visibility.Collapsed;
                        mensekiEmpty3RoomTotal.Visibility = Visibility.Collapsed;
                        taniEmpty3RoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用下地張り壁係数のタイトル、係数を表示にする
                        titleKabePerMensekiRoomTotal.Visibility = Visibility.Visible;
                        coefficientPerKabeMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用空欄系3係数のタイトル、係数を非表示にする
                        titlePerEmpty3RoomTotal.Visibility = Visibility.Collapsed;
                        // PerEmpty3 is Collapsed here, so only the Kabe row and its KabePer pair
                        // show for this group, unlike shape 7 where both rows show.
                        coefficientPerEmpty3RoomTotal.Visibility = Visibility.Collapsed;

                        // 調整計を表示にする
                        adjustment.Visibility = Visibility.Visible;

                        // 壁一部外部屋用床面積係数のタイトル、係数を表示にする
                        titleKabePerYukaMensekiRoomTotal.Visibility = Visibility.Visible;
                        coefficientKabePerYukaMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 壁一部外部屋用空欄係数のタイトル、係数を非表示にする
                        titleKabePerEmptyRoomTotal.Visibility = Visibility.Collapsed;
                        coefficientKabePerEmptyRoomTotal.Visibility = Visibility.Collapsed;

                        // 天井面積系のタイトル、面積、単位を表示にする
                        titleTenjoMensekiRoomTotal.Visibility = Visibility.Visible;
                        // Tenjo and its PerTenjo pair are shown only in this layout and in NAI;
                        // both shape-code branches hide them.
                        mensekiTenjoMensekiRoomTotal.Visibility = Visibility.Visible;
                        taniTenjoMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 空欄系4のタイトル、面積、単位を非表示にする
                        titleEmpty4RoomTotal.Visibility = Visibility.Collapsed;
                        mensekiEmpty4RoomTotal.Visibility = Visibility.Collapsed;
                        taniEmpty4RoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用天井面積係数のタイトル、係数を表示にする
                        titlePerTenjoMensekiRoomTotal.Visibility = Visibility.Visible;
                        coefficientPerTenjoMensekiRoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用空欄系4係数のタイトル、係数を非表示にする
                        titlePerEmpty4RoomTotal.Visibility = Visibility.Collapsed;
                        coefficientPerEmpty4RoomTotal.Visibility = Visibility.Collapsed;

                        // 回り縁出隅のタイトル、長さ、単位を表示にする
                        titleMawariBuchiRoomTotal.Visibility = Visibility.Visible;
                        lengthMawariBuchiRoomTotal.Visibility = Visibility.Visible;
                        taniMawariBuchiRoomTotal.Visibility = Visibility.Visible;

                        // 空欄系5のタイトル、長さ、単位を非表示にする
                        titleEmpty5RoomTotal.Visibility = Visibility.Collapsed;
                        lengthEmpty5RoomTotal.Visibility = Visibility.Collapsed;
                        taniEmpty5RoomTotal.Visibility = Visibility.Collapsed;

                        // 一部外部屋用回り縁出隅のタイトル、長さを表示にする
                        titlePerMawariBuchiRoomTotal.Visibility = Visibility.Visible;
                        lengthPerMawariBuchiRoomTotal.Visibility = Visibility.Visible;

                        // 一部外部屋用空欄系5のタイトル、係数を非表示にする
                        titlePerEmpty5RoomTotal.Visibility = Visibility.Collapsed;
                        // This is the last assignment of the default GAIB layout; control then
                        // reaches the break.
                        lengthPerEmpty5RoomTotal.Visibility = Visibility.Collapsed;
                    }

                    // The break ends GAIB here. C# does not allow a non-empty case section to fall
                    // through into NAI, so it cannot be removed.
                    break;

                // NAI ignores gaibRoomShape entirely and always applies one layout, value for
                // value the same as the default GAIB branch above.
                case ViewEnum.G100_NAIGAI_KBN.NAI:
                    // 床面積系のタイトル、面積、単位を表示にする
                    titleYukaMensekiRoomTotal.Visibility = Visibility.Visible;
                    mensekiYukaMensekiRoomTotal.Visibility = Visibility.Visible;
                    taniYukaMensekiRoomTotal.Visibility = Visibility.Visible;

                    // 屋根面積系のタイトル、面積、単位を非表示にする
                    titleYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;
                    mensekiYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;
                    taniYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;

                    // 空欄のタイトル、面積、単位を非表示にする
                    titleEmptyRoomTotal.Visibility = Visibility.Collapsed;
                    mensekiEmptyRoomTotal.Visibility = Visibility.Collapsed;
                    taniEmptyRoomTotal.Visibility = Visibility.Collapsed;

                    // 一部外部屋用床面積係数のタイトル、係数を表示にする
                    titlePerYukaMensekiRoomTotal.Visibility = Visibility.Visible;
                    // As in the default GAIB layout, PerYuka is the only Per pair of the first
                    // group shown, matching the Yuka row.
                    coefficientPerYukaMensekiRoomTotal.Visibility = Visibility.Visible;

                    // 一部外部屋用屋根面積係数のタイトル、係数を非表示にする
                    titlePerYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;
                    coefficientPerYaneMensekiRoomTotal.Visibility = Visibility.Collapsed;

                    // 一部外部屋用屋根空欄係数のタイトル、係数を非表示にする
                    titlePerEmptyRoomTotal.Visibility = Visibility.Collapsed;
                    coefficientPerEmptyRoomTotal.Visibility = Visibility.Collapsed;

                    // 幅木系のタイトル、長さ、単位を表示にする
                    titleHabakiRoomTotal.Visibility = Visibility.Visible;
                    lengthHabakiRoomTotal.Visibility = Visibility.Visible;
                    taniHabakiRoomTotal.Visibility = Visibility.Visible;

                    // 廻り縁系のタイトル、長さ、単位を非表示にする
                    titleShuchoRoomTotal.Visibility = Visibility.Collapsed;
                    lengthShuchoRoomTotal.Visibility = Visibility.Collapsed;
                    taniShuchoRoomTotal.Visibility = Visibility.Collapsed;

                    // 空欄系2のタイトル、長さ、単位を非表示にする
                    titleEmpty2RoomTotal.Visibility = Visibility.Collapsed;
                    lengthEmpty2RoomTotal.Visibility = Visibility.Collapsed;
                    taniEmpty2RoomTotal.Visibility = Visibility.Collapsed;

                    // 一部外部屋用幅木係数のタイトル、係数を表示にする
                    titlePerHabakiRoomTotal.Visibility = Visibility.Visible;
                    // PerHabaki is shown and both PerShucho and PerEmpty2 are hidden, so only the
                    // Habaki pair of this group appears.
                    coefficientPerHabakiRoomTotal.Visibility = Visibility.Visible;

                    // 一部外部屋用廻り縁係数のタイトル、係数を非表示にする
                    titlePerShuchoRoomTotal.Visibility = Visibility.Collapsed;
                    coefficientPerShuchoRoomTotal.Visibility = Visibility.Collapsed;

                    // 一部外部屋用空欄系2係数のタイトル、係数を非表示にする
                    titlePerEmpty2RoomTotal.Visibility = Visibility.Collapsed;
                    coefficientPerEmpty2RoomTotal.Visibility = Visibility.Collapsed;

                    // 壁面積系のタイトル、面積、単位を表示にする
                    titleKabeMensekiRoomTotal.Visibility = Visibility.Visible;
                    mensekiKabeMensekiRoomTotal.Visibility = Visibility.Visible;
                    taniKabeMensekiRoomTotal.Visibility = Visibility.Visible;

                    // 空欄系3のタイトル、面積、単位を非表示にする
                    titleEmpty3RoomTotal.Visibility = Visibility.Collapsed;
                    mensekiEmpty3RoomTotal.Visibility = Visibility.Collapsed;
                    taniEmpty3RoomTotal.Visibility = Visibility.Collapsed;

                    // 一部外部屋用下地張り壁係数のタイトル、係数を表示にする
                    titleKabePerMensekiRoomTotal.Visibility = Visibility.Visible;
                    coefficientPerKabeMensekiRoomTotal.Visibility = Visibility.Visible;

                    // 一部外部屋用空欄系3係数のタイトル、係数を非表示にする
                    titlePerEmpty3RoomTotal.Visibility = Visibility.Collapsed;
                    coefficientPerEmpty3RoomTotal.Visibility = Visibility.Collapsed;

                    // 調整計を表示にする
                    adjustment.Visibility = Visibility.Visible;

                    // 壁一部外部屋用床面積係数のタイトル、係数を表示にする
                    titleKabePerYukaMensekiRoomTotal.Visibility = Visibility.Visible;
                    // KabePerYuka is shown and KabePerEmpty is hidden, the reverse of every GAIB
                    // shape-code branch.
                    coefficientKabePerYukaMensekiRoomTotal.Visibility = Visibility.Visible;

                    // 壁一部外部屋用空欄係数のタイトル、係数を非表示にする
                    titleKabePerEmptyRoomTotal.Visibility = Visibility.Collapsed;
                    coefficientKabePerEmptyRoomTotal.Visibility = Visibility.Collapsed;

                    // 天井面積系のタイトル、面積、単位を表示にする
                    titleTenjoMensekiRoomTotal.Visibility = Visibility.Visible;
                    mensekiTenjoMensekiRoomTotal.Visibility = Visibility.Visible;
                    taniTenjoMensekiRoomTotal.Visibility = Visibility.Visible;

                    // 空欄系4のタイトル、面積、単位を非表示にする
                    titleEmpty4RoomTotal.Visibility = Visibility.Collapsed;
                    mensekiEmpty4RoomTotal.Visibility = Visibility.Collapsed;
                    taniEmpty4RoomTotal.Visibility = Visibility.Collapsed;

                    // 一部外部屋用天井面積係数のタイトル、係数を表示にする
                    titlePerTenjoMensekiRoomTotal.Visibility = Visibility.Visible;
                    coefficientPerTenjoMensekiRoomTotal.Visibility = Visibility.Visible;

                    //  一部外部屋用空欄外周係数(壁面積)1係数のタイトル、係数を非表示にする
                    titlePerEmpty4RoomTotal.Visibility = Visibility.Collapsed;
                    // The PerEmpty4 pair is hidden here but shown in both shape-code branches of
                    // GAIB.
                    coefficientPerEmpty4RoomTotal.Visibility = Visibility.Collapsed;

                    // 回り縁出隅のタイトル、長さ、単位を表示にする
                    titleMawariBuchiRoomTotal.Visibility = Visibility.Visible;
                    lengthMawariBuchiRoomTotal.Visibility = Visibility.Visible;
                    taniMawariBuchiRoomTotal.Visibility = Visibility.Visible;

                    // 空欄系5のタイトル、長さ、単位を非表示にする
                    titleEmpty5RoomTotal.Visibility = Visibility.Collapsed;
                    lengthEmpty5RoomTotal.Visibility = Visibility.Collapsed;
                    taniEmpty5RoomTotal.Visibility = Visibility.Collapsed;

                    // 一部外部屋用回り縁出隅のタイトル、長さを表示にする
                    titlePerMawariBuchiRoomTotal.Visibility = Visibility.Visible;
                    lengthPerMawariBuchiRoomTotal.Visibility = Visibility.Visible;

                    // 一部外部屋用空欄系5のタイトル、係数を非表示にする
                    titlePerEmpty5RoomTotal.Visibility = Visibility.Collapsed;
                    // This is the last of the NAI assignments. areaShuchou is not touched here, so
                    // if an earlier BAAI call collapsed it, it stays collapsed after switching to
                    // NAI through this method.
                    lengthPerEmpty5RoomTotal.Visibility = Visibility.Collapsed;

                    break;

                // BAAI changes only areaShuchou and leaves all room-total rows as an earlier GAIB
                // or NAI call set them, so which rows show under BAAI depends on call order. No
                // branch of this method sets areaShuchou back to Visible.
                case ViewEnum.G100_NAIGAI_KBN.BAAI:
                    // エリア周長を非表示にする
                    this.areaShuchou.Visibility = Visibility.Collapsed;

                    break;

                // Any other value, such as an integer cast to G100_NAIGAI_KBN that matches no
                // named member, takes this path.
                default:
                    // Nothing follows the switch, so return here ends the method exactly as break
                    // would, with no Visibility changed.
                    return;
            }
        }
    }
}
