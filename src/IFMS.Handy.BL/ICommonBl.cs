/*
 * Declares the business-layer contract for shared lookups, checks and a few writes. Almost every
 * member takes a search model, returns an int and hands its rows back through an out list, so
 * callers read both the int and the list. A few members take no model at all, two return a single
 * object instead of a list, and three writes (the bar code insert and the count sheet header and
 * detail updates) return only the int.
 */
using System.Collections.Generic;
using IFMS.Handy.Dto;

namespace IFMS.Handy.BL
{
    /// <summary>
    /// Out parameters must be assigned before any normal return, so callers always get a value
    /// back, though it may still be null. What a nonzero int means, and what the list holds then,
    /// depends on the implementation. In SubmitDataBl, the CommonDao methods that share names with
    /// several members here treat zero as success.
    /// </summary>
    public interface ICommonBl
    {
        /// <summary>
        /// CheckCustomer uses the same CustomerSearchModel and CustomerViewModel as
        /// SalesOrderIssueBl.GetCustomer. It has no out bool, so any pass or fail meaning has to
        /// come from the int or the list.
        /// </summary>
        int CheckCustomer(CustomerSearchModel model, out List<CustomerViewModel> listCustomer);
        int CheckDataExist_CountSheet(DataExist_CountSheetSearchModel model, out List<DataExist_CountSheetViewModel> listExist_CountSheet);
        /// <summary>
        /// CheckItemLot is the only check in this interface with a separate out bool next to its
        /// list, so its validation outcome can be read apart from the int result.
        /// </summary>
        int CheckItemLot(ItemLotSearchModel model, out List<ItemLotViewModel> listItemLot, out bool bResult);
        int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager);
        /// <summary>
        /// Unlike ReceiptTransactionBl.CheckLotNo, this version has no out bool, so its outcome
        /// reaches the caller only through the int and the list.
        /// </summary>
        int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listLotNo);
        int GetBusinessPartnerCode(BusinessPartnerCodeSearchModel model, out List<BusinessPartnerCodeViewModel> listBusinessPartnerCode);
        int GetBusinessPartnerCode_CustomerType(BusinessPartnerCode_CustomerTypeSearchModel model, out List<BusinessPartnerCode_CustomerTypeViewModel> listBusinessPartnerCode_CustomerType);
        /// <summary>
        /// CommonDao counterparts of these two lookups feed SubmitDataBl. It copies CustomerCode
        /// from the SO result, or SupplierCode from the PO result, into each submitted row's
        /// company code.
        /// </summary>
        int GetCustomerCodeByPONo(CustomerCodeByPONoSearchModel model, out List<CustomerCodeByPONoViewModel> listCustomerCodeByPONo);
        int GetCustomerCodeBySONo(CustomerCodeBySONoSearchModel model, out List<CustomerCodeBySONoViewModel> listCustomerCodeBySONo);
        /// <summary>
        /// This is one of five members that take no search model, along with
        /// GetFunctionChecklistData, GetPOList, GetSOList and GetStatus, so their results cannot be
        /// narrowed through the call.
        /// </summary>
        int GetCustomer_Active(out List<Customer_ActiveViewModel> listCustomer_Active);
        int GetDocumentNumberBySOI_SI(DocumentNumberBySOI_SISearchModel model, out List<DocumentNumberBySOI_SIViewModel> listDocumentNumberBySOI_SI);
        int GetEmployee(EmployeeSearchModel model, out List<EmployeeViewModel> listEmployee);
        int GetFunctionChecklistData(out List<FunctionChecklistDataViewModel> listFunctionChecklistData);
        int GetItem(ItemSearchModel model, out List<ItemViewModel> listItem);
        int GetItemByTransSOI_SI(ItemByTransSOI_SISearchModel model, out List<ItemByTransSOI_SIViewModel> listItemByTransSOI_SI);
        int GetItemCodeByCountSheet(ItemCodeByCountSheetSearchModel model, out List<ItemCodeByCountSheetViewModel> listItemCodeByCountSheet);
        int GetItemCodeBySONo(ItemCodeBySONoSearchModel model, out List<ItemCodeBySONoViewModel> listItemCodeBySONo);
        int GetItemList4OutsourceIssue(ItemList4OutsourceIssueSearchModel model, out List<ItemList4OutsourceIssueViewModel> listItemList4OutsourceIssue);
        int GetItemStock(ItemStockSearchModel model, out List<ItemStockViewModel> listItemStock);
        int GetItemStockTotal(ItemStockTotalSearchModel model, out List<ItemStockTotalViewModel> listItemStockTotal);
        /// <summary>
        /// Each of these three assignment lookups has its own search and view model type, so a
        /// filter built for one cannot be passed to another.
        /// </summary>
        int GetItem_AssignWarehouse(Item_AssignWarehouseSearchModel model, out List<Item_AssignWarehouseViewModel> listItem_AssignWarehouse);
        int GetItem_AssignWarehouse_Location(Item_AssignWarehouse_LocationSearchModel model, out List<Item_AssignWarehouse_LocationViewModel> listItem_AssignWarehouse_Location);
        int GetItem_AssignWarehouse_Location_PO(Item_AssignWarehouse_Location_POSearchModel model, out List<Item_AssignWarehouse_Location_POViewModel> listItem_AssignWarehouse_Location_PO);
        int GetItem_FollowPO(Item_FollowPOSearchModel model, out List<Item_FollowPOViewModel> listItem_FollowPO);
        int GetItem_PONoOutsource(Item_PONoOutsourceSearchModel model, out List<Item_PONoOutsourceViewModel> listItem_PONoOutsource);
        /// <summary>
        /// This takes the same Item_TransactionNoSearchModel as GetCompanyCodeByTransactionNo
        /// further down. That method's list comes back typed as the search model itself rather than
        /// as a view model.
        /// </summary>
        int GetItem_TransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoViewModel> listItem_TransactionNo);
        int GetItem_WH_Location_PONo(Item_WH_Location_PONoSearchModel model, out List<Item_WH_Location_PONoViewModel> listItem_WH_Location_PONo);
        int GetLocation(LocationSearchModel model, out List<LocationViewModel> listLocation);
        int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax);
        /// <summary>
        /// GetLogin and GetLoginOnline are the only members that return a single object rather than
        /// a list, so a caller finds out about a missing user from the int or from the object, not
        /// from an empty list.
        /// </summary>
        int GetLogin(LoginSearchModel model, out LoginViewModel userInfo);
        int GetLoginOnline(LoginOnlineSearchModel model, out LoginOnlineViewModel userInfo);
        /// <summary>
        /// GetScreen takes LoginOnlineSearchModel as its filter, so a model built for
        /// GetLoginOnline can be passed to it unchanged. It returns ScreenDTO items instead of a
        /// view model list.
        /// </summary>
        int GetScreen(LoginOnlineSearchModel model, out List<ScreenDTO> lstscreen);
        int GetLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo);
        int GetLotNumber(LotNumberSearchModel model, out List<LotNumberViewModel> listLotNumber);
        int GetOperation(OperationSearchModel model, out List<OperationViewModel> listOperation);
        int GetOperationByPONo(OperationByPONoSearchModel model, out List<OperationByPONoViewModel> listOperationByPONo);
        int GetOperationIssue(OperationIssueSearchModel model, out List<OperationIssueViewModel> listOperationIssue);
        int GetOperationRouting(OperationRoutingSearchModel model, out List<OperationRoutingViewModel> listOperationRouting);
        int GetPickingIssueBySONo(PickingIssueBySONoSearchModel model, out List<PickingIssueBySONoViewModel> listPickingIssueBySONo);
        int GetPOByNo(POByNoSearchModel model, out List<POByNoViewModel> listPOByNo);
        int GetPODetailByNo(PODetailByNoSearchModel model, out List<PODetailByNoViewModel> listPODetailByNo);
        int GetPOList(out List<POListViewModel> listPOList);
        int GetPONo_Outsource(PONo_OutsourceSearchModel model, out List<PONo_OutsourceViewModel> listPONo_Outsource);
        int GetPOStatus(POStatusSearchModel model, out List<POStatusViewModel> listPOStatus);
        int GetSODetailByNo(SODetailByNoSearchModel model, out List<SODetailByNoViewModel> listSODetailByNo);
        int GetSOList(out List<SOListViewModel> listSOList);
        int GetSONo(SONoSearchModel model, out List<SONoViewModel> listSONo);
        /// <summary>
        /// SubmitDataBl calls the CommonDao counterpart to confirm that an order, item and unit
        /// match. An empty result there blanks the row's unit before it is sent.
        /// </summary>
        int GetSONoItemCodeUnit(SONo_ItemCode_UnitSearchModel model, out List<SONo_ItemCode_UnitViewModel> listSONo_ItemCode_Unit);
        int GetStatus(out List<StatusViewModel> listStatus);
        int GetStockData(StockDataSearchModel model, out List<StockDataViewModel> listStockData);
        int GetSupplierFollowPONo(SupplierFollowPONoSearchModel model, out List<SupplierFollowPONoViewModel> listSupplierFollowPONo);
        int GetTransactionDetailByID(TransactionDetailByIDSearchModel model, out List<TransactionDetailByIDViewModel> listTransactionDetailByID);
        int GetTransPurchaseOrderNoList(TransPurchaseOrderNoListSearchModel model, out List<TransPurchaseOrderNoListViewModel> listTransPurchaseOrderNoList);
        int GetTransSalesOrderNoList(TransSalesOrderNoListSearchModel model, out List<TransSalesOrderNoListViewModel> listTransSalesOrderNoList);
        int GetUnits(UnitsSearchModel model, out List<UnitsViewModel> listUnits);
        
        /// <summary>
        /// GetWarehouse and GetWarehouse_Active take different search and view model types, so they
        /// are not interchangeable calls.
        /// </summary>
        int GetWarehouse(WarehouseSearchModel model, out List<WarehouseViewModel> listWarehouse);
        int GetWarehouse_Active(Warehouse_ActiveSearchModel model, out List<Warehouse_ActiveViewModel> listWarehouse_Active);
        /// <summary>
        /// This is one of three writes, with the two count sheet updates below, that return only an
        /// int and no out data. SubmitDataBl calls CommonDao.InsertBarCodeData once per row and
        /// treats any nonzero result as failure.
        /// </summary>
        int InsertBarCodeData(BarCodeDataModel model);
        /// <summary>
        /// The detail and header updates take different models, CountSheetDetailModel and
        /// CountSheetModel, and are declared as separate calls.
        /// </summary>
        int UpdateCountSheetDetail(CountSheetDetailModel model);
        int UpdateCountSheetHeader(CountSheetModel model);
        /// <summary>
        /// Check lock location
        /// </summary>
        int CheckLocationOnline(CheckLocationOnlineSearchModel model, out List<CheckLocationOnlineViewModel> listLocation);
        /// <summary>
        /// Get Count Sheet No by filter
        /// </summary>
        int GetCountSheetNo(GetCountSheetNoSearchModel model,
           out List<GetCountSheetNoViewModel> lstItem);
        /// <summary>
        /// Get Count Sheet exist
        /// </summary>
        int GetCountSheetNoExist(GetCountSheetNoSearchModel model,
           out List<GetCountSheetNoViewModel> lstItem);
        /// <summary>
        /// Get Instruction No. from INSTRUCTION_HEADER table
        /// </summary>
        int GetInstructionNo(CheckInstructionNoModel model,
          out List<CheckInstructionNoModel> lstItem);
        /// <summary>
        /// Get Item code from INSTRUCTION_DETAIL table
        /// </summary>
        int GetItemCodeInstructionNo(GetItemCodeInstructionNoModel model, out List<GetItemCodeInstructionNoModel> lstItem);
        /// <summary>
        /// Get Operation Code from INSTRUCTION_DETAIL table
        /// </summary>
        int GetOperationCodeInstructionNo(GetOperationCodeInstructionNoModel model, out List<GetOperationCodeInstructionNoModel> lstOperationCode);

        /// <summary>
        ///  Load all operation code by instruction item
        /// </summary>
        int GetOperationByInstructionItem(GetOperationCodeInstructionNoModel model, out List<GetOperationCodeInstructionNoModel> lstInstruction);


        /// <summary>
        ///  Retrieve list of Operation Issue Transaction No. from server.
        /// </summary>
        int GetCompanyCodeByTransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoSearchModel> listCompanyCodeByTransaction);
    }
}
