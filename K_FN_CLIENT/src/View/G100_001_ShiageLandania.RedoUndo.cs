namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania 元に戻す／繰り返す（G010_001_ShiageRoomList と同じバッファ読み出し）
    /// </summary>
    public partial class G100_001_ShiageLandania
    {
        /// <summary>
        /// Undo Redoバッファの実施可否を返却する
        /// </summary>
        /// <param name="doRedo">true:繰り返す、false:元に戻す</param>
        /// <returns>実施可能ならtrue</returns>
        private bool canRedoUndo(bool doRedo)
        {
            return doRedo ? this.shiageRedoUndoBuffer.CanRedoPop() : this.shiageRedoUndoBuffer.CanUndoPop();
        }

        /// <summary>
        /// Undo Redoバッファを取り出してグリッドに反映する
        /// </summary>
        /// <param name="doRedo">true:繰り返す、false:元に戻す</param>
        private void shiageEditCommandRedoUndo(bool doRedo)
        {
            this.pickupLandaniaRedoUndoBufferPop(doRedo ? this.shiageRedoUndoBuffer.RedoPop() : this.shiageRedoUndoBuffer.UndoPop(), doRedo);
        }
    }
}
