/*
 * Holds the SQL and the lookup and update methods shared by the handheld transaction screens. They
 * cover users and screens, items, units, warehouses and locations, sales and purchase orders,
 * routings, stock, lots, count sheets and instructions. Every method passes its SQL and model to
 * the BaseDao helpers, which open a new SQLite connection per call and let Dapper bind each @name
 * from the model property of that name. Those helpers return 0 on success, or -1 with an empty
 * list when SQLite throws. The three write methods use Execute and all others use Query. Several
 * SQL constants are shared so that overloads and twin methods run identical text.
 */
using System.Collections.Generic;
using System.Linq;
using IFMS.Handy.Dto;

namespace IFMS.Handy.DAL
{
    /// <summary>
    /// The queries of the common business logic, shared by the transaction screens.
    /// </summary>
    public class CommonDao : BaseDao
    {
        /// <summary>
        /// A row matches only when both UserID and Password are equal, so a wrong password gives no
        /// row and return code 0, not an error. GetLoginOnline and GetLogin both use it, so both
        /// models need UserID and Password properties.
        /// </summary>
        protected const string SqlLogin = "SELECT UserID, UserName, EmployeeCode FROM MasterData_User WHERE UserID = @UserID AND Password = @Password";
        protected const string SqlSONo = "SELECT SONo, CustomerCode, SODate, Status FROM TransSalesOrder WHERE @SONo IS NULL OR SONo = @SONo ORDER BY SONo";
        /// <summary>
        /// Ends without a trailing space or clause, so CheckCustomer appends its extra condition
        /// with a leading space.
        /// </summary>
        protected const string SqlCustomer = "SELECT CustomerCode, CustomerName, IsActive FROM MasterData_Customer WHERE CustomerCode = @CustomerCode";
        /// <summary>
        /// Only active warehouses. Passing a null WarehouseCode lists all of them, and a code
        /// narrows the result to that one. GetWarehouse_Active and GetWarehouseActive both run this
        /// text with different model types.
        /// </summary>
        protected const string SqlWarehouseActive = "SELECT WarehouseCode, WarehouseName FROM MasterData_Warehouse WHERE IsActive = 1 AND (@WarehouseCode IS NULL OR WarehouseCode = @WarehouseCode) ORDER BY WarehouseCode";
        protected const string SqlSupplierFollowPONo = "SELECT PONo, SupplierCode FROM TransPurchaseOrder WHERE PONo = @PONo";
        /// <summary>
        /// Only orders flagged IsOutsource = 1; the supplier filter is skipped when SupplierCode is
        /// null.
        /// </summary>
        protected const string SqlPONoOutsource = "SELECT PONo, SupplierCode, PODate FROM TransPurchaseOrder WHERE IsOutsource = 1 AND (@SupplierCode IS NULL OR SupplierCode = @SupplierCode) ORDER BY PONo";
        /// <summary>
        /// Exact match on item, warehouse, location and lot; both CheckLotNo overloads share it.
        /// </summary>
        protected const string SqlCheckLotNo = "SELECT ItemCode, WarehouseCode, LocationCode, LOT, Quantity FROM Warehouse_MasterLocationWiseStock WHERE ItemCode = @ItemCode AND WarehouseCode = @WarehouseCode AND LocationCode = @LocationCode AND LOT = @LOT";
        /// <summary>
        /// Exact match on warehouse and location; both CheckLocationManager overloads share it.
        /// </summary>
        protected const string SqlLocationManager = "SELECT WarehouseCode, LocationCode, LocationName, Level FROM MasterData_WarehouseManagement WHERE WarehouseCode = @WarehouseCode AND LocationCode = @LocationCode";
        /// <summary>
        /// A prefix that ends in a space and has no WHERE, so callers append either a WHERE clause
        /// or extra JOINs followed by WHERE. The inner join drops assignments whose item is missing
        /// from MasterData_Item.
        /// </summary>
        protected const string SqlItemAssign = "SELECT a.ItemCode, i.ItemName, i.Unit, a.WarehouseCode, a.LocationCode FROM Item_Assign_Warehouse a JOIN MasterData_Item i ON i.ItemCode = a.ItemCode ";

        /// <summary>Get User Information From Database(LoginOnline).</summary>
        public int GetLoginOnline(LoginOnlineSearchModel model, out LoginOnlineViewModel userInfo)
        {
            // FirstOrDefault gives null both when no row matched (return 0) and when the query
            // failed (return -1, empty list), so callers must check the return code and the null.
            int result = Query(SqlLogin, model, out List<LoginOnlineViewModel> list);
            userInfo = list.FirstOrDefault();
            return result;
        }

        /// <summary>Get Screen(from database(MasterTran_Screen).</summary>
        public int GetScreen(LoginOnlineSearchModel model, out List<ScreenDTO> lstscreen)
        {
            // Filters by UserID only, so the model's Password plays no part here.
            return Query("SELECT ScreenID, ScreenName FROM MasterTran_Screen WHERE UserID = @UserID ORDER BY ScreenID", model, out lstscreen);
        }

