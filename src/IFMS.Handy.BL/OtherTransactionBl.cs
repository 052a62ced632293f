using IFMS.Handy.Dto;
using System.Collections.Generic;

namespace IFMS.Handy.BL
{
    /// <summary>
    /// Facade over DAL.OtherTransactionDao with the same pass-through rule. Members that share a
    /// name with CommonBl or IssueTransactionBl still go to this DAO.
    /// </summary>
    public class OtherTransactionBl : IOtherTransactionBl
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced.
        /// </summary>
        private readonly DAL.OtherTransactionDao dao;

        public OtherTransactionBl()
        {
            // Runs before any member, so the forwarding methods never see a null dao.
            dao = new DAL.OtherTransactionDao();
        }

        /// <summary>
        /// Get Warehouse Active From Database(WarehouseLocation_GetList).
        /// </summary>
        /// <param name="listWarehouseActive" > The Warehouse Active list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetWarehouseActive(out List<WarehouseActiveViewModel> listWarehouseActive)
        {
            // No input here, while IssueTransactionBl's version takes a search model.
            return dao.GetWarehouseActive(out listWarehouseActive);
        }

        /// <summary>
        /// Get Operation Issue
        /// </summary>
        /// <param name="listOperationIssue" > Operation Issue List</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetOperationIssue(OperationIssueSearchModel model, out List<OperationIssueViewModel> listOperationIssue)
        {
            return dao.GetOperationIssue(model, out listOperationIssue);
        }

        /// <summary>
        /// Get Max Level -> Location Management.
        /// </summary>
        /// <param name="listLocationLevelMax" > The listLocationLevelMax list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax)
        {
            // Goes to OtherTransactionDao; the same-named members elsewhere use other DAO classes.
            return dao.GetLocationLevelMax(model, out listLocationLevelMax);
        }

        /// <summary>
        /// Get Item by Wh Assign -> Item Assign -> Item.
        /// </summary>
        /// <param name="listItem_AssignWarehouse" >Item by Wh Assign</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_AssignWarehouse(Item_AssignWarehouseSearchModel model, out List<Item_AssignWarehouseViewModel> listItem_AssignWarehouse)
        {
            return dao.GetItem_AssignWarehouse(model, out listItem_AssignWarehouse);
        }

        /// <summary>
        /// Check Lot No --> Warehouse_MasterLocationWiseStock.
        /// </summary>
        /// <param name="bReturn" > Lot allow</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listCheckLotNo, out bool bResult)
        {
            // bResult and the list are both set by the DAO; nothing here derives one from the
            // other.
            return dao.CheckLotNo(model, out listCheckLotNo, out bResult);
        }

        /// <summary>
        /// Check Location Manager --> MasterData_WarehouseManagement.
        /// </summary>
        /// <param name="listLocationManager" > Location manager</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager, out bool bResult)
        {
            // Same as CheckLotNo above: the DAO sets the bool together with the list.
            return dao.CheckLocationManager(model, out listLocationManager, out bResult);
        }

        /// <summary>
        /// Get Lot No By Item Manager -> MasterData_ItemLotNoResource.
        /// </summary>
        /// <param name="listLotNo" > The LotNo list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo)
        {
            return dao.GetLotNo(model, out listLotNo);
        }

        /// <summary>
        /// Get Item By Warehouse Location.
        /// </summary>
        /// <param name="listItem_AssignWarehouse_Location" >Item By Warehouse Location</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_AssignWarehouse_Location(Item_AssignWarehouse_LocationSearchModel model, out List<Item_AssignWarehouse_LocationViewModel> listItem_AssignWarehouse_Location)
        {
            return dao.GetItem_AssignWarehouse_Location(model, out listItem_AssignWarehouse_Location);
        }

    }
}
