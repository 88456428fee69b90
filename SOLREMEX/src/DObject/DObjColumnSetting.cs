/*
 * Holds one column's Width, which may be null, and its WPF Visibility as plain auto-properties
 * that raise no change notification.
 */
using ZENRARIA.DataObject.Base;
using System.Windows;

namespace SOLREMEX.DataObject.DObject
{
    public class DObjColumnSetting : KViewModelBase
    {
        /// <summary>
        /// 列幅の値を取得または設定します。
        /// </summary>
        public double? Width { get; set; }

        /// <summary>
        /// 列の表示形式を取得または設定します。
        /// </summary>
        public Visibility Visibility { get; set; }
    }
}
