namespace IG_CLIENT_CUSTOM
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 画面の処理メニュー（ヘッダー・グループ・メニュー）の定義を保持するクラスです。
    /// 各画面が KXamRibbonWindow.SetProcessingMenuModel で自画面のメニューを登録します。
    /// </summary>
    public class MenuModels
    {
        /// <summary>
        /// 処理メニューの1項目
        /// </summary>
        public class MenuModel
        {
            /// <summary>親のタグ（ヘッダーの場合はヘッダー）</summary>
            public Enum Parent { get; set; }
            /// <summary>タグ（グループの場合はグループ）</summary>
            public Enum Tag { get; set; }
            /// <summary>画像ファイル名</summary>
            public string Image { get; set; }
            /// <summary>状態フラグ（登録順）</summary>
            public bool[] Flags { get; set; }
        }

        /// <summary>ヘッダーの一覧</summary>
        public List<MenuModel> Headers { get; } = new List<MenuModel>();
        /// <summary>グループの一覧</summary>
        public List<MenuModel> Groups { get; } = new List<MenuModel>();
        /// <summary>メニューの一覧</summary>
        public List<MenuModel> Menus { get; } = new List<MenuModel>();

        /// <summary>
        /// ヘッダーを追加します。
        /// </summary>
        /// <param name="header">ヘッダー</param>
        /// <param name="tag">ヘッダーのタグ</param>
        public void AddHeader(Enum header, Enum tag)
        {
            this.Headers.Add(new MenuModel { Parent = header, Tag = tag });
        }

        /// <summary>
        /// グループを追加します。
        /// </summary>
        /// <param name="group">グループ</param>
        public void AddGroup(Enum group)
        {
            this.Groups.Add(new MenuModel { Tag = group });
        }

        /// <summary>
        /// メニューを追加します。
        /// </summary>
        /// <param name="parent">親（ヘッダー）のタグ</param>
        /// <param name="tag">メニューのタグ</param>
        /// <param name="image">画像ファイル名</param>
        /// <param name="flags">状態フラグ</param>
        public void AddMenu(Enum parent, Enum tag, string image, params bool[] flags)
        {
            this.Menus.Add(new MenuModel { Parent = parent, Tag = tag, Image = image, Flags = flags });
        }
    }
}
