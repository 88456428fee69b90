using System;
using System.Linq;
using Infragistics.Windows.Ribbon;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// リボンの状態（選択中のタブ、クイックアクセスツールバーのツール）を設定値の文字列に保存・復元する
    /// </summary>
    public class RibbonUtility
    {
        /// <summary>区切り文字（タブ|ツール,ツール）</summary>
        private const char SEPARATOR_TAB = '|';
        private const char SEPARATOR_TOOL = ',';
        private const char SEPARATOR_TYPE = ':';

        /// <summary>対象のリボン</summary>
        private XamRibbon ribbon { get; set; }

        public RibbonUtility(XamRibbon ribbon)
        {
            this.ribbon = ribbon;
        }

        /// <summary>
        /// リボンの状態を文字列にする
        /// </summary>
        /// <returns>「選択タブの位置|ツールID:種別,…」</returns>
        public string SaveState()
        {
            int tabIndex = this.ribbon.SelectedTab == null ? -1 : this.ribbon.Tabs.IndexOf(this.ribbon.SelectedTab);
            var tools = this.ribbon.QuickAccessToolbar.Items.OfType<QatPlaceholderTool>()
                .Select(x => x.TargetId + SEPARATOR_TYPE + x.TargetType.ToString());
            return tabIndex.ToString() + SEPARATOR_TAB + string.Join(SEPARATOR_TOOL.ToString(), tools);
        }

        /// <summary>
        /// SaveStateで保存した文字列からリボンの状態を戻す
        /// </summary>
        /// <param name="state">SaveStateの文字列</param>
        public void LoadState(string state)
        {
            string[] parts = state.Split(SEPARATOR_TAB);
            int tabIndex = int.Parse(parts[0]);
            if (0 <= tabIndex && tabIndex < this.ribbon.Tabs.Count)
            {
                this.ribbon.SelectedTab = this.ribbon.Tabs[tabIndex];
            }

            if (parts.Length < 2)
            {
                return;
            }
            this.ribbon.QuickAccessToolbar.Items.Clear();
            foreach (string tool in parts[1].Split(new[] { SEPARATOR_TOOL }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] idType = tool.Split(SEPARATOR_TYPE);
                this.ribbon.QuickAccessToolbar.Items.Add(new QatPlaceholderTool(idType[0],
                    (QatPlaceholderToolType)Enum.Parse(typeof(QatPlaceholderToolType), idType[1])));
            }
        }
    }
}
