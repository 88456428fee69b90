namespace ZENRARIA.DataObject.ViewModel
{
    /// <summary>
    /// ツリーノード（KTreeViewの選択取消で使用）
    /// </summary>
    public interface ITreeNode
    {
        bool IsSelected { get; set; }
    }
}