        /// <summary>Get User Information From Database(Login).</summary>
        public int GetLogin(LoginSearchModel model, out LoginViewModel userInfo)
        {
            // Same SQL and same null handling as GetLoginOnline, with different model types mapped
            // by property name.
            int result = Query(SqlLogin, model, out List<LoginViewModel> list);
            userInfo = list.FirstOrDefault();
            return result;
        }

        /// <summary>Get Employee From Database(Factory_Employee).</summary>
        public int GetEmployee(EmployeeSearchModel model, out List<EmployeeViewModel> listEmployee)
        {
            // Exact-code lookups like this one return a list even for one code; an empty list with
            // return 0 means the code is unknown.
            return Query("SELECT EmployeeCode, EmployeeName, IsActive FROM Factory_Employee WHERE EmployeeCode = @EmployeeCode", model, out listEmployee);
        }

        /// <summary>Get Items From Database(MasterData_Item).</summary>
        public int GetItem(ItemSearchModel model, out List<ItemViewModel> listItem)
        {
            return Query("SELECT ItemCode, ItemName, Unit FROM MasterData_Item WHERE ItemCode = @ItemCode", model, out listItem);
        }

        /// <summary>Get Units From Database(MasterData_Unit).</summary>
        public int GetUnits(UnitsSearchModel model, out List<UnitsViewModel> listUnits)
        {
            return Query("SELECT UnitCode, UnitName FROM MasterData_Unit WHERE UnitCode = @UnitCode", model, out listUnits);
        }

        /// <summary>Get SONo From Database(TransSalesOrder).</summary>
        public int GetSONo(SONoSearchModel model, out List<SONoViewModel> listSONo)
        {
            return Query(SqlSONo, model, out listSONo);
        }

        /// <summary>Get Warehouse From Database(MasterData_Warehouse).</summary>
        public int GetWarehouse(WarehouseSearchModel model, out List<WarehouseViewModel> listWarehouse)
        {
            // Unlike the active-warehouse query, this lookup also returns inactive warehouses,
            // with IsActive so the caller can tell.
            return Query("SELECT WarehouseCode, WarehouseName, IsActive FROM MasterData_Warehouse WHERE WarehouseCode = @WarehouseCode", model, out listWarehouse);
        }

        /// <summary>Get Location From Database(MasterData_WarehouseManagement).</summary>
        public int GetLocation(LocationSearchModel model, out List<LocationViewModel> listLocation)
        {
            // Returns all locations of the warehouse, sorted by code.
            return Query("SELECT WarehouseCode, LocationCode, LocationName, Level FROM MasterData_WarehouseManagement WHERE WarehouseCode = @WarehouseCode ORDER BY LocationCode", model, out listLocation);
        }

        /// <summary>Get Operation From Database(MasterData_Operation).</summary>
        public int GetOperation(OperationSearchModel model, out List<OperationViewModel> listOperation)
        {
            return Query("SELECT OperationCode, OperationName FROM MasterData_Operation WHERE OperationCode = @OperationCode", model, out listOperation);
        }

        /// <summary>Get Operation By PONo.</summary>
        public int GetOperationByPONo(OperationByPONoSearchModel model, out List<OperationByPONoViewModel> listOperationByPONo)
        {
            // Sorted by RoutingNo, giving the order's operations in routing sequence. The inner
            // join drops routing rows whose operation is missing from the master table.
            return Query("SELECT r.PONo, r.OperationCode, o.OperationName FROM TransPurchaseOrderRouting r JOIN MasterData_Operation o ON o.OperationCode = r.OperationCode WHERE r.PONo = @PONo ORDER BY r.RoutingNo", model, out listOperationByPONo);
        }

        /// <summary>Get Stock Data.</summary>
        public int GetStockData(StockDataSearchModel model, out List<StockDataViewModel> listStockData)
        {
            // Sorted by TransactionDate so the stock movements of the item in that warehouse come
            // oldest first.
            return Query("SELECT TransactionNo, TransactionSubCode, TransactionDate, ItemCode, WarehouseCode, LocationCode, LOT, Quantity FROM StockData WHERE ItemCode = @ItemCode AND WarehouseCode = @WarehouseCode ORDER BY TransactionDate", model, out listStockData);
        }

        /// <summary>Get Item Stock.</summary>
        public int GetItemStock(ItemStockSearchModel model, out List<ItemStockViewModel> listItemStock)
        {
            return Query("SELECT ItemCode, WarehouseCode, LocationCode, LOT, Quantity FROM Warehouse_MasterLocationWiseStock WHERE ItemCode = @ItemCode AND WarehouseCode = @WarehouseCode ORDER BY LocationCode, LOT", model, out listItemStock);
        }

        /// <summary>Get Item Stock Total.</summary>
        public int GetItemStockTotal(ItemStockTotalSearchModel model, out List<ItemStockTotalViewModel> listItemStockTotal)
        {
            // Sums location stock per warehouse for one item. For example, rows of 5 and 3 in WH1
            // and 2 in WH2 give WH1 = 8 and WH2 = 2. Warehouses without rows do not appear.
            return Query("SELECT ItemCode, WarehouseCode, SUM(Quantity) AS TotalQuantity FROM Warehouse_MasterLocationWiseStock WHERE ItemCode = @ItemCode GROUP BY ItemCode, WarehouseCode ORDER BY WarehouseCode", model, out listItemStockTotal);
        }

