/*
 * Deep-copies an object by serializing it with DataContractSerializer into a memory stream and
 * reading it back, so its type must be serializable by that serializer.
 */
using System.Runtime.Serialization;
using System.IO;

namespace JALTATOR
{
    /// <summary>
    /// クラスのDeep Copyを実現するためクラス
    /// </summary>
    static class DeepCopyUtils
    {
        /// <summary>
        /// クラスのDeep Copyしたものを返す
        /// </summary>
        /// <param name="target">Deep Copy用のターゲット</param>
        /// <returns>Deep Copyしたもの</returns>
        public static object DeepCopy(this object target)
        {
            // The serializer preserves object references with no item limit, so shared or cyclic
            // objects stay shared in the copy; a null target throws at GetType.
            object result;
            //DataContractSerializerを使用してクローンを作成（オブジェクト参照を保持）
            DataContractSerializer b = new DataContractSerializer(target.GetType(), null, int.MaxValue, false, true, null);
            MemoryStream mem = new MemoryStream();

            try
            {
                b.WriteObject(mem, target);
                mem.Position = 0;
                result = b.ReadObject(mem);
            }
            finally
            {
                mem.Close();
            }

            return result;
        }

    }
}
