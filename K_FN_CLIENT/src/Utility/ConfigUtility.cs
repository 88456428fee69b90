/*
 * Reads one named application setting and returns it as a nullable value type, turning every
 * lookup or conversion failure into null.
 */
using System;
using System.Configuration;
using K_FN_CLIENT.Properties;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// Config(設定画面の値)関係の関数を集めたクラス
    /// </summary>
    public static class ConfigUtility
    {
        #region "設定画面の値を指定の型で返します" 
        /// <summary>
        /// 設定画面の値を指定の型で返す
        /// </summary>
        /// <typeparam name="TType">型</typeparam>        
        /// <param name="propertyName">プロパティ名</param>        
        /// <returns>指定の型になった値とnull</returns>
        public static Nullable<TType> SafeRead<TType>(string propertyName) where TType : struct
        {
            var x = Settings.Default;

            try
            {
                // Matches the name against the declared setting properties first, so an unknown
                // name returns null instead of reaching the indexer.
                foreach (var xx in x.Properties)
                {
                    if (((SettingsProperty)xx).Name == propertyName)
                    {
                        // A null value stops the search and returns null. Otherwise the stored
                        // object is unboxed, which needs the exact type: a setting stored as int
                        // read with TType long throws and ends in the catch as null.
                        if (x[propertyName] == null)
                        {
                            break;
                        }
                        else
                            return (TType)x[propertyName];
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
        #endregion
    }
}
