/*
 * Shows a list of UdtBrimenixKijunInf rows, sorted by BRIMENIX_SEQ, in a spread grid, and on a
 * click writes their MENSEKI total into the NOBEYUKA_MENSEKI field of bukenInf. The two-argument
 * constructor sets the shared state: bukenInf, and the sorted rows that both the grid and the
 * click handler read. setWindowText fills the title, column headers and button caption from
 * Display resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using Infragistics.Controls.Editors;
using GrapeCity.Windows.SpreadGrid;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Ribbon;

using RALVELOR;

using K_BH_CLIENT.Resource;
using TELMETIA.DataObject;
using TELMETIA.DataObject.UserDataType;
using IG_CLIENT_CUSTOM;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_002_BrimenixKousei.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_002_BrimenixKousei : KXamRibbonWindow
    {
        #region "独自のプロパティの宣言"


        public UdtBukenInf bukenInf { get; set; }

        public IEnumerable<UdtBrimenixKijunInf> brimenixKijun { get; set; }

        #endregion

        public B010_002_BrimenixKousei()
        {
            InitializeComponent();
        }

        public B010_002_BrimenixKousei(UdtBukenInf bukenInf, IEnumerable<UdtBrimenixKijunInf> brimenixKijun)
            : this()
        {
            this.bukenInf = bukenInf;
            
            // With an empty input the property stays null, so the click handler returns without
            // changing bukenInf.
            if (brimenixKijun.Count() > 0)
            {
                this.brimenixKijun = brimenixKijun.OrderBy(x => x.BRIMENIX_SEQ);
            }
            
            if (brimenixKijun.Count() > 0)
            {
                // The grid and the click handler read the same sorted sequence.
                brimenixKijunSpread.ItemsSource = this.brimenixKijun;
            }
            else
            {
                brimenixKijunSpread.ItemsSource = null;                
            }
        }

        public override void setWindowText()
        {
            this.Title = Display.BTN_BRIMENIX_KOSEI;

            brimenixCd.Header = Display.TXT_BRIMENIX;
            kaidaka.Header = Display.TXT_BRIMENIX_DAKA;
            menseki.Header = Display.TXT_YUKAMENSEKI;

            updateMenseki.Content = Display.TXT_UPDATE_YUKA_MENSEKI;
        }

        private void sumMenseki_Click(object sender, RoutedEventArgs e)
        {
            if (brimenixKijun == null)
            {
                return;
            }

            // Before totaling, a null or zero KAIDAKA or MENSEKI on any row is overwritten with 1.
            foreach (UdtBrimenixKijunInf brimenixData in brimenixKijun)
            {
                //階高
                if (brimenixData.KAIDAKA == null || brimenixData.KAIDAKA == 0)
                {
                    brimenixData.KAIDAKA = 1;      
                }
                //面積
                if (brimenixData.MENSEKI == null || brimenixData.MENSEKI == 0)
                {
                    brimenixData.MENSEKI = 1;           
                }
            }

            // The fallback of 1 repeats the loop's default for MENSEKI. For example, areas 120,
            // null and 0 give 120 + 1 + 1 = 122.
            bukenInf.NOBEYUKA_MENSEKI = brimenixKijun.Sum(x => x.MENSEKI != null && x.MENSEKI != 0 ? x.MENSEKI.Value : 1);
            //面積合計

        }

    }
}
