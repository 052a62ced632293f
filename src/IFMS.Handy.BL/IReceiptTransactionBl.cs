/*
 * Declares the receipt-side lookup contract: seventeen queries that return an int and fill a typed
 * list through an out parameter, most filtered by a search model. Three take no input, and
 * CheckLotNo and CheckLocationManager also report a bool. Many signatures are identical to those
 * on the issue contract, so one class can implement both interfaces with a single method for each
 * shared query.
 */
using IFMS.Handy.Dto;
using System.Collections.Generic;

namespace IFMS.Handy.BL
{
    public interface IReceiptTransactionBl
    {
        /// <summary>
        /// Parameterless, so it cannot narrow its rows; GetItem_WarehouseAssign below takes a
        /// search model instead.
        /// </summary>
        int GetItem_Warehouse(out List<Item_WarehouseViewModel> listItem_Warehouse);
        int GetItem_WarehouseAssign(Item_WarehouseAssignSearchModel model, out List<Item_WarehouseAssignViewModel> listItem_WarehouseAssign);
        int GetPONo_Status(PONo_StatusSearchModel model, out List<PONo_StatusViewModel> listPONo_Status);
        /// <summary>
        /// These two settings queries take no input and differ only in their result element type.
        /// </summary>
        int GetSetting_LotNo_PurchaseReceipt(out List<Setting_LotNo_PurchaseReceiptViewModel> listSetting_LotNo_PurchaseReceipt);
        int GetSetting_LotNo_PurchaseOrderReceipt(out List<Setting_LotNo_PurchaseOrderReceiptViewModel> listSetting_LotNo_PurchaseOrderReceipt);
        int GetLot_SupplierCode(Lot_SupplierCodeSearchModel model, out List<Lot_SupplierCodeViewModel> listLot_SupplierCode);
        int GetSupplier_FollowPONo(Supplier_FollowPONoSearchModel model, out List<Supplier_FollowPONoViewModel> listSupplier_FollowPONo);
        int GetBusinessPartnerCode(BusinessPartnerCodeSearchModel model, out List<BusinessPartnerCodeViewModel> listBusinessPartnerCode);
        int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax);
        /// <summary>
        /// Shares its exact signature with the issue and other-transaction contracts, whereas the
        /// sales-order contract's CheckLotNo takes and returns LotNo models.
        /// </summary>
        int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listCheckLotNo, out bool bResult);
        int GetItem_AssignWarehouse_Location(Item_AssignWarehouse_LocationSearchModel model, out List<Item_AssignWarehouse_LocationViewModel> listItem_AssignWarehouse_Location);
        int GetWarehouseActive(WarehouseActiveSearchModel model, out List<WarehouseActiveViewModel> listWarehouseActive);
        int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager, out bool bResult);
        int GetItem_AssignWarehouse(Item_AssignWarehouseSearchModel model, out List<Item_AssignWarehouseViewModel> listItem_AssignWarehouse);
        int GetItem_FollowPO(Item_FollowPOSearchModel model, out List<Item_FollowPOViewModel> listItem_FollowPO);
        int GetOperationIssue(OperationIssueSearchModel model, out List<OperationIssueViewModel> listOperationIssue);
        int GetItem_TransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoViewModel> listItem_TransactionNo);
    }
}
