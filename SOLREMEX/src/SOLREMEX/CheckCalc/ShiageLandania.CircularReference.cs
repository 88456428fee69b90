/*
 * Computes one entry of the shared circularReference table for a room shape, writes it into that
 * table and returns it, so each call can read values that earlier calls stored. For a MEN room,
 * the odd references REF1, REF3, REF5 and REF7 are, when not rejected, the MAX_SUNPO size less
 * side dimensions from shape.Keijo and less the stored even partner (REF2, REF4, REF6, REF8). Each
 * even reference is in turn derived from its odd partner, so the two entries of a pair feed each
 * other and the caller's call order decides which stored value each one sees. With nakahekomiFlg
 * set, the odd cases may also fill one missing side dimension directly on shape.Keijo. For the
 * four DAIKEI room kinds only the odd references have rules, built from the DAIKEI_* values, the
 * MAX_SUNPO sizes and getDistance. Rejected cases store and return -1, and cases without a rule
 * return 0 without touching the table.
 */
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Windows;
using System.Windows.Controls;

namespace SOLREMEX.CheckCalc
{
    public partial class ShiageLandania
    {
        /// <summary>
        /// Precondition for the even references: outside flag mode they call .Value on the odd
        /// partner's entry, which throws when that entry is null. The odd references subtract the
        /// even partner with lifted decimal? arithmetic, so a null partner produces a null result,
        /// and that null is stored and returned.
        /// </summary>
        private static decimal? getCircularReference(CIRCULAR_REFERENCE reference, DObjShiageRoomFigure shape, Boolean nakahekomiFlg = false)
        {
            // The value every rejected case stores and returns. Nothing in the method reassigns
            // it.
            decimal x = -1;
            // Only the MEN kind uses the side-by-side Keijo dimensions and the paired REF1..REF8
            // rules. Every other kind goes to the DAIKEI switch in the else branch.
            if (shape.Keijo.HEYA_KEIJHO_KBN == (int)KCDefinition.JSE_HEYA_KEIJO.MEN)
            {
                // Each case writes circularReference[reference] and returns that same value, so
                // for these eight keys the return value always equals the table entry.
                switch (reference)
                {
                    case CIRCULAR_REFERENCE.REF1:
                        // REF1 is rejected when MAX_SUNPO_X leaves no positive width after
                        // subtracting HIDARI_NAKA_X, MIGI_NAKA_X, or both. For example,
                        // MAX_SUNPO_X 3000 with HIDARI_NAKA_X 1800 and MIGI_NAKA_X 1200 gives 0 in
                        // the combined check, so REF1 becomes -1.
                        if ((shape.Heya.MAX_SUNPO_X - shape.Keijo.HIDARI_NAKA_X <= 0) ||
                            (shape.Heya.MAX_SUNPO_X - shape.Keijo.MIGI_NAKA_X <= 0) ||
                            (shape.Heya.MAX_SUNPO_X - shape.Keijo.HIDARI_NAKA_X - shape.Keijo.MIGI_NAKA_X <= 0))
                        {
                            return circularReference[CIRCULAR_REFERENCE.REF1] = x;
                        }
                        else if ((shape.Heya.MAX_SUNPO_X) / 2 - (shape.Keijo.UE_NAKA_X) / 2 - (shape.Keijo.HIDARI_SHITA_X) <= 0 &&
                        (shape.Heya.MAX_SUNPO_Y - shape.Keijo.UE_NAKA_Y - shape.Keijo.HIDARI_SHITA_Y) <= 0 &&
                        shape.Keijo.HIDARI_SHITA_KEIJO_KBN != (int)KCDefinition.JSE_KEIJO_KBN.NASHI)
                        {
                            // Reached only when all three hold: half of MAX_SUNPO_X minus half of
                            // UE_NAKA_X minus HIDARI_SHITA_X is not positive, MAX_SUNPO_Y minus
                            // UE_NAKA_Y minus HIDARI_SHITA_Y is not positive, and
                            // HIDARI_SHITA_KEIJO_KBN is anything but NASHI.
                            return circularReference[CIRCULAR_REFERENCE.REF1] = x;
                        }
                        else if ((shape.Heya.MAX_SUNPO_X) / 2 - (shape.Keijo.UE_NAKA_X) / 2 -
                        (shape.Keijo.MIGI_SHITA_X) <= 0 &&
                        (shape.Heya.MAX_SUNPO_Y - shape.Keijo.UE_NAKA_Y - shape.Keijo.MIGI_SHITA_Y) <= 0 &&
                        shape.Keijo.MIGI_SHITA_KEIJO_KBN != (int)KCDefinition.JSE_KEIJO_KBN.NASHI)
                        {
                            // Same three-part test as the previous branch, with the MIGI_SHITA
                            // dimensions and kind in place of HIDARI_SHITA.
                            return circularReference[CIRCULAR_REFERENCE.REF1] = x;
                        }

                        // In flag mode, HIDARI_UE_X and MIGI_UE_X are not subtracted in the
                        // result. Instead they must fill MAX_SUNPO_X together with UE_NAKA_X, and
                        // one of them is derived when it is missing.
                        if (nakahekomiFlg)
                        {
                            // When both sides are positive, they are only checked, never adjusted.
                            // Any mismatch with MAX_SUNPO_X returns -1.
                            if (shape.Keijo.HIDARI_UE_X > 0 &&
                                shape.Keijo.MIGI_UE_X > 0)
                            {
                                if (shape.Heya.MAX_SUNPO_X ==
                                    shape.Keijo.HIDARI_UE_X + shape.Keijo.UE_NAKA_X + shape.Keijo.MIGI_UE_X)

                                {
                                    // The result is MAX_SUNPO_X minus UE_NAKA_X minus the stored
                                    // REF2. For example, 3000 - 1000 - 800 = 1200.
                                    return circularReference[CIRCULAR_REFERENCE.REF1]
                                        = shape.Heya.MAX_SUNPO_X - shape.Keijo.UE_NAKA_X - circularReference[CIRCULAR_REFERENCE.REF2];
                                }
                                return circularReference[CIRCULAR_REFERENCE.REF1]
                                    = x;
                            }
                            else if (shape.Keijo.HIDARI_UE_X == 0)
                            {
                                // HIDARI_UE_X is zero, so it is set to the width that remains.
                                // This writes into shape.Keijo, so the caller and later calls see
                                // the filled value. For example, MAX_SUNPO_X 3000, UE_NAKA_X 1000
                                // and MIGI_UE_X 800 give 1200.
                                shape.Keijo.HIDARI_UE_X = shape.Heya.MAX_SUNPO_X - shape.Keijo.UE_NAKA_X - shape.Keijo.MIGI_UE_X;
                            }
                            else
                            {
                                // Reached when HIDARI_UE_X is nonzero but the two sides were not
                                // both positive, including when MIGI_UE_X is zero or negative.
                                // MIGI_UE_X is overwritten on shape.Keijo with the remaining
                                // width.
                                shape.Keijo.MIGI_UE_X = shape.Heya.MAX_SUNPO_X - shape.Keijo.HIDARI_UE_X - shape.Keijo.UE_NAKA_X;
                            }
                            // Re-check after the fill. If UE_NAKA_X plus the given side already
                            // reaches MAX_SUNPO_X, the derived side is zero or less and REF1
                            // becomes -1, yet the written dimension stays on shape.Keijo.
                            if (shape.Keijo.HIDARI_UE_X > 0 &&
                                shape.Keijo.MIGI_UE_X > 0)
                            {
                                return circularReference[CIRCULAR_REFERENCE.REF1]
                                    = shape.Heya.MAX_SUNPO_X - shape.Keijo.UE_NAKA_X - circularReference[CIRCULAR_REFERENCE.REF2];
                            }

                            return circularReference[CIRCULAR_REFERENCE.REF1]
                                = x;
                        }
                        else
                        {
                            // Without the flag, REF1 is the width left after HIDARI_UE_X,
                            // UE_NAKA_X, MIGI_UE_X and the stored REF2. For example, 3000 - 500 -
                            // 1000 - 500 - 400 = 600.
                            return circularReference[CIRCULAR_REFERENCE.REF1]
                                = shape.Heya.MAX_SUNPO_X - shape.Keijo.HIDARI_UE_X - shape.Keijo.UE_NAKA_X - shape.Keijo.MIGI_UE_X - circularReference[CIRCULAR_REFERENCE.REF2];
                        }
                    // REF2 runs the dependency in reverse and reads the REF1 entry. Whatever REF1
                    // holds at this moment, including a -1 from a rejection, feeds straight into
                    // REF2.
                    case CIRCULAR_REFERENCE.REF2:
                        if (nakahekomiFlg)
                        {
                            // In flag mode, REF2 is REF1 less MIGI_UE_X. For example, REF1 1200
                            // and MIGI_UE_X 800 give 400. A null REF1 yields null here instead of
                            // throwing.
                            return circularReference[CIRCULAR_REFERENCE.REF2]
                                = circularReference[CIRCULAR_REFERENCE.REF1] - shape.Keijo.MIGI_UE_X;
                        }
                        else
                        {
                            // Otherwise REF2 is half of REF1, rounded to two decimals with
                            // midpoints away from zero. For example, REF1 1000.25 halves to
                            // 500.125 and becomes 500.13, and a rejected REF1 of -1 gives -0.50.
                            return circularReference[CIRCULAR_REFERENCE.REF2]
                                = Math.Round(circularReference[CIRCULAR_REFERENCE.REF1].Value / 2, 2, MidpointRounding.AwayFromZero);
                        }
                    case CIRCULAR_REFERENCE.REF3:
                        // REF3 applies REF1's checks along MAX_SUNPO_Y. It is rejected when
                        // UE_NAKA_Y, SHITA_NAKA_Y, or both leave no positive height.
                        if ((shape.Heya.MAX_SUNPO_Y - shape.Keijo.UE_NAKA_Y) <= 0 ||
                       (shape.Heya.MAX_SUNPO_Y - shape.Keijo.SHITA_NAKA_Y) <= 0 ||
                       (shape.Heya.MAX_SUNPO_Y - shape.Keijo.UE_NAKA_Y - shape.Keijo.SHITA_NAKA_Y) <= 0)
                        {
                            return circularReference[CIRCULAR_REFERENCE.REF3] = x;
                        }
                        else if ((shape.Heya.MAX_SUNPO_Y / 2 - shape.Keijo.MIGI_NAKA_Y / 2 - shape.Keijo.HIDARI_UE_Y) <= 0 &&
                       (shape.Heya.MAX_SUNPO_X - shape.Keijo.MIGI_NAKA_X - shape.Keijo.HIDARI_UE_X) <= 0 &&
                       shape.Keijo.HIDARI_UE_KEIJO_KBN != (int)KCDefinition.JSE_KEIJO_KBN.NASHI)
                        {
                            // Requires half of MAX_SUNPO_Y minus half of MIGI_NAKA_Y minus
                            // HIDARI_UE_Y to be non-positive, MAX_SUNPO_X minus MIGI_NAKA_X minus
                            // HIDARI_UE_X to be non-positive, and HIDARI_UE_KEIJO_KBN to be other
                            // than NASHI.
                            return circularReference[CIRCULAR_REFERENCE.REF3] = x;
                        }
                        else if ((shape.Heya.MAX_SUNPO_Y / 2 - shape.Keijo.MIGI_NAKA_Y / 2 - shape.Keijo.HIDARI_SHITA_Y) <= 0 &&
                       (shape.Heya.MAX_SUNPO_X - shape.Keijo.MIGI_NAKA_X - shape.Keijo.HIDARI_SHITA_X) <= 0 &&
                       shape.Keijo.HIDARI_SHITA_KEIJO_KBN != (int)KCDefinition.JSE_KEIJO_KBN.NASHI)
                        {
                            // Same test with the HIDARI_SHITA dimensions and kind.
                            return circularReference[CIRCULAR_REFERENCE.REF3] = x;
                        }

                        // Flag mode verifies or fills MIGI_UE_Y and MIGI_SHITA_Y around
                        // MIGI_NAKA_Y, using the same steps as REF1.
                        if (nakahekomiFlg)
                        {
                            if (shape.Keijo.MIGI_UE_Y > 0 && shape.Keijo.MIGI_SHITA_Y > 0)
                            {
                                // The given sides must add up with MIGI_NAKA_Y exactly to
                                // MAX_SUNPO_Y. Otherwise REF3 is -1.
                                if (shape.Heya.MAX_SUNPO_Y == shape.Keijo.MIGI_UE_Y + shape.Keijo.MIGI_NAKA_Y + shape.Keijo.MIGI_SHITA_Y)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF3] = shape.Heya.MAX_SUNPO_Y - shape.Keijo.MIGI_NAKA_Y - circularReference[CIRCULAR_REFERENCE.REF4];
                                }
                                return circularReference[CIRCULAR_REFERENCE.REF3] = x;
                            }
                            else if (shape.Keijo.MIGI_UE_Y == 0)
                            {
                                // MIGI_UE_Y is written back to shape.Keijo as the leftover height.
                                // For example, MAX_SUNPO_Y 2400, MIGI_NAKA_Y 900 and MIGI_SHITA_Y
                                // 600 give 900.
                                shape.Keijo.MIGI_UE_Y = shape.Heya.MAX_SUNPO_Y - shape.Keijo.MIGI_NAKA_Y - shape.Keijo.MIGI_SHITA_Y;
                            }
                            else
                            {
                                // MIGI_SHITA_Y is overwritten whenever MIGI_UE_Y is nonzero but
                                // the two sides were not both positive.
                                shape.Keijo.MIGI_SHITA_Y = shape.Heya.MAX_SUNPO_Y - shape.Keijo.MIGI_UE_Y - shape.Keijo.MIGI_NAKA_Y;
                            }

                            // A derived side of zero or less returns -1, and the written value is
                            // left on shape.Keijo.
                            if (shape.Keijo.MIGI_UE_Y > 0 && shape.Keijo.MIGI_SHITA_Y > 0)
                            {
                                return circularReference[CIRCULAR_REFERENCE.REF3] = shape.Heya.MAX_SUNPO_Y - shape.Keijo.MIGI_NAKA_Y - circularReference[CIRCULAR_REFERENCE.REF4];
                            }
                            return circularReference[CIRCULAR_REFERENCE.REF3] = x;
                        }
                        // Without the flag, REF3 is MAX_SUNPO_Y less the three MIGI_*_Y sides and
                        // less the stored REF4.
                        return circularReference[CIRCULAR_REFERENCE.REF3]
                            = shape.Heya.MAX_SUNPO_Y - shape.Keijo.MIGI_UE_Y - shape.Keijo.MIGI_NAKA_Y - shape.Keijo.MIGI_SHITA_Y - circularReference[CIRCULAR_REFERENCE.REF4];
                    // REF4 depends on REF3 in the same way REF2 depends on REF1.
                    case CIRCULAR_REFERENCE.REF4:
                        if (nakahekomiFlg)
                        {
                            // Flag mode subtracts MIGI_SHITA_Y from REF3. A null REF3 yields null.
                            return circularReference[CIRCULAR_REFERENCE.REF4]
                                = circularReference[CIRCULAR_REFERENCE.REF3] - shape.Keijo.MIGI_SHITA_Y;
                        }
                        else
                        {
                            // Half of REF3, rounded to two decimals with midpoints away from zero.
                            // This throws when REF3 is null.
                            return circularReference[CIRCULAR_REFERENCE.REF4]
                                = Math.Round(circularReference[CIRCULAR_REFERENCE.REF3].Value / 2, 2, MidpointRounding.AwayFromZero);
                        }
                    case CIRCULAR_REFERENCE.REF5:
                        // REF5 repeats REF1's width checks on HIDARI_NAKA_X and MIGI_NAKA_X. Its
                        // paired tests use SHITA_NAKA with the MIGI_UE and HIDARI_UE dimensions.
                        if ((shape.Heya.MAX_SUNPO_X - shape.Keijo.HIDARI_NAKA_X <= 0) ||
                       (shape.Heya.MAX_SUNPO_X - shape.Keijo.MIGI_NAKA_X <= 0) ||
                       (shape.Heya.MAX_SUNPO_X - shape.Keijo.HIDARI_NAKA_X - shape.Keijo.MIGI_NAKA_X <= 0))
                        {
                            return circularReference[CIRCULAR_REFERENCE.REF5] = x;
                        }
                        else if ((shape.Heya.MAX_SUNPO_X / 2 - (shape.Keijo.SHITA_NAKA_X) / 2 - shape.Keijo.MIGI_UE_X) <= 0 &&
                       (shape.Heya.MAX_SUNPO_Y - shape.Keijo.SHITA_NAKA_Y - shape.Keijo.MIGI_UE_Y) <= 0 &&
                       shape.Keijo.MIGI_UE_KEIJO_KBN != (int)KCDefinition.JSE_KEIJO_KBN.NASHI)
                        {
                            // Both differences must be non-positive and MIGI_UE_KEIJO_KBN must be
                            // other than NASHI.
                            return circularReference[CIRCULAR_REFERENCE.REF5] = x;
                        }
                        else if ((shape.Heya.MAX_SUNPO_X / 2 - (shape.Keijo.SHITA_NAKA_X) / 2 - shape.Keijo.HIDARI_UE_X) <= 0 &&
                       (shape.Heya.MAX_SUNPO_Y - shape.Keijo.SHITA_NAKA_Y - shape.Keijo.HIDARI_UE_Y) <= 0 &&
                       shape.Keijo.HIDARI_UE_KEIJO_KBN != (int)KCDefinition.JSE_KEIJO_KBN.NASHI)
                        {
                            // Same test with the HIDARI_UE dimensions and kind.
                            return circularReference[CIRCULAR_REFERENCE.REF5] = x;
                        }

                        // Flag mode verifies or fills MIGI_SHITA_X and HIDARI_SHITA_X around
                        // SHITA_NAKA_X.
                        if (nakahekomiFlg)
                        {
                            if (shape.Keijo.MIGI_SHITA_X > 0 && shape.Keijo.HIDARI_SHITA_X > 0)
                            {
                                // Requires an exact sum equal to MAX_SUNPO_X. Any difference
                                // returns -1.
                                if (shape.Heya.MAX_SUNPO_X == shape.Keijo.MIGI_SHITA_X + shape.Keijo.SHITA_NAKA_X + shape.Keijo.HIDARI_SHITA_X)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF5] = shape.Heya.MAX_SUNPO_X - shape.Keijo.SHITA_NAKA_X - circularReference[CIRCULAR_REFERENCE.REF6];
                                }
                                return circularReference[CIRCULAR_REFERENCE.REF5] = x;
                            }
                            else if (shape.Keijo.MIGI_SHITA_X == 0)
                            {
                                // Fills MIGI_SHITA_X on shape.Keijo with the remaining width. For
                                // example, 3000 - 1200 - 600 = 1200.
                                shape.Keijo.MIGI_SHITA_X = shape.Heya.MAX_SUNPO_X - shape.Keijo.SHITA_NAKA_X - shape.Keijo.HIDARI_SHITA_X;
                            }
                            else
                            {
                                // HIDARI_SHITA_X is overwritten when MIGI_SHITA_X is nonzero but
                                // the two sides were not both positive.
                                shape.Keijo.HIDARI_SHITA_X = shape.Heya.MAX_SUNPO_X - shape.Keijo.SHITA_NAKA_X - shape.Keijo.MIGI_SHITA_X;
                            }
                            // After the fill, both sides must be positive. Otherwise REF5 is -1,
                            // and the written side stays on shape.Keijo.
                            if (shape.Keijo.MIGI_SHITA_X > 0 && shape.Keijo.HIDARI_SHITA_X > 0)
                            {
                                return circularReference[CIRCULAR_REFERENCE.REF5] = shape.Heya.MAX_SUNPO_X - shape.Keijo.SHITA_NAKA_X - circularReference[CIRCULAR_REFERENCE.REF6];
                            }
                            return circularReference[CIRCULAR_REFERENCE.REF5] = x;
                        }
                        // Without the flag, REF5 is MAX_SUNPO_X minus HIDARI_SHITA_X,
                        // SHITA_NAKA_X, MIGI_SHITA_X and REF6. For example, 3000 - 600 - 1200 -
                        // 600 - 300 = 300.
                        return circularReference[CIRCULAR_REFERENCE.REF5]
                            = shape.Heya.MAX_SUNPO_X - shape.Keijo.HIDARI_SHITA_X - shape.Keijo.SHITA_NAKA_X - shape.Keijo.MIGI_SHITA_X - circularReference[CIRCULAR_REFERENCE.REF6];
                    // REF6 pairs with REF5 in the same way REF2 pairs with REF1.
                    case CIRCULAR_REFERENCE.REF6:
                        if (nakahekomiFlg)
                        {
                            // Flag mode subtracts HIDARI_SHITA_X from REF5.
                            return circularReference[CIRCULAR_REFERENCE.REF6]
                                = circularReference[CIRCULAR_REFERENCE.REF5] - shape.Keijo.HIDARI_SHITA_X;
                        }
                        else
                        {
                            // Half of REF5, rounded to two decimals away from zero. This throws
                            // when REF5 is null.
                            return circularReference[CIRCULAR_REFERENCE.REF6]
                                = Math.Round(circularReference[CIRCULAR_REFERENCE.REF5].Value / 2, 2, MidpointRounding.AwayFromZero);
                        }
                    case CIRCULAR_REFERENCE.REF7:
                        // REF7 repeats REF3's height checks. Its paired tests use HIDARI_NAKA with
                        // the MIGI_UE and MIGI_SHITA dimensions.
                        if ((shape.Heya.MAX_SUNPO_Y - shape.Keijo.UE_NAKA_Y) <= 0 ||
                        (shape.Heya.MAX_SUNPO_Y - shape.Keijo.SHITA_NAKA_Y) <= 0 ||
                        (shape.Heya.MAX_SUNPO_Y - shape.Keijo.UE_NAKA_Y - shape.Keijo.SHITA_NAKA_Y) <= 0)
                        {
                            return circularReference[CIRCULAR_REFERENCE.REF7] = x;
                        }
                        else if ((shape.Heya.MAX_SUNPO_Y / 2 - (shape.Keijo.HIDARI_NAKA_Y) / 2 - (shape.Keijo.MIGI_UE_Y)) <= 0 &&
                        (shape.Heya.MAX_SUNPO_X - shape.Keijo.HIDARI_NAKA_X - shape.Keijo.MIGI_UE_X) <= 0 &&
                        shape.Keijo.MIGI_UE_KEIJO_KBN != (int)KCDefinition.JSE_KEIJO_KBN.NASHI)
                        {
                            // Requires both differences to be non-positive and MIGI_UE_KEIJO_KBN
                            // to be other than NASHI.
                            return circularReference[CIRCULAR_REFERENCE.REF7] = x;
                        }
                        else if ((shape.Heya.MAX_SUNPO_Y / 2 - (shape.Keijo.HIDARI_NAKA_Y) / 2 - (shape.Keijo.MIGI_SHITA_Y)) <= 0 &&
                        (shape.Heya.MAX_SUNPO_X - shape.Keijo.HIDARI_NAKA_X - shape.Keijo.MIGI_SHITA_X) <= 0 &&
                        shape.Keijo.MIGI_SHITA_KEIJO_KBN != (int)KCDefinition.JSE_KEIJO_KBN.NASHI)
                        {
                            // Same test with the MIGI_SHITA dimensions and kind.
                            return circularReference[CIRCULAR_REFERENCE.REF7] = x;
                        }
                        // Flag mode verifies or fills HIDARI_UE_Y and HIDARI_SHITA_Y around
                        // HIDARI_NAKA_Y.
                        if (nakahekomiFlg)
                        {
                            if (shape.Keijo.HIDARI_UE_Y > 0 && shape.Keijo.HIDARI_SHITA_Y > 0)
                            {
                                // The three heights must add up exactly to MAX_SUNPO_Y. Otherwise
                                // REF7 is -1.
                                if (shape.Heya.MAX_SUNPO_Y == shape.Keijo.HIDARI_SHITA_Y + shape.Keijo.HIDARI_NAKA_Y + shape.Keijo.HIDARI_UE_Y)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF7] = shape.Heya.MAX_SUNPO_Y - shape.Keijo.HIDARI_NAKA_Y - circularReference[CIRCULAR_REFERENCE.REF8];
                                }
                                return circularReference[CIRCULAR_REFERENCE.REF7] = x;
                            }
                            else if (shape.Keijo.HIDARI_SHITA_Y == 0)
                            {
                                // Here the zero test looks at HIDARI_SHITA_Y first, and this side
                                // is written to shape.Keijo as the leftover height.
                                shape.Keijo.HIDARI_SHITA_Y = shape.Heya.MAX_SUNPO_Y - shape.Keijo.HIDARI_NAKA_Y - shape.Keijo.HIDARI_UE_Y;
                            }
                            else
                            {
                                // HIDARI_UE_Y is overwritten whenever HIDARI_SHITA_Y is nonzero
                                // but the two sides were not both positive.
                                shape.Keijo.HIDARI_UE_Y = shape.Heya.MAX_SUNPO_Y - shape.Keijo.HIDARI_NAKA_Y - shape.Keijo.HIDARI_SHITA_Y;
                            }
                            // After the fill, both sides must be positive. Otherwise REF7 is -1,
                            // and the written side remains on shape.Keijo.
                            if (shape.Keijo.HIDARI_SHITA_Y > 0 && shape.Keijo.HIDARI_UE_Y > 0)
                            {
                                return circularReference[CIRCULAR_REFERENCE.REF7] = shape.Heya.MAX_SUNPO_Y - shape.Keijo.HIDARI_NAKA_Y - circularReference[CIRCULAR_REFERENCE.REF8];
                            }
                            return circularReference[CIRCULAR_REFERENCE.REF7] = x;
                        }
                        // Without the flag, REF7 is MAX_SUNPO_Y less the three HIDARI_*_Y sides
                        // and less the stored REF8.
                        return circularReference[CIRCULAR_REFERENCE.REF7]
                            = shape.Heya.MAX_SUNPO_Y - shape.Keijo.HIDARI_UE_Y - shape.Keijo.HIDARI_NAKA_Y - shape.Keijo.HIDARI_SHITA_Y - circularReference[CIRCULAR_REFERENCE.REF8];
                    // REF8 pairs with REF7 in the same way REF2 pairs with REF1.
                    case CIRCULAR_REFERENCE.REF8:
                        if (nakahekomiFlg)
                        {
                            // Flag mode subtracts HIDARI_UE_Y from REF7.
                            return circularReference[CIRCULAR_REFERENCE.REF8]
                                = circularReference[CIRCULAR_REFERENCE.REF7] - shape.Keijo.HIDARI_UE_Y;
                        }
                        else
                        {
                            // Half of REF7, rounded to two decimals away from zero. This throws
                            // when REF7 is null.
                            return circularReference[CIRCULAR_REFERENCE.REF8]
                                = Math.Round(circularReference[CIRCULAR_REFERENCE.REF7].Value / 2, 2, MidpointRounding.AwayFromZero);
                        }
                }
            }
            else
            {
                // For non-MEN kinds, only the four DAIKEI kinds have rules, and only for REF1,
                // REF3, REF5 and REF7. Other kinds and the even references fall through to the
                // final return of 0.
                switch (shape.Keijo.HEYA_KEIJHO_KBN)
                {
                    case (int)KCDefinition.JSE_HEYA_KEIJO.DAIKEI_UE:
                        switch (reference)
                        {
                            case CIRCULAR_REFERENCE.REF1:
                                // For DAIKEI_UE, REF1 is DAIKEI_CHUO only when DAIKEI_HIDARI,
                                // DAIKEI_CHUO and DAIKEI_MIGI add up exactly to MAX_SUNPO_X, and
                                // -1 otherwise. For example, 500 + 2000 + 500 against 3000 gives
                                // 2000.
                                if (shape.Heya.MAX_SUNPO_X - shape.Keijo.DAIKEI_HIDARI - shape.Keijo.DAIKEI_CHUO - shape.Keijo.DAIKEI_MIGI != 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF1] = x;
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF1] = shape.Keijo.DAIKEI_CHUO;
                                }
                            case CIRCULAR_REFERENCE.REF3:
                                // When DAIKEI_MIGI is positive, DAIKEI_MIGI and MAX_SUNPO_Y are
                                // passed to getDistance. Otherwise REF3 is plain MAX_SUNPO_Y.
                                if (shape.Keijo.DAIKEI_MIGI > 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF3] = getDistance(shape.Keijo.DAIKEI_MIGI, shape.Heya.MAX_SUNPO_Y);
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF3] = shape.Heya.MAX_SUNPO_Y;
                                }
                            case CIRCULAR_REFERENCE.REF5:
                                // For this kind, REF5 is always the full MAX_SUNPO_X.
                                return circularReference[CIRCULAR_REFERENCE.REF5] = shape.Heya.MAX_SUNPO_X;
                            case CIRCULAR_REFERENCE.REF7:
                                // REF7 follows REF3's rule but uses DAIKEI_HIDARI.
                                if (shape.Keijo.DAIKEI_HIDARI > 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF7] = getDistance(shape.Keijo.DAIKEI_HIDARI, shape.Heya.MAX_SUNPO_Y);
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF7] = shape.Heya.MAX_SUNPO_Y;
                                }
                        }
                        // Even references leave the inner switch and reach the return of 0 without
                        // writing to the table.
                        break;
                    // DAIKEI_MIGI moves the exact-sum check to REF3, against MAX_SUNPO_Y. REF1 and
                    // REF5 pass DAIKEI_HIDARI and DAIKEI_MIGI with MAX_SUNPO_X to getDistance, and
                    // REF7 is the full MAX_SUNPO_Y.
                    case (int)KCDefinition.JSE_HEYA_KEIJO.DAIKEI_MIGI:
                        switch (reference)
                        {
                            case CIRCULAR_REFERENCE.REF1:
                                if (shape.Keijo.DAIKEI_HIDARI > 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF1] = getDistance(shape.Keijo.DAIKEI_HIDARI, shape.Heya.MAX_SUNPO_X);
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF1] = shape.Heya.MAX_SUNPO_X;
                                }
                            case CIRCULAR_REFERENCE.REF3:
                                if (shape.Heya.MAX_SUNPO_Y - shape.Keijo.DAIKEI_HIDARI - shape.Keijo.DAIKEI_CHUO - shape.Keijo.DAIKEI_MIGI != 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF3] = x;
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF3] = shape.Keijo.DAIKEI_CHUO;
                                }
                            case CIRCULAR_REFERENCE.REF5:
                                if (shape.Keijo.DAIKEI_MIGI > 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF5] = getDistance(shape.Keijo.DAIKEI_MIGI, shape.Heya.MAX_SUNPO_X);
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF5] = shape.Heya.MAX_SUNPO_X;
                                }
                            case CIRCULAR_REFERENCE.REF7:
                                return circularReference[CIRCULAR_REFERENCE.REF7] = shape.Heya.MAX_SUNPO_Y;
                        }
                        break;
                    // DAIKEI_SHITA makes REF1 the full MAX_SUNPO_X and puts the exact-sum check on
                    // REF5. REF3 uses DAIKEI_HIDARI and REF7 uses DAIKEI_MIGI with MAX_SUNPO_Y.
                    case (int)KCDefinition.JSE_HEYA_KEIJO.DAIKEI_SHITA:
                        switch (reference)
                        {
                            case CIRCULAR_REFERENCE.REF1:
                                return circularReference[CIRCULAR_REFERENCE.REF1] = shape.Heya.MAX_SUNPO_X;
                            case CIRCULAR_REFERENCE.REF3:
                                if (shape.Keijo.DAIKEI_HIDARI > 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF3] = getDistance(shape.Keijo.DAIKEI_HIDARI, shape.Heya.MAX_SUNPO_Y);
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF3] = shape.Heya.MAX_SUNPO_Y;
                                }
                            case CIRCULAR_REFERENCE.REF5:
                                // The same sum as REF1's check for DAIKEI_UE, only grouped
                                // differently, so any nonzero remainder gives -1.
                                if ((shape.Heya.MAX_SUNPO_X - shape.Keijo.DAIKEI_HIDARI - shape.Keijo.DAIKEI_CHUO) -
                                    shape.Keijo.DAIKEI_MIGI != 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF5] = x;
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF5] = shape.Keijo.DAIKEI_CHUO;
                                }
                            case CIRCULAR_REFERENCE.REF7:
                                if (shape.Keijo.DAIKEI_MIGI > 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF7] = getDistance(shape.Keijo.DAIKEI_MIGI, shape.Heya.MAX_SUNPO_Y);
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF7] = shape.Heya.MAX_SUNPO_Y;
                                }
                        }
                        break;
                    // DAIKEI_HIDARI makes REF3 the full MAX_SUNPO_Y and puts the exact-sum check
                    // on REF7, against MAX_SUNPO_Y. REF1 uses DAIKEI_MIGI and REF5 uses
                    // DAIKEI_HIDARI with MAX_SUNPO_X.
                    case (int)KCDefinition.JSE_HEYA_KEIJO.DAIKEI_HIDARI:
                        switch (reference)
                        {
                            case CIRCULAR_REFERENCE.REF1:
                                if (shape.Keijo.DAIKEI_MIGI > 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF1] = getDistance(shape.Keijo.DAIKEI_MIGI, shape.Heya.MAX_SUNPO_X);
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF1] = shape.Heya.MAX_SUNPO_X;
                                }
                            case CIRCULAR_REFERENCE.REF3:
                                return circularReference[CIRCULAR_REFERENCE.REF3] = shape.Heya.MAX_SUNPO_Y;
                            case CIRCULAR_REFERENCE.REF5:
                                if (shape.Keijo.DAIKEI_HIDARI > 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF5] = getDistance(shape.Keijo.DAIKEI_HIDARI, shape.Heya.MAX_SUNPO_X);
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF5] = shape.Heya.MAX_SUNPO_X;
                                }
                            case CIRCULAR_REFERENCE.REF7:
                                if ((shape.Heya.MAX_SUNPO_Y - shape.Keijo.DAIKEI_HIDARI - shape.Keijo.DAIKEI_CHUO) -
                                     shape.Keijo.DAIKEI_MIGI != 0)
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF7] = x;
                                }
                                else
                                {
                                    return circularReference[CIRCULAR_REFERENCE.REF7] = shape.Keijo.DAIKEI_CHUO;
                                }
                        }
                        break;
                }
            }

            // Reached for even references of DAIKEI kinds, for non-MEN kinds without a rule, and
            // for a reference matching no case. Unlike every other exit, it returns 0 without
            // writing to circularReference, so the existing entry is kept.
            return 0;
        }
    }
}
