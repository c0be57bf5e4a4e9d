/*
 * The local database side of Proxy and WSCommon. The connection string named "DAC" in the calling
 * program's config gives the connection string and, through its providerName, the ADO.NET provider.
 * Entities are mapped by the convention stated on EtyBase: table = type Name, columns = public
 * properties, key = first declared property. Values always travel as parameters (@Name).
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Ety;

namespace DAC
{
    /// <summary>
    /// 数据访问基类
    /// Data access base.
    /// </summary>
    public class DACBase
    {
        private DbProviderFactory factory = null;
        private string connectionString = "";

        public DACBase()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["DAC"];
            factory = DbProviderFactories.GetFactory(setting.ProviderName);
            connectionString = setting.ConnectionString;
        }

        /// <summary>
        /// 添加实体
        /// Inserts every property of the entity.
        /// </summary>
        public bool AddEntity(EtyBase entity)
        {
            return Execute(new object[] { entity }, "INSERT");
        }

        /// <summary>
        /// 批量添加实体（单一事务）
        /// Inserts the entities in one transaction.
        /// </summary>
        public bool AddEntity(ArrayList entityList)
        {
            return Execute(entityList, "INSERT");
        }

        /// <summary>
        /// 更新实体（根据主键）
        /// Updates the other properties where the key matches.
        /// </summary>
        public bool UpdateEntity(EtyBase entity)
        {
            return Execute(new object[] { entity }, "UPDATE");
        }

        /// <summary>
        /// 批量更新实体（单一事务）
        /// Updates the entities in one transaction.
        /// </summary>
        public bool UpdateEntity(ArrayList entityList)
        {
            return Execute(entityList, "UPDATE");
        }

        /// <summary>
        /// 删除实体（根据主键）
        /// Deletes the row whose key matches.
        /// </summary>
        public bool DelEntity(EtyBase entity)
        {
            return Execute(new object[] { entity }, "DELETE");
        }

        /// <summary>
        /// 批量删除实体（单一事务）
        /// Deletes the entities in one transaction.
        /// </summary>
        public bool DelEntity(ArrayList entityList)
        {
            return Execute(entityList, "DELETE");
        }

        /// <summary>
        /// 取得单实体实例（根据主键），无记录时返回 null
        /// The row with the entity's key as a new entity of the same type; null when there is none.
        /// </summary>
        public object GetEntity(EtyBase entity)
        {
            DataTable table = GetEntityDT(entity).Tables[0];
            if (table.Rows.Count == 0)
            {
                return null;
            }
            object result = Activator.CreateInstance(entity.GetType());
            foreach (PropertyInfo column in entity.GetType().GetProperties())
            {
                object value = table.Rows[0][column.Name];
                if (value != DBNull.Value)
                {
                    column.SetValue(result, Convert.ChangeType(value, column.PropertyType), null);
                }
            }
            return result;
        }

        /// <summary>
        /// 取得实体记录集（根据主键）
        /// The row with the entity's key, in a table named after the type.
        /// </summary>
        public DataSet GetEntityDT(EtyBase entity)
        {
            PropertyInfo[] columns = entity.GetType().GetProperties();
            string sql = BuildSql("SELECT", entity.GetType().Name, columns);
            using (DbConnection conn = Open())
            {
                return Fill(CreateCommand(conn, sql, entity, new PropertyInfo[] { columns[0] }), entity.GetType().Name);
            }
        }

        /// <summary>
        /// 根据SQL取得记录集
        /// Runs the SQL as is and fills its rows into a DataSet.
        /// </summary>
        public DataSet GetEntityDT(string sql)
        {
            using (DbConnection conn = Open())
            {
                return Fill(CreateCommand(conn, sql, null, new PropertyInfo[0]), "Table");
            }
        }

        /// <summary>
        /// 根据SQL返回第一行第一列
        /// Runs the SQL as is; the first column of the first row.
        /// </summary>
        public object GetRow(string sql)
        {
            using (DbConnection conn = Open())
            {
                return CreateCommand(conn, sql, null, new PropertyInfo[0]).ExecuteScalar();
            }
        }

        /// <summary>
        /// Writes each entity with the statement of the verb, in one transaction: committed when
        /// every statement touched a row, rolled back otherwise.
        /// </summary>
        private bool Execute(IList entityList, string verb)
        {
            using (DbConnection conn = Open())
            using (DbTransaction tran = conn.BeginTransaction())
            {
                foreach (object entity in entityList)
                {
                    PropertyInfo[] columns = entity.GetType().GetProperties();
                    DbCommand cmd = CreateCommand(conn, BuildSql(verb, entity.GetType().Name, columns), entity, columns);
                    cmd.Transaction = tran;
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        tran.Rollback();
                        return false;
                    }
                }
                tran.Commit();
                return true;
            }
        }

        private static string BuildSql(string verb, string table, PropertyInfo[] columns)
        {
            string key = columns[0].Name + " = @" + columns[0].Name;
            string[] names = new string[columns.Length];
            string[] sets = new string[columns.Length - 1];
            for (int i = 0; i < columns.Length; i++)
            {
                names[i] = columns[i].Name;
                if (i > 0)
                {
                    sets[i - 1] = columns[i].Name + " = @" + columns[i].Name;
                }
            }
            if (verb == "SELECT")
            {
                return "SELECT " + string.Join(", ", names) + " FROM " + table + " WHERE " + key;
            }
            if (verb == "INSERT")
            {
                return "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (@" + string.Join(", @", names) + ")";
            }
            if (verb == "UPDATE")
            {
                return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + key;
            }
            return "DELETE FROM " + table + " WHERE " + key;
        }

        private DbConnection Open()
        {
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = connectionString;
            conn.Open();
            return conn;
        }

        private static DbCommand CreateCommand(DbConnection conn, string sql, object entity, PropertyInfo[] columns)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            foreach (PropertyInfo column in columns)
            {
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = "@" + column.Name;
                param.Value = column.GetValue(entity, null) ?? DBNull.Value;
                cmd.Parameters.Add(param);
            }
            return cmd;
        }

        private DataSet Fill(DbCommand cmd, string tableName)
        {
            DataSet ds = new DataSet();
            DbDataAdapter adapter = factory.CreateDataAdapter();
            adapter.SelectCommand = cmd;
            adapter.Fill(ds, tableName);
            return ds;
        }
    }
}
