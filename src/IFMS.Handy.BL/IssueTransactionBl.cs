using IFMS.Handy.Dto;
using System.Collections.Generic;

namespace IFMS.Handy.BL
{
    /// <summary>
    /// Facade over DAL.IssueTransactionDao. Each member forwards to the DAO method of the same name
    /// and returns its int unchanged, catching nothing. Several names match CommonBl members but go
    /// to this DAO instead.
    /// </summary>
    public class IssueTransactionBl : IIssueTransactionBl
    {
        /// <summary>
        /// Assigned once in the constructor; each IssueTransactionBl owns its own DAO.
        /// </summary>
        private readonly DAL.IssueTransactionDao dao;

        public IssueTransactionBl()
        {
            // Runs before any member, so dao is never null when a method forwards to it.
            dao = new DAL.IssueTransactionDao();
        }

        /// <summary>
        /// Get Employee_Code -> MasterData_EmployeeProfile.
        /// </summary>
        /// <param name="listEmployee_Code" > The Employee_Code list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetEmployee_Code(Employee_CodeSearchModel model, out List<Employee_CodeViewModel> listEmployee_Code)
        {
            // A null model is not rejected here; it reaches the DAO as is.
            return dao.GetEmployee_Code(model, out listEmployee_Code);
        }

        /// <summary>
        /// Get Max Level -> Location Management.
        /// </summary>
        /// <param name="listLocationLevelMax" > The listLocationLevelMax list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax)
        {
            // Goes to IssueTransactionDao, not CommonDao, even though CommonBl has a method with
            // the same name and signature.
            return dao.GetLocationLevelMax(model, out listLocationLevelMax);
        }

        /// <summary>
        /// Check Lot No --> Warehouse_MasterLocationWiseStock.
        /// </summary>
        /// <param name="bReturn" > Lot allow</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listCheckLotNo, out bool bResult)
        {
            // Unlike CommonBl.CheckLotNo, this one also reports a bool through bResult. Both outs
            // are set by the DAO, not computed here from the list.
            return dao.CheckLotNo(model, out listCheckLotNo, out bResult);
        }

