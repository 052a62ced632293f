using System.Collections.Generic;
using IFMS.Handy.Dto;

namespace IFMS.Handy.DAL
{
    /// <summary>
    /// The queries of the other transactions screen that the common ones lack.
    /// </summary>
    public class OtherTransactionDao : CommonDao
    {
        /// <summary>Get Warehouse Active From Database(MasterData_Warehouse): every active warehouse.</summary>
        public int GetWarehouseActive(out List<WarehouseActiveViewModel> listWarehouseActive)
        {
            return GetWarehouseActive(new WarehouseActiveSearchModel(), out listWarehouseActive);
        }
    }
}
