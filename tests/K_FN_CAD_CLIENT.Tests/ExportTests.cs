using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT.Tests
{
    /// <summary>
    /// エクスポート: the file name and the format chosen in its dialog, OK; the CAD control's save call of that format.
    /// </summary>
    partial class JobTests
    {
        [Fact]
        public void ExportSavesEachFormatByItsOwnCallUnderItsExtension()
        {
            SaveRecorder ocx = new SaveRecorder();
            CmdExport cmd = new CmdExport(DrawingObjectTests.NewDrawing(ocx), COMMAND_ID.CMD_EXPORT);
            // JWC, then JWW
            foreach (int type in new[] { 1, 2 })
            {
                OnDialog<frmCmdExport>(() => Assert.True(cmd.Execute(_window)), dlg =>
                {
                    Field<TextBox>(dlg, "_fileName").Text = "A";
                    Field<ComboBox>(dlg, "_fileType").SelectedIndex = type;
                    dlg.AcceptButton.PerformClick();
                });
            }
            Assert.Equal(new[] { "JWC A.JWC", "JWW A.JWW" }, ocx.Saved);
        }

        /// <summary>the CAD control, its JWC/JWW saves noted (and answered "not done", so no completion message)</summary>
        private class SaveRecorder : AxCADBuilderLib.AxCADBuilder
        {
            public readonly List<string> Saved = new List<string>();
            public override bool SaveJWCFile(string cFileName) { Saved.Add("JWC " + cFileName); return false; }
            public override bool SaveJWWFile(string cFileName) { Saved.Add("JWW " + cFileName); return false; }
        }
    }
}
