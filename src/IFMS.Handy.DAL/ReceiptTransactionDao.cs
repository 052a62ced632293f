using System.Collections.Generic;
using IFMS.Handy.Dto;

namespace IFMS.Handy.DAL
{
    /// <summary>
    /// The queries of the purchase receipt screen that the common ones lack.
    /// </summary>
    public class ReceiptTransactionDao : CommonDao
    {
        private const string SqlSettingLotNo = "SELECT SettingCode, SettingValue FROM Common_Setting WHERE SettingCode = ";

        /// <summary>Get the items with the warehouses they are assigned to.</summary>
        public int GetItem_Warehouse(out List<Item_WarehouseViewModel> listItem_Warehouse)
        {
            return Query("SELECT DISTINCT a.ItemCode, i.ItemName, a.WarehouseCode FROM Item_Assign_Warehouse a JOIN MasterData_Item i ON i.ItemCode = a.ItemCode ORDER BY a.ItemCode, a.WarehouseCode", null, out listItem_Warehouse);
        }

        /// <summary>Get the purchase orders in a status.</summary>
        public int GetPONo_Status(PONo_StatusSearchModel model, out List<PONo_StatusViewModel> listPONo_Status)
        {
            return Query("SELECT PONo, SupplierCode, Status FROM TransPurchaseOrder WHERE Status = @Status ORDER BY PONo", model, out listPONo_Status);
        }

        /// <summary>Get the lot number setting of the purchase receipt.</summary>
        public int GetSetting_LotNo_PurchaseReceipt(out List<Setting_LotNo_PurchaseReceiptViewModel> listSetting_LotNo_PurchaseReceipt)
        {
            return Query(SqlSettingLotNo + "'LotNo_PurchaseReceipt'", null, out listSetting_LotNo_PurchaseReceipt);
        }

        /// <summary>Get the lot number setting of the purchase order receipt.</summary>
        public int GetSetting_LotNo_PurchaseOrderReceipt(out List<Setting_LotNo_PurchaseOrderReceiptViewModel> listSetting_LotNo_PurchaseOrderReceipt)
        {
            return Query(SqlSettingLotNo + "'LotNo_PurchaseOrderReceipt'", null, out listSetting_LotNo_PurchaseOrderReceipt);
        }

        /// <summary>Get the supplier of a lot --> MasterData_ItemLotNoResource.</summary>
        public int GetLot_SupplierCode(Lot_SupplierCodeSearchModel model, out List<Lot_SupplierCodeViewModel> listLot_SupplierCode)
        {
            return Query("SELECT ItemCode, LOT, SupplierCode FROM MasterData_ItemLotNoResource WHERE LOT = @LOT ORDER BY ItemCode", model, out listLot_SupplierCode);
        }

        /// <summary>Get Supplier_Code From Database(TransPurchaseOrder).</summary>
        public int GetSupplier_FollowPONo(Supplier_FollowPONoSearchModel model, out List<Supplier_FollowPONoViewModel> listSupplier_FollowPONo)
        {
            return Query(SqlSupplierFollowPONo, model, out listSupplier_FollowPONo);
        }
    }
}
