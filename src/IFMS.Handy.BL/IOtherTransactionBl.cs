/*
 * Declares a smaller lookup contract of eight queries, each returning an int and a typed list
 * through an out parameter; CheckLotNo and CheckLocationManager also give a bool result.
 */
using IFMS.Handy.Dto;
using System.Collections.Generic;

namespace IFMS.Handy.BL
{
    public  interface IOtherTransactionBl
    {
        /// <summary>
        /// Takes no search model, unlike the GetWarehouseActive on the issue and receipt contracts,
        /// so a class implementing several of these interfaces needs both overloads.
        /// </summary>
        int GetWarehouseActive(out List<WarehouseActiveViewModel> listWarehouseActive);
        int GetOperationIssue(OperationIssueSearchModel model, out List<OperationIssueViewModel> listOperationIssue);
        int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax);
        int GetItem_AssignWarehouse(Item_AssignWarehouseSearchModel model, out List<Item_AssignWarehouseViewModel> listItem_AssignWarehouse);
        int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listCheckLotNo, out bool bResult);
        int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager, out bool bResult);
        int GetLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo);
        int GetItem_AssignWarehouse_Location(Item_AssignWarehouse_LocationSearchModel model, out List<Item_AssignWarehouse_LocationViewModel> listItem_AssignWarehouse_Location);
    }
}
