/*
 * A ProgressBar with alias properties that read and write Value, Maximum and Visibility directly
 * and keep no state of their own.
 */
namespace RALVELOR
{
    using System.Windows;
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>ProgressBar を拡張したコントロールクラスです。</summary>
    public class KProgressBar : ProgressBar
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KProgressBar()
        {
        }

        /// <summary>進捗値を取得または設定する</summary>
        public double ProgressValue
        {
            get { return this.Value; }
            // ProgressBar keeps Value between Minimum and Maximum, so with ProgressMax 50 a
            // ProgressValue of 80 reads back as 50.
            set { this.Value = value; }
        }

        /// <summary>進捗の最大値を取得または設定する</summary>
        public double ProgressMax
        {
            get { return this.Maximum; }
            set { this.Maximum = value; }
        }

        /// <summary>進捗バーの表示状態を取得または設定する</summary>
        public Visibility ProgressBarVisibility
        {
            get { return this.Visibility; }
            set { this.Visibility = value; }
        }
    }
}
