using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZENSARA
{
    /// <summary>
    /// ZENSARA の [Serializable] なクラスの Deep Copy（Point[] に入った PointDir など派生型もそのまま複写する）
    /// </summary>
    static class DeepCopyUtils
    {
        /// <summary>
        /// クラスのDeep Copyしたものを返す
        /// </summary>
        /// <param name="target">Deep Copy用のターゲット</param>
        /// <returns>Deep Copyしたもの</returns>
        public static object DeepCopy(object target)
        {
            BinaryFormatter b = new BinaryFormatter();
            using (MemoryStream mem = new MemoryStream())
            {
                b.Serialize(mem, target);
                mem.Position = 0;
                return b.Deserialize(mem);
            }
        }
    }
}
