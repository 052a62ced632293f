/*
 * Exposes receipt-side lookups and checks by forwarding each call unchanged to a
 * ReceiptTransactionDao, returning its int and passing its out parameters straight through. The
 * class adds no validation, caching or mapping of its own. Behavior on null models, empty results
 * or failures is therefore whatever the DAO does. Each instance builds its own DAO in the
 * constructor and keeps it for its lifetime.
 */
using System.Collections.Generic;

using IFMS.Handy.Dto;
using IFMS.Handy.DAL;

namespace IFMS.Handy.BL
{
    
    public class ReceiptTransactionBl : IReceiptTransactionBl
    {
        /// <summary>
        /// The field is readonly and set only in the constructor, so every method on one instance
        /// goes through the same DAO object.
        /// </summary>
        private readonly ReceiptTransactionDao dao;

        /// <summary>
        /// The DAO is created directly here, with no parameter for passing one in, so using another
        /// data source means changing this constructor.
        /// </summary>
        public ReceiptTransactionBl()
        {
            this.dao = new ReceiptTransactionDao();
        }

        /// <summary>
        /// This takes no search model, unlike GetItem_WarehouseAssign below, so the DAO alone
        /// decides which rows come back.
        /// </summary>
        public int GetItem_Warehouse(out List<Item_WarehouseViewModel> listItem_Warehouse)
        {
            return this.dao.GetItem_Warehouse(out listItem_Warehouse);
        }

        public int GetItem_WarehouseAssign(Item_WarehouseAssignSearchModel model, out List<Item_WarehouseAssignViewModel> listItem_WarehouseAssign)
        {
            return this.dao.GetItem_WarehouseAssign(model, out listItem_WarehouseAssign);
        }

        public int GetPONo_Status(PONo_StatusSearchModel model, out List<PONo_StatusViewModel> listPONo_Status)
        {
            return this.dao.GetPONo_Status(model, out listPONo_Status);
        }

        /// <summary>
        /// There are two separate settings reads, this one and the purchase order receipt read
        /// below. Each has its own view model type, and neither takes a filter.
        /// </summary>
        public int GetSetting_LotNo_PurchaseReceipt(out List<Setting_LotNo_PurchaseReceiptViewModel> listSetting_LotNo_PurchaseReceipt)
        {
            return this.dao.GetSetting_LotNo_PurchaseReceipt(out listSetting_LotNo_PurchaseReceipt);
        }
        public int GetSetting_LotNo_PurchaseOrderReceipt(out List<Setting_LotNo_PurchaseOrderReceiptViewModel> listSetting_LotNo_PurchaseOrderReceipt)
        {
            return this.dao.GetSetting_LotNo_PurchaseOrderReceipt(out listSetting_LotNo_PurchaseOrderReceipt);
        }

        public int GetLot_SupplierCode(Lot_SupplierCodeSearchModel model, out List<Lot_SupplierCodeViewModel> listLot_SupplierCode)
        {
            return this.dao.GetLot_SupplierCode(model, out listLot_SupplierCode);
        }

        public int GetSupplier_FollowPONo(Supplier_FollowPONoSearchModel model, out List<Supplier_FollowPONoViewModel> listSupplier_FollowPONo)
        {
            return this.dao.GetSupplier_FollowPONo(model, out listSupplier_FollowPONo);
        }

        /// <summary>
        /// GetBusinessPartnerCode and GetLocationLevelMax have the same signatures as in ICommonBl,
        /// but this class answers them through ReceiptTransactionDao.
        /// </summary>
        public int GetBusinessPartnerCode(BusinessPartnerCodeSearchModel model, out List<BusinessPartnerCodeViewModel> listBusinessPartnerCode)
        {
            return this.dao.GetBusinessPartnerCode(model, out listBusinessPartnerCode);
        }

        public int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax)
        {
            return this.dao.GetLocationLevelMax(model, out listLocationLevelMax);
        }

        /// <summary>
        /// This CheckLotNo has an out bool that ICommonBl.CheckLotNo lacks. The DAO sets the bool
        /// and it is returned untouched.
        /// </summary>
        public int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listCheckLotNo, out bool bResult)
        {
            return this.dao.CheckLotNo(model, out listCheckLotNo, out bResult);
        }

        public int GetItem_AssignWarehouse_Location(Item_AssignWarehouse_LocationSearchModel model, out List<Item_AssignWarehouse_LocationViewModel> listItem_AssignWarehouse_Location)
        {
            return this.dao.GetItem_AssignWarehouse_Location(model, out listItem_AssignWarehouse_Location);
        }

        /// <summary>
        /// This takes WarehouseActiveSearchModel, a different type from the
        /// Warehouse_ActiveSearchModel taken by ICommonBl.GetWarehouse_Active.
        /// </summary>
        public int GetWarehouseActive(WarehouseActiveSearchModel model, out List<WarehouseActiveViewModel> listWarehouseActive)
        {
            return this.dao.GetWarehouseActive(model, out listWarehouseActive);
        }

        /// <summary>
        /// This has the same out-bool form as CheckLotNo above. The list and the flag both come
        /// from the DAO unchanged.
        /// </summary>
        public int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager, out bool bResult)
        {
            return this.dao.CheckLocationManager(model, out listLocationManager, out bResult);
        }

        /// <summary>
        /// This takes the same search and view model types as ICommonBl.GetItem_AssignWarehouse but
        /// routes the call to ReceiptTransactionDao.
        /// </summary>
        public int GetItem_AssignWarehouse(Item_AssignWarehouseSearchModel model, out List<Item_AssignWarehouseViewModel> listItem_AssignWarehouse)
        {
            return this.dao.GetItem_AssignWarehouse(model, out listItem_AssignWarehouse);
        }
        public int GetItem_FollowPO(Item_FollowPOSearchModel model, out List<Item_FollowPOViewModel> listItem_FollowPO)
        {
            return this.dao.GetItem_FollowPO(model, out listItem_FollowPO);
        }

        public int GetOperationIssue(OperationIssueSearchModel model, out List<OperationIssueViewModel> listOperationIssue)
        {
            return this.dao.GetOperationIssue(model, out listOperationIssue);
        }

        /// <summary>
        /// Get Transaction No.
        /// </summary>
        /// <param name="model">The search model.</param>
        /// <param name="listItem_TransactionNo">The out list item transaction no.</param>
        /// <returns>The result code.</returns>
        public int GetItem_TransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoViewModel> listItem_TransactionNo)
        {
            return this.dao.GetItem_TransactionNo(model, out listItem_TransactionNo);
        }
    }
}
