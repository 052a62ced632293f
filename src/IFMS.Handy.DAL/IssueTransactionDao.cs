using System.Collections.Generic;
using IFMS.Handy.Dto;

namespace IFMS.Handy.DAL
{
    /// <summary>
    /// The queries of the issue screen that the common ones lack.
    /// </summary>
    public class IssueTransactionDao : CommonDao
    {
        /// <summary>Get Employee_Code -> Factory_Employee: an active employee.</summary>
        public int GetEmployee_Code(Employee_CodeSearchModel model, out List<Employee_CodeViewModel> listEmployee_Code)
        {
            return Query("SELECT EmployeeCode, EmployeeName FROM Factory_Employee WHERE EmployeeCode = @EmployeeCode AND IsActive = 1", model, out listEmployee_Code);
        }

        /// <summary>Get PONo_Outsource --> TransPurchaseOrder: every outsourcing order.</summary>
        public int GetPONo_Outsource(out List<PONo_OutsourceViewModel> listPONo_Outsource)
        {
            return Query(SqlPONoOutsource, new PONo_OutsourceSearchModel(), out listPONo_Outsource);
        }

        /// <summary>Get Item Component From BOM --> BOM.</summary>
        public int GetItemComponentFromBOM(GetItemComponentFromBOMModel model, out List<GetItemComponentFromBOMModel> listItemComponentFromBOM)
        {
            return Query("SELECT ProductCode, ItemCode, Quantity FROM BOM WHERE ProductCode = @ProductCode ORDER BY ItemCode", model, out listItemComponentFromBOM);
        }

        /// <summary>Get Need Qty Component From BOM --> BOM: the component's quantity for the model's quantity of the product.</summary>
        public int GetNeedQtyComponentFromBOM(GetItemComponentFromBOMModel model, out List<GetItemComponentFromBOMModel> listNeedQtyComponent)
        {
            return Query("SELECT ProductCode, ItemCode, Quantity, Quantity * @Quantity AS NeedQuantity FROM BOM WHERE ProductCode = @ProductCode AND ItemCode = @ItemCode", model, out listNeedQtyComponent);
        }
    }
}
