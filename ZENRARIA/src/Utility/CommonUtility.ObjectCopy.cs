/*
 * CommonUtility の続き: 値の空判定、同名プロパティの値の写し(ObjToObj)、コレクションのディープコピー。
 * 仕上拾い画面(G100)が図面情報の転記・部屋情報の写し・登録前のコピーに使う。
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ZENRARIA.Utility
{
    public partial class CommonUtility
    {
        /// <summary>
        /// 値が空かを判定する(null、DBNull、空文字のとき true)
        /// </summary>
        /// <param name="target">対象</param>
        /// <returns></returns>
        public static bool isEmpty(object target)
        {
            if (target == null || target is DBNull)
            {
                return true;
            }
            return string.IsNullOrEmpty(target.ToString());
        }

        /// <summary>
        /// 同名のプロパティの値を写した新しいオブジェクトを作成する
        /// </summary>
        /// <typeparam name="T">作成する型</typeparam>
        /// <param name="source">写し元</param>
        /// <returns></returns>
        public static T ObjToObj<T>(object source) where T : new()
        {
            var result = new T();
            copyProperties(source, result);
            return result;
        }

        /// <summary>
        /// 写し元の同名のプロパティの値を写し先に設定する
        /// </summary>
        /// <param name="source">写し元</param>
        /// <param name="destination">写し先</param>
        public static void ObjToObj<TSrc, TDst>(TSrc source, TDst destination)
        {
            copyProperties(source, destination);
        }

        /// <summary>
        /// コレクションの各要素をディープコピーしたリストを作成する
        /// </summary>
        /// <typeparam name="T">要素の型</typeparam>
        /// <param name="collection">コピー元</param>
        /// <returns></returns>
        public static List<T> DeepCopyFromCollection<T>(IEnumerable<T> collection)
        {
            var result = new List<T>();
            if (collection == null)
            {
                return result;
            }
            foreach (T item in collection)
            {
                result.Add(DeepCopy<T>(item));
            }
            return result;
        }

        /// <summary>
        /// 読み取れる公開プロパティの値を、写し先の同名・代入可能な書き込める公開プロパティに設定する
        /// </summary>
        private static void copyProperties(object source, object destination)
        {
            if (source == null || destination == null)
            {
                return;
            }
            Type dstType = destination.GetType();
            foreach (PropertyInfo srcInfo in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!srcInfo.CanRead || srcInfo.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                PropertyInfo dstInfo = dstType.GetProperty(srcInfo.Name, BindingFlags.Public | BindingFlags.Instance);
                if (dstInfo == null || !dstInfo.CanWrite || dstInfo.GetSetMethod() == null || dstInfo.GetIndexParameters().Length > 0
                    || !dstInfo.PropertyType.IsAssignableFrom(srcInfo.PropertyType))
                {
                    continue;
                }
                dstInfo.SetValue(destination, srcInfo.GetValue(source, null), null);
            }
        }
    }
}
