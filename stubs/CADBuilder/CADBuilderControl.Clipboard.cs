/*
 * スタンドイン (代替実装): CADBuilder コントロールのエレメントのクリップボード (ClipboardCopy/ClipboardPast/
 * IsClipboardAvailable/ClipboardEmpty)。Windows のクリップボードは使わず、同じプログラムのコントロールが共有する
 * プロセス内の置き場に、複写したエレメントの写し (座標・属性・レイヤ・タグ・グループ・ユーザーエリア) と
 * それらのグループの代表エレメント (グループのユーザーエリア) を基点と共に持ちます。ある図面の窓で複写したものを
 * 同じ実行の別の図面の窓へも貼り付けられます。
 */
namespace CADBuilderStandIn
{
    using System.Collections.Generic;
    using System.Linq;

    public partial class CADBuilderControl
    {
        static List<Element> clipboard;
        static double clipBaseX, clipBaseY;

        /// <summary>エレメントとそのグループの代表エレメントの写しを、基点 (dBaseX, dBaseY) と共にクリップボードへ置きます。</summary>
        public bool ClipboardCopy(int Count, object nElmNo, double dBaseX, double dBaseY)
        {
            int[] nos = ElmNos(Count, nElmNo);
            if (nos.Length == 0 || nos.Any(n => Get(n) == null)) return false;
            List<Element> elms = nos.Select(n => Get(n).Clone()).ToList();
            elms.AddRange(Live.Where(g => g.Type == ElementType.Group && elms.Any(e => e.Group == g.Name)).Select(g => g.Clone()).ToList());
            clipboard = elms;
            clipBaseX = dBaseX;
            clipBaseY = dBaseY;
            return true;
        }

        /// <summary>
        /// クリップボードのエレメントを新しい番号で追加し、基点を (dBaseX, dBaseY) へ移して回転・拡大・反転します
        /// (GetUpdatedElmNo はそれらを返します)。ペイント・ハッチの輪郭 (構成図形) も共に移ります。
        /// bCurLayer でアクティブレイヤへ置き、bGroup で元のグループ名のグループへ (図面にあればそれに加え、無ければ
        /// 複写したグループの代表エレメントの写し (レイヤ・ユーザーエリア) として作ります)、でなければ現在のグループへ入れます。
        /// </summary>
        public bool ClipboardPast(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup)
        {
            if (clipboard == null) return false;
            Modify();
            foreach (Element g in clipboard.Where(g => bGroup && g.Type == ElementType.Group)) EnsureGroup(g.Name, g);
            updated.Clear();
            foreach (Element c in clipboard.Where(c => c.Type != ElementType.Group))
            {
                Element e = c.Clone();
                e.No = Doc.NextNo;
                Geometry.Transform(e, clipBaseX, clipBaseY, dAngle, dScale, dScale, bRev, dBaseX, dBaseY);
                if (bCurLayer) e.Layer = Doc.ActiveLayer;
                if (!bGroup) e.Group = currentGroup;
                Doc.Elements.Add(e);
                updated.Add(e.No);
            }
            return true;
        }

        public bool IsClipboardAvailable() { return clipboard != null; }

        public bool ClipboardEmpty()
        {
            clipboard = null;
            return true;
        }
    }
}
