/*
 * xUnit tests run against the database that DatabaseTest sets up, and pin down the return codes,
 * messages and found flags of the BL classes on edge input. They cover empty scan lists, keys with
 * no match, wrong passwords and a database that cannot be opened. A result of -1 goes with a
 * message code, and 0 means the call itself ran.
 */
using System.Collections.Generic;
using IFMS.Handy.BL;
using IFMS.Handy.DAL;
using IFMS.Handy.Dto;
using Xunit;

namespace IFMS.Handy.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests : DatabaseTest
    {
        [Fact]
        public void SubmitData_without_scans_gives_MSG_COM_036()
        {
            var bl = new SubmitDataBl();
            // A null list and an empty list must be handled the same way, returning -1 rather than
            // throwing.
            Assert.Equal(-1, bl.SubmitData(null, out var nullMessages));
            Assert.Equal(-1, bl.SubmitData(new List<SubmitDataModel>(), out var emptyMessages));
            // Assert.Single also checks that each call reports exactly one message.
            Assert.Equal(new[] { "MSG_COM_036", "MSG_COM_036" }, new[] { Assert.Single(nullMessages), Assert.Single(emptyMessages) });
        }

        [Fact]
        public void SubmitData_stores_a_unit_the_sales_order_line_lacks_as_empty()
        {
            var scan = new SubmitDataModel { TransactionSubCode = "20001", OrderNo = "SO1", ItemCode = "IT01", Unit = "BOX", Quantity = 1 };
            // A return of 0 means the scan was stored even though the order line has no BOX unit.
            Assert.Equal(0, new SubmitDataBl().SubmitData(new List<SubmitDataModel> { scan }, out _));
            // The single stored row is expected to read as CompanyCode C01 followed by an empty
            // Unit.
            Assert.Equal("C01|", Assert.Single(Query("SELECT CompanyCode, Unit FROM BarCodeData")));
        }

        [Fact]
        public void Checks_find_nothing_for_unknown_keys()
        {
            var receipt = new ReceiptTransactionBl();
            receipt.CheckLotNo(new CheckLotNoSearchModel { ItemCode = "IT01", WarehouseCode = "WH1", LocationCode = "A-01", LOT = "L2" }, out _, out bool lot);
            receipt.CheckLocationManager(new LocationManagerSearchModel { WarehouseCode = "WH2", LocationCode = "A-01" }, out _, out bool location);
            new CommonBl().CheckItemLot(new ItemLotSearchModel { ItemCode = "IT02", LOT = "L1" }, out _, out bool itemLot);
            var sales = new SalesOrderIssueBl();
            sales.GetSONo(new SONoSearchModel { SONo = "SO9" }, out _, out bool so);
            sales.CheckItem_SO(new Item_SOSearchModel { SONo = "SO2", ItemCode = "IT01" }, out _, out bool item);
            sales.CheckLotNo(new LotNoSearchModel { ItemCode = "IT01", LOT = "L0" }, out _, out bool emptyLot);
            // Each out bool is the found flag, and every one of the six lookups must report false.
            Assert.Equal(new[] { false, false, false, false, false, false }, new[] { lot, location, itemLot, so, item, emptyLot });
        }

        [Fact]
        public void Login_with_a_wrong_password_gives_no_user()
        {
            var bl = new CommonBl();
            // The call returns 0 even with a wrong password, so 0 only means the query ran and the
            // null user below carries the failure.
            Assert.Equal(0, bl.GetLogin(new LoginSearchModel { UserID = "U01", Password = "pw2" }, out var user));
            Assert.Equal(0, bl.GetLoginOnline(new LoginOnlineSearchModel { UserID = "U02", Password = "pw1" }, out var onlineUser));
            Assert.Null(user);
            Assert.Null(onlineUser);
        }

        [Fact]
        public void A_database_that_cannot_be_opened_gives_minus_one()
        {
            // ConnectionString is static, so this failing path applies to every call in the rest
            // of this test.
            BaseDao.ConnectionString = "Data Source=/nonexistent/folder/handy.db";
            Assert.Equal(-1, new CommonBl().GetItem(new ItemSearchModel { ItemCode = "IT01" }, out var items));
            // Even on failure the out list is set to an empty list, not left null.
            Assert.Empty(items);
            var bl = new SubmitDataBl();
            var lookup = new SubmitDataModel { TransactionSubCode = "20001", OrderNo = "SO1", ItemCode = "IT01" };
            Assert.Equal(-1, bl.SubmitData(new List<SubmitDataModel> { lookup }, out var lookupMessages));
            var insert = new SubmitDataModel { TransactionSubCode = "30001", ItemCode = "IT01" };
            Assert.Equal(-1, bl.SubmitData(new List<SubmitDataModel> { insert }, out var insertMessages));
            // The sub code 20001 scan with an order number and the sub code 30001 scan must both
            // report MSG_COM_035 alone.
            Assert.Equal(new[] { "MSG_COM_035", "MSG_COM_035" }, new[] { Assert.Single(lookupMessages), Assert.Single(insertMessages) });
        }
    }
}
