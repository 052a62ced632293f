/*
 * Declares the sales-order issue lookups, where GetSONo is overloaded and four methods give back a
 * bool through bResult besides their rows.
 */
using IFMS.Handy.Dto;
using System.Collections.Generic;

namespace IFMS.Handy.BL
{
    public interface ISalesOrderIssueBl
    {
        /// <summary>
        /// Overload resolution picks this form when a SONoSearchModel is passed; the next form
        /// takes no model and has no bool output.
        /// </summary>
        int GetSONo(SONoSearchModel model, out List<SONoViewModel> listSONo, out bool bResult);
        int GetSONo(out List<SONoViewModel> listSONo);
        int GetCustomer(CustomerSearchModel model, out List<CustomerViewModel> listCustomer);
        int GetItem_SO(Item_SOSearchModel model, out List<Item_SOViewModel> listItem_SO);
        int CheckItem_SO(Item_SOSearchModel model, out List<Item_SOViewModel> listItem_SO, out bool bResult);
        int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager, out bool bResult);
        int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax);
        int GetLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo);
        /// <summary>
        /// Uses the same models as GetLotNo and adds only the bool flag.
        /// </summary>
        int CheckLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo, out bool bResult);
    }
}
