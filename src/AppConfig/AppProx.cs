/*
 * Reads the application settings to decide, for a given entity type, whether calls go to the
 * database ("DB") or to a web service, and which service address to use. Keys are built from the
 * runtime type's short Name plus a suffix, with DEFAULTPORX and DEFAULTURL as fallbacks. proxyURL
 * calls proxyType first, so both methods apply the same mode decision for the same type.
 */
using System;
using System.Configuration;

namespace IxvoTor.AppConfig
{
    /// <summary>
    /// 映射对应交互方式的数据
    /// </summary>
    public class AppProx
    {
        /// <summary>
        /// The type whose Name forms the setting keys; set once in the constructor and never
        /// changed.
        /// </summary>
        private Type targetEty = null;
        /// <summary>
        /// 实例化公共参数类
        /// </summary>
        /// <param name="sourceType">实体类型</param>
        /// <example>
        /// <b>
        /// 使用方法：
        /// AppProx ap = new AppProx(typeof(TblUser));
        /// </b>
        /// </example>
        public AppProx(Type sourceType)
        {
            targetEty = sourceType;
        }

        /// <summary>
        /// 根据传入的实体类型对应配置文件动态取出字符型
        /// </summary>
        /// <returns></returns>
        public string proxyType()
        {
            // Only the short type name is used, without namespace; for TblUser the key is
            // "TblUserPORX".
            string entityName = targetEty.Name;
            object obj = ConfigurationManager.AppSettings[entityName + "PORX"];
            if (obj == null)
            {
                // Per-type key absent, so the shared default mode applies to every type without
                // its own entry.
                obj = ConfigurationManager.AppSettings["DEFAULTPORX"];
                if (obj == null)
                {
                    // With neither key present the mode is "DB", so an unconfigured type always
                    // goes to the local database.
                    return "DB";
                }
            }
            // Upper-casing lets a setting of "wbs" or "db" match the "WBS" and "DB" checks made by
            // callers.
            return obj.ToString().ToUpper();
        }

        /// <summary>
        /// 根据实体类型取出网络服务地址
        /// </summary>
        /// <returns></returns>
        public string proxyURL()
        {
            // DB mode needs no address, so the URL lookup is skipped and an empty string is
            // returned.
            if (proxyType() == "DB")
            {
                return string.Empty;
            }
            else
            {
                string str = "";
                string entityName = targetEty.Name;
                try
                {
                    // A missing per-type key returns null, and ToString on it throws; the catch
                    // then falls back to DEFAULTURL. The address is kept as written.
                    str = ConfigurationManager.AppSettings[entityName + "URL"].ToString();
                }
                catch
                {
                    // If DEFAULTURL is also missing, the exception from this line is not caught
                    // and reaches the caller.
                    str = ConfigurationManager.AppSettings["DEFAULTURL"].ToString();
                }
                return str;
            }
        }
    }
}
