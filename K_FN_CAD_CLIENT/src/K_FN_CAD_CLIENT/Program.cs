/*
 * Reads positional command-line arguments into shared GlobalVar state and then runs the
 * drawing-list form, which starts only when the first argument is an existing directory. That path
 * is stored whole as ProjectFolder2, and its parent part as ProjectFolder. Arguments two and three
 * name output directories; a missing or nonexistent one shows a message, but startup continues.
 * Arguments four and five set flags. CommandEvtArgs carries the command ID chosen from a command
 * list.
 */
using System;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // GetCommandLineArgs puts the program path at index 0, so a length of at least 2 means
            // one user argument was given.
            String[] args2 = System.Environment.GetCommandLineArgs();
            if (args2.Length >= 2)
            {
                // プロジェクトフォルダから図面リストフォルダを得る。
                // 既に┿工番が存在するはずなので、それを図面リストファイルフォルダとして使用する
                if (CommonFunc.IsExistDirectory(args2[1]))
                {
                    // The loop rejoins every element except the last; for elements C:, Work, A it
                    // yields C:\Work.
                    String[] strArray = CommonFunc.PathSplit(args2[1]);
                    GlobalVar.ProjectFolder = "";

                    //プロジェクトフォルダ名　（2369-EB-70_0000_レベルチェック用）
                    for (int i = 0; i < strArray.Length - 1; i++)
                    {
                        // The separator is added only before the second and later elements, so no
                        // leading backslash appears.
                        if (GlobalVar.ProjectFolder.Length > 0) GlobalVar.ProjectFolder += @"\";

                        GlobalVar.ProjectFolder += strArray[i];
                    }

                    //プロジェクトフォルダ名　（2369-EB-70_0000/202363369-EB-70_0000）
                    GlobalVar.ProjectFolder2 = args2[1];
                    //受注ID (物件フォルダ名)
                    GlobalVar.Id = ProjectFolderManager.EditFolderName;

                    //┿工番/図面リスト出力先
                    if (2 < args2.Length)
                    {
                        // On failure the message is shown and OutputXMLPath keeps its prior value.
                        if (CommonFunc.IsExistDirectory(args2[2]))
                            GlobalVar.OutputXMLPath = args2[2];
                        else
                            MessageBox.Show(Resource.Message.ID_ERR_OUTPUT_XML_PATH);
                    }
                    else
                    {
                        MessageBox.Show(Resource.Message.ID_ERR_OUTPUT_XML_PATH);
                    }

                    //┿工番/図面リスト出力先(サムネイルパス)
                    if (3 < args2.Length)
                    {
                        if (CommonFunc.IsExistDirectory(args2[3]))
                            GlobalVar.OutputXMLPath2 = args2[3];
                        else
                            MessageBox.Show(Resource.Message.ID_ERR_OUTPUT_XML_SHOTPATH);
                    }
                    else
                    {
                        MessageBox.Show(Resource.Message.ID_ERR_OUTPUT_XML_SHOTPATH);
                    }

                    //クラウド呼び出しかどうか
                    if (4 < args2.Length)
                    {
                        // The comparison is case-sensitive, so "True" leaves the flag false.
                        if (args2[4] == "true")
                            GlobalVar.cloudFlg = true;
                    }

                    //作図参照かどうか
                    if (5 < args2.Length)
                    {
                        if (args2[5] == "true")
                            GlobalVar.RefModeFlg = true;
                    }

                    // Both settings must come before the first window is created, which is why
                    // they precede Application.Run.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new frmDrawFileList());

                }
                else
                    MessageBox.Show(Properties.Resources.ID_ERR_CANNOT_FIND_PROJECT_FOLDER);
            }
            else
                MessageBox.Show(Properties.Resources.ID_ERR_CANNOT_FIND_PROJECT_FOLDER);
        }
    }

    /// <summary>
    /// コマンドリストのイベントで使うクラス
    /// </summary>
    public class CommandEvtArgs
    {
        /// <summary>
        /// コマンドリストから選択されたコマンドのＩＤ
        /// </summary>
        public COMMAND_ID nCmdID;

        public CommandEvtArgs()
        {
        }
    }
}
