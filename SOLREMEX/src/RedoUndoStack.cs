/*
 * Keeps an undo/redo history in two lists used as stacks, each capped at limits entries. A change
 * is recorded in one of two ways: call UndoPush(prev, next), or call UndoPushReserve with the old
 * state before editing and UndoPushCollect with the new state afterwards. UndoPushCancel drops the
 * reserved state. UndoPop moves the newest link onto the redo list and returns its before state.
 * RedoPop moves it back and returns its after state. Recording any new change clears redo.
 */
using System.Collections.Generic;
using System.Linq;

namespace SOLREMEX.DataObject
{
    /// <summary>
    /// Undo/Redo機能
    /// </summary>
    internal class ChainLink<TDataObject>
    {
        /// <summary>
        /// 前データ
        /// </summary>
        public TDataObject PrevData { get; set; }

        /// <summary>
        /// 後データ
        /// </summary>
        public TDataObject NextData { get; set; }
    }

    /// <summary>
    /// Each entry is a ChainLink holding the states before and after one change, so the same link
    /// yields PrevData on undo and NextData on redo.
    /// </summary>
    public class RedoUndoStack<TDataObject> where TDataObject : class
    {
        /// <summary>
        /// 前の操作スタック
        /// </summary>
        private IList<ChainLink<TDataObject>> undo
        {
            get;
            set;
        }

        /// <summary>
        /// やり直し操作スタック
        /// </summary>
        private IList<ChainLink<TDataObject>> redo
        {
            get;
            set;
        }

        /// <summary>
        /// 前データ保存用
        /// </summary>
        private TDataObject pushReserve
        {
            get;
            set;
        }

        /// <summary>
        /// 最大Undo/Redo数
        /// </summary>
        public int limits
        {
            get;
            set;
        }

        public RedoUndoStack( int limits )
        {
            // limits is read only inside push, and each push removes at most one entry. For
            // example, lowering limits from 10 to 5 while 10 entries are stored still leaves 10
            // after the next push (11 minus one).
            this.limits = limits;

            undo = new List<ChainLink<TDataObject>>();
            redo = new List<ChainLink<TDataObject>>();
        }

        /// <summary>
        /// 前データを退避する
        /// </summary>
        public void UndoPushReserve( TDataObject value )
        {
            this.pushReserve = value;
        }

        public void UndoPushCancel()
        {
            this.pushReserve = null;
        }

        /// <summary>
        /// 前データと、現データを、退避委された前データとともに、保存する
        /// Redoスタックはクリアする
        /// </summary>
        public void UndoPushCollect( TDataObject value )
        {
            // Without a reserved value the call records nothing and leaves redo intact. The
            // reserve is cleared after use, so a second Collect with no new reserve also does
            // nothing.
            if( pushReserve != null )
            {
                push( undo, new ChainLink<TDataObject>() { PrevData = this.pushReserve, NextData = value } );
                redo.Clear();
                this.pushReserve = null;
            }
        }

        /// <summary>
        /// 前データと、現データを保存する
        /// Redoスタックはクリアする
        /// </summary>
        public void UndoPush( TDataObject prev, TDataObject next )
        {
            push( undo, new ChainLink<TDataObject>() { PrevData = prev, NextData = next } );
            redo.Clear();
        }

        /// <summary>
        /// 最新データを取得する
        /// </summary>
        public TDataObject UndoPop()
        {
            if( !CanUndoPop() )
            {
                return null;
            }

            ChainLink<TDataObject> value = pop( undo );
            push( redo, value );
            return value.PrevData;
        }

        /// <summary>
        /// Undo要素数 取得
        /// </summary>
        public bool CanUndoPop()
        {
            return undo.Count > 0;
        }

        /// <summary>
        /// やり直しデータを取得する
        /// </summary>
        public TDataObject RedoPop()
        {
            if( !CanRedoPop() )
            {
                return null;
            }

            ChainLink<TDataObject> value = pop( redo );
            push( undo, value );
            return value.NextData;
        }
        
        /// <summary>
        /// Redo要素数 取得
        /// </summary>
        public bool CanRedoPop()
        {
            return redo.Count > 0;
        }

        /// <summary>
        /// データを挿入する、最大値を超えた場合最初のデータを削除する
        /// </summary>
        private void push( IList<ChainLink<TDataObject>> data, ChainLink<TDataObject> value )
        {
            data.Add( value );
            // Drops the oldest entry at index 0. With limits 3 holding A, B, C, adding D leaves B,
            // C, D. With a limits of 0 or less, each push empties the list again.
            if( data.Count > limits )
            {
                data.RemoveAt( 0 );
            }
        }

        /// <summary>
        /// データを取得する
        /// </summary>
        private ChainLink<TDataObject> pop( IList<ChainLink<TDataObject>> data )
        {
            // Last throws on an empty list, so both callers check the count first. Remove matches
            // the link by reference, and each link sits in only one list at a time.
            var value = data.Last();
            data.Remove( value );

            return value;
        }

        /// <summary>
        /// 全データをクリアする、退避しているデータも破棄する
        /// </summary>
        public void Clear()
        {
            undo.Clear();
            redo.Clear();
            pushReserve = null;
        }
    }
}