        /// <summary>
        /// Check Location Manager --> MasterData_WarehouseManagement.
        /// </summary>
        /// <param name="listLocationManager" > Location manager</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager, out bool bResult)
        {
            // Adds the bResult out that the CommonBl version lacks; the DAO sets it, not this
            // method.
            return dao.CheckLocationManager(model, out listLocationManager, out bResult);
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
        /// Get Item By Warehouse Location.
        /// </summary>
        /// <param name="listItem_AssignWarehouse_Location" >Item By Warehouse Location</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_AssignWarehouse_Location(Item_AssignWarehouse_LocationSearchModel model, out List<Item_AssignWarehouse_LocationViewModel> listItem_AssignWarehouse_Location)
        {
            return dao.GetItem_AssignWarehouse_Location(model, out listItem_AssignWarehouse_Location);
        }

        /// <summary>
        /// Get Warehouse Active From Database(WarehouseLocation_GetList).
        /// </summary>
        /// <param name="listWarehouseActive" > The Warehouse Active list in UI.</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetWarehouseActive(WarehouseActiveSearchModel model, out List<WarehouseActiveViewModel> listWarehouseActive)
        {
            // Takes a search model, whereas OtherTransactionBl.GetWarehouseActive takes none.
            return dao.GetWarehouseActive(model, out listWarehouseActive);
        }

        /// <summary>
        /// Get Item_WarehouseAssign -> Item_Assign_BranchWarehouseLocation__Item_Assign_Warehouse__MasterData_Item.
        /// </summary>
        /// <param name="listItem_WarehouseAssign" > The ItemWarehouse assign list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_WarehouseAssign(Item_WarehouseAssignSearchModel model, out List<Item_WarehouseAssignViewModel> listItem_WarehouseAssign)
        {
            return dao.GetItem_WarehouseAssign(model, out listItem_WarehouseAssign);
        }

        /// <summary>
        /// Get Customer_Active --> MasterData_Customer.
        /// </summary>
        /// <param name="listCustomer_Active" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetCustomer_Active(out List<Customer_ActiveViewModel> listCustomer_Active)
        {
            // No input; the DAO alone selects the active customers.
            return dao.GetCustomer_Active(out listCustomer_Active);
        }

        /// <summary>
        /// Check Customer --> MasterData_Customer.
        /// </summary>
        /// <param name="listCustomer" > Customer</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int CheckCustomer(CustomerSearchModel model, out List<CustomerViewModel> listCustomer)
        {
            return dao.CheckCustomer(model, out listCustomer);
        }

        /// <summary>
        /// Get BusinessPartnerCode --> MasterData_BusinessPartner.
        /// </summary>
        /// <param name="listBusinessPartnerCode" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetBusinessPartnerCode(BusinessPartnerCodeSearchModel model, out List<BusinessPartnerCodeViewModel> listBusinessPartnerCode)
        {
            return dao.GetBusinessPartnerCode(model, out listBusinessPartnerCode);
        }

        /// <summary>
        /// Get BusinessPartnerCodeCustomerType --> MasterData_BusinessPartner.
        /// </summary>
        /// <param name="listBusinessPartnerCode_CustomerType" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetBusinessPartnerCode_CustomerType(BusinessPartnerCode_CustomerTypeSearchModel model, out List<BusinessPartnerCode_CustomerTypeViewModel> listBusinessPartnerCode_CustomerType)
        {
            return dao.GetBusinessPartnerCode_CustomerType(model, out listBusinessPartnerCode_CustomerType);
        }

        /// <summary>
        /// Get Item by WH Location PO --> Warehouse management, MasterData_Item, transPO.
        /// </summary>
        /// <param name="listItem_WH_Location_PONo" > Item by WH Location PO</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_WH_Location_PONo(Item_WH_Location_PONoSearchModel model, out List<Item_WH_Location_PONoViewModel> listItem_WH_Location_PONo)
        {
            return dao.GetItem_WH_Location_PONo(model, out listItem_WH_Location_PONo);
        }

        /// <summary>
        /// Get Lot No
        /// </summary>
        /// <param name="listLotNo" > Lot No List</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo)
        {
            return dao.GetLotNo(model, out listLotNo);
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
        /// Get PONo_Outsource --> TransPurchaseOrder.
        /// </summary>
        /// <param name="listPONo_Outsource" ></param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetPONo_Outsource(out List<PONo_OutsourceViewModel> listPONo_Outsource)
        {
            // No search model here, unlike CommonBl.GetPONo_Outsource, so any filtering is fixed
            // inside the DAO.
            return dao.GetPONo_Outsource(out listPONo_Outsource);
        }

        /// <summary>
        /// Get Transaction No -> StockData.
        /// </summary>
        /// <param name="listItem_TransactionNo" > The Transaction No list</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItem_TransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoViewModel> listItem_TransactionNo)
        {
            // Goes to IssueTransactionDao; CommonBl's member of the same name uses CommonDao.
            return dao.GetItem_TransactionNo(model, out listItem_TransactionNo);
        }
		
        /// <summary>
        /// Get Item Component From BOM --> BOM.
        /// </summary>
        /// <param name="listItemComponentFromBOM" >Item Component From BOM</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetItemComponentFromBOM(GetItemComponentFromBOMModel model, out List<GetItemComponentFromBOMModel> listItemComponentFromBOM)
        {
            // Input and result share GetItemComponentFromBOMModel, so a change to that type alters
            // both the request and each returned component.
            return dao.GetItemComponentFromBOM(model, out listItemComponentFromBOM);
        }
		
        /// <summary>
        /// Get Need Qty Component From BOM --> BOM.
        /// </summary>
        /// <param name="listNeedQtyComponent" >Need Qty Component From BOM</param>
        /// <returns >Error if the fail upper layer handling.</returns>

        public int GetNeedQtyComponentFromBOM(GetItemComponentFromBOMModel model, out List<GetItemComponentFromBOMModel> listNeedQtyComponent)
        {
            // Uses the same model type as GetItemComponentFromBOM but a separate DAO call, so the
            // component rows and the needed quantities are fetched independently.
            return dao.GetNeedQtyComponentFromBOM(model, out listNeedQtyComponent);
        }
    }
}
