/*
 * Forwards add, delete, update and read requests for entities to either the local DACBase layer or
 * the BLWS web-service client. Each method builds an AppProx from the runtime type of the entity,
 * or of the first list item, reads the mode and URL, and calls the same-named method on the chosen
 * target. A mode other than "DB" or "WBS" runs neither branch, so the method returns its starting
 * value. The class holds no state; every call creates its own AppProx, DACBase and client objects.
 */
using System;
using System.Data;
using System.Collections;
using IxvoTor.BLWS;
using IxvoTor.AppConfig;
using DAC;
using Ety;
namespace IxvoTor.BRL
{
    /// <summary>
    /// 交互代理类
    /// </summary>
    public class Proxy
    {
        public Proxy()
        {
        }

        /// <summary>
        /// 添加实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool AddEntity(EtyBase entity)
        {
            string interType = "";
            string interServiceURL = "";
            bool chk = false;
            // The runtime type is used, so a subclass of EtyBase is routed by its own name, not by
            // EtyBase.
            Type entityType = entity.GetType();
            AppProx prox = new AppProx(entityType);
            interType = prox.proxyType();
            // proxyURL calls proxyType again internally, so the settings are read twice per call.
            interServiceURL = prox.proxyURL();
            // The two checks are independent; with any other mode chk stays false and false is
            // returned.
            if (interType == "DB")
            {
                DACBase dac = new DACBase();
                chk = dac.AddEntity(entity);
            }
            if (interType == "WBS")
            {
                BLWS.BLWS wp = new BLWS.BLWS();
                // The address from settings replaces the client's default Url on every call.
                wp.Url = interServiceURL;
                chk = wp.AddEntity(entity);
            }
            return chk;
        }

        /// <summary>
        /// 批量添加实体对象
        /// </summary>
        /// <param name="entityList"></param>
        /// <returns></returns>
        public bool AddEntity(ArrayList entityList)
        {
            string interType = "";
            string interServiceURL = "";
            bool chk = false;
            // The first item alone decides the route for the whole list; an empty list throws
            // ArgumentOutOfRangeException here, before any settings are read.
            Type entityType = entityList[0].GetType();
            AppProx prox = new AppProx(entityType);
            interType = prox.proxyType();
            interServiceURL = prox.proxyURL();
            if (interType == "DB")
            {
                DACBase dac = new DACBase();
                // The DB path receives the ArrayList unchanged.
                chk = dac.AddEntity(entityList);
            }
            if (interType == "WBS")
            {
                // The SOAP client takes a typed array, so the list is copied into EtyBase[]; an
                // item that is not an EtyBase throws InvalidCastException.
                EtyBase[] entities = (EtyBase[])entityList.ToArray(typeof(EtyBase));
                BLWS.BLWS wp = new BLWS.BLWS();
                wp.Url = interServiceURL;
                chk = wp.AddEntity(entities);
            }
            return chk;
        }

