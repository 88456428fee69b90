using System;
using System.Windows.Forms;

namespace RALRARIX
{
  internal static class Program
  {
    ///==========================================================================
    //  [  関数名  ]：Main
    //  [  処  理  ]：K-PDF 起動
    //  [ 引数(3) ]：args[0] ファイル保存(物件PDF)フォルダ / args[1] カテゴリリスト / args[2] 要素リスト
    ///==========================================================================
    [STAThread]
    static void Main(string[] args)
    {
      if (args.Length > 0) { clsGlobal.g_cFolderPath = args[0]; }
      if (args.Length > 1) { clsGlobal.g_cCategoryPath = args[1]; }
      if (args.Length > 2) { clsGlobal.g_cElemntPath = args[2]; }

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new frmMain());
    }
  }
}
