using IFMS.Handy.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IFMS.Handy.BL
{
    /// <summary>
    /// Business-layer facade over DAL.CommonDao. Every member forwards its arguments to the DAO
    /// method of the same name and returns the DAO's int code unchanged. Nothing here validates,
    /// caches or catches, so any exception thrown by the DAO reaches the caller as is.
    /// </summary>
    public class CommonBl : ICommonBl
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced, so every call on one CommonBl goes
        /// through the same DAO object. Two CommonBl instances each hold their own.
        /// </summary>
        private readonly DAL.CommonDao dao;

        /// <summary>
        /// The DAO is built here rather than passed in, so this class cannot be given a different
        /// DAO without changing this constructor.
        /// </summary>
        public CommonBl()
        {
            // Runs before any member can be called, which keeps dao non-null for every forwarding
            // method below.
            dao = new DAL.CommonDao();
        }

        /// <summary>
        /// Get User Information From Database(LoginOnline).
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="userInfo" > The user informations in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLoginOnline(LoginOnlineSearchModel model, out LoginOnlineViewModel userInfo)
        {
            // The model is handed on unchecked, a null model included. userInfo is whatever the
            // DAO assigns, and the returned code is the DAO's own.
            return dao.GetLoginOnline(model, out userInfo);
        }
		
        /// <summary>
        /// Get Screen(from database(MasterTran_Screen).
        /// </summary>
        /// <param name="lstscreen" > List  of screen in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetScreen(LoginOnlineSearchModel model, out List<ScreenDTO> lstscreen)
        {
            // Takes the same search model type as GetLoginOnline. The screen list comes back only
            // through the out parameter, and this layer does not look at it or at the code.
            return dao.GetScreen(model, out lstscreen);
        }

        /// <summary>
        /// Get User Information From Database(Login).
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="userInfo" > The user informations in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLogin(LoginSearchModel model, out LoginViewModel userInfo)
        {
            // Login and LoginOnline use separate models and separate DAO calls, so changing one
            // lookup leaves the other untouched.
            return dao.GetLogin(model, out userInfo);
        }
        /// <summary>
        /// Get Employee From Database(Factory_Employee).
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listEmployee" > The employee list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetEmployee(EmployeeSearchModel model, out List<EmployeeViewModel> listEmployee)
        {
            // No filtering or sorting happens here, so the order and contents of the employee list
            // are exactly what the DAO produced.
            return dao.GetEmployee(model, out listEmployee);
        }
		
        /// <summary>
        /// Get Items From Database(MasterData_Item).
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listItem" > The item list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem(ItemSearchModel model, out List<ItemViewModel> listItem)
        {
            // An empty or unmatched search is handled, if at all, inside the DAO; this method adds
            // nothing.
            return dao.GetItem(model, out listItem);
        }
		
        /// <summary>
        /// Get Units From Database(MasterData_Uniton).
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listUnits" > The units list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetUnits(UnitsSearchModel model, out List<UnitsViewModel> listUnits)
        {
            // C# requires the DAO to assign its out list before a normal return, so listUnits is
            // always set when this returns, though possibly to null. If the DAO throws, nothing is
            // assigned.
            return dao.GetUnits(model, out listUnits);
        }
		
        /// <summary>
        /// Get SONo From Database(TransSalesOrderDetail_ViewHandy).
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listSONo" > The SONo list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetSONo(SONoSearchModel model, out List<SONoViewModel> listSONo)
        {
            // Neither the list nor the code is inspected here; an empty list is passed to the
            // caller just like a full one.
            return dao.GetSONo(model, out listSONo);
        }
		
        /// <summary>
        /// Get Warehouse From Database(Warehouse_GetList).
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listWarehouse" > The warehouse list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetWarehouse(WarehouseSearchModel model, out List<WarehouseViewModel> listWarehouse)
        {
            // Separate from GetWarehouse_Active, which has its own model types and its own DAO
            // call.
            return dao.GetWarehouse(model, out listWarehouse);
        }
		
        /// <summary>
        /// Get Location From Database(Warehouse_GetLocation).
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listLocation" > The location list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLocation(LocationSearchModel model, out List<LocationViewModel> listLocation)
        {
            // The model's fields are the only filter, since this layer adds none.
            return dao.GetLocation(model, out listLocation);
        }
		
        /// <summary>
        /// Get Operation From Database(MasterData_Operation).
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listOperation" > The operation list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetOperation(OperationSearchModel model, out List<OperationViewModel> listOperation)
        {
            // Distinct from GetOperationByPONo, GetOperationIssue and GetOperationRouting, each of
            // which maps to its own DAO method.
            return dao.GetOperation(model, out listOperation);
        }

        /// <summary>
        /// Get Operation By PONo.
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listOperationByPONo" > The operation by PONo list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetOperationByPONo(OperationByPONoSearchModel model, out List<OperationByPONoViewModel> listOperationByPONo)
        {
            // The PONo filter travels inside the model and is applied by the DAO.
            return dao.GetOperationByPONo(model, out listOperationByPONo);
        }

        /// <summary>
        /// Get Stock Data.
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listStockData" > The stock data list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetStockData(StockDataSearchModel model, out List<StockDataViewModel> listStockData)
        {
            // Stock rows are returned as the DAO builds them; no totals are computed at this
            // layer.
            return dao.GetStockData(model, out listStockData);
        }

        /// <summary>
        /// Get Item Stock.
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listItemStock" > The item stock list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItemStock(ItemStockSearchModel model, out List<ItemStockViewModel> listItemStock)
        {
            // Per-item stock here and the totals from GetItemStockTotal come from separate DAO
            // calls, so nothing in this class keeps the two consistent.
            return dao.GetItemStock(model, out listItemStock);
        }

        /// <summary>
        /// Get Item Stock Total.
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="listItemStockTotal" > The item stock total list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItemStockTotal(ItemStockTotalSearchModel model, out List<ItemStockTotalViewModel> listItemStockTotal)
        {
            // The totals come from the DAO; this method adds no aggregation of its own.
            return dao.GetItemStockTotal(model, out listItemStockTotal);
        }
		
        /// <summary>
        /// Get POList From Database(Purchase_PickListUpdateDo_GetPOByNo).
        /// </summary>
        /// <param name="listPOList" > The PO list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetPOList(out List<POListViewModel> listPOList)
        {
            // Takes no search model, so the DAO alone decides which purchase orders are returned.
            return dao.GetPOList(out listPOList);
        }

        /// <summary>
        /// Get POList From Database(Purchase_PickListUpdateDo_GetPOByNo).
        /// </summary>
        /// <param name="listPOList" > The PO list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetPOByNo(POByNoSearchModel model, out List<POByNoViewModel> listPOByNo)
        {
            // Takes a POByNoSearchModel, unlike GetPOList above; the two are separate DAO calls
            // with separate result types.
            return dao.GetPOByNo(model, out listPOByNo);
        }
		
        /// <summary>
        /// Get Status From Database(Common_Status).
        /// </summary>
        /// <param name="listStatus" > The status list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetStatus(out List<StatusViewModel> listStatus)
        {
            // No input at all; the status list depends only on the DAO.
            return dao.GetStatus(out listStatus);
        }

        /// <summary>
        /// Get Function Checklist Data.
        /// </summary>
        /// <param name="listFunctionChecklistData" > The function checklist data list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetFunctionChecklistData(out List<FunctionChecklistDataViewModel> listFunctionChecklistData)
        {
            // No input; the checklist rows come back from the DAO unchanged.
            return dao.GetFunctionChecklistData(out listFunctionChecklistData);
        }
		
        /// <summary>
        /// Get SONo, CustomerCode From TransSalesOrder(TransSalesOrder_GetList).
        /// </summary>
        /// <param name="PODate" >PODate</param>
        /// <param name="listTransSalesOrderNoList" > The SONo list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetTransSalesOrderNoList(TransSalesOrderNoListSearchModel model, out List<TransSalesOrderNoListViewModel> listTransSalesOrderNoList)
        {
            return dao.GetTransSalesOrderNoList(model, out listTransSalesOrderNoList);
        }
		
        /// <summary>
        /// Get PONo, SupplierCode From TransPurchaseOrder(TransPurchaseOrder_GetList).
        /// </summary>
        /// <param name="PODate" >PODate</param>
        /// <param name="listTransPurchaseOrderNoList" > The PONo list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetTransPurchaseOrderNoList(TransPurchaseOrderNoListSearchModel model, out List<TransPurchaseOrderNoListViewModel> listTransPurchaseOrderNoList)
        {
            // Purchase-order counterpart of GetTransSalesOrderNoList, with its own model types and
            // its own DAO call.
            return dao.GetTransPurchaseOrderNoList(model, out listTransPurchaseOrderNoList);
        }
		
        /// <summary>
        /// Get Gr Document Number By SONo,  SupplierCode From TransProcurement(TransProcurement_GetDocumentNumber).
        /// </summary>
        /// <param name="listDocumentNumber" > The document number list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetDocumentNumberBySOI_SI(DocumentNumberBySOI_SISearchModel model, out List<DocumentNumberBySOI_SIViewModel> listDocumentNumberBySOI_SI)
        {
            return dao.GetDocumentNumberBySOI_SI(model, out listDocumentNumberBySOI_SI);
        }
		
        /// <summary>
        /// Get Item By Transaction Type SOI, SI (Handy_GetItemByTransactionSOISI).
        /// </summary>
        /// <param name="listItemByMovementIN" > The movement in list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItemByTransSOI_SI(ItemByTransSOI_SISearchModel model, out List<ItemByTransSOI_SIViewModel> listItemByTransSOI_SI)
        {
            return dao.GetItemByTransSOI_SI(model, out listItemByTransSOI_SI);
        }
		
        /// <summary>
        /// Get transaction type SOI, SI by id from database(TransProcurement_GetbyID).
        /// </summary>
        /// <param name="listMovementRetrieveMaterialByID" > The movement retrieve material list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetTransactionDetailByID(TransactionDetailByIDSearchModel model, out List<TransactionDetailByIDViewModel> listTransactionDetailByID)
        {
            // Detail rows are relayed as the DAO produced them, with no per-row checks here.
            return dao.GetTransactionDetailByID(model, out listTransactionDetailByID);
        }
		
        /// <summary>
        /// Get items data by purchase order number from database.
        /// </summary>
        /// <param name="listItemList4POByNumber" > The item list 4 po list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetPODetailByNo(PODetailByNoSearchModel model, out List<PODetailByNoViewModel> listPODetailByNo)
        {
            return dao.GetPODetailByNo(model, out listPODetailByNo);
        }

        /// <summary>
        /// Get items data from database for movement outsource issue.
        /// </summary>
        /// <param name="listItemList4OutsourceIssue" > The item list 4 outsource issue list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItemList4OutsourceIssue(ItemList4OutsourceIssueSearchModel model, out List<ItemList4OutsourceIssueViewModel> listItemList4OutsourceIssue)
        {
            return dao.GetItemList4OutsourceIssue(model, out listItemList4OutsourceIssue);
        }
		
        /// <summary>
        /// Get SO List From Database(TransSalesOrderDetail_GetList).
        /// </summary>
        /// <param name="listSOList" > The SO list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetSOList(out List<SOListViewModel> listSOList)
        {
            // No search model, so every filter for the SO list lives in the DAO.
            return dao.GetSOList(out listSOList);
        }

        /// <summary>
        /// Get ItemCode by So No From TransSalesOrderDetail(TransSalesOrderDetail_GetListStockBySONo).
        /// </summary>
        /// <param name="SONo" >SONo</param>
        /// <param name="listItemCodeBySONo" > The ItemCode list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItemCodeBySONo(ItemCodeBySONoSearchModel model, out List<ItemCodeBySONoViewModel> listItemCodeBySONo)
        {
            // Item codes for an SO are fetched apart from GetSONoItemCodeUnit and GetSODetailByNo;
            // each of the three has its own DAO call.
            return dao.GetItemCodeBySONo(model, out listItemCodeBySONo);
        }

        /// <summary>
        /// Get SONo,ItemCode,Stock Pcs, Stock Cone From TransSalesOrderDetail(TransSalesOrderDetail_GetListStockBySONo).
        /// </summary>
        /// <param name="SONo" >SONo</param>
        /// <param name="listSONo_ItemCode_Unit" > The SONo_ItemCode_Unit list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetSONoItemCodeUnit(SONo_ItemCode_UnitSearchModel model, out List<SONo_ItemCode_UnitViewModel> listSONo_ItemCode_Unit)
        {
            return dao.GetSONoItemCodeUnit(model, out listSONo_ItemCode_Unit);
        }
		
        /// <summary>
        /// Get CustormerCode by So No From TransSalesOrders(TransSalesOrders_GetListStockBySONo).
        /// </summary>
        /// <param name="SONo" >SONo</param>
        /// <param name="listCustomerCodeBySONo" > The CustomerCode list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetCustomerCodeBySONo(CustomerCodeBySONoSearchModel model, out List<CustomerCodeBySONoViewModel> listCustomerCodeBySONo)
        {
            // The PO variant below uses separate types and a separate DAO call.
            return dao.GetCustomerCodeBySONo(model, out listCustomerCodeBySONo);
        }

        /// <summary>
        /// Get CustormerCode by PO No From TransPurchaseOrders(TransPurchaseOrders_GetListStockByPONo).
        /// </summary>
        /// <param name="PONo" >PONo</param>
        /// <param name="listCustomerCodeByPONo" > The CustomerCode list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetCustomerCodeByPONo(CustomerCodeByPONoSearchModel model, out List<CustomerCodeByPONoViewModel> listCustomerCodeByPONo)
        {
            return dao.GetCustomerCodeByPONo(model, out listCustomerCodeByPONo);
        }

        /// <summary>
        /// Get Transaction_Type by SONo From TransProcurement(TransProcurement_GetTransactionTypeBySO).
        /// </summary>
        /// <param name="SONo" >SONo</param>
        /// <param name="listCompanyCodeByTransaction" > The listCompanyCodeByTransaction list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetCompanyCodeByTransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoSearchModel> listCompanyCodeByTransaction)
        {
            // The result rows use Item_TransactionNoSearchModel, the same type as the input,
            // rather than a view model. A change to that type alters the request and every
            // returned row, and also the input of GetItem_TransactionNo.
            return dao.GetCompanyCodeByTransactionNo(model, out listCompanyCodeByTransaction);
        }

        /// <summary>
        /// Get Picking No By SONo From Picking(Handy_GetPickingIssueBySONo).
        /// </summary>
        /// <param name="SONo" >SONo</param>
        /// <param name="listPickingIssueBySONo" > The listPickingIssueBySONo list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetPickingIssueBySONo(PickingIssueBySONoSearchModel model, out List<PickingIssueBySONoViewModel> listPickingIssueBySONo)
        {
            return dao.GetPickingIssueBySONo(model, out listPickingIssueBySONo);
        }

        /// <summary>
        /// Get items from database by so number.
        /// </summary>
        /// <param name="listSODetailByNo" > The SO detail by number list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetSODetailByNo(SODetailByNoSearchModel model, out List<SODetailByNoViewModel> listSODetailByNo)
        {
            return dao.GetSODetailByNo(model, out listSODetailByNo);
        }
		
        /// <summary>
        /// Get Warehouse Active From Database(WarehouseLocation_GetList).
        /// </summary>
        /// <param name="listWarehouse_Active" > The warehouse_active list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetWarehouse_Active(Warehouse_ActiveSearchModel model, out List<Warehouse_ActiveViewModel> listWarehouse_Active)
        {
            // Separate from GetWarehouse above, with its own model types and DAO call.
            return dao.GetWarehouse_Active(model, out listWarehouse_Active);
        }
		
        /// <summary>
        /// Get POStatusList From Database(TransPurchaseOrder_GetList).
        /// </summary>
        /// <param name="listPOStatus" > The PO Status list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetPOStatus(POStatusSearchModel model, out List<POStatusViewModel> listPOStatus)
        {
            return dao.GetPOStatus(model, out listPOStatus);
        }
		
        /// <summary>
        /// Get Supplier_Code From Database(TransPurchaseOrders).
        /// </summary>
        /// <param name="listSupplierFollowPONo" > The Item_FollowPO_SupplierCode list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetSupplierFollowPONo(SupplierFollowPONoSearchModel model, out List<SupplierFollowPONoViewModel> listSupplierFollowPONo)
        {
            return dao.GetSupplierFollowPONo(model, out listSupplierFollowPONo);
        }
		
        /// <summary>
        /// Get Max Level From Location Management(MasterData_WarehouseManagement).
        /// </summary>
        /// <param name="listLocationLevelMax" > The Item_Location_LevelMax list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax)
        {
            // IssueTransactionBl and OtherTransactionBl each have a GetLocationLevelMax of the
            // same shape that goes to a different DAO class, so a change behind this call does not
            // reach them.
            return dao.GetLocationLevelMax(model, out listLocationLevelMax);
        }

        /// <summary>
        /// Get Item by Warehouse_Location From Database(Item_Assign_MasterLocation__Item_Assign_Warehouse__MasterData_Item).
        /// </summary>
        /// <param name="listItem_AssignWarehouse_Location" > The item_AssignWarehouse_Location list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_AssignWarehouse_Location(Item_AssignWarehouse_LocationSearchModel model, out List<Item_AssignWarehouse_LocationViewModel> listItem_AssignWarehouse_Location)
        {
            // Filters by warehouse and location. GetItem_AssignWarehouse filters by warehouse only
            // and GetItem_AssignWarehouse_Location_PO adds a PO; all three are separate DAO calls.
            return dao.GetItem_AssignWarehouse_Location(model, out listItem_AssignWarehouse_Location);
        }
		
        /// <summary>
        /// Get items data by warehouse & location by purchase order number & operation code from database for movement inspect.
        /// </summary>
        /// <param name="listItem_AssignWarehouse_Location_PO" > The item_assignWarehouse_Location_po list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_AssignWarehouse_Location_PO(Item_AssignWarehouse_Location_POSearchModel model, out List<Item_AssignWarehouse_Location_POViewModel> listItem_AssignWarehouse_Location_PO)
        {
            return dao.GetItem_AssignWarehouse_Location_PO(model, out listItem_AssignWarehouse_Location_PO);
        }
		
        /// <summary>
        /// Get Item by Warehouse From Database(Item_Assign_MasterLocation__Item_Assign_Warehouse__MasterData_Item).
        /// </summary>
        /// <param name="listItem_AssignWarehouse" > The item_AssignWarehouse list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_AssignWarehouse(Item_AssignWarehouseSearchModel model, out List<Item_AssignWarehouseViewModel> listItem_AssignWarehouse)
        {
            return dao.GetItem_AssignWarehouse(model, out listItem_AssignWarehouse);
        }
		
        /// <summary>
        /// Get Item From Database() Follow PONo.
        /// </summary>
        /// <param name="listItem_FollowPO" > The Item_FollowPoNo list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_FollowPO(Item_FollowPOSearchModel model, out List<Item_FollowPOViewModel> listItem_FollowPO)
        {
            return dao.GetItem_FollowPO(model, out listItem_FollowPO);
        }

        /// <summary>
        /// Get Operation Issue -> PO.
        /// </summary>
        /// <param name="listOperationIssue" > The Operation Issue list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetOperationIssue(OperationIssueSearchModel model, out List<OperationIssueViewModel> listOperationIssue)
        {
            // Issue operations and routing operations come from different DAO methods, so their
            // lists are not derived from each other.
            return dao.GetOperationIssue(model, out listOperationIssue);
        }

        /// <summary>
        /// Get Operation Routing -> PO.
        /// </summary>
        /// <param name="listOperationRouting" > The Operation Routing list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetOperationRouting(OperationRoutingSearchModel model, out List<OperationRoutingViewModel> listOperationRouting)
        {
            return dao.GetOperationRouting(model, out listOperationRouting);
        }

        /// <summary>
        /// Get Transaction No -> StockData.
        /// </summary>
        /// <param name="listItem_TransactionNo" > The Transaction No list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_TransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoViewModel> listItem_TransactionNo)
        {
            // Shares its input type with GetCompanyCodeByTransactionNo, so a field added to
            // Item_TransactionNoSearchModel reaches both DAO calls.
            return dao.GetItem_TransactionNo(model, out listItem_TransactionNo);
        }

        /// <summary>
        /// Get Lot No By Item Manager -> MasterData_ItemLotNoResource.
        /// </summary>
        /// <param name="listLotNo" > The LotNo list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo)
        {
            // GetLotNumber and CheckLotNo are separate DAO calls with different models, so their
            // lot lists are not derived from this one.
            return dao.GetLotNo(model, out listLotNo);
        }

        /// <summary>
        /// Get Customer_Active -> MasterData_Customer.
        /// </summary>
        /// <param name="listCustomer_Active" > The Customer_Active list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetCustomer_Active(out List<Customer_ActiveViewModel> listCustomer_Active)
        {
            // No input; the DAO alone chooses which customers are returned.
            return dao.GetCustomer_Active(out listCustomer_Active);
        }

        /// <summary>
        /// Get Item Code By CountSheet -> Management_CountSheetDetail.
        /// </summary>
        /// <param name="listItemCodeByCountSheet" > The listItemCodeByCountSheet</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItemCodeByCountSheet(ItemCodeByCountSheetSearchModel model, out List<ItemCodeByCountSheetViewModel> listItemCodeByCountSheet)
        {
            return dao.GetItemCodeByCountSheet(model, out listItemCodeByCountSheet);
        }

        /// <summary>
        /// Check Data Exist By CountSheet -> Management_CountSheetDetail.
        /// </summary>
        /// <param name="listExist_CountSheet" > The Exist CountSheet</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckDataExist_CountSheet(DataExist_CountSheetSearchModel model, out List<DataExist_CountSheetViewModel> listExist_CountSheet)
        {
            // Only the list and the code are relayed; deciding from them whether the data exists
            // is left to the caller.
            return dao.CheckDataExist_CountSheet(model, out listExist_CountSheet);
        }

        /// <summary>
        /// Check Customer --> MasterData_Customer.
        /// </summary>
        /// <param name="listCustomer" > The Customer</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckCustomer(CustomerSearchModel model, out List<CustomerViewModel> listCustomer)
        {
            return dao.CheckCustomer(model, out listCustomer);
        }

        /// <summary>
        /// Get BusinessPartnerCode --> MasterData_BusinessPartner.
        /// </summary>
        /// <param name="listBusinessPartnerCode" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetBusinessPartnerCode(BusinessPartnerCodeSearchModel model, out List<BusinessPartnerCodeViewModel> listBusinessPartnerCode)
        {
            return dao.GetBusinessPartnerCode(model, out listBusinessPartnerCode);
        }

        /// <summary>
        /// Get BusinessPartnerCodeCustomerType --> MasterData_BusinessPartner.
        /// </summary>
        /// <param name="listBusinessPartnerCode_CustomerType" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetBusinessPartnerCode_CustomerType(BusinessPartnerCode_CustomerTypeSearchModel model, out List<BusinessPartnerCode_CustomerTypeViewModel> listBusinessPartnerCode_CustomerType)
        {
            // Separate from GetBusinessPartnerCode, with its own model types and DAO call.
            return dao.GetBusinessPartnerCode_CustomerType(model, out listBusinessPartnerCode_CustomerType);
        }

        /// <summary>
        /// Check Location Manager --> MasterData_WarehouseManagement.
        /// </summary>
        /// <param name="listLocationManager" > Location manager</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager)
        {
            // Unlike the overloads in IssueTransactionBl and OtherTransactionBl, this one has no
            // bool out; the caller gets only the list and the code.
            return dao.CheckLocationManager(model, out listLocationManager);
        }

        /// <summary>
        /// Get Item by WH Location PO --> Warehouse management, MasterData_Item, transPO.
        /// </summary>
        /// <param name="listItem_WH_Location_PONo" > Item by WH Location PO</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_WH_Location_PONo(Item_WH_Location_PONoSearchModel model, out List<Item_WH_Location_PONoViewModel> listItem_WH_Location_PONo)
        {
            return dao.GetItem_WH_Location_PONo(model, out listItem_WH_Location_PONo);
        }

        /// <summary>
        /// Get LotNumber --> Warehouse_MasterLocationWiseStock.
        /// </summary>
        /// <param name="listLotNumber" > LotNumber</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLotNumber(LotNumberSearchModel model, out List<LotNumberViewModel> listLotNumber)
        {
            return dao.GetLotNumber(model, out listLotNumber);
        }

        /// <summary>
        /// Get Item_PONoOutsource  --> MasterData_Item.
        /// </summary>
        /// <param name="listItem_PONoOutsource" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_PONoOutsource(Item_PONoOutsourceSearchModel model, out List<Item_PONoOutsourceViewModel> listItem_PONoOutsource)
        {
            return dao.GetItem_PONoOutsource(model, out listItem_PONoOutsource);
        }

        /// <summary>
        /// Get PONo_Outsource --> TransPurchaseOrder.
        /// </summary>
        /// <param name="listPONo_Outsource" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetPONo_Outsource(PONo_OutsourceSearchModel model, out List<PONo_OutsourceViewModel> listPONo_Outsource)
        {
            // Takes a search model, while IssueTransactionBl.GetPONo_Outsource takes none and goes
            // to a different DAO.
            return dao.GetPONo_Outsource(model, out listPONo_Outsource);
        }

        /// <summary>
        /// Check Lot No --> Warehouse_MasterLocationWiseStock.
        /// </summary>
        /// <param name="listLocationManager" > Location manager</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listLotNo)
        {
            // Returns no bool result, unlike the CheckLotNo versions in IssueTransactionBl and
            // OtherTransactionBl; the outcome is carried only by the list and the code.
            return dao.CheckLotNo(model, out listLotNo);
        }

        /// <summary>
        /// Check Item Lot --> MasterData_ItemLotNoResource.
        /// </summary>
        /// <param name="bReturn" > Lot allow</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckItemLot(ItemLotSearchModel model, out List<ItemLotViewModel> listItemLot, out bool bResult)
        {
            // Both outs, the lot rows and bResult, are assigned by the DAO. Neither is derived
            // from the other here.
            return dao.CheckItemLot(model, out listItemLot, out bResult);
        }

        /// <summary>
        /// Get InstructionNo --> Management_CountSheetHeader.
        /// </summary>
        /// <param name="listInstructionNo" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetInstructionNo(CheckInstructionNoModel model, out List<CheckInstructionNoModel> listInstructionNo)
        {
            // Input and result share CheckInstructionNoModel, so changing that type alters both
            // the request and every returned row.
            return dao.GetInstructionNo(model, out listInstructionNo);
        }

        /// <summary>
        /// Insert track Bar code 
        /// </summary>
        /// <param name="model" ></param>
        /// <param name="userInfo" > The Bar Code informations in UI.</param>
        /// <returns >Success if the pass upper layer handling.</returns>

        public int InsertBarCodeData(BarCodeDataModel model)
        {
            // A write. The DAO's int is returned as is, and nothing here retries the insert or
            // wraps it in a transaction.
            return dao.InsertBarCodeData(model);
        }

        /// <summary>
        /// Update CountSheet Header.
        /// </summary>
        /// <param name="model" ></param>
        /// <returns >Success if the pass upper layer handling.</returns>

        public int UpdateCountSheetHeader(CountSheetModel model)
        {
            // The header and the detail are updated by separate calls, and this layer does not tie
            // them together. Their order and any rollback are up to the caller and the DAO.
            return dao.UpdateCountSheetHeader(model);
        }

        /// <summary>
        /// Update CountSheet Detail
        /// </summary>
        /// <param name="model" ></param>
        /// <returns >Success if the pass upper layer handling.</returns>

        public int UpdateCountSheetDetail(CountSheetDetailModel model)
        {
            // A write whose int result comes straight from the DAO.
            return dao.UpdateCountSheetDetail(model);
        }
		
        /// <summary>
        /// Check Location Online -> Warehouse Location.
        /// </summary>
        /// <param name="listLocation" >Location</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckLocationOnline(CheckLocationOnlineSearchModel model, out List<CheckLocationOnlineViewModel> listLocation)
        {
            return dao.CheckLocationOnline(model, out listLocation);
        }

        /// <summary>
        /// Get CountSheetNo --> Management_CountSheetHeader.
        /// </summary>
        /// <param name="listItem" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetCountSheetNo(GetCountSheetNoSearchModel model, out List<GetCountSheetNoViewModel> lstItem)
        {
            // GetCountSheetNoExist uses the same model types but a different DAO call, so the
            // types alone do not tell the two results apart.
            return dao.GetCountSheetNo(model, out lstItem);
        }

        /// <summary>
        /// Get Exist CountSheetNo --> Management_CountSheetHeader.
        /// </summary>
        /// <param name="listItem" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetCountSheetNoExist(GetCountSheetNoSearchModel model, out List<GetCountSheetNoViewModel> lstItem)
        {
            // Same input and output types as GetCountSheetNo; only the DAO method called differs.
            return dao.GetCountSheetNoExist(model, out lstItem);
        }

        /// <summary>
        /// Get ItemCode By InstructionNo -> Management_CountSheetDetail.
        /// </summary>
        /// <param name="listItemCodeInstructionNo" >ItemCode by InstructionNo</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItemCodeInstructionNo(GetItemCodeInstructionNoModel model, out List<GetItemCodeInstructionNoModel> listInstructionNo)
        {
            // Input and result share GetItemCodeInstructionNoModel.
            return dao.GetItemCodeInstructionNo(model, out listInstructionNo);
        }

        /// <summary>
        /// Get OperationCode By InstructionNo -> Management_CountSheetDetail.
        /// </summary>
        /// <param name="listOperationCodeInstructionNo" >OperationCode by InstructionNo</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetOperationCodeInstructionNo(GetOperationCodeInstructionNoModel model, out List<GetOperationCodeInstructionNoModel> listInstruction)
        {
            // Input and result share GetOperationCodeInstructionNoModel, as they do in
            // GetOperationByInstructionItem. The two differ only in the DAO method called.
            return dao.GetOperationCodeInstructionNo(model, out listInstruction);
        }

        /// <summary>
        /// Get Operation By InstructionItem.
        /// </summary>
        /// <param name="listInstruction" >Operation by InstructionItem</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetOperationByInstructionItem(GetOperationCodeInstructionNoModel model, out List<GetOperationCodeInstructionNoModel> listInstruction)
        {
            // Same types as GetOperationCodeInstructionNo, but a separate DAO call.
            return dao.GetOperationByInstructionItem(model, out listInstruction);
        }

    }
}
