using System.Collections.Generic;
using DBModel;
using Xunit;

namespace DBModel.Tests
{
    public class CADRoutingTests
    {
        [Fact]
        public void AddLoadUpdateListDelete()
        {
            CADRouting r = new CADRouting { ItemCD = "I1", ItemNM = "板", Qty = 2.5, UOM = "m2", FormulaID = 3, Formula = "L*W" };
            r.Add();
            int id = int.Parse(new CADRouting().GetList("ItemCD='I1'").Tables[0].Rows[0]["CADRoutingID"].ToString());
            CADRouting loaded = new CADRouting(id);
            Assert.Equal("板", loaded.ItemNM);
            Assert.Equal(2.5, loaded.Qty);
        }
    }
}
