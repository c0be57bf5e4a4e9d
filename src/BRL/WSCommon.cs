/*
 * Runs raw SQL queries through one route shared by all queries, taken from the COMMONPORX and
 * COMMONURL settings instead of per entity type. The constructor reads both values once, and
 * GetRow and GetDataSet forward the SQL to DACBase or the BLWS client according to that stored
 * mode.
 */
using System;
using System.Data;
using System.Configuration;
using DAC;
using IxvoTor.BLWS;

namespace IxvoTor.BRL
{
    /// <summary>
    /// WSCommon 批量执行交互
    /// </summary>
    public class WSCommon
    {
        private string prox = "";
        private string wbsUrl = "";
        public WSCommon()
        {
            // Both keys must exist: a missing one returns null and ToUpper or ToString throws, so
            // construction fails.
            prox = ConfigurationManager.AppSettings["COMMONPORX"].ToUpper();
            // The URL is kept as written, since its path and query may be case-sensitive.
            wbsUrl = ConfigurationManager.AppSettings["COMMONURL"].ToString();

        }
        /// <summary>
        /// 返回单行对象
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public object GetRow(string sql)
        {
            // Starts as a bare object, so a mode other than "DB" or "WBS" returns it unchanged.
            object obj = new object();
            if (prox == "DB")
            {
                DACBase db = new DACBase();
                obj = db.GetRow(sql);
            }
            if (prox == "WBS")
            {
                BLWS.BLWS wbs = new BLWS.BLWS();
                wbs.Url = wbsUrl;
                obj = wbs.GetRow(sql);
            }
            return obj;
        }
        /// <summary>
        /// 执行查询返回结果集合
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string sql)
        {
            // With an unknown mode the result is an empty DataSet with no tables.
            DataSet result = new DataSet();
            if (prox == "DB")
            {
                DACBase db = new DACBase();
                result = db.GetEntityDT(sql);
            }
            if (prox == "WBS")
            {
                BLWS.BLWS wbs = new BLWS.BLWS();
                wbs.Url = wbsUrl;
                // The SQL string is sent to the service as is.
                result = wbs.GetEntityDT(sql);
            }
            return result;
        }
    }
}
