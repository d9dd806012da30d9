using System.Data;
using System.Linq;
using Brisalin.IBOSS.PRD.WCF.DataModels;
using Brisalin.IBOSS.PRD.WCF.Proxys;
using Xunit;

namespace Brisalin.IBOSS.PRD.Client.PPModule.Tests
{
    /// <summary>
    /// 计划服务的规则：当前版本与所有版本、下一个版本、副本、按任一主键删除
    /// </summary>
    public class ServiceTests
    {
        public ServiceTests()
        {
            Ui.ResetDatabase();
        }

        private static string[] Plans(ServiceResultEntity result)
        {
            return result.Data.Tables[0].Rows.Cast<DataRow>().Select(row => row["PLANNAME"] + ":" + row["YEARNO"] + ":" + row["PLANVER"]).ToArray();
        }

        private static DataRowCollection Goods(string key, int id)
        {
            ClientRequestEntity entity = new ClientRequestEntity();
            entity.Properties[key] = id;
            return PPModuleProxy.Service.PlanYearGoodsSearch(entity).Data.Tables[0].Rows;
        }

        [Fact]
        public void CurrentVersionIsTheHighestOfTheSameTypeAndPeriod()
        {
            Ui.Seed("Year", "甲", 1, "", false);
            Ui.Seed("Year", "乙", 1, "", true);
            Ui.Seed("Year", "丙", 1, "", false);
            Ui.Seed("Year", "丁", 2, "", false);
            ClientRequestEntity all = new ClientRequestEntity();
            Assert.Equal(new[] { "乙:2020:2", "丙:2019:3", "丁:2019:1" }, Plans(PPModuleProxy.Service.PlanYearSearch(all)));
            Assert.Equal(new[] { "甲:2019:1", "乙:2020:2", "丙:2019:3", "丁:2019:1" }, Plans(PPModuleProxy.Service.PlanYearVerSearch(all)));
            Assert.Equal(4, PPModuleProxy.Service.PlanYearVer(1));
            Assert.Equal(1, PPModuleProxy.Service.PlanYearVer(3));
        }

        [Fact]
        public void PlanWithoutATypeIsListedWithAnEmptyTypeName()
        {
            Ui.Seed("Year", "甲", 0, "", false);
            DataRow plan = PPModuleProxy.Service.PlanYearSearch(new ClientRequestEntity()).Data.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("甲", plan["PLANNAME"]);
            Assert.True(plan.IsNull("PLANTYPENAME"));
        }

        [Fact]
        public void CopyIsANewVersionWithTheSameFieldsAndProducts()
        {
            int planId = Ui.Seed("Year", "甲", 1, "备注", true, 1, 10, 2, 20);
            int copyId = PPModuleProxy.Service.PlanYearCopy(planId);
            Assert.NotEqual(planId, copyId);
            Assert.Equal(new[] { "甲:2020:1", "甲:2020:2" }, Plans(PPModuleProxy.Service.PlanYearVerSearch(new ClientRequestEntity())));
            Assert.Equal(new[] { "1:10", "2:20" }, Goods("PLANID", copyId).Cast<DataRow>().Select(row => row["GOODSID"] + ":" + row["PLANQUANTITY"]).ToArray());
            Assert.Equal(2, Goods("PLANID", planId).Count);
        }

        [Fact]
        public void DeleteRemovesTheRowsOfEitherKey()
        {
            int planId = Ui.Seed("Year", "甲", 1, "", false, 1, 10, 2, 20);
            int otherId = Ui.Seed("Year", "乙", 2, "", false, 3, 30);
            int planGoodsId = (int)Goods("PLANID", planId)[0]["PLANGOODSID"];

            ClientRequestEntity entity = new ClientRequestEntity();
            entity.Properties["PLANGOODSID"] = planGoodsId;
            PPModuleProxy.Service.PlanYearGoodsDelete(entity);
            Assert.Single(Goods("PLANID", planId));

            entity = new ClientRequestEntity();
            entity.Properties["PLANID"] = planId;
            PPModuleProxy.Service.PlanYearGoodsDelete(entity);
            PPModuleProxy.Service.PlanYearDelete(entity);
            Assert.Empty(Goods("PLANID", planId));
            Assert.Single(Goods("PLANID", otherId));
            Assert.Equal(new[] { "乙:2019:1" }, Plans(PPModuleProxy.Service.PlanYearVerSearch(new ClientRequestEntity())));
        }
    }
}
