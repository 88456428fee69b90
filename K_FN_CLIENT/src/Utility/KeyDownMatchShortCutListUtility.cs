/*
 * Finds shortcut entries by linear search. A key and modifier pair selects a VmEditShortCutKeyInf,
 * and its kinouNum then selects the matching VmEditShortCutKeyCommand. Each method returns null
 * when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// フットワーク画面キー押下時のショートカットキー入力情報の紐づけ共通クラス
    /// </summary>
    public class KeyDownMatchShortCutListUtility
    {
        /// <summary>
        /// ショートカットキー情報のリストからキー押下情報と一致するVOを返却する
        /// </summary>
        /// <param name="keyList">ショートカットキー情報リスト</param>
        /// <param name="value">キー</param>
        /// <param name="modifier">修飾キー</param>
        /// <returns>ショートカットキー情報VO</returns>
        public static VmEditShortCutKeyInf FindKeyDownMatchShortCutKeyList(List<VmEditShortCutKeyInf> keyList, Key value, ModifierKeys modifier)
        {
            // キー押下情報と一致するショートカットキーVO
            var item = keyList.Where(x => x.key == value && x.modifierKey == modifier).FirstOrDefault();

            // The modifier must match exactly, so Ctrl+Shift does not match an entry registered
            // for Ctrl alone. With duplicate entries, the first in list order wins.
            if (item != null)
            {
                return item;
            }

            return null;
        }

        /// <summary>
        /// ショートカットキー情報のリストからショートカットキー情報と一致する機能コマンドVOを返却する
        /// </summary>
        /// <param name="shortCutKeyInf">ショートカットキー情報VO</param>
        /// <param name="commandList">ショートカットキー機能コマンドリスト</param>
        /// <returns>ショートカットキー機能コマンドVO</returns>
        public static VmEditShortCutKeyCommand FindEditShortCutKeyCommmand(VmEditShortCutKeyInf shortCutKeyInf, List<VmEditShortCutKeyCommand> commandList)
        {
            // ショートカットキー情報と一致するショートカットキー機能コマンドVO
            var item = commandList.Where(x => x.kinouNum == shortCutKeyInf.kinouNum).FirstOrDefault();

            // shortCutKeyInf must not be null whenever commandList has elements, because its
            // kinouNum is read for each element tested.
            if (item != null)
            {
                return item;
            }

            return null;
        }
    }
}
