/*
 * Keeps one log context for the whole process in a static property that any screen can read or
 * replace.
 */
using SOLREMEX.DataObject;
using DObject = SOLREMEX.DataObject.DObject;
using System.Runtime.CompilerServices; 

namespace K_FN_CLIENT.Utility
{
    public static class LogUtility
    {
        #region プロパティ

        public static DObject.DObjLogInfo LogInfo { get; set; }
        
        #endregion

        /// <summary>
        /// When the caller leaves out callerName, CallerMemberName fills it with the calling
        /// member's name.
        /// </summary>
        public static void InitializeLogInfo(string className, [CallerMemberName] string callerName = "")
        {
        }
    }
}
