/*
 * Declares the issue-transaction business contract as a set of lookups. Each returns an int and
 * hands back a typed list through an out parameter. Most take a search model as input. The
 * interface holds no state and fixes no call order, so callers use only the queries they need.
 * Several signatures, such as GetLocationLevelMax, CheckLotNo and CheckLocationManager, match
 * those on the receipt and other-transaction contracts exactly.
 */
using IFMS.Handy.Dto;
using System.Collections.Generic;

namespace IFMS.Handy.BL
{
    public interface IIssueTransactionBl
    {
        int GetEmployee_Code(Employee_CodeSearchModel model, out List<Employee_CodeViewModel> listEmployee_Code);
        int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax);
        /// <summary>
        /// Besides the rows, this check reports a bool through bResult. C# requires an implementer
        /// to assign every out parameter before returning, so both the list and the flag must be
        /// set on every path.
        /// </summary>
        int CheckLotNo(CheckLotNoSearchModel model, out List<CheckLotNoViewModel> listCheckLotNo, out bool bResult);
        int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager, out bool bResult);
        int GetItem_AssignWarehouse(Item_AssignWarehouseSearchModel model, out List<Item_AssignWarehouseViewModel> listItem_AssignWarehouse);
        int GetItem_AssignWarehouse_Location(Item_AssignWarehouse_LocationSearchModel model, out List<Item_AssignWarehouse_LocationViewModel> listItem_AssignWarehouse_Location);
        int GetWarehouseActive(WarehouseActiveSearchModel model, out List<WarehouseActiveViewModel> listWarehouseActive);
        int GetItem_WarehouseAssign(Item_WarehouseAssignSearchModel model, out List<Item_WarehouseAssignViewModel> listItem_WarehouseAssign);
        /// <summary>
        /// Takes no search model, so a caller cannot narrow the rows; GetPONo_Outsource below is
        /// the same.
        /// </summary>
        int GetCustomer_Active(out List<Customer_ActiveViewModel> listCustomer_Active);
        int CheckCustomer(CustomerSearchModel model, out List<CustomerViewModel> listCustomer);
        int GetBusinessPartnerCode(BusinessPartnerCodeSearchModel model, out List<BusinessPartnerCodeViewModel> listBusinessPartnerCode);
        int GetBusinessPartnerCode_CustomerType(BusinessPartnerCode_CustomerTypeSearchModel model, out List<BusinessPartnerCode_CustomerTypeViewModel> listBusinessPartnerCode_CustomerType);
        int GetItem_WH_Location_PONo(Item_WH_Location_PONoSearchModel model, out List<Item_WH_Location_PONoViewModel> listItem_WH_Location_PONo);
        int GetLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo);
        int GetOperationIssue(OperationIssueSearchModel model, out List<OperationIssueViewModel> listOperationIssue);
        int GetPONo_Outsource(out List<PONo_OutsourceViewModel> listPONo_Outsource);
        int GetItem_TransactionNo(Item_TransactionNoSearchModel model, out List<Item_TransactionNoViewModel> listItem_TransactionNo);
        /// <summary>
        /// GetItemComponentFromBOMModel is both the query type and the element type of the returned
        /// list, so one type carries the filter and the result fields.
        /// </summary>
        int GetItemComponentFromBOM(GetItemComponentFromBOMModel model, out List<GetItemComponentFromBOMModel> listGetItemComponentFromBOM);
        /// <summary>
        /// Shares its input and output type with GetItemComponentFromBOM, so an element from that
        /// list can be passed straight back in here.
        /// </summary>
        int GetNeedQtyComponentFromBOM(GetItemComponentFromBOMModel model, out List<GetItemComponentFromBOMModel> listNeedQtyComponent);
    }
}
