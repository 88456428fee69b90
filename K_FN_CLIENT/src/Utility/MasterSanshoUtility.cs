/*
 * Places a lookup-master window on screen. For a fixed set of window types it restores the Top and
 * Left saved in the application settings; when no position has been saved, it pins the window to
 * the top-right corner of the primary screen. Window types outside the list keep whatever position
 * they already had, as does the unit master in modes other than edit or view. It ends by reading
 * the native window placement and writing it straight back through ShowWindowControl.
 */
using K_FN_CLIENT.View;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using System;
using System.Windows;
using System.Windows.Interop;

namespace K_FN_CLIENT.Utility
{
    public class MasterSanshoUtility
    {
        public static void UpperRightJustification(Window win, Window owner)
        {

            Double Screenwidth = System.Windows.SystemParameters.PrimaryScreenWidth;
            Boolean Setting_Location = false;

            // Each branch treats a blank TOP setting as nothing saved. When TOP is filled, the
            // matching LEFT setting must also hold a number that Double.Parse accepts.
            if (win is G100_004_TateguSansho)
            {
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.TATEGU_SANSHO_TOP))
                {
                    win.Top = Double.Parse(Properties.Settings.Default.TATEGU_SANSHO_TOP);
                    win.Left = Double.Parse(Properties.Settings.Default.TATEGU_SANSHO_LEFT);
                }
                else
                {
                    Setting_Location = true;
                }
            }
            else if (win is S120_001_TaniMaster)
            {
                // Only edit and view modes take part here; other modes leave Setting_Location
                // false, so neither the saved position nor the default corner is applied.
                if ((win as S120_001_TaniMaster).processMode == FnCommonConstant.TANI_SHORI_MODE.EDIT || (win as S120_001_TaniMaster).processMode == FnCommonConstant.TANI_SHORI_MODE.VIEW)
                {
                    if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.TANI_MST_TOP))
                    {
                        win.Top = Double.Parse(Properties.Settings.Default.TANI_MST_TOP);
                        win.Left = Double.Parse(Properties.Settings.Default.TANI_MST_LEFT);
                    }
                    else
                    {
                        Setting_Location = true;
                    }
                }
            }
            else if (win is Z040_001_MeishoMaster)
            {
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.MEISHO_MST_TOP))
                {
                    win.Top = Double.Parse(Properties.Settings.Default.MEISHO_MST_TOP);
                    win.Left = Double.Parse(Properties.Settings.Default.MEISHO_MST_LEFT);
                }
                else
                {
                    Setting_Location = true;
                }
            }
            else if (win is Z130_001_ShiageKikaku)
            {
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.SHIAGEKIKAKU_MST_TOP))
                {
                    win.Top = Double.Parse(Properties.Settings.Default.SHIAGEKIKAKU_MST_TOP);
                    win.Left = Double.Parse(Properties.Settings.Default.SHIAGEKIKAKU_MST_LEFT);
                }
                else
                {
                    Setting_Location = true;
                }
            }
            else if (win is Z170_001_AppendMeisho)
            {
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.MEISHO_ADD_MST_TOP))
                {
                    win.Top = Double.Parse(Properties.Settings.Default.MEISHO_ADD_MST_TOP);
                    win.Left = Double.Parse(Properties.Settings.Default.MEISHO_ADD_MST_LEFT);
                }
                else
                {
                    Setting_Location = true;
                }
            }
            else if (win is Z260_001_AppendMeisho)
            {
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.SHIAGEKIKAKU_ADD_MST_TOP))
                {
                    win.Top = Double.Parse(Properties.Settings.Default.SHIAGEKIKAKU_ADD_MST_TOP);
                    win.Left = Double.Parse(Properties.Settings.Default.SHIAGEKIKAKU_ADD_MST_LEFT);
                }
                else
                {
                    Setting_Location = true;
                }
            }

            // Before layout, ActualWidth is 0, so the declared Width is used instead. Example:
            // screen width 1920, ActualWidth 0 and Width 400 give Left 1520 and Top 0.
            if (Setting_Location)
            {
                win.Top = 0;
                win.Left = Screenwidth - (win.ActualWidth == 0 ? win.Width : win.ActualWidth);
            }

            WINDOWPLACEMENT placement;
            // WindowInteropHelper.Handle stays IntPtr.Zero until the native window exists, so the
            // window must already have a native handle for the placement calls to refer to it.
            IntPtr handle = new WindowInteropHelper(win).Handle;
            // The placement read here is passed back unmodified, because nothing between the two
            // calls changes it.
            ShowWindowControl.GetWindowPlacement(handle, out placement);
            ShowWindowControl.SetWindowPlacement(handle, ref placement);

        }
    }
}
