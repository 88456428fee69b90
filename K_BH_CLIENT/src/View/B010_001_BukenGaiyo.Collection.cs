using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Windows;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// 物件概要：国交省伝送用初期データ作成（フォルダ）
    /// </summary>
    public partial class B010_001_BukenGaiyo
    {
        /// <summary>国交省伝送ファイルのフォルダ名</summary>
        private const string TSUCHI_SENJUTSU_FOLDER = "国交省伝送ファイル";

        /// <summary>
        /// "&lt;ルート&gt;\国交省伝送ファイル\&lt;区分&gt;\&lt;区分&gt;00000001" と その下の "ZIP\&lt;区分&gt;" を作成し、伝送データを保存する
        /// （ルートはこのライブラリの配置フォルダ）
        /// </summary>
        /// <param name="kbn">システム区分（FN／RC）</param>
        /// <param name="ws">伝送データ</param>
        /// <returns>保存できたか</returns>
        private async Task<bool> writeCollectionFolder<T>(string kbn, T ws)
        {
            string rootPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string fileName = kbn + (this.childNo ?? 0).ToString("00000000");
            string collPath = Path.Combine(rootPath, TSUCHI_SENJUTSU_FOLDER, kbn, fileName);

            try
            {
                // ディレクトリ作成
                Directory.CreateDirectory(collPath);
                Directory.CreateDirectory(Path.Combine(collPath, "ZIP", kbn));

                // 伝送データ 保存処理
                using (var stream = new FileStream(Path.Combine(collPath, fileName + ".json"), FileMode.Create))
                {
                    new DataContractJsonSerializer(typeof(T)).WriteObject(stream, ws);
                    await stream.FlushAsync();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(this, ex.Message, Resource.Display.DLG_SAVE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }
    }
}
