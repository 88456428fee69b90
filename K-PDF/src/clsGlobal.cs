/*
 * Holds application-wide state in static fields that the clsFileIO loaders fill and other code
 * reads and replaces; nothing here synchronizes access.
 */
using System.Collections.Generic;

namespace RALRARIX
{
  internal class clsGlobal
  {
    public clsGlobal()
    { }

    public static string g_cFolderPath = "";                                    // ファイル保存パス
    public static string g_cCategoryPath = "";                                  // カテゴリパス
    public static string g_cElemntPath = "";                                    // 要素パス
    /// <summary>
    /// g_SettingData, g_CategoryList and g_ElementList are null until their Load methods assign
    /// them, while g_DefineInfo and g_BitmapList start as empty lists.
    /// </summary>
    public static SettingData g_SettingData;                                    // 設定情報
    public static List<DefineInfo> g_DefineInfo = new List<DefineInfo>();       // 定義情報
    public static List<CategoryList> g_CategoryList;                            // カテゴリリスト
    public static List<ElementList> g_ElementList;                              // 要素リスト

    public static List<System.Drawing.Bitmap> g_BitmapList = new List<System.Drawing.Bitmap>();       // ビットマップリスト

  }
}
