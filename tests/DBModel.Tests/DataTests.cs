/*
 * Runs the DBModel record classes against one SQLite database through DbHelperSQLite and reads the
 * results back with raw SQL. Most tests start by emptying their table, then add rows, load them by
 * id, update them, list them with filters and delete them. The CADRouting tests find a new row's
 * id with LastId over max(id), and the ProductPrdDetail tests take it from Add. Each test relies
 * on its own calls running in order; between tests only the shared file matters.
 */
using System;
using System.Collections.Generic;
using DBModel;
using Xunit;

// All tests share one SQLite file; run them one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DBModel.Tests
{
    public class DataTests
    {
        /// <summary>
        /// The table name is put in brackets and count(1) comes back as a scalar, which Convert
        /// turns into an int.
        /// </summary>
        static int Count(string table)
        {
            return Convert.ToInt32(DbHelperSQLite.GetSingle("select count(1) from [" + table + "]"));
        }

        /// <summary>
        /// Takes a whole scalar query, such as a max over the id column; with tests run one at a
        /// time, that maximum is the row just added.
        /// </summary>
        static int LastId(string sql)
        {
            return Convert.ToInt32(DbHelperSQLite.GetSingle(sql));
        }

        [Fact]
        public void CADRouting_AddLoadUpdateListDelete()
        {
            CADRouting r = new CADRouting();
            // An empty where clause removes every row, so the counts below start from an empty
            // table.
            r.Delete("");
            new CADRouting { ItemCD = "I1", ItemNM = "板", Qty = 2.5, UOM = "m2", FormulaID = 3, Formula = "L*W", SideFormulaType = 2, IsSide = "1" }.Add();
            int id = LastId("select max(CADRoutingID) from [t_CADRouting]");
            Assert.True(r.Exists(id));

            CADRouting loaded = new CADRouting(id);
            Assert.Equal("板", loaded.ItemNM);
            Assert.Equal(2.5, loaded.Qty);
            Assert.Equal(3, loaded.FormulaID);
            Assert.Equal(2, loaded.SideFormulaType);
            Assert.Equal("1", loaded.IsSide);

            loaded.Qty = 4;
            loaded.ItemNM = "台面";
            loaded.SideFormulaNM = "磨边";
            loaded.SideFormulaType = 5;
            loaded.IsSide = "0";
            Assert.True(loaded.Update());
            // A fresh instance filled by GetModel proves the update reached the database and not
            // just the object in memory.
            CADRouting again = new CADRouting();
            again.GetModel(id);
            Assert.Equal(4, again.Qty);
            Assert.Equal("台面", again.ItemNM);
            // The three side fields are compared as one array, so a single failure shows all three
            // values.
            Assert.Equal(new object[] { "磨边", 5, "0" }, new object[] { again.SideFormulaNM, again.SideFormulaType, again.IsSide });

            r.AddList(new List<CADRouting> { new CADRouting { ItemCD = "I2" }, new CADRouting { ItemCD = "I3" } });
            // One row from Add plus two from AddList gives 3; only I2 matches the filter, and I2
            // and I3 both differ from I1.
            Assert.Equal(3, r.GetList("").Tables[0].Rows.Count);
            Assert.Equal(1, r.GetList("ItemCD='I2'").Tables[0].Rows.Count);
            Assert.Equal(2, r.GetListBySQL("select * from [t_CADRouting] where ItemCD<>'I1'").Tables[0].Rows.Count);

            Assert.True(r.Delete(id));
            Assert.False(r.Exists(id));
            // Delete returns false when no row had that id, so deleting twice fails the second
            // time.
            Assert.False(r.Delete(id));
        }

        [Fact]
        public void ProductPrdDetail_AddLoadUpdateListDelete()
        {
            ProductPrdDetail d = new ProductPrdDetail();
            d.Delete("");
            // ProductPrdDetail.Add returns the new id, which must match the largest CADDetailID.
            int id = new ProductPrdDetail { PartNO = "P1", ItemNM = "板", MaterialNM = "白麻", Size1 = 600, Size4 = 20, RSize3 = "r3", Qty = 1.5, Number = 7, PickBoxNumber = 2 }.Add();
            Assert.True(id > 0);
            Assert.Equal(id, LastId("select max(CADDetailID) from [t_ProductPrdDetail]"));
            Assert.True(d.Exists(id));

            ProductPrdDetail loaded = new ProductPrdDetail(id);
            Assert.Equal("P1", loaded.PartNO);
            Assert.Equal("白麻", loaded.MaterialNM);
            Assert.Equal(600, loaded.Size1);
            Assert.Equal(20, loaded.Size4);
            Assert.Equal("r3", loaded.RSize3);
            Assert.Equal(7, loaded.Number);

            loaded.MaterialNM = "黑金沙";
            loaded.Qty = 3;
            loaded.Size4 = 30;
            loaded.RSize3 = "r3b";
            Assert.True(loaded.Update());
            ProductPrdDetail again = new ProductPrdDetail();
            again.GetModel(id);
            Assert.Equal("黑金沙", again.MaterialNM);
            Assert.Equal(3, again.Qty);
            Assert.Equal(30, again.Size4);
            Assert.Equal("r3b", again.RSize3);

            d.AddList(new List<ProductPrdDetail> { new ProductPrdDetail { PartNO = "P2", CADItemID = 5 }, new ProductPrdDetail { PartNO = "P3" } });
            // GetList takes a where clause and then an order column; empty strings mean no filter
            // and no ordering.
            Assert.Equal(3, d.GetList("", "CADDetailID").Tables[0].Rows.Count);
            // The cell is compared through ToString, so the check does not depend on the column's
            // .NET type.
            Assert.Equal("5", d.GetList("PartNO='P2'", "").Tables[0].Rows[0]["CADItemID"].ToString());
            Assert.Single(d.GetListBySQL("select * from [t_ProductPrdDetail] where PartNO='P3'").Tables[0].Rows);

            Assert.True(d.Delete(id));
            Assert.False(d.Exists(id));
        }

        [Fact]
        public void AddList_ReserialisesParamsAsWorkProcParam_CAD()
        {
            CADRouting r = new CADRouting();
            r.Delete("");
            // Params uses single quotes and an extra Extra field; it is stored as double-quoted
            // JSON with only ParamCD, ParamNM and ParamValue, while an empty Params stays empty.
            r.AddList(new List<CADRouting> {
                new CADRouting { ItemCD = "A", Params = "[{'ParamCD':'L','ParamNM':'长度','ParamValue':'600','Extra':1}]" },
                new CADRouting { ItemCD = "B", Params = "" } });
            string stored = r.GetList("ItemCD='A'").Tables[0].Rows[0]["Params"].ToString();
            Assert.Equal("[{\"ParamCD\":\"L\",\"ParamNM\":\"长度\",\"ParamValue\":\"600\"}]", stored);
            Assert.Equal("", r.GetList("ItemCD='B'").Tables[0].Rows[0]["Params"].ToString());
        }

        [Fact]
        public void AddList_BadParams_AddsNothing()
        {
            CADRouting r = new CADRouting();
            r.Delete("");
            // The second item's Params is not JSON, so AddList throws; a count of 0 shows the
            // first, valid item was not kept either.
            Assert.ThrowsAny<Exception>(() => r.AddList(new List<CADRouting> {
                new CADRouting { ItemCD = "ok", Params = "[{'ParamCD':'L'}]" },
                new CADRouting { ItemCD = "bad", Params = "not json" } }));
            Assert.Equal(0, Count("t_CADRouting"));
        }

        [Fact]
        public void Load_LeavesNullColumnsUnset()
        {
            new CADRouting().Delete("");
            new CADRouting { ItemCD = "N" }.Add();
            CADRouting r = new CADRouting(LastId("select max(CADRoutingID) from [t_CADRouting]"));
            // Columns left out on Add come back null for these properties, but SideFormulaType
            // reads 0.
            Assert.Null(r.CADItemID);
            Assert.Null(r.Qty);
            Assert.Null(r.FormulaID);
            Assert.Null(r.SideGraphicID);
            Assert.Equal(0, r.SideFormulaType);

            int id = new ProductPrdDetail { PartNO = "N" }.Add();
            ProductPrdDetail d = new ProductPrdDetail(id);
            Assert.Null(d.CADItemID);
            Assert.Null(d.Size1);
            Assert.Null(d.Number);
            Assert.Null(d.Qty);
            Assert.Null(d.QtyType);
        }

        [Fact]
        public void WorkProc_GetModelList_FillsFormulaIdAndParamList()
        {
            WorkProc w = new WorkProc();
            // The WorkProc table is emptied with plain SQL; WorkProcID is then given explicitly,
            // as 11 and 12.
            DbHelperSQLite.ExecuteSql("delete from [t_WorkProc]");
            new WorkProc { WorkProcID = 11, WorkProcNM = "磨边", FormulaID = "12", Params = "[{'ParamCD':'L','ParamNM':'长度','ParamValue':'600'}]" }.Add();
            new WorkProc { WorkProcID = 12, WorkProcNM = "开槽", FormulaID = "x", Params = "" }.Add();
            Assert.True(w.Exists(11));

            // GetModelList turns FormulaID "12" into nFormulaID 12 and parses Params into
            // ParamList; for "x" and an empty Params the next lines expect 0 and null.
            List<WorkProc> list = w.GetModelList("WorkProcID=11");
            Assert.Equal(12, list[0].nFormulaID);
            Assert.Equal("600", Assert.Single(list[0].ParamList).ParamValue);
            WorkProc other = w.GetModelList("WorkProcID=12")[0];
            Assert.Equal(0, other.nFormulaID);
            Assert.Null(other.ParamList);

            // With 12 deleted, only row 11 remains, so an unfiltered list has one entry.
            Assert.True(w.Delete(12));
            Assert.Single(w.GetModelList(""));
        }

    }
}
