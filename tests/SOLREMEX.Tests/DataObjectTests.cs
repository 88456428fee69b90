using System;
using SOLREMEX.DataObject;
using SOLREMEX.Utility;
using Xunit;

namespace SOLREMEX.Tests
{
    public class DataObjectTests
    {
        // Undo/Redo: 元に戻す・やり直し、新しい操作でやり直しは消える
        [Fact]
        public void RedoUndoStack_Undo_Redo_And_New_Push_Clears_Redo()
        {
            var stack = new RedoUndoStack<string>(10);
            stack.UndoPush("a", "b");
            stack.UndoPush("b", "c");

            Assert.Equal("b", stack.UndoPop());
            Assert.Equal("c", stack.RedoPop());
            Assert.Equal("b", stack.UndoPop());

            stack.UndoPush("b", "x");
            Assert.False(stack.CanRedoPop());
        }

        // 上限を超えた古い操作は捨てられる
        [Fact]
        public void RedoUndoStack_Drops_Oldest_Over_Limit()
        {
            var stack = new RedoUndoStack<string>(2);
            stack.UndoPush("1", "2");
            stack.UndoPush("2", "3");
            stack.UndoPush("3", "4");

            Assert.Equal("3", stack.UndoPop());
            Assert.Equal("2", stack.UndoPop());
            Assert.Null(stack.UndoPop());
        }

        // 退避した前データは確定時だけ積まれ、取消すと積まれない
        [Fact]
        public void RedoUndoStack_Reserve_Collect_And_Cancel()
        {
            var stack = new RedoUndoStack<string>(5);
            stack.UndoPushReserve("before");
            stack.UndoPushCancel();
            stack.UndoPushCollect("after");
            Assert.False(stack.CanUndoPop());

            stack.UndoPushReserve("before");
            stack.UndoPushCollect("after");
            Assert.Equal("before", stack.UndoPop());
        }

        // DBの値とNull許容型の相互変換
        [Fact]
        public void UdtCommonUtility_Converts_DBNull()
        {
            Assert.Null(UdtCommonUtility.GetIntNValue(DBNull.Value));
            Assert.Equal(5, UdtCommonUtility.GetIntNValue(5));
            Assert.Null(UdtCommonUtility.GetStringValue(DBNull.Value));
            Assert.Equal(DBNull.Value, UdtCommonUtility.GetDbNullValue((int?)null));
            Assert.Equal(3m, UdtCommonUtility.GetDbNullValue((decimal?)3m));
        }
    }
}