        /// <summary>Get POList From Database(TransPurchaseOrder).</summary>
        public int GetPOList(out List<POListViewModel> listPOList)
        {
            // A null model is passed, which works only because this SQL has no parameters; the
            // same holds for the other model-less methods.
            return Query("SELECT PONo, SupplierCode, PODate, Status FROM TransPurchaseOrder ORDER BY PONo", null, out listPOList);
        }

        /// <summary>Get PO From Database(TransPurchaseOrder) by its number.</summary>
        public int GetPOByNo(POByNoSearchModel model, out List<POByNoViewModel> listPOByNo)
        {
            return Query("SELECT PONo, SupplierCode, PODate, Status, IsOutsource FROM TransPurchaseOrder WHERE PONo = @PONo", model, out listPOByNo);
        }

        /// <summary>Get Status From Database(Common_Status).</summary>
        public int GetStatus(out List<StatusViewModel> listStatus)
        {
            return Query("SELECT StatusCode, StatusName FROM Common_Status ORDER BY StatusCode", null, out listStatus);
        }

        /// <summary>Get Function Checklist Data.</summary>
        public int GetFunctionChecklistData(out List<FunctionChecklistDataViewModel> listFunctionChecklistData)
        {
            return Query("SELECT FunctionCode, FunctionName FROM Common_FunctionChecklist ORDER BY FunctionCode", null, out listFunctionChecklistData);
        }

        /// <summary>Get SONo, CustomerCode From TransSalesOrder from the SODate on.</summary>
        public int GetTransSalesOrderNoList(TransSalesOrderNoListSearchModel model, out List<TransSalesOrderNoListViewModel> listTransSalesOrderNoList)
        {
            // date() compares calendar days only, so an order on the same day as @SODate is
            // included whatever its time of day.
            return Query("SELECT SONo, CustomerCode FROM TransSalesOrder WHERE date(SODate) >= date(@SODate) ORDER BY SONo", model, out listTransSalesOrderNoList);
        }

        /// <summary>Get PONo, SupplierCode From TransPurchaseOrder from the PODate on.</summary>
        public int GetTransPurchaseOrderNoList(TransPurchaseOrderNoListSearchModel model, out List<TransPurchaseOrderNoListViewModel> listTransPurchaseOrderNoList)
        {
            return Query("SELECT PONo, SupplierCode FROM TransPurchaseOrder WHERE date(PODate) >= date(@PODate) ORDER BY PONo", model, out listTransPurchaseOrderNoList);
        }

        /// <summary>Get Gr Document Number By SONo, SupplierCode From TransProcurement.</summary>
        public int GetDocumentNumberBySOI_SI(DocumentNumberBySOI_SISearchModel model, out List<DocumentNumberBySOI_SIViewModel> listDocumentNumberBySOI_SI)
        {
            // DISTINCT collapses the many lines of a document into one row per document number and
            // type.
            return Query("SELECT DISTINCT DocumentNumber, TransactionType FROM TransProcurement WHERE OrderNo = @OrderNo AND CompanyCode = @CompanyCode ORDER BY DocumentNumber", model, out listDocumentNumberBySOI_SI);
        }

        /// <summary>Get Item By Transaction Type SOI, SI.</summary>
        public int GetItemByTransSOI_SI(ItemByTransSOI_SISearchModel model, out List<ItemByTransSOI_SIViewModel> listItemByTransSOI_SI)
        {
            // Only lines of type SOI or SI are returned, in ID order.
            return Query("SELECT ID, DocumentNumber, ItemCode, Quantity, Unit, LOT FROM TransProcurement WHERE DocumentNumber = @DocumentNumber AND TransactionType IN ('SOI', 'SI') ORDER BY ID", model, out listItemByTransSOI_SI);
        }

        /// <summary>Get transaction type SOI, SI by id from database(TransProcurement).</summary>
        public int GetTransactionDetailByID(TransactionDetailByIDSearchModel model, out List<TransactionDetailByIDViewModel> listTransactionDetailByID)
        {
            // SELECT * maps every table column onto view model properties of the same name;
            // columns without a matching property are not mapped.
            return Query("SELECT * FROM TransProcurement WHERE ID = @ID", model, out listTransactionDetailByID);
        }

        /// <summary>Get items data by purchase order number from database.</summary>
        public int GetPODetailByNo(PODetailByNoSearchModel model, out List<PODetailByNoViewModel> listPODetailByNo)
        {
            return Query("SELECT PONo, ItemCode, Quantity, Unit FROM TransPurchaseOrderDetail WHERE PONo = @PONo ORDER BY ItemCode", model, out listPODetailByNo);
        }

        /// <summary>Get items data from database for movement outsource issue: the BOM components of the order's items.</summary>
        public int GetItemList4OutsourceIssue(ItemList4OutsourceIssueSearchModel model, out List<ItemList4OutsourceIssueViewModel> listItemList4OutsourceIssue)
        {
            // Expands an outsourcing order into its BOM components. Each component quantity is the
            // BOM quantity times the ordered product quantity, summed per product and component.
            // For example, product P on lines of 10 and 5 with a BOM of 2 C gives C = 2×10 + 2×5 =
            // 30. Products without BOM rows drop out of the inner join.
            return Query("SELECT d.PONo, d.ItemCode AS ProductCode, b.ItemCode, SUM(b.Quantity * d.Quantity) AS Quantity FROM TransPurchaseOrderDetail d JOIN TransPurchaseOrder p ON p.PONo = d.PONo JOIN BOM b ON b.ProductCode = d.ItemCode WHERE d.PONo = @PONo AND p.IsOutsource = 1 GROUP BY d.PONo, d.ItemCode, b.ItemCode", model, out listItemList4OutsourceIssue);
        }

