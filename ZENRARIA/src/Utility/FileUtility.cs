using System;
using System.IO;

namespace ZENRARIA.Utility
{
    /// <summary>
    /// ファイル操作ユーティリティ
    /// </summary>
    public static partial class FileUtility
    {
        /// <summary>
        /// 一時フォルダ（%TEMP% 配下の一意な名前のフォルダ）を作成する
        /// </summary>
        /// <returns>作成したフォルダ（作成できない場合は null）</returns>
        public static DirectoryInfo CreateTempDirectory()
        {
            try
            {
                var directory = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
                directory.Create();
                return directory;
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }
    }
}
