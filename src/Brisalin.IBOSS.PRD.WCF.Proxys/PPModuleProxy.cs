/*
 * Serves the plan screens by building SQL for the year, month and day plan tables and their goods
 * tables, and running it on one MySqlConnector connection opened when the shared instance is first
 * requested. Each public per-level method passes only a level name and a key column to shared
 * helpers: Table maps them to a table name, Search, Insert, Update and Delete turn the request's
 * Properties into filter, column and SET lists, and Command binds every property as a same-named
 * parameter. Inserts draw keys from per-level sequences, and PlanCopy reads the last sequence
 * value on this same connection right after its insert.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using MySqlConnector;

namespace Brisalin.IBOSS.PRD.WCF.Proxys
{
    /// <summary>
    /// 计划管理服务代理。
    /// 产品中经 WCF 访问服务端（Oracle）；这里在本进程中对 MariaDB 执行同样的逻辑，
    /// 每个程序一个连接（序列的 CURRVAL 按连接计，与 Oracle 相同）。
    /// 请求参数的键为字段名。
    /// </summary>
    public class PPModuleProxy
    {
        #region 单一实例
        private static PPModuleProxy _instance = null;

        /// <summary>
        /// 服务实例
        /// </summary>
        public static PPModuleProxy Service
        {
            get
            {
                // Created on first access; if the constructor throws, for example with no IBOSS
                // connection string, _instance stays null and the next access tries again.
                if (_instance == null)
                {
                    _instance = new PPModuleProxy();
                }
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// 各级计划的期间字段
        /// </summary>
        private static readonly Dictionary<string, string[]> Periods = new Dictionary<string, string[]>
        {
            { "YEAR", new[] { "YEARNO" } },
            { "MONTH", new[] { "YEARNO", "MONTHNO" } },
            { "DAY", new[] { "YEARNO", "MONTHNO", "DAYNO" } }
        };

        /// <summary>
        /// 数据库连接（配置文件中的 IBOSS 连接字符串）
        /// </summary>
        private readonly MySqlConnection connection;

        private PPModuleProxy()
        {
            this.connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["IBOSS"].ConnectionString);
            // The connection stays open for the object's lifetime and every Command uses it, so
            // all queries share one session.
            this.connection.Open();
        }

        #region 基础数据
        /// <summary>
        /// 计划类型
        /// </summary>
        public ServiceResultEntity PlanTypeSearch(ClientRequestEntity entity)
        {
            // Ordered by type id; any request properties become extra equality filters.
            return this.Search("SELECT t.PLANTYPEID, t.PLANTYPENAME FROM PP_PLAN_TYPE t", "t.PLANTYPEID", entity);
        }

        /// <summary>
        /// 产品（CEASEFLAG = '1'：使用中）
        /// </summary>
        public ServiceResultEntity PlanGoodsSearch(ClientRequestEntity entity)
        {
            // Returns every BA_GOODS row unless the request adds filters, e.g. a CEASEFLAG
            // property adds t.CEASEFLAG = @CEASEFLAG.
            return this.Search("SELECT t.GOODSID, t.GOODSCODE, t.GOODSNAME, t.GOODSSPECIFICATION, t.GOODSMODEL FROM BA_GOODS t", "t.GOODSID", entity);
        }

        /// <summary>
        /// 序列值："SEQ_….CURRVAL" 为本连接最近取得的值
        /// </summary>
        public int Seq(string sequence)
        {
            // Keeps the part before the first dot, e.g. SEQ_PP_PLAN_YEAR_PLANID.CURRVAL gives
            // SEQ_PP_PLAN_YEAR_PLANID; a name without a dot makes IndexOf return -1 and Substring
            // throw.
            string name = sequence.Substring(0, sequence.IndexOf('.'));
            // PREVIOUS VALUE FOR yields the value this session last drew from the sequence; before
            // any NEXTVAL it is NULL, and Convert.ToInt32 of DBNull throws.
            return Convert.ToInt32(this.Command("SELECT PREVIOUS VALUE FOR " + name, new ClientRequestEntity()).ExecuteScalar());
        }
        #endregion

        #region 年计划
        /// <summary>
        /// true keeps only the highest version per type and period; the Ver search below passes
        /// false and lists every version.
        /// </summary>
        public ServiceResultEntity PlanYearSearch(ClientRequestEntity entity)
        {
            return this.PlanSearch("YEAR", entity, true);
        }

        public ServiceResultEntity PlanYearVerSearch(ClientRequestEntity entity)
        {
            return this.PlanSearch("YEAR", entity, false);
        }

        /// <summary>
        /// Returns the version a new plan of this type would receive.
        /// </summary>
        public int PlanYearVer(int planTypeId)
        {
            return this.PlanVer("YEAR", planTypeId);
        }

        /// <summary>
        /// The key is drawn from the sequence, so the request holds only the other columns; a
        /// PLANID property would list that column twice.
        /// </summary>
        public ServiceResultEntity PlanYearInsert(ClientRequestEntity entity)
        {
            return this.Insert("YEAR", "PLANID", entity);
        }

        /// <summary>
        /// The request must carry PLANID to pick the row; every other property becomes a SET item.
        /// </summary>
        public ServiceResultEntity PlanYearUpdate(ClientRequestEntity entity)
        {
            return this.Update("YEAR", "PLANID", entity);
        }

        /// <summary>
        /// Deletes the rows matching every given property, e.g. only PLANID removes one plan; its
        /// goods rows live in a separate table.
        /// </summary>
        public ServiceResultEntity PlanYearDelete(ClientRequestEntity entity)
        {
            return this.Delete("YEAR", "PLANID", entity);
        }

        /// <summary>
        /// Returns the new plan's PLANID.
        /// </summary>
        public int PlanYearCopy(int planId)
        {
            return this.PlanCopy("YEAR", planId);
        }

        /// <summary>
        /// Filter by PLANID to get one plan's goods, each with the product's code, name,
        /// specification and model.
        /// </summary>
        public ServiceResultEntity PlanYearGoodsSearch(ClientRequestEntity entity)
        {
            return this.PlanGoodsSearch("YEAR", entity);
        }

        /// <summary>
        /// Key column PLANGOODSID makes Table pick PP_PLAN_YEAR_GOODS and Insert use sequence
        /// SEQ_PP_PLAN_YEAR_PLANGOODSID.
        /// </summary>
        public ServiceResultEntity PlanYearGoodsInsert(ClientRequestEntity entity)
        {
            return this.Insert("YEAR", "PLANGOODSID", entity);
        }

        public ServiceResultEntity PlanYearGoodsUpdate(ClientRequestEntity entity)
        {
            return this.Update("YEAR", "PLANGOODSID", entity);
        }

        public ServiceResultEntity PlanYearGoodsDelete(ClientRequestEntity entity)
        {
            return this.Delete("YEAR", "PLANGOODSID", entity);
        }
        #endregion

        #region 月计划
        /// <summary>
        /// Same operations as the year region with level MONTH, whose current-version period
        /// columns are YEARNO and MONTHNO.
        /// </summary>
        public ServiceResultEntity PlanMonthSearch(ClientRequestEntity entity)
        {
            return this.PlanSearch("MONTH", entity, true);
        }

        public ServiceResultEntity PlanMonthVerSearch(ClientRequestEntity entity)
        {
            return this.PlanSearch("MONTH", entity, false);
        }

        public int PlanMonthVer(int planTypeId)
        {
            return this.PlanVer("MONTH", planTypeId);
        }

        public ServiceResultEntity PlanMonthInsert(ClientRequestEntity entity)
        {
            return this.Insert("MONTH", "PLANID", entity);
        }

        public ServiceResultEntity PlanMonthUpdate(ClientRequestEntity entity)
        {
            return this.Update("MONTH", "PLANID", entity);
        }

        public ServiceResultEntity PlanMonthDelete(ClientRequestEntity entity)
        {
            return this.Delete("MONTH", "PLANID", entity);
        }

        public int PlanMonthCopy(int planId)
        {
            return this.PlanCopy("MONTH", planId);
        }

        public ServiceResultEntity PlanMonthGoodsSearch(ClientRequestEntity entity)
        {
            return this.PlanGoodsSearch("MONTH", entity);
        }

        public ServiceResultEntity PlanMonthGoodsInsert(ClientRequestEntity entity)
        {
            return this.Insert("MONTH", "PLANGOODSID", entity);
        }

        public ServiceResultEntity PlanMonthGoodsUpdate(ClientRequestEntity entity)
        {
            return this.Update("MONTH", "PLANGOODSID", entity);
        }

        public ServiceResultEntity PlanMonthGoodsDelete(ClientRequestEntity entity)
        {
            return this.Delete("MONTH", "PLANGOODSID", entity);
        }
        #endregion

        #region 日计划
        /// <summary>
        /// Same operations as the year region with level DAY, whose current-version period columns
        /// are YEARNO, MONTHNO and DAYNO.
        /// </summary>
        public ServiceResultEntity PlanDaySearch(ClientRequestEntity entity)
        {
            return this.PlanSearch("DAY", entity, true);
        }

        public ServiceResultEntity PlanDayVerSearch(ClientRequestEntity entity)
        {
            return this.PlanSearch("DAY", entity, false);
        }

        public int PlanDayVer(int planTypeId)
        {
            return this.PlanVer("DAY", planTypeId);
        }

        public ServiceResultEntity PlanDayInsert(ClientRequestEntity entity)
        {
            return this.Insert("DAY", "PLANID", entity);
        }

        public ServiceResultEntity PlanDayUpdate(ClientRequestEntity entity)
        {
            return this.Update("DAY", "PLANID", entity);
        }

        public ServiceResultEntity PlanDayDelete(ClientRequestEntity entity)
        {
            return this.Delete("DAY", "PLANID", entity);
        }

        public int PlanDayCopy(int planId)
        {
            return this.PlanCopy("DAY", planId);
        }

        public ServiceResultEntity PlanDayGoodsSearch(ClientRequestEntity entity)
        {
            return this.PlanGoodsSearch("DAY", entity);
        }

        public ServiceResultEntity PlanDayGoodsInsert(ClientRequestEntity entity)
        {
            return this.Insert("DAY", "PLANGOODSID", entity);
        }

        public ServiceResultEntity PlanDayGoodsUpdate(ClientRequestEntity entity)
        {
            return this.Update("DAY", "PLANGOODSID", entity);
        }

        public ServiceResultEntity PlanDayGoodsDelete(ClientRequestEntity entity)
        {
            return this.Delete("DAY", "PLANGOODSID", entity);
        }
        #endregion

        #region 计划通用逻辑
        /// <summary>
        /// 表名：计划表，或其产品产量表（主键 PLANGOODSID）
        /// </summary>
        private static string Table(string level, string id)
        {
            // Example: MONTH with PLANGOODSID gives PP_PLAN_MONTH_GOODS; any other id, such as
            // PLANID, gives PP_PLAN_MONTH.
            return "PP_PLAN_" + level + (id == "PLANGOODSID" ? "_GOODS" : "");
        }

        /// <summary>
        /// 查询计划：current 为 true 时只列当前版本（同计划类型、同期间的最高版本）
        /// </summary>
        private ServiceResultEntity PlanSearch(string level, ClientRequestEntity entity, bool current)
        {
            string table = Table(level, "PLANID");
            // A condition that always holds, so Search can append AND filters unchanged when no
            // version filter applies.
            string condition = "1 = 1";
            // For MONTH the subquery is SELECT MAX(v.PLANVER) FROM PP_PLAN_MONTH v WHERE
            // v.PLANTYPEID = t.PLANTYPEID AND v.YEARNO = t.YEARNO AND v.MONTHNO = t.MONTHNO, so a
            // row stays only if no row of that type and month has a higher version.
            if (current)
                condition = string.Format("t.PLANVER = (SELECT MAX(v.PLANVER) FROM {0} v WHERE v.PLANTYPEID = t.PLANTYPEID{1})",
                    table, string.Concat(Periods[level].Select(p => string.Format(" AND v.{0} = t.{0}", p))));
            // LEFT JOIN keeps plans whose type row is missing, with PLANTYPENAME null; results are
            // ordered by PLANID.
            return this.Search("SELECT t.*, y.PLANTYPENAME FROM " + table + " t LEFT JOIN PP_PLAN_TYPE y ON y.PLANTYPEID = t.PLANTYPEID", "t.PLANID", entity, condition);
        }

        /// <summary>
        /// 计划的产品产量，带产品编码、名称、规格、型号
        /// </summary>
        private ServiceResultEntity PlanGoodsSearch(string level, ClientRequestEntity entity)
        {
            // The inner join drops goods rows whose GOODSID has no BA_GOODS row.
            return this.Search("SELECT t.PLANGOODSID, t.GOODSID, g.GOODSCODE, g.GOODSNAME, g.GOODSSPECIFICATION, g.GOODSMODEL, t.PLANQUANTITY, t.REMARKS FROM "
                + Table(level, "PLANGOODSID") + " t JOIN BA_GOODS g ON g.GOODSID = t.GOODSID", "t.PLANGOODSID", entity);
        }

        /// <summary>
        /// 计划类型的下一个版本号
        /// </summary>
        private int PlanVer(string level, int planTypeId)
        {
            ClientRequestEntity entity = new ClientRequestEntity();
            entity.Properties["PLANTYPEID"] = planTypeId;
            // IFNULL makes a type's first version 1; existing versions 1 and 3 give 4. The maximum
            // spans every period of the type, unlike the per-period filter in PlanSearch.
            return Convert.ToInt32(this.Command("SELECT IFNULL(MAX(PLANVER), 0) + 1 FROM " + Table(level, "PLANID") + " WHERE PLANTYPEID = @PLANTYPEID", entity).ExecuteScalar());
        }

        /// <summary>
        /// 保存副本：同样内容的新计划（计划类型的下一个版本），连同产品产量；返回新计划编号
        /// </summary>
        private int PlanCopy(string level, int planId)
        {
            ClientRequestEntity key = new ClientRequestEntity();
            key.Properties["PLANID"] = planId;
            // Rows[0] throws when planId matches no plan.
            DataRow plan = this.Search("SELECT * FROM " + Table(level, "PLANID") + " t", "t.PLANID", key).Data.Tables[0].Rows[0];
            // Carries over every column except PLANID, including type, period and name; PLANVER is
            // replaced next.
            ClientRequestEntity copy = Copy(plan, "PLANID");
            // Computed before the insert, so the copy gets the type's highest version plus one.
            copy.Properties["PLANVER"] = this.PlanVer(level, Convert.ToInt32(plan["PLANTYPEID"]));
            this.Insert(level, "PLANID", copy);
            // Read right after the plan insert on this connection, so it returns the key that
            // insert just drew, before any goods insert uses another sequence.
            int newPlanId = this.Seq("SEQ_PP_PLAN_" + level + "_PLANID.CURRVAL");
            // key still holds the source PLANID, so these are the original plan's goods rows,
            // ordered by PLANGOODSID.
            foreach (DataRow goods in this.Search("SELECT * FROM " + Table(level, "PLANGOODSID") + " t", "t.PLANGOODSID", key).Data.Tables[0].Rows)
            {
                // Each goods row loses its PLANGOODSID, which the insert draws anew, and is
                // pointed at the new plan.
                copy = Copy(goods, "PLANGOODSID");
                copy.Properties["PLANID"] = newPlanId;
                this.Insert(level, "PLANGOODSID", copy);
            }
            return newPlanId;
        }

        /// <summary>
        /// 行内容（主键除外）
        /// </summary>
        private static ClientRequestEntity Copy(DataRow row, string id)
        {
            ClientRequestEntity entity = new ClientRequestEntity();
            // Column names become property keys, which Insert then uses as both SQL column names
            // and parameter names.
            foreach (DataColumn column in row.Table.Columns)
                if (column.ColumnName != id)
                    entity.Properties[column.ColumnName] = row[column];
            return entity;
        }
        #endregion

        #region SQL
        /// <summary>
        /// 查询：期间、类型等条件为等于，计划名称、备注为包含
        /// </summary>
        private ServiceResultEntity Search(string select, string orderBy, ClientRequestEntity entity, string condition = "1 = 1")
        {
            // The condition comes first so each request property can be appended with AND.
            string sql = select + " WHERE " + condition;
            // Example: PLANTYPEID 3 and PLANNAME ab add AND t.PLANTYPEID = @PLANTYPEID AND
            // t.PLANNAME LIKE CONCAT('%', @PLANNAME, '%'), matching names containing ab anywhere;
            // every key is prefixed with t, so it must be a column of the main table.
            foreach (string key in entity.Properties.Keys)
                sql += (key == "PLANNAME" || key == "REMARKS")
                    ? string.Format(" AND t.{0} LIKE CONCAT('%', @{0}, '%')", key)
                    : string.Format(" AND t.{0} = @{0}", key);
            DataSet data = new DataSet();
            // Fill runs the query and puts the rows in the DataSet's first table, which callers
            // read as Tables[0].
            new MySqlDataAdapter(this.Command(sql + " ORDER BY " + orderBy, entity)).Fill(data);
            return new ServiceResultEntity { Data = data };
        }

        /// <summary>
        /// 新增：主键取自本级的序列
        /// </summary>
        private ServiceResultEntity Insert(string level, string id, ClientRequestEntity entity)
        {
            // Example: DAY, PLANGOODSID and properties PLANID, GOODSID give INSERT INTO
            // PP_PLAN_DAY_GOODS (PLANGOODSID, PLANID, GOODSID) VALUES
            // (NEXTVAL(SEQ_PP_PLAN_DAY_PLANGOODSID), @PLANID, @GOODSID); columns and parameters
            // come from the same Keys order, so they line up.
            string sql = string.Format("INSERT INTO {0} ({1}, {2}) VALUES (NEXTVAL(SEQ_PP_PLAN_{3}_{1}), {4})", Table(level, id), id,
                string.Join(", ", entity.Properties.Keys), level, string.Join(", ", entity.Properties.Keys.Select(k => "@" + k)));
            this.Command(sql, entity).ExecuteNonQuery();
            // Returns an empty result; a caller needing the new key reads it with Seq.
            return new ServiceResultEntity();
        }

        /// <summary>
        /// 修改：按主键
        /// </summary>
        private ServiceResultEntity Update(string level, string id, ClientRequestEntity entity)
        {
            // The id property is left out of SET and used only in WHERE: PLANID, PLANNAME and
            // REMARKS give UPDATE PP_PLAN_YEAR SET PLANNAME = @PLANNAME, REMARKS = @REMARKS WHERE
            // PLANID = @PLANID.
            string sql = string.Format("UPDATE {0} SET {1} WHERE {2} = @{2}", Table(level, id),
                string.Join(", ", entity.Properties.Keys.Where(k => k != id).Select(k => k + " = @" + k)), id);
            this.Command(sql, entity).ExecuteNonQuery();
            return new ServiceResultEntity();
        }

        /// <summary>
        /// 删除：符合所有给定字段值的行（如 PLANID 或 PLANGOODSID）
        /// </summary>
        private ServiceResultEntity Delete(string level, string id, ClientRequestEntity entity)
        {
            // id only selects the table; the WHERE clause joins all given properties with AND.
            string sql = "DELETE FROM " + Table(level, id) + " WHERE " + string.Join(" AND ", entity.Properties.Keys.Select(k => k + " = @" + k));
            this.Command(sql, entity).ExecuteNonQuery();
            return new ServiceResultEntity();
        }

        /// <summary>
        /// 命令：请求参数作为 SQL 参数
        /// </summary>
        private MySqlCommand Command(string sql, ClientRequestEntity entity)
        {
            MySqlCommand command = new MySqlCommand(sql, this.connection);
            // Every property is bound with an @ prefix, matching the @key placeholders the callers
            // build.
            foreach (KeyValuePair<string, object> property in entity.Properties)
                command.Parameters.AddWithValue("@" + property.Key, property.Value);
            return command;
        }
        #endregion
    }
}