        /// <summary>Get SO List From Database(TransSalesOrderDetail).</summary>
        public int GetSOList(out List<SOListViewModel> listSOList)
        {
            // One row per order line, with the header's customer repeated on each.
            return Query("SELECT h.SONo, h.CustomerCode, d.ItemCode, d.Quantity, d.Unit FROM TransSalesOrder h JOIN TransSalesOrderDetail d ON d.SONo = h.SONo ORDER BY h.SONo, d.ItemCode", null, out listSOList);
        }

        /// <summary>Get ItemCode by So No From TransSalesOrderDetail.</summary>
        public int GetItemCodeBySONo(ItemCodeBySONoSearchModel model, out List<ItemCodeBySONoViewModel> listItemCodeBySONo)
        {
            // The LEFT JOIN keeps item codes missing from the item master, with a null ItemName.
            return Query("SELECT DISTINCT d.ItemCode, i.ItemName FROM TransSalesOrderDetail d LEFT JOIN MasterData_Item i ON i.ItemCode = d.ItemCode WHERE d.SONo = @SONo ORDER BY d.ItemCode", model, out listItemCodeBySONo);
        }

        /// <summary>Get SONo, ItemCode, Unit From TransSalesOrderDetail.</summary>
        public int GetSONoItemCodeUnit(SONo_ItemCode_UnitSearchModel model, out List<SONo_ItemCode_UnitViewModel> listSONo_ItemCode_Unit)
        {
            // The parameters are named @SONoCode and @UnitCode, so the model must expose SONoCode,
            // ItemCode and UnitCode properties.
            return Query("SELECT SONo, ItemCode, Unit, Quantity FROM TransSalesOrderDetail WHERE SONo = @SONoCode AND ItemCode = @ItemCode AND Unit = @UnitCode", model, out listSONo_ItemCode_Unit);
        }

        /// <summary>Get CustomerCode by So No From TransSalesOrder.</summary>
        public int GetCustomerCodeBySONo(CustomerCodeBySONoSearchModel model, out List<CustomerCodeBySONoViewModel> listCustomerCodeBySONo)
        {
            // Also binds @SONoCode, not @SONo.
            return Query("SELECT CustomerCode FROM TransSalesOrder WHERE SONo = @SONoCode", model, out listCustomerCodeBySONo);
        }

        /// <summary>Get SupplierCode by PO No From TransPurchaseOrder.</summary>
        public int GetCustomerCodeByPONo(CustomerCodeByPONoSearchModel model, out List<CustomerCodeByPONoViewModel> listCustomerCodeByPONo)
        {
            // Returns the order's SupplierCode, bound through @PONoCode.
            return Query("SELECT SupplierCode FROM TransPurchaseOrder WHERE PONo = @PONoCode", model, out listCustomerCodeByPONo);
        }

        /// <summary>Get Transaction_Type and CompanyCode by SONo From TransProcurement.</summary>
        public int GetCompanyCodeByTransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoSearchModel> listCompanyCodeByTransaction)
        {
            // Rows are mapped back into Item_TransactionNoSearchModel, the same type as the input.
            return Query("SELECT DISTINCT OrderNo, TransactionType, CompanyCode FROM TransProcurement WHERE OrderNo = @OrderNo", model, out listCompanyCodeByTransaction);
        }

        /// <summary>Get Picking No By SONo From Picking.</summary>
        public int GetPickingIssueBySONo(PickingIssueBySONoSearchModel model, out List<PickingIssueBySONoViewModel> listPickingIssueBySONo)
        {
            // Sorted by picking number, then item.
            return Query("SELECT PickingNo, SONo, ItemCode, Quantity FROM Picking WHERE SONo = @SONo ORDER BY PickingNo, ItemCode", model, out listPickingIssueBySONo);
        }

        /// <summary>Get items from database by so number.</summary>
        public int GetSODetailByNo(SODetailByNoSearchModel model, out List<SODetailByNoViewModel> listSODetailByNo)
        {
            return Query("SELECT SONo, ItemCode, Quantity, Unit FROM TransSalesOrderDetail WHERE SONo = @SONo ORDER BY ItemCode", model, out listSODetailByNo);
        }

        /// <summary>Get Warehouse Active From Database(MasterData_Warehouse).</summary>
        public int GetWarehouse_Active(Warehouse_ActiveSearchModel model, out List<Warehouse_ActiveViewModel> listWarehouse_Active)
        {
            // Runs the same SQL as GetWarehouseActive below, mapped into a different view model.
            return Query(SqlWarehouseActive, model, out listWarehouse_Active);
        }

