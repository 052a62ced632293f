using System.Collections.Generic;
using IFMS.Handy.Dto;

namespace IFMS.Handy.DAL
{
    /// <summary>
    /// The queries of the sales order issue screen that the common ones lack.
    /// </summary>
    public class SalesOrderIssueDao : CommonDao
    {
        private const string SqlItem_SO = "SELECT d.SONo, d.ItemCode, i.ItemName, d.Quantity, d.Unit FROM TransSalesOrderDetail d LEFT JOIN MasterData_Item i ON i.ItemCode = d.ItemCode WHERE d.SONo = @SONo";

        /// <summary>Get a sales order; bResult tells whether it exists.</summary>
        public int GetSONo(SONoSearchModel model, out List<SONoViewModel> listSONo, out bool bResult)
        {
            return Query(SqlSONo, model, out listSONo, out bResult);
        }

        /// <summary>Get every sales order.</summary>
        public int GetSONo(out List<SONoViewModel> listSONo)
        {
            return Query(SqlSONo, new SONoSearchModel(), out listSONo);
        }

        /// <summary>Get a customer --> MasterData_Customer.</summary>
        public int GetCustomer(CustomerSearchModel model, out List<CustomerViewModel> listCustomer)
        {
            return Query(SqlCustomer, model, out listCustomer);
        }

        /// <summary>Get the items of a sales order.</summary>
        public int GetItem_SO(Item_SOSearchModel model, out List<Item_SOViewModel> listItem_SO)
        {
            return Query(SqlItem_SO + " ORDER BY d.ItemCode", model, out listItem_SO);
        }

        /// <summary>Check an item of a sales order; bResult tells whether the order has it.</summary>
        public int CheckItem_SO(Item_SOSearchModel model, out List<Item_SOViewModel> listItem_SO, out bool bResult)
        {
            return Query(SqlItem_SO + " AND d.ItemCode = @ItemCode", model, out listItem_SO, out bResult);
        }

        /// <summary>Check Lot No --> Warehouse_MasterLocationWiseStock; bResult tells whether the item's lot is in stock.</summary>
        public int CheckLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo, out bool bResult)
        {
            return Query("SELECT DISTINCT ItemCode, LOT FROM Warehouse_MasterLocationWiseStock WHERE ItemCode = @ItemCode AND LOT = @LOT AND Quantity > 0", model, out listLotNo, out bResult);
        }
    }
}
