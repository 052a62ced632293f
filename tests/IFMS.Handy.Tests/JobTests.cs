/*
 * Tests the business layer end to end against a new SQLite database for each test. The base class
 * builds and seeds that database and points the static connection string at it before any test
 * body runs. Each Fact calls BL methods the way a screen would, then checks the returned status
 * and the rows. Reads go through the Ok and One helpers, which assert the 0 status first. Write
 * tests read their results back through the DAL or through raw SQL on the same file. xUnit builds
 * a new instance for each Fact, so no write reaches another test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IFMS.Handy.BL;
using IFMS.Handy.Dto;
using Xunit;

namespace IFMS.Handy.Tests
{
    /// <summary>
    /// One test for each job the business layer offers, through the BL classes as a caller uses them.
    /// </summary>
    public class JobTests : DatabaseTest
    {
        /// <summary>
        /// Created once per test instance, like the database behind it, so CommonBl never carries
        /// state from one Fact to the next.
        /// </summary>
        private readonly CommonBl common = new CommonBl();

        /// <summary>
        /// Sign-in returns one object instead of a list, so the status is asserted directly rather
        /// than through Ok or One.
        /// </summary>
        [Fact]
        public void Job01_SignIn_and_list_screens()
        {
            // The first assertion checks the status before the user is read, because a failed call
            // leaves the user unchecked.
            Assert.Equal(0, common.GetLogin(new LoginSearchModel { UserID = "U01", Password = "pw1" }, out var user));
            Assert.Equal("Anna", user.UserName);
            // The same search model serves the online login and the screen lookup. The screen list
            // is expected to hold exactly one entry for this user.
            var online = new LoginOnlineSearchModel { UserID = "U02", Password = "pw2" };
            Assert.Equal(0, common.GetLoginOnline(online, out var onlineUser));
            Assert.Equal("E02", onlineUser.EmployeeCode);
            Assert.Equal("Stocktaking", One(common.GetScreen(online, out var screens), screens).ScreenName);
        }

        /// <summary>
        /// Every download call returns the whole table, so the assertions rely on the row order
        /// those queries produce.
        /// </summary>
        [Fact]
        public void Job02_Download_master_data()
        {
            var bl = new SynDataBl();
            // Assert.Equal compares an array with the projected sequence element by element, so
            // the order of the rows matters as well as their values.
            Assert.Equal(new[] { "pw1", "pw2" }, Ok(bl.GetMCS_User(out var users), users).Select(u => u.Password));
            // Indexing into the list picks a fixed row; if the query returns fewer rows, the index
            // throws and the test fails.
            Assert.True(Ok(bl.GetMCS_Location(out var locations), locations)[1].IsLocked);
            Assert.Equal("Set", Ok(bl.GetMCS_Unit(out var units), units)[1].UnitName);
            Assert.False(Ok(bl.GetMCS_Warehouse(out var warehouses), warehouses)[2].IsActive);
            Assert.Equal("Open", Ok(bl.GetMCS_Status(out var status), status)[1].StatusName);
            Assert.Equal("Anna Berg", One(bl.GetMCS_Employees(out var employees), employees).EmployeeName);
            Assert.Equal(new[] { "U01", "U01", "U02" }, Ok(bl.GetMCS_Screen(out var screens), screens).Select(s => s.UserID));
        }

        /// <summary>
        /// Lookups by key are checked through One, which fails on zero rows and also on duplicate
        /// rows.
        /// </summary>
        [Fact]
        public void Job03_Master_data_lookups()
        {
            // E02 is expected to be inactive. IssueTransactionDao.GetEmployee_Code keeps only
            // IsActive = 1, so Job16 has to use E01 for its lookup.
            Assert.False(One(common.GetEmployee(new EmployeeSearchModel { EmployeeCode = "E02" }, out var e), e).IsActive);
            Assert.Equal("Nut", One(common.GetItem(new ItemSearchModel { ItemCode = "IT02" }, out var i), i).ItemName);
            Assert.Equal("Pieces", One(common.GetUnits(new UnitsSearchModel { UnitCode = "PCS" }, out var u), u).UnitName);
            Assert.Equal("Spare", One(common.GetWarehouse(new WarehouseSearchModel { WarehouseCode = "WH2" }, out var w), w).WarehouseName);
            // The active-warehouse lookup must filter WH3 out, so an empty but successful result
            // is the expected outcome here.
            Assert.Empty(Ok(common.GetWarehouse_Active(new Warehouse_ActiveSearchModel { WarehouseCode = "WH3" }, out var wa), wa));
            Assert.Equal(new[] { "A-01", "A-02" }, Ok(common.GetLocation(new LocationSearchModel { WarehouseCode = "WH1" }, out var l), l).Select(x => x.LocationCode));
            Assert.Equal("Welding", One(common.GetOperation(new OperationSearchModel { OperationCode = "OP20" }, out var o), o).OperationName);
            Assert.Equal("CLOSED", Ok(common.GetStatus(out var s), s)[0].StatusCode);
            Assert.Equal("Location check", Ok(common.GetFunctionChecklistData(out var f), f)[1].FunctionName);
            Assert.Equal("C01", One(common.GetCustomer_Active(out var ca), ca).CustomerCode);
            // CheckCustomer succeeds but finds no row for C02. GetCustomer in Job17 still returns
            // C02, so the check applies a condition the plain lookup does not.
            Assert.Empty(Ok(common.CheckCustomer(new CustomerSearchModel { CustomerCode = "C02" }, out var c), c));
            Assert.Equal("Steel Ltd", One(common.GetBusinessPartnerCode(new BusinessPartnerCodeSearchModel { BusinessPartnerCode = "BP02" }, out var bp), bp).BusinessPartnerName);
            // Filtering by customer type is expected to keep two partners and drop the customer
            // BP01 that Job16 finds under the CUSTOMER type.
            var suppliers = Ok(common.GetBusinessPartnerCode_CustomerType(new BusinessPartnerCode_CustomerTypeSearchModel { CustomerType = "SUPPLIER" }, out var bt), bt);
            Assert.Equal(new[] { "BP02", "BP03" }, suppliers.Select(x => x.BusinessPartnerCode));
        }

        /// <summary>
        /// Location checks are keyed by both warehouse and location, so the same location code
        /// under another warehouse would not match.
        /// </summary>
        [Fact]
        public void Job04_Locations_and_assigned_items()
        {
            Assert.Equal("Rack A1", One(common.CheckLocationManager(new LocationManagerSearchModel { WarehouseCode = "WH1", LocationCode = "A-01" }, out var m), m).LocationName);
            Assert.True(One(common.CheckLocationOnline(new CheckLocationOnlineSearchModel { WarehouseCode = "WH1", LocationCode = "A-02" }, out var on), on).IsLocked);
            // LevelMax is the one aggregated value read here: 3 for WH1, compared with 2 for WH2
            // in Job15 and Job17.
            Assert.Equal(3, One(common.GetLocationLevelMax(new LocationLevelMaxSearchModel { WarehouseCode = "WH1" }, out var lv), lv).LevelMax);
            Assert.Equal(new[] { "IT01", "IT02" }, Ok(common.GetItem_AssignWarehouse(new Item_AssignWarehouseSearchModel { WarehouseCode = "WH1" }, out var a), a).Select(x => x.ItemCode));
            Assert.Equal(new[] { "IT01", "PR01" }, Ok(common.GetItem_AssignWarehouse_Location(new Item_AssignWarehouse_LocationSearchModel { WarehouseCode = "WH2", LocationCode = "B-01" }, out var al), al).Select(x => x.ItemCode));
            // Adding PONo and OperationCode narrows the two items seen at WH2/B-01 in the
            // assertion above down to the single Frame row.
            var po = new Item_AssignWarehouse_Location_POSearchModel { WarehouseCode = "WH2", LocationCode = "B-01", PONo = "PO2", OperationCode = "OP20" };
            Assert.Equal("Frame", One(common.GetItem_AssignWarehouse_Location_PO(po, out var ap), ap).ItemName);
            var whPo = new Item_WH_Location_PONoSearchModel { WarehouseCode = "WH1", LocationCode = "A-01", PONo = "PO1" };
            Assert.Equal(new[] { "IT01", "IT02" }, Ok(common.GetItem_WH_Location_PONo(whPo, out var wp), wp).Select(x => x.ItemCode));
        }

        /// <summary>
        /// Lot queries grow more specific from one call to the next: by item alone, then by item
        /// and place, then by item, place and lot.
        /// </summary>
        [Fact]
        public void Job05_Lot_numbers()
        {
            Assert.Equal(new[] { "L1", "L2" }, Ok(common.GetLotNo(new LotNoSearchModel { ItemCode = "IT01" }, out var lots), lots).Select(x => x.LOT));
            var inStock = new LotNumberSearchModel { ItemCode = "IT01", WarehouseCode = "WH1", LocationCode = "A-01" };
            // With the item placed at WH1/A-01, only L1 is returned, although the item has both L1
            // and L2 overall.
            Assert.Equal("L1", One(common.GetLotNumber(inStock, out var numbers), numbers).LOT);
            var lot = new CheckLotNoSearchModel { ItemCode = "IT01", WarehouseCode = "WH1", LocationCode = "A-02", LOT = "L2" };
            Assert.Equal(5m, One(common.CheckLotNo(lot, out var checks), checks).Quantity);
            // CheckItemLot uses the four-argument Query overload, so found is true exactly when
            // the list has a row. That makes indexing itemLots[0] safe once found is asserted.
            Assert.Equal(0, common.CheckItemLot(new ItemLotSearchModel { ItemCode = "IT01", LOT = "L2" }, out var itemLots, out bool found));
            Assert.True(found);
            Assert.Equal("BP03", itemLots[0].SupplierCode);
        }

        [Fact]
        public void Job06_Stock_inquiry()
        {
            // Stock data for one item and warehouse comes back as signed movements, one row each.
            // The order 10 then −2 is part of the expectation.
            var data = Ok(common.GetStockData(new StockDataSearchModel { ItemCode = "IT01", WarehouseCode = "WH1" }, out var d), d);
            Assert.Equal(new[] { 10m, -2m }, data.Select(x => x.Quantity));
            Assert.Equal(new DateTime(2026, 12, 2), data[1].TransactionDate);
            Assert.Equal(new[] { "L0", "L1", "L2" }, Ok(common.GetItemStock(new ItemStockSearchModel { ItemCode = "IT01", WarehouseCode = "WH1" }, out var s), s).Select(x => x.LOT));
            // Totals are grouped per warehouse and formatted as code:quantity, so the decimal's
            // own text form must match the expected strings.
            var totals = Ok(common.GetItemStockTotal(new ItemStockTotalSearchModel { ItemCode = "IT01" }, out var t), t);
            Assert.Equal(new[] { "WH1:15", "WH2:7" }, totals.Select(x => x.WarehouseCode + ":" + x.TotalQuantity));
        }

        /// <summary>
        /// Purchase order lookups are checked both by PO number and through their suppliers,
        /// details, operations and routing.
        /// </summary>
        [Fact]
        public void Job07_Purchase_orders()
        {
            Assert.Equal(new[] { "PO1", "PO2" }, Ok(common.GetPOList(out var list), list).Select(x => x.PONo));
            Assert.True(One(common.GetPOByNo(new POByNoSearchModel { PONo = "PO2" }, out var byNo), byNo).IsOutsource);
            Assert.Equal(new[] { 100m, 50m }, Ok(common.GetPODetailByNo(new PODetailByNoSearchModel { PONo = "PO1" }, out var det), det).Select(x => x.Quantity));
            Assert.Equal("Closed", One(common.GetPOStatus(new POStatusSearchModel { PONo = "PO2" }, out var st), st).StatusName);
            // Only PO2 passes the PODate filter, so the filter must exclude PO1's date.
            var since = new TransPurchaseOrderNoListSearchModel { PODate = new DateTime(2026, 12, 3) };
            Assert.Equal("PO2", One(common.GetTransPurchaseOrderNoList(since, out var tl), tl).PONo);
            Assert.Equal("BP02", One(common.GetSupplierFollowPONo(new SupplierFollowPONoSearchModel { PONo = "PO1" }, out var sp), sp).SupplierCode);
            Assert.Equal(new[] { "Bolt", "Nut" }, Ok(common.GetItem_FollowPO(new Item_FollowPOSearchModel { PONo = "PO1" }, out var fi), fi).Select(x => x.ItemName));
            // The search model takes the order number in a property named PONoCode, and the result
            // carries it as SupplierCode; both names are used as they stand.
            Assert.Equal("BP03", One(common.GetCustomerCodeByPONo(new CustomerCodeByPONoSearchModel { PONoCode = "PO2" }, out var cc), cc).SupplierCode);
            Assert.Equal(new[] { "Cutting", "Welding" }, Ok(common.GetOperationByPONo(new OperationByPONoSearchModel { PONo = "PO2" }, out var op), op).Select(x => x.OperationName));
            // RoutingNo 2 for OP20 agrees with the routing order in the assertion below, where
            // OP10 comes before OP20; Job18 expects RoutingNo 1 for OP10.
            Assert.Equal(2, One(common.GetOperationIssue(new OperationIssueSearchModel { PONo = "PO2", OperationCode = "OP20" }, out var oi), oi).RoutingNo);
            Assert.Equal(new[] { "OP10", "OP20" }, Ok(common.GetOperationRouting(new OperationRoutingSearchModel { PONo = "PO2" }, out var rt), rt).Select(x => x.OperationCode));
        }

        [Fact]
        public void Job08_Outsourcing_orders()
        {
            // Outsourcing orders are searched by supplier. BP03 is expected to own only PO2, the
            // order Job07 marks as outsourced.
            Assert.Equal("PO2", One(common.GetPONo_Outsource(new PONo_OutsourceSearchModel { SupplierCode = "BP03" }, out var po), po).PONo);
            Assert.Equal("Frame", One(common.GetItem_PONoOutsource(new Item_PONoOutsourceSearchModel { PONo = "PO2" }, out var items), items).ItemName);
            // The issue list pairs each component with a quantity, formatted as item:quantity for
            // one sequence comparison.
            var issue = Ok(common.GetItemList4OutsourceIssue(new ItemList4OutsourceIssueSearchModel { PONo = "PO2" }, out var l), l);
            Assert.Equal(new[] { "IT01:16", "IT02:32" }, issue.Select(x => x.ItemCode + ":" + x.Quantity));
        }

        [Fact]
        public void Job09_Sales_orders_and_picking()
        {
            // GetSOList is expected to return three orders, while SalesOrderIssueBl.GetSONo() in
            // Job17 lists only SO1 and SO2.
            Assert.Equal(3, Ok(common.GetSOList(out var list), list).Count);
            Assert.Equal("C02", One(common.GetSONo(new SONoSearchModel { SONo = "SO2" }, out var so), so).CustomerCode);
            Assert.Equal(new[] { "IT01", "IT02" }, Ok(common.GetSODetailByNo(new SODetailByNoSearchModel { SONo = "SO1" }, out var d), d).Select(x => x.ItemCode));
            var since = new TransSalesOrderNoListSearchModel { SODate = new DateTime(2026, 12, 5) };
            Assert.Equal("SO2", One(common.GetTransSalesOrderNoList(since, out var tl), tl).SONo);
            Assert.Equal(new[] { "Bolt", "Nut" }, Ok(common.GetItemCodeBySONo(new ItemCodeBySONoSearchModel { SONo = "SO1" }, out var ic), ic).Select(x => x.ItemName));
            // The unit lookup keys on order, item and unit code together, and is expected to give
            // the quantity 30 of IT02 on SO1.
            var unit = new SONo_ItemCode_UnitSearchModel { SONoCode = "SO1", ItemCode = "IT02", UnitCode = "PCS" };
            Assert.Equal(30m, One(common.GetSONoItemCodeUnit(unit, out var u), u).Quantity);
            Assert.Equal("C01", One(common.GetCustomerCodeBySONo(new CustomerCodeBySONoSearchModel { SONoCode = "SO1" }, out var c), c).CustomerCode);
            // The picking quantities 20 and 30 for SO1 come back in a fixed order. The second
            // matches the unit lookup above.
            Assert.Equal(new[] { 20m, 30m }, Ok(common.GetPickingIssueBySONo(new PickingIssueBySONoSearchModel { SONo = "SO1" }, out var p), p).Select(x => x.Quantity));
        }

        /// <summary>
        /// Posted documents are reached by order number and company, by document number, by row ID,
        /// and by transaction number.
        /// </summary>
        [Fact]
        public void Job10_Posted_transactions()
        {
            // Both the SOI and the SI documents for SO1 and C01 come back, in the order GR1 then
            // GR2.
            var docs = Ok(common.GetDocumentNumberBySOI_SI(new DocumentNumberBySOI_SISearchModel { OrderNo = "SO1", CompanyCode = "C01" }, out var d), d);
            Assert.Equal(new[] { "GR1:SOI", "GR2:SI" }, docs.Select(x => x.DocumentNumber + ":" + x.TransactionType));
            Assert.Equal(new[] { "IT01", "IT02" }, Ok(common.GetItemByTransSOI_SI(new ItemByTransSOI_SISearchModel { DocumentNumber = "GR1" }, out var i), i).Select(x => x.ItemCode));
            // The lookup by numeric ID must find exactly one row. The three fields are joined with
            // "|" so that one assertion checks them all.
            var byId = One(common.GetTransactionDetailByID(new TransactionDetailByIDSearchModel { ID = 3 }, out var t), t);
            Assert.Equal("GR2|SI|5", byId.DocumentNumber + "|" + byId.TransactionType + "|" + byId.Quantity);
            Assert.Equal(new[] { 10m, 3m }, Ok(common.GetItem_TransactionNo(new Item_TransactionNoSearchModel { TransactionNo = "T1" }, out var n), n).Select(x => x.Quantity));
            // This call takes an Item_TransactionNoSearchModel but fills only OrderNo, so the
            // lookup is driven by the order and not by a transaction number.
            var company = Ok(common.GetCompanyCodeByTransactionNo(new Item_TransactionNoSearchModel { OrderNo = "SO1" }, out var c), c);
            Assert.Equal(new[] { "C01:SOI", "C01:SI" }, company.Select(x => x.CompanyCode + ":" + x.TransactionType));
        }

        /// <summary>
        /// The first half reads the sheet's state, then two writes change it, and the last two
        /// assertions prove the writes landed.
        /// </summary>
        [Fact]
        public void Job11_Stocktaking_with_count_sheets()
        {
            var open = new GetCountSheetNoSearchModel { WarehouseCode = "WH1", Status = "OPEN" };
            Assert.Equal("CS1", One(common.GetCountSheetNo(open, out var sheets), sheets).CountSheetNo);
            Assert.Equal("CLOSED", One(common.GetCountSheetNoExist(new GetCountSheetNoSearchModel { CountSheetNo = "CS2" }, out var ex), ex).Status);
            Assert.Equal(2, Ok(common.GetItemCodeByCountSheet(new ItemCodeByCountSheetSearchModel { CountSheetNo = "CS1" }, out var items), items).Count);
            var line = new DataExist_CountSheetSearchModel { CountSheetNo = "CS1", ItemCode = "IT01", LocationCode = "A-01", LOT = "L1" };
            // Before the update this count line has no counted row, so the same search model is
            // later used to show the change.
            Assert.Empty(Ok(common.CheckDataExist_CountSheet(line, out var before), before));

            // The detail update runs before the header is closed. The status checks later read
            // only the result, not the order of the writes.
            Assert.Equal(0, common.UpdateCountSheetDetail(new CountSheetDetailModel { CountSheetNo = "CS1", ItemCode = "IT01", LocationCode = "A-01", LOT = "L1", CountQuantity = 9 }));
            Assert.Equal(0, common.UpdateCountSheetHeader(new CountSheetModel { CountSheetNo = "CS1", Status = "CLOSED" }));

            // The count written above, 9, is read back as 9m, because the model exposes
            // CountQuantity as a decimal.
            Assert.Equal(9m, One(common.CheckDataExist_CountSheet(line, out var after), after).CountQuantity);
            // Closing the header removes CS1 from the OPEN search that found it at the start of
            // the test.
            Assert.Empty(Ok(common.GetCountSheetNo(open, out var stillOpen), stillOpen));
        }

        [Fact]
        public void Job12_Production_instructions()
        {
            Assert.Equal("PR01", One(common.GetInstructionNo(new CheckInstructionNoModel { InstructionNo = "IN1" }, out var h), h).ProductCode);
            Assert.Equal(new[] { "IT01", "IT02" }, Ok(common.GetItemCodeInstructionNo(new GetItemCodeInstructionNoModel { InstructionNo = "IN1" }, out var i), i).Select(x => x.ItemCode));
            // The same model drives both operation calls: the routing for IT02 lists OP10 and
            // OP20, while the per-item lookup returns only Welding.
            var model = new GetOperationCodeInstructionNoModel { InstructionNo = "IN1", ItemCode = "IT02" };
            Assert.Equal(new[] { "OP10", "OP20" }, Ok(common.GetOperationCodeInstructionNo(model, out var o), o).Select(x => x.OperationCode));
            Assert.Equal("Welding", One(common.GetOperationByInstructionItem(model, out var oi), oi).OperationName);
        }

        [Fact]
        public void Job13_Record_one_scan()
        {
            // The scan fills most fields, and the row is then checked directly in the table rather
            // than through a DAL read.
            var scan = new BarCodeDataModel { TransactionSubCode = "30001", TransactionDate = new DateTime(2026, 12, 11), ItemCode = "IT01", Quantity = 2.5m, LOT = "L1", WarehouseCode = "WH1", IsBOM = true, UserID = "U01" };
            Assert.Equal(0, common.InsertBarCodeData(scan));
            // The helper joins each column's value with "|". IsBOM true is stored as 1, and the
            // decimal 2.5 prints as 2.5.
            Assert.Equal("30001|IT01|2.5|L1|WH1|1|U01", Assert.Single(Query("SELECT TransactionSubCode, ItemCode, Quantity, LOT, WarehouseCode, IsBOM, UserID FROM BarCodeData")));
        }

        [Fact]
        public void Job14_Upload_a_batch_of_scans()
        {
            // The first scan leaves CompanyCode empty, and the second leaves both CompanyCode and
            // Unit unset. The stored rows below show what the upload put in their place.
            var scans = new List<SubmitDataModel>
            {
                new SubmitDataModel { TransactionSubCode = "20001", OrderNo = "SO1", ItemCode = "IT01", Unit = "PCS", Quantity = 3, CompanyCode = "" },
                new SubmitDataModel { TransactionSubCode = "10001", OrderNo = "PO1", ItemCode = "IT02", Quantity = 4 },
            };
            // A successful upload returns 0 together with exactly one message, MSG_COM_034.
            Assert.Equal(0, new SubmitDataBl().SubmitData(scans, out var messages));
            Assert.Equal("MSG_COM_034", Assert.Single(messages));
            // The expected CompanyCode values, C01 and BP02, are the same ones Job09 and Job07
            // read as the customer of SO1 and the supplier of PO1. The unset Unit is stored as an
            // empty text.
            Assert.Equal(new[] { "20001|SO1|C01|PCS|3", "10001|PO1|BP02||4" },
                Query("SELECT TransactionSubCode, OrderNo, CompanyCode, Unit, Quantity FROM BarCodeData ORDER BY ID"));

            // The customer look-up fails while the unit look-up still finds the sales order line: nothing is stored.
            Query("DROP TABLE TransSalesOrder");
            // The failing run gets −1 and the single message MSG_COM_035, in place of MSG_COM_034.
            Assert.Equal(-1, new SubmitDataBl().SubmitData(scans.GetRange(0, 1), out var failed));
            Assert.Equal("MSG_COM_035", Assert.Single(failed));
            // The row count stays at the two from the first batch, so the failed scan added no
            // row.
            Assert.Equal(2, Query("SELECT ID FROM BarCodeData").Count);
        }

        [Fact]
        public void Job15_Purchase_receipt_screen()
        {
            // ReceiptTransactionBl mixes the receipt-only queries with shared ones such as
            // partner, location and lot checks.
            var bl = new ReceiptTransactionBl();
            // GetItem_Warehouse uses SELECT DISTINCT over item and warehouse pairs, so repeated
            // assignments of the same pair count once toward the 4.
            Assert.Equal(4, Ok(bl.GetItem_Warehouse(out var iw), iw).Count);
            Assert.Equal(new[] { "WH1", "WH2" }, Ok(bl.GetItem_WarehouseAssign(new Item_WarehouseAssignSearchModel { ItemCode = "IT01" }, out var wa), wa).Select(x => x.WarehouseCode));
            Assert.Equal("PO1", One(bl.GetPONo_Status(new PONo_StatusSearchModel { Status = "OPEN" }, out var ps), ps).PONo);
            // The two setting calls differ only in the quoted SettingCode appended to the shared
            // SELECT, so each is expected to return a single row.
            Assert.Equal("AUTO", One(bl.GetSetting_LotNo_PurchaseReceipt(out var s1), s1).SettingValue);
            Assert.Equal("MANUAL", One(bl.GetSetting_LotNo_PurchaseOrderReceipt(out var s2), s2).SettingValue);
            Assert.Equal("BP02", One(bl.GetLot_SupplierCode(new Lot_SupplierCodeSearchModel { LOT = "L1" }, out var ls), ls).SupplierCode);
            Assert.Equal("BP03", One(bl.GetSupplier_FollowPONo(new Supplier_FollowPONoSearchModel { PONo = "PO2" }, out var sf), sf).SupplierCode);
            Assert.Equal("SUPPLIER", One(bl.GetBusinessPartnerCode(new BusinessPartnerCodeSearchModel { BusinessPartnerCode = "BP03" }, out var bp), bp).CustomerType);
            Assert.Equal(2, One(bl.GetLocationLevelMax(new LocationLevelMaxSearchModel { WarehouseCode = "WH2" }, out var lm), lm).LevelMax);
            // L3 is expected to be found under WH2/B-01 on this screen. The sales order issue
            // check in Job17 finds it by item alone.
            Assert.Equal(0, bl.CheckLotNo(new CheckLotNoSearchModel { ItemCode = "IT01", WarehouseCode = "WH2", LocationCode = "B-01", LOT = "L3" }, out var cl, out bool lotFound));
            Assert.True(lotFound);
            Assert.Equal(new[] { "IT01", "IT02" }, Ok(bl.GetItem_AssignWarehouse_Location(new Item_AssignWarehouse_LocationSearchModel { WarehouseCode = "WH1", LocationCode = "A-01" }, out var al), al).Select(x => x.ItemCode));
            // An empty search model returns every active warehouse, giving the same WH1 and WH2 as
            // Job18's overload without parameters.
            Assert.Equal(new[] { "WH1", "WH2" }, Ok(bl.GetWarehouseActive(new WarehouseActiveSearchModel(), out var act), act).Select(x => x.WarehouseCode));
            Assert.Equal(0, bl.CheckLocationManager(new LocationManagerSearchModel { WarehouseCode = "WH2", LocationCode = "B-01" }, out var lmg, out bool locationFound));
            Assert.True(locationFound);
            Assert.Equal(new[] { "IT01", "PR01" }, Ok(bl.GetItem_AssignWarehouse(new Item_AssignWarehouseSearchModel { WarehouseCode = "WH2" }, out var aw), aw).Select(x => x.ItemCode));
            Assert.Equal("Frame", One(bl.GetItem_FollowPO(new Item_FollowPOSearchModel { PONo = "PO2" }, out var fp), fp).ItemName);
            Assert.Equal("Cutting", One(bl.GetOperationIssue(new OperationIssueSearchModel { PONo = "PO2", OperationCode = "OP10" }, out var oi), oi).OperationName);
            Assert.Equal(new[] { "IT01" }, Ok(bl.GetItem_TransactionNo(new Item_TransactionNoSearchModel { TransactionNo = "T2" }, out var tn), tn).Select(x => x.ItemCode));
        }

        [Fact]
        public void Job16_Issue_screen_with_BOM()
        {
            // Each assertion calls the issue BL once with a key that Job03 through Job12 use in
            // the same way.
            var bl = new IssueTransactionBl();
            Assert.Equal("Anna Berg", One(bl.GetEmployee_Code(new Employee_CodeSearchModel { EmployeeCode = "E01" }, out var ec), ec).EmployeeName);
            Assert.Equal(3, One(bl.GetLocationLevelMax(new LocationLevelMaxSearchModel { WarehouseCode = "WH1" }, out var lm), lm).LevelMax);
            Assert.Equal(0, bl.CheckLotNo(new CheckLotNoSearchModel { ItemCode = "IT01", WarehouseCode = "WH1", LocationCode = "A-01", LOT = "L1" }, out var cl, out bool lotFound));
            Assert.True(lotFound);
            Assert.Equal(0, bl.CheckLocationManager(new LocationManagerSearchModel { WarehouseCode = "WH1", LocationCode = "A-02" }, out var lmg, out bool locationFound));
            Assert.True(locationFound);
            Assert.Equal(new[] { "IT01", "PR01" }, Ok(bl.GetItem_AssignWarehouse(new Item_AssignWarehouseSearchModel { WarehouseCode = "WH2" }, out var aw), aw).Select(x => x.ItemCode));
            Assert.Equal("Bolt", Ok(bl.GetItem_AssignWarehouse_Location(new Item_AssignWarehouse_LocationSearchModel { WarehouseCode = "WH1", LocationCode = "A-01" }, out var al), al)[0].ItemName);
            Assert.Equal("Spare", One(bl.GetWarehouseActive(new WarehouseActiveSearchModel { WarehouseCode = "WH2" }, out var act), act).WarehouseName);
            Assert.Equal("B-01", One(bl.GetItem_WarehouseAssign(new Item_WarehouseAssignSearchModel { ItemCode = "PR01" }, out var wa), wa).LocationCode);
            Assert.Equal("Acme", One(bl.GetCustomer_Active(out var ca), ca).CustomerName);
            Assert.Equal("Acme", One(bl.CheckCustomer(new CustomerSearchModel { CustomerCode = "C01" }, out var cc), cc).CustomerName);
            Assert.Equal("Acme", One(bl.GetBusinessPartnerCode(new BusinessPartnerCodeSearchModel { BusinessPartnerCode = "BP01" }, out var bp), bp).BusinessPartnerName);
            Assert.Equal("BP01", One(bl.GetBusinessPartnerCode_CustomerType(new BusinessPartnerCode_CustomerTypeSearchModel { CustomerType = "CUSTOMER" }, out var bt), bt).BusinessPartnerCode);
            Assert.Equal("PR01", One(bl.GetItem_WH_Location_PONo(new Item_WH_Location_PONoSearchModel { WarehouseCode = "WH2", LocationCode = "B-01", PONo = "PO2" }, out var wp), wp).ItemCode);
            Assert.Equal(new[] { "L1", "L2" }, Ok(bl.GetLotNo(new LotNoSearchModel { ItemCode = "IT01" }, out var ln), ln).Select(x => x.LOT));
            Assert.Equal("Welding", One(bl.GetOperationIssue(new OperationIssueSearchModel { PONo = "PO2", OperationCode = "OP20" }, out var oi), oi).OperationName);
            // The call without parameters passes an empty search model and still expects only
            // BP03's order, as Job08 finds by filtering on that supplier.
            Assert.Equal("BP03", One(bl.GetPONo_Outsource(out var po), po).SupplierCode);
            Assert.Equal(2, Ok(bl.GetItem_TransactionNo(new Item_TransactionNoSearchModel { TransactionNo = "T1" }, out var tn), tn).Count);
            // Quantity here is the number of products wanted. The query filters only by
            // ProductCode, so the component list ignores ItemCode and Quantity.
            var frame = new GetItemComponentFromBOMModel { ProductCode = "PR01", ItemCode = "IT02", Quantity = 3 };
            // The list is ordered by ItemCode and expects 4 and 8. So one PR01 takes 8 of the
            // component the second row holds, IT02 in the ordering by code.
            Assert.Equal(new[] { 4m, 8m }, Ok(bl.GetItemComponentFromBOM(frame, out var bom), bom).Select(x => x.Quantity));
            // NeedQuantity is computed in SQL as Quantity × @Quantity: the BOM's 8 for PR01/IT02
            // times the model's 3 gives 24.
            Assert.Equal(24m, One(bl.GetNeedQtyComponentFromBOM(frame, out var need), need).NeedQuantity);
        }

        [Fact]
        public void Job17_Sales_order_issue_screen()
        {
            var bl = new SalesOrderIssueBl();
            // With the bool overload, soFound is true only when the list has a row, so reading
            // so[0] after the assertion cannot go out of range.
            Assert.Equal(0, bl.GetSONo(new SONoSearchModel { SONo = "SO1" }, out var so, out bool soFound));
            Assert.True(soFound);
            Assert.Equal("C01", so[0].CustomerCode);
            Assert.Equal(new[] { "SO1", "SO2" }, Ok(bl.GetSONo(out var all), all).Select(x => x.SONo));
            Assert.Equal("Old Co", One(bl.GetCustomer(new CustomerSearchModel { CustomerCode = "C02" }, out var c), c).CustomerName);
            Assert.Equal(new[] { "Bolt", "Nut" }, Ok(bl.GetItem_SO(new Item_SOSearchModel { SONo = "SO1" }, out var items), items).Select(x => x.ItemName));
            // CheckItem_SO appends AND d.ItemCode to the shared order-line SELECT, so
            // soFound-style logic here means SO2 has a PR01 line.
            Assert.Equal(0, bl.CheckItem_SO(new Item_SOSearchModel { SONo = "SO2", ItemCode = "PR01" }, out var item, out bool itemFound));
            Assert.True(itemFound);
            Assert.Equal(0, bl.CheckLocationManager(new LocationManagerSearchModel { WarehouseCode = "WH1", LocationCode = "A-01" }, out var lmg, out bool locationFound));
            Assert.True(locationFound);
            Assert.Equal(2, One(bl.GetLocationLevelMax(new LocationLevelMaxSearchModel { WarehouseCode = "WH2" }, out var lm), lm).LevelMax);
            Assert.Equal(2, Ok(bl.GetLotNo(new LotNoSearchModel { ItemCode = "IT01" }, out var ln), ln).Count);
            // This check ignores warehouse and location and keeps only rows whose Quantity > 0. A
            // found lot therefore means positive stock somewhere.
            Assert.Equal(0, bl.CheckLotNo(new LotNoSearchModel { ItemCode = "IT01", LOT = "L3" }, out var lot, out bool lotFound));
            Assert.True(lotFound);
        }

        [Fact]
        public void Job18_Other_transactions_screen()
        {
            var bl = new OtherTransactionBl();
            // The overload without parameters builds an empty WarehouseActiveSearchModel and
            // forwards it to the shared GetWarehouseActive.
            Assert.Equal(new[] { "WH1", "WH2" }, Ok(bl.GetWarehouseActive(out var act), act).Select(x => x.WarehouseCode));
            Assert.Equal(1, One(bl.GetOperationIssue(new OperationIssueSearchModel { PONo = "PO2", OperationCode = "OP10" }, out var oi), oi).RoutingNo);
            Assert.Equal(3, One(bl.GetLocationLevelMax(new LocationLevelMaxSearchModel { WarehouseCode = "WH1" }, out var lm), lm).LevelMax);
            Assert.Equal(2, Ok(bl.GetItem_AssignWarehouse(new Item_AssignWarehouseSearchModel { WarehouseCode = "WH1" }, out var aw), aw).Count);
            Assert.Equal(0, bl.CheckLotNo(new CheckLotNoSearchModel { ItemCode = "IT01", WarehouseCode = "WH1", LocationCode = "A-02", LOT = "L2" }, out var cl, out bool lotFound));
            Assert.True(lotFound);
            Assert.Equal(0, bl.CheckLocationManager(new LocationManagerSearchModel { WarehouseCode = "WH2", LocationCode = "B-01" }, out var lmg, out bool locationFound));
            Assert.True(locationFound);
            // Index 1 relies on GetLotNo returning L1 before L2, the order Job05 asserts.
            Assert.Equal("L2", Ok(bl.GetLotNo(new LotNoSearchModel { ItemCode = "IT01" }, out var ln), ln)[1].LOT);
            // Index 1 relies on the location's items coming back IT01 then PR01, as Job04 asserts
            // for WH2/B-01.
            Assert.Equal("PR01", Ok(bl.GetItem_AssignWarehouse_Location(new Item_AssignWarehouse_LocationSearchModel { WarehouseCode = "WH2", LocationCode = "B-01" }, out var al), al)[1].ItemCode);
        }
    }
}