        /// <summary>Get Warehouse Active From Database(MasterData_Warehouse).</summary>
        public int GetWarehouseActive(WarehouseActiveSearchModel model, out List<WarehouseActiveViewModel> listWarehouseActive)
        {
            return Query(SqlWarehouseActive, model, out listWarehouseActive);
        }

        /// <summary>Get POStatus From Database(TransPurchaseOrder).</summary>
        public int GetPOStatus(POStatusSearchModel model, out List<POStatusViewModel> listPOStatus)
        {
            // The LEFT JOIN keeps the order when its status code has no Common_Status row;
            // StatusName is then null.
            return Query("SELECT p.PONo, p.Status, s.StatusName FROM TransPurchaseOrder p LEFT JOIN Common_Status s ON s.StatusCode = p.Status WHERE p.PONo = @PONo", model, out listPOStatus);
        }

        /// <summary>Get Supplier_Code From Database(TransPurchaseOrder).</summary>
        public int GetSupplierFollowPONo(SupplierFollowPONoSearchModel model, out List<SupplierFollowPONoViewModel> listSupplierFollowPONo)
        {
            return Query(SqlSupplierFollowPONo, model, out listSupplierFollowPONo);
        }

        /// <summary>Get Max Level From Location Management(MasterData_WarehouseManagement).</summary>
        public int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax)
        {
            // Gives one row with the highest Level in the warehouse, or no row when the warehouse
            // has no locations.
            return Query("SELECT WarehouseCode, MAX(Level) AS LevelMax FROM MasterData_WarehouseManagement WHERE WarehouseCode = @WarehouseCode GROUP BY WarehouseCode", model, out listLocationLevelMax);
        }

        /// <summary>Get Item by Warehouse_Location From Database(Item_Assign_Warehouse, MasterData_Item).</summary>
        public int GetItem_AssignWarehouse_Location(Item_AssignWarehouse_LocationSearchModel model, out List<Item_AssignWarehouse_LocationViewModel> listItem_AssignWarehouse_Location)
        {
            // Appends the WHERE clause to the shared prefix, giving the items assigned to one
            // warehouse location.
            return Query(SqlItemAssign + "WHERE a.WarehouseCode = @WarehouseCode AND a.LocationCode = @LocationCode ORDER BY a.ItemCode", model, out listItem_AssignWarehouse_Location);
        }

        /// <summary>Get items data by warehouse &amp; location by purchase order number &amp; operation code from database for movement inspect.</summary>
        public int GetItem_AssignWarehouse_Location_PO(Item_AssignWarehouse_Location_POSearchModel model, out List<Item_AssignWarehouse_Location_POViewModel> listItem_AssignWarehouse_Location_PO)
        {
            // An item appears only if it is assigned to the location, is on the order, and the
            // order's routing contains the given operation.
            return Query(SqlItemAssign + "JOIN TransPurchaseOrderDetail d ON d.ItemCode = a.ItemCode JOIN TransPurchaseOrderRouting r ON r.PONo = d.PONo WHERE a.WarehouseCode = @WarehouseCode AND a.LocationCode = @LocationCode AND d.PONo = @PONo AND r.OperationCode = @OperationCode ORDER BY a.ItemCode", model, out listItem_AssignWarehouse_Location_PO);
        }

        /// <summary>Get Item by Warehouse From Database(Item_Assign_Warehouse, MasterData_Item).</summary>
        public int GetItem_AssignWarehouse(Item_AssignWarehouseSearchModel model, out List<Item_AssignWarehouseViewModel> listItem_AssignWarehouse)
        {
            // DISTINCT merges an item assigned to several locations of the warehouse into one row.
            return Query("SELECT DISTINCT a.ItemCode, i.ItemName, a.WarehouseCode FROM Item_Assign_Warehouse a JOIN MasterData_Item i ON i.ItemCode = a.ItemCode WHERE a.WarehouseCode = @WarehouseCode ORDER BY a.ItemCode", model, out listItem_AssignWarehouse);
        }

        /// <summary>Get the warehouses and locations an item is assigned to.</summary>
        public int GetItem_WarehouseAssign(Item_WarehouseAssignSearchModel model, out List<Item_WarehouseAssignViewModel> listItem_WarehouseAssign)
        {
            // Lists each assignment of one item, sorted by warehouse, then location.
            return Query(SqlItemAssign + "WHERE a.ItemCode = @ItemCode ORDER BY a.WarehouseCode, a.LocationCode", model, out listItem_WarehouseAssign);
        }

        /// <summary>Get Item From Database() Follow PONo.</summary>
        public int GetItem_FollowPO(Item_FollowPOSearchModel model, out List<Item_FollowPOViewModel> listItem_FollowPO)
        {
            // The inner join drops order lines whose item is missing from the item master.
            return Query("SELECT d.PONo, d.ItemCode, i.ItemName, d.Quantity, d.Unit FROM TransPurchaseOrderDetail d JOIN MasterData_Item i ON i.ItemCode = d.ItemCode WHERE d.PONo = @PONo ORDER BY d.ItemCode", model, out listItem_FollowPO);
        }

        /// <summary>Get Operation Issue -> PO: the operation of the order's routing that material is issued to.</summary>
        public int GetOperationIssue(OperationIssueSearchModel model, out List<OperationIssueViewModel> listOperationIssue)
        {
            // Returns the routing row of the order for that operation, including its RoutingNo.
            // The LEFT JOIN keeps it with a null OperationName when the operation is not in the
            // master.
            return Query("SELECT r.PONo, r.OperationCode, o.OperationName, r.RoutingNo FROM TransPurchaseOrderRouting r LEFT JOIN MasterData_Operation o ON o.OperationCode = r.OperationCode WHERE r.PONo = @PONo AND r.OperationCode = @OperationCode", model, out listOperationIssue);
        }

        /// <summary>Get Operation Routing -> PO.</summary>
        public int GetOperationRouting(OperationRoutingSearchModel model, out List<OperationRoutingViewModel> listOperationRouting)
        {
            // Sorted by RoutingNo, so the order's operations come in routing sequence.
            return Query("SELECT PONo, OperationCode, RoutingNo FROM TransPurchaseOrderRouting WHERE PONo = @PONo ORDER BY RoutingNo", model, out listOperationRouting);
        }

        /// <summary>Get Transaction No -> StockData.</summary>
        public int GetItem_TransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoViewModel> listItem_TransactionNo)
        {
            // Takes the same search model type as GetCompanyCodeByTransactionNo but binds its
            // TransactionNo.
            return Query("SELECT TransactionNo, TransactionSubCode, ItemCode, WarehouseCode, LocationCode, LOT, Quantity FROM StockData WHERE TransactionNo = @TransactionNo ORDER BY ItemCode", model, out listItem_TransactionNo);
        }

        /// <summary>Get Lot No By Item Manager -> MasterData_ItemLotNoResource.</summary>
        public int GetLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo)
        {
            // Lists the lots registered for one item, sorted by lot.
            return Query("SELECT ItemCode, LOT FROM MasterData_ItemLotNoResource WHERE ItemCode = @ItemCode ORDER BY LOT", model, out listLotNo);
        }

        /// <summary>Get Customer_Active -> MasterData_Customer.</summary>
        public int GetCustomer_Active(out List<Customer_ActiveViewModel> listCustomer_Active)
        {
            // Only active customers; no parameters, so the model is null.
            return Query("SELECT CustomerCode, CustomerName FROM MasterData_Customer WHERE IsActive = 1 ORDER BY CustomerCode", null, out listCustomer_Active);
        }

        /// <summary>Get Item Code By CountSheet -> Management_CountSheetDetail.</summary>
        public int GetItemCodeByCountSheet(ItemCodeByCountSheetSearchModel model, out List<ItemCodeByCountSheetViewModel> listItemCodeByCountSheet)
        {
            // Returns every line of the count sheet, whether counted or not.
            return Query("SELECT CountSheetNo, ItemCode, LocationCode, LOT, Quantity, CountQuantity FROM Management_CountSheetDetail WHERE CountSheetNo = @CountSheetNo ORDER BY ItemCode, LocationCode, LOT", model, out listItemCodeByCountSheet);
        }

        /// <summary>Check Data Exist By CountSheet -> Management_CountSheetDetail: the counted rows of a count sheet line.</summary>
        public int CheckDataExist_CountSheet(DataExist_CountSheetSearchModel model, out List<DataExist_CountSheetViewModel> listExist_CountSheet)
        {
            // CountQuantity IS NOT NULL restricts the result to lines already counted, so an empty
            // list means the line has not been counted yet or does not exist.
            return Query("SELECT CountSheetNo, ItemCode, LocationCode, LOT, CountQuantity FROM Management_CountSheetDetail WHERE CountSheetNo = @CountSheetNo AND ItemCode = @ItemCode AND LocationCode = @LocationCode AND LOT = @LOT AND CountQuantity IS NOT NULL", model, out listExist_CountSheet);
        }

        /// <summary>Check Customer --> MasterData_Customer: an active customer.</summary>
        public int CheckCustomer(CustomerSearchModel model, out List<CustomerViewModel> listCustomer)
        {
            // Adds the active condition to SqlCustomer; the leading space keeps it apart from the
            // last parameter.
            return Query(SqlCustomer + " AND IsActive = 1", model, out listCustomer);
        }

        /// <summary>Get BusinessPartnerCode --> MasterData_BusinessPartner.</summary>
        public int GetBusinessPartnerCode(BusinessPartnerCodeSearchModel model, out List<BusinessPartnerCodeViewModel> listBusinessPartnerCode)
        {
            return Query("SELECT BusinessPartnerCode, BusinessPartnerName, CustomerType FROM MasterData_BusinessPartner WHERE BusinessPartnerCode = @BusinessPartnerCode", model, out listBusinessPartnerCode);
        }

        /// <summary>Get BusinessPartnerCodeCustomerType --> MasterData_BusinessPartner.</summary>
        public int GetBusinessPartnerCode_CustomerType(BusinessPartnerCode_CustomerTypeSearchModel model, out List<BusinessPartnerCode_CustomerTypeViewModel> listBusinessPartnerCode_CustomerType)
        {
            // Lists the partners of one CustomerType, sorted by code.
            return Query("SELECT BusinessPartnerCode, BusinessPartnerName, CustomerType FROM MasterData_BusinessPartner WHERE CustomerType = @CustomerType ORDER BY BusinessPartnerCode", model, out listBusinessPartnerCode_CustomerType);
        }

        /// <summary>Check Location Manager --> MasterData_WarehouseManagement.</summary>
        public int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager)
        {
            // Same as the overload below without the found flag.
            return Query(SqlLocationManager, model, out listLocationManager);
        }

        /// <summary>Check Location Manager --> MasterData_WarehouseManagement; bResult tells whether the location exists.</summary>
        public int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager, out bool bResult)
        {
            // bResult is true when at least one row came back. After a failure the list is empty,
            // so bResult is false and the return is -1.
            return Query(SqlLocationManager, model, out listLocationManager, out bResult);
        }

        /// <summary>Get Item by WH Location PO --> Warehouse management, MasterData_Item, transPO.</summary>
        public int GetItem_WH_Location_PONo(Item_WH_Location_PONoSearchModel model, out List<Item_WH_Location_PONoViewModel> listItem_WH_Location_PONo)
        {
            // Like the inspect query above, but without the routing condition: the item must be
            // assigned to the location and be on the order.
            return Query(SqlItemAssign + "JOIN TransPurchaseOrderDetail d ON d.ItemCode = a.ItemCode WHERE a.WarehouseCode = @WarehouseCode AND a.LocationCode = @LocationCode AND d.PONo = @PONo ORDER BY a.ItemCode", model, out listItem_WH_Location_PONo);
        }

        /// <summary>Get LotNumber --> Warehouse_MasterLocationWiseStock: the lots in stock.</summary>
        public int GetLotNumber(LotNumberSearchModel model, out List<LotNumberViewModel> listLotNumber)
        {
            // Quantity > 0 leaves out lots that are used up or negative.
            return Query("SELECT LOT, Quantity FROM Warehouse_MasterLocationWiseStock WHERE ItemCode = @ItemCode AND WarehouseCode = @WarehouseCode AND LocationCode = @LocationCode AND Quantity > 0 ORDER BY LOT", model, out listLotNumber);
        }

        /// <summary>Get Item_PONoOutsource --> MasterData_Item: the items of an outsourcing order.</summary>
        public int GetItem_PONoOutsource(Item_PONoOutsourceSearchModel model, out List<Item_PONoOutsourceViewModel> listItem_PONoOutsource)
        {
            // Lines of non-outsourcing orders, or of items missing from the item master, are
            // excluded by the joins.
            return Query("SELECT d.PONo, d.ItemCode, i.ItemName, d.Quantity FROM TransPurchaseOrderDetail d JOIN TransPurchaseOrder p ON p.PONo = d.PONo JOIN MasterData_Item i ON i.ItemCode = d.ItemCode WHERE d.PONo = @PONo AND p.IsOutsource = 1 ORDER BY d.ItemCode", model, out listItem_PONoOutsource);
        }

        /// <summary>Get PONo_Outsource --> TransPurchaseOrder.</summary>
        public int GetPONo_Outsource(PONo_OutsourceSearchModel model, out List<PONo_OutsourceViewModel> listPONo_Outsource)
        {
            // Uses the optional supplier filter of SqlPONoOutsource.
            return Query(SqlPONoOutsource, model, out listPONo_Outsource);
        }

        /// <summary>Check Lot No --> Warehouse_MasterLocationWiseStock.</summary>
        public int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listLotNo)
        {
            // Same as the overload below without the found flag.
            return Query(SqlCheckLotNo, model, out listLotNo);
        }

        /// <summary>Check Lot No --> Warehouse_MasterLocationWiseStock; bResult tells whether the lot is there.</summary>
        public int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listCheckLotNo, out bool bResult)
        {
            // bResult is true when the item, warehouse, location and lot have a stock row,
            // whatever its quantity.
            return Query(SqlCheckLotNo, model, out listCheckLotNo, out bResult);
        }

        /// <summary>Check Item Lot --> MasterData_ItemLotNoResource.</summary>
        public int CheckItemLot(ItemLotSearchModel model, out List<ItemLotViewModel> listItemLot, out bool bResult)
        {
            // bResult is true when the item has that lot registered.
            return Query("SELECT ItemCode, LOT, SupplierCode FROM MasterData_ItemLotNoResource WHERE ItemCode = @ItemCode AND LOT = @LOT", model, out listItemLot, out bResult);
        }

        /// <summary>Get InstructionNo --> INSTRUCTION_HEADER.</summary>
        public int GetInstructionNo(CheckInstructionNoModel model, out List<CheckInstructionNoModel> listInstructionNo)
        {
            // CheckInstructionNoModel serves as both the search model and the row type.
            return Query("SELECT InstructionNo, ProductCode, Quantity, Status FROM INSTRUCTION_HEADER WHERE InstructionNo = @InstructionNo", model, out listInstructionNo);
        }

        /// <summary>Insert track Bar code.</summary>
        public int InsertBarCodeData(BarCodeDataModel model)
        {
            // Inserts one BarCodeData row per call, with every value taken from the model property
            // of the same name. Returns 0 on success and -1 when SQLite throws.
            return Execute(@"INSERT INTO BarCodeData (TransactionSubCode, TransactionDate, ItemCode, QualityStatus, Quantity, LOT, WarehouseCode, CompanyCode,
                DocumentNumber, EmployeeCode, InstructionNo, OperationCode, LocationCode, Status, OrderNo, IsBOM, ProductCode, QualityStatusTo,
                WarehouseCodeTo, LocationCodeTo, OperationCodeTo, Unit, Description, RelatedDocumentNo, UserID, ScreenID)
                VALUES (@TransactionSubCode, @TransactionDate, @ItemCode, @QualityStatus, @Quantity, @LOT, @WarehouseCode, @CompanyCode,
                @DocumentNumber, @EmployeeCode, @InstructionNo, @OperationCode, @LocationCode, @Status, @OrderNo, @IsBOM, @ProductCode, @QualityStatusTo,
                @WarehouseCodeTo, @LocationCodeTo, @OperationCodeTo, @Unit, @Description, @RelatedDocumentNo, @UserID, @ScreenID)", model);
        }

        /// <summary>Update CountSheet Header.</summary>
        public int UpdateCountSheetHeader(CountSheetModel model)
        {
            // The affected row count is discarded, so an unknown CountSheetNo still returns 0.
            return Execute("UPDATE Management_CountSheetHeader SET Status = @Status WHERE CountSheetNo = @CountSheetNo", model);
        }

        /// <summary>Update CountSheet Detail: the counted quantity of a line.</summary>
        public int UpdateCountSheetDetail(CountSheetDetailModel model)
        {
            // Sets the counted quantity of the line matching all four keys. As with the header
            // update, no match still returns 0.
            return Execute("UPDATE Management_CountSheetDetail SET CountQuantity = @CountQuantity WHERE CountSheetNo = @CountSheetNo AND ItemCode = @ItemCode AND LocationCode = @LocationCode AND LOT = @LOT", model);
        }

        /// <summary>Check Location Online -> Warehouse Location: whether the location is locked.</summary>
        public int CheckLocationOnline(CheckLocationOnlineSearchModel model, out List<CheckLocationOnlineViewModel> listLocation)
        {
            // Returns the location's IsLocked flag; an empty list means the location does not
            // exist.
            return Query("SELECT WarehouseCode, LocationCode, IsLocked FROM MasterData_WarehouseManagement WHERE WarehouseCode = @WarehouseCode AND LocationCode = @LocationCode", model, out listLocation);
        }

        /// <summary>Get CountSheetNo --> Management_CountSheetHeader: the count sheets of a warehouse in a status.</summary>
        public int GetCountSheetNo(GetCountSheetNoSearchModel model, out List<GetCountSheetNoViewModel> lstItem)
        {
            // Lists only the sheets of that warehouse that are in the given status.
            return Query("SELECT CountSheetNo, WarehouseCode, CountDate, Status FROM Management_CountSheetHeader WHERE WarehouseCode = @WarehouseCode AND Status = @Status ORDER BY CountSheetNo", model, out lstItem);
        }

        /// <summary>Get Exist CountSheetNo --> Management_CountSheetHeader.</summary>
        public int GetCountSheetNoExist(GetCountSheetNoSearchModel model, out List<GetCountSheetNoViewModel> lstItem)
        {
            // Filters by CountSheetNo only, so the model's WarehouseCode and Status are ignored
            // here.
            return Query("SELECT CountSheetNo, WarehouseCode, CountDate, Status FROM Management_CountSheetHeader WHERE CountSheetNo = @CountSheetNo", model, out lstItem);
        }

        /// <summary>Get ItemCode By InstructionNo -> INSTRUCTION_DETAIL.</summary>
        public int GetItemCodeInstructionNo(GetItemCodeInstructionNoModel model, out List<GetItemCodeInstructionNoModel> listInstructionNo)
        {
            // DISTINCT gives each item of the instruction once, whatever the number of detail
            // rows.
            return Query("SELECT DISTINCT InstructionNo, ItemCode FROM INSTRUCTION_DETAIL WHERE InstructionNo = @InstructionNo ORDER BY ItemCode", model, out listInstructionNo);
        }

        /// <summary>Get OperationCode By InstructionNo -> INSTRUCTION_DETAIL.</summary>
        public int GetOperationCodeInstructionNo(GetOperationCodeInstructionNoModel model, out List<GetOperationCodeInstructionNoModel> listInstruction)
        {
            // DISTINCT gives each operation of the instruction once.
            return Query("SELECT DISTINCT InstructionNo, OperationCode FROM INSTRUCTION_DETAIL WHERE InstructionNo = @InstructionNo ORDER BY OperationCode", model, out listInstruction);
        }

        /// <summary>Get Operation By InstructionItem.</summary>
        public int GetOperationByInstructionItem(GetOperationCodeInstructionNoModel model, out List<GetOperationCodeInstructionNoModel> listInstruction)
        {
            // Narrows the instruction to one item. The LEFT JOIN keeps operations missing from the
            // master, with a null OperationName.
            return Query("SELECT d.InstructionNo, d.ItemCode, d.OperationCode, o.OperationName FROM INSTRUCTION_DETAIL d LEFT JOIN MasterData_Operation o ON o.OperationCode = d.OperationCode WHERE d.InstructionNo = @InstructionNo AND d.ItemCode = @ItemCode ORDER BY d.OperationCode", model, out listInstruction);
        }
    }
}
