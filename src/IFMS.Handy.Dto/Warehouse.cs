/*
 * Parameter and result shapes for warehouses, locations, item assignments, stock and lots. Many
 * view models extend a smaller one to add a unit, location, date or lock flag. Several search
 * models extend another to add an order number or operation code, so a screen's query can reuse
 * the base result shape. Search models hold the values bound as query parameters. The active
 * warehouse, item warehouse, lot check and lot supplier shapes are filled by the DAOs in this
 * program.
 */
using System;

namespace IFMS.Handy.Dto
{
    public class WarehouseSearchModel
    {
        public string WarehouseCode { get; set; }
    }

    public class WarehouseViewModel
    {
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        public bool IsActive { get; set; }
    }

    public class Warehouse_ActiveSearchModel
    {
        public string WarehouseCode { get; set; }
    }

    public class Warehouse_ActiveViewModel
    {
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
    }

    /// <summary>
    /// GetWarehouseActive passes a new instance of this class, so its WarehouseCode is left null.
    /// </summary>
    public class WarehouseActiveSearchModel : Warehouse_ActiveSearchModel
    {
    }

    public class WarehouseActiveViewModel : Warehouse_ActiveViewModel
    {
    }

    public class LocationSearchModel
    {
        public string WarehouseCode { get; set; }
    }

    /// <summary>
    /// The download selects Level straight from MasterData_WarehouseManagement, and
    /// MCS_LocationViewModel adds IsLocked.
    /// </summary>
    public class LocationViewModel
    {
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
        public string LocationName { get; set; }
        public int Level { get; set; }
    }

    public class LocationManagerSearchModel
    {
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
    }

    public class LocationManagerViewModel : LocationViewModel
    {
    }

    public class CheckLocationOnlineSearchModel
    {
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
    }

    public class CheckLocationOnlineViewModel
    {
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
        public bool IsLocked { get; set; }
    }

    public class LocationLevelMaxSearchModel
    {
        public string WarehouseCode { get; set; }
    }

    public class LocationLevelMaxViewModel
    {
        public string WarehouseCode { get; set; }
        public int LevelMax { get; set; }
    }

    public class Item_AssignWarehouseSearchModel
    {
        public string WarehouseCode { get; set; }
    }

    public class Item_AssignWarehouseViewModel
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string WarehouseCode { get; set; }
    }

    public class Item_AssignWarehouse_LocationSearchModel
    {
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
    }

    public class Item_AssignWarehouse_LocationViewModel : Item_AssignWarehouseViewModel
    {
        public string Unit { get; set; }
        public string LocationCode { get; set; }
    }

    /// <summary>
    /// Adds PONo and OperationCode to the warehouse and location keys. The matching result shape
    /// adds nothing to the location item row.
    /// </summary>
    public class Item_AssignWarehouse_Location_POSearchModel : Item_AssignWarehouse_LocationSearchModel
    {
        public string PONo { get; set; }
        public string OperationCode { get; set; }
    }

    public class Item_AssignWarehouse_Location_POViewModel : Item_AssignWarehouse_LocationViewModel
    {
    }

    public class Item_WH_Location_PONoSearchModel : Item_AssignWarehouse_LocationSearchModel
    {
        public string PONo { get; set; }
    }

    public class Item_WH_Location_PONoViewModel : Item_AssignWarehouse_LocationViewModel
    {
    }

    public class Item_WarehouseAssignSearchModel
    {
        public string ItemCode { get; set; }
    }

    public class Item_WarehouseAssignViewModel : Item_AssignWarehouse_LocationViewModel
    {
    }

    /// <summary>
    /// Matches the item warehouse query: item code, item name and warehouse code. DISTINCT returns
    /// each pair once, ordered by item and then warehouse.
    /// </summary>
    public class Item_WarehouseViewModel : Item_AssignWarehouseViewModel
    {
    }

    public class ItemStockSearchModel
    {
        public string ItemCode { get; set; }
        public string WarehouseCode { get; set; }
    }

    /// <summary>
    /// One row per item, warehouse, location and lot, with its quantity. CheckLotNoViewModel reuses
    /// this shape.
    /// </summary>
    public class ItemStockViewModel
    {
        public string ItemCode { get; set; }
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
        public string LOT { get; set; }
        public decimal Quantity { get; set; }
    }

    public class ItemStockTotalSearchModel
    {
        public string ItemCode { get; set; }
    }

    /// <summary>
    /// The quantity here is named TotalQuantity, not Quantity, and is keyed by item and warehouse
    /// only.
    /// </summary>
    public class ItemStockTotalViewModel
    {
        public string ItemCode { get; set; }
        public string WarehouseCode { get; set; }
        public decimal TotalQuantity { get; set; }
    }

    public class StockDataSearchModel
    {
        public string ItemCode { get; set; }
        public string WarehouseCode { get; set; }
    }

    /// <summary>
    /// Transaction item fields plus the transaction date.
    /// </summary>
    public class StockDataViewModel : Item_TransactionNoViewModel
    {
        public DateTime TransactionDate { get; set; }
    }

    /// <summary>
    /// CheckLotNo binds both fields and returns rows only where that item's lot has a quantity
    /// above zero, so a lot with 0 left gives no row. DISTINCT folds several locations into one
    /// item and lot pair.
    /// </summary>
    public class LotNoSearchModel
    {
        public string ItemCode { get; set; }
        public string LOT { get; set; }
    }

    public class LotNoViewModel
    {
        public string ItemCode { get; set; }
        public string LOT { get; set; }
    }

    public class ItemLotSearchModel
    {
        public string ItemCode { get; set; }
        public string LOT { get; set; }
    }

    public class ItemLotViewModel
    {
        public string ItemCode { get; set; }
        public string LOT { get; set; }
        public string SupplierCode { get; set; }
    }

    /// <summary>
    /// Only LOT is bound, so one lot number can return rows for several items, each with its
    /// supplier, ordered by ItemCode.
    /// </summary>
    public class Lot_SupplierCodeSearchModel
    {
        public string LOT { get; set; }
    }

    public class Lot_SupplierCodeViewModel : ItemLotViewModel
    {
    }

    public class LotNumberSearchModel
    {
        public string ItemCode { get; set; }
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
    }

    /// <summary>
    /// A lot number with its quantity. The search keys are item, warehouse and location.
    /// </summary>
    public class LotNumberViewModel
    {
        public string LOT { get; set; }
        public decimal Quantity { get; set; }
    }

    public class CheckLotNoSearchModel
    {
        public string ItemCode { get; set; }
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
        public string LOT { get; set; }
    }

    /// <summary>
    /// Same fields as a stock row, looked up by item, warehouse, location and lot.
    /// </summary>
    public class CheckLotNoViewModel : ItemStockViewModel
    {
    }
}