        /// <summary>
        /// 批量删除实体对象
        /// </summary>
        /// <param name="entityList"></param>
        /// <returns></returns>
        public bool DelEntity(ArrayList entityList)
        {
            string interType = "";
            string interServiceURL = "";
            bool chk = false;
            // Same rule as the batch add: item 0 picks the mode, and an empty list throws.
            Type entityType = entityList[0].GetType();
            AppProx prox = new AppProx(entityType);
            interType = prox.proxyType();
            interServiceURL = prox.proxyURL();
            if (interType == "DB")
            {
                DACBase dac = new DACBase();
                chk = dac.DelEntity(entityList);
            }
            if (interType == "WBS")
            {
                // Copied to EtyBase[] for the web-service call, as in the batch add.
                EtyBase[] entities = (EtyBase[])entityList.ToArray(typeof(EtyBase));
                BLWS.BLWS wp = new BLWS.BLWS();
                wp.Url = interServiceURL;
                chk = wp.DelEntity(entities);
            }
            return chk;
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool DelEntity(EtyBase entity)
        {
            string interType = "";
            string interServiceURL = "";
            bool chk = false;
            Type entityType = entity.GetType();
            AppProx prox = new AppProx(entityType);
            interType = prox.proxyType();
            interServiceURL = prox.proxyURL();
            if (interType == "DB")
            {
                DACBase dac = new DACBase();
                chk = dac.DelEntity(entity);
            }
            if (interType == "WBS")
            {
                BLWS.BLWS wp = new BLWS.BLWS();
                wp.Url = interServiceURL;
                chk = wp.DelEntity(entity);
            }
            return chk;
        }

        /// <summary>
        /// 批量更新实体类
        /// </summary>
        /// <param name="entityList"></param>
        /// <returns></returns>
        public bool UpdateEntity(ArrayList entityList) 
        {
            string interType = "";
            string interServiceURL = "";
            bool chk = false;
            // The first item's type decides DB or WBS for every item being updated.
            Type entityType = entityList[0].GetType();
            AppProx prox = new AppProx(entityType);
            interType = prox.proxyType();
            interServiceURL = prox.proxyURL();
            if (interType == "DB")
            {
                DACBase dac = new DACBase();
                chk = dac.UpdateEntity(entityList);
            }
            if (interType == "WBS")
            {
                EtyBase[] entities = (EtyBase[])entityList.ToArray(typeof(EtyBase));
                BLWS.BLWS wp = new BLWS.BLWS();
                wp.Url = interServiceURL;
                chk = wp.UpdateEntity(entities);
            }
            return chk;
        }

        /// <summary>
        /// 更新实体对象
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool UpdateEntity(EtyBase entity)
        {
            string interType = "";
            string interServiceURL = "";
            bool chk = false;
            Type entityType = entity.GetType();
            AppProx prox = new AppProx(entityType);
            interType = prox.proxyType();
            interServiceURL = prox.proxyURL();
            if (interType == "DB")
            {
                DACBase dac = new DACBase();
                chk = dac.UpdateEntity(entity);
            }
            if (interType == "WBS")
            {
                BLWS.BLWS wp = new BLWS.BLWS();
                wp.Url = interServiceURL;
                chk = wp.UpdateEntity(entity);
            }
            return chk;
        }

        /// <summary>
        /// 取得单实体实例
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public object GetEntity(EtyBase entity)
        {
            string interType = "";
            string interServiceURL = "";
            // Starts as a bare object, not null, so an unknown mode returns that object instead of
            // an entity.
            object result = new object();
            Type entityType = entity.GetType();
            AppProx prox = new AppProx(entityType);
            interType = prox.proxyType();
            interServiceURL = prox.proxyURL();
            // DB and WBS are each given the same entity to use as the lookup.
            if (interType == "DB")
            {
                DACBase dac = new DACBase();
                result = dac.GetEntity(entity);
            }
            if (interType == "WBS")
            {
                BLWS.BLWS wp = new BLWS.BLWS();
                wp.Url = interServiceURL;
                result = wp.GetEntity(entity);
            }
            return result;
        }

        /// <summary>
        /// 取得实体记录集
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public DataSet GetEntityDT(EtyBase entity)
        {
            string interType = "";
            string interServiceURL = "";
            // Starts as an empty DataSet, so an unknown mode returns a DataSet with no tables.
            DataSet result = new DataSet();
            Type entityType = entity.GetType();
            AppProx prox = new AppProx(entityType);
            interType = prox.proxyType();
            interServiceURL = prox.proxyURL();
            if (interType == "DB")
            {
                DACBase dac = new DACBase();
                result = dac.GetEntityDT(entity);
            }
            if (interType == "WBS")
            {
                BLWS.BLWS wp = new BLWS.BLWS();
                wp.Url = interServiceURL;
                result = wp.GetEntityDT(entity);
            }
            return result;
        }

        /// <summary>
        /// 根据SQL取得记录集（仅支持DB交互）
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet GetEntityDT(string sql)
        {
            // Ignores the settings and always queries DACBase, whatever mode any entity type has.
            DACBase dac = new DACBase();
            return dac.GetEntityDT(sql);
        }

        /// <summary>
        /// 根据SQL返回当前DataRow行元素
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public object GetRow(string sql)
        {
            // Also always uses DACBase; no mode lookup is made for raw SQL.
            DACBase dac = new DACBase();
            return dac.GetRow(sql);
        }
    }
}
