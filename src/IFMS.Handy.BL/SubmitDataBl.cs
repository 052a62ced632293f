/*
 * Turns a batch of submitted rows into bar code records and writes them through CommonDao. Each
 * row first gets its company code looked up from the order number, and for some sub codes its unit
 * is checked too; the results overwrite the caller's row objects. Every row is then copied field
 * by field into a BarCodeDataModel. Inserts run only after all rows are mapped and only if no
 * lookup failed, and they stop at the first insert that does not return zero. The result is 0 or
 * -1, plus a single message code in ReturnCodeMsg.
 */
using System.Collections.Generic;

using IFMS.Handy.Dto;
using IFMS.Handy.DAL;

namespace IFMS.Handy.BL
{
    /// <summary>
    /// The submit data Bl.
    /// </summary>
    public class SubmitDataBl : ISubmitDataBl
    {
        /// <summary>
        /// One CommonDao per instance serves the customer lookups, the unit lookup and the insert
        /// calls below.
        /// </summary>
        private readonly CommonDao dao;
        public SubmitDataBl()
        {
            this.dao = new CommonDao();
        }

        /// <summary>
        /// Insert barcode data to barcode data table.
        /// </summary>
        /// <param name="listData">The list data.</param>
        /// <param name="ReturnCodeMsg">The return code message.</param>
        /// <returns>0 on success, -1 on failure.</returns>
        public int SubmitData(List<SubmitDataModel> listData, out List<string> ReturnCodeMsg)
        {
            // totalCount only chooses which failure message is returned at the end. It is never
            // compared with the number of inserted rows.
            int totalCount = 0;
            // The flag starts true and is only ever cleared. A lookup failure on any row blocks
            // every insert, but the loop still maps the remaining rows.
            bool bResult = true;
            // ReturnCodeMsg is assigned before any branch so the out parameter is set on every
            // path. Each path adds exactly one code.
            ReturnCodeMsg = new List<string>();
            List<BarCodeDataModel> bardata = new List<BarCodeDataModel>();
            BarCodeDataModel model_bardata = null;
            List<CustomerCodeBySONoViewModel> listCustomerSO;
            CustomerCodeBySONoSearchModel customerSO;
            List<CustomerCodeByPONoViewModel> listCustomerPO;
            CustomerCodeByPONoSearchModel customerPO;
            List<SONo_ItemCode_UnitViewModel> listSONo;

            // A null list and an empty list both go to the else branch.
            if (listData != null && listData.Count > 0)
            {
                totalCount = listData.Count;
                foreach (SubmitDataModel item in listData)
                {
                    model_bardata = new BarCodeDataModel();

                    //Get Customer
                    if (item.TransactionSubCode == "20001" || item.TransactionSubCode == "10004" || item.TransactionSubCode == "20004" || item.TransactionSubCode == "10007" && item.CompanyCode == string.Empty)
                    {
                        customerSO = new CustomerCodeBySONoSearchModel();
                        customerSO.SONoCode = item.OrderNo;
                        if (dao.GetCustomerCodeBySONo(customerSO, out listCustomerSO) == 0)
                        {
                            if (listCustomerSO.Count > 0)
                            {
                                // Only the first match is used: if an SO number returns several
                                // rows, the CustomerCode of the first one wins.
                                item.CompanyCode = listCustomerSO[0].CustomerCode;
                            }
                            else
                            {
                                // When nothing matches, the company code is cleared rather than
                                // keeping the value that was sent.
                                item.CompanyCode = string.Empty;
                            }
                        }
                        else
                        {
                            // A failed lookup leaves CompanyCode as submitted and only marks the
                            // whole batch as failed.
                            bResult = false;
                        }
                    }
                    else if (item.TransactionSubCode == "10001" || item.TransactionSubCode == "20006")
                    {
                        customerPO = new CustomerCodeByPONoSearchModel();
                        customerPO.PONoCode = item.OrderNo;
                        if(dao.GetCustomerCodeByPONo(customerPO, out listCustomerPO) == 0)
                        {
                            if (listCustomerPO.Count > 0)
                            {
                                // For sub codes 10001 and 20006, the company code comes from
                                // SupplierCode of the first PO match.
                                item.CompanyCode = listCustomerPO[0].SupplierCode;
                            }
                            else
                            {
                                item.CompanyCode = string.Empty;
                            }
                        }
                        else
                        {
                            bResult = false;
                        }
                    }

                    //Get Unit
                    if (item.TransactionSubCode == "20001" || item.TransactionSubCode == "10001")
                    {
                        SONo_ItemCode_UnitSearchModel unitSONo = new SONo_ItemCode_UnitSearchModel();
                        unitSONo.SONoCode = item.OrderNo;
                        unitSONo.ItemCode = item.ItemCode;
                        unitSONo.UnitCode = item.Unit;
                        if (dao.GetSONoItemCodeUnit(unitSONo, out listSONo) == 0)
                        {
                            if (listSONo.Count > 0)
                            {
                                //Unit is on the SO line: keep it, and keep an earlier failure.
                            }
                            else
                            {
                                // If the order, item and unit do not match, the unit is blanked
                                // and the row is still sent with an empty Unit.
                                item.Unit = string.Empty;
                            }
                        }
                        else
                        {
                            bResult = false;
                        }
                    }

                    //Send data
                    model_bardata.TransactionSubCode = item.TransactionSubCode;
                    // Every field is copied, including the CompanyCode and Unit resolved just
                    // above, into the fresh BarCodeDataModel made for this row.
                    model_bardata.TransactionDate = item.TransactionDate;
                    model_bardata.ItemCode = item.ItemCode;
                    model_bardata.QualityStatus = item.QualityStatus;
                    model_bardata.Quantity = item.Quantity;
                    model_bardata.LOT = item.LOT;
                    model_bardata.WarehouseCode = item.WarehouseCode;
                    model_bardata.CompanyCode = item.CompanyCode;
                    model_bardata.DocumentNumber = item.DocumentNumber;
                    model_bardata.EmployeeCode = item.EmployeeCode;
                    model_bardata.InstructionNo = item.InstructionNo;
                    model_bardata.OperationCode = item.OperationCode;
                    model_bardata.LocationCode = item.LocationCode;
                    model_bardata.Status = item.Status;
                    model_bardata.OrderNo = item.OrderNo;
                    model_bardata.IsBOM = item.IsBOM;
                    model_bardata.ProductCode = item.ProductCode;
                    model_bardata.QualityStatusTo = item.QualityStatusTo;
                    model_bardata.WarehouseCodeTo = item.WarehouseCodeTo;
                    model_bardata.LocationCodeTo = item.LocationCodeTo;
                    model_bardata.OperationCodeTo = item.OperationCodeTo;
                    model_bardata.Unit = item.Unit;
                    model_bardata.Description = item.Description;
                    model_bardata.RelatedDocumentNo = item.RelatedDocumentNo;
                    model_bardata.UserID = item.UserID;
                    model_bardata.ScreenID = item.ScreenID;

                    bardata.Add(model_bardata);
                }
            }
            else
            {
                // At this point listData is null or empty, so totalCount is 0 either way, which
                // selects MSG_COM_036 below.
                totalCount = listData != null ? listData.Count : 0;
                bResult = false;
            }

            if (bResult)
            {
                foreach (var item in bardata)
                {
                    // Rows are inserted one call at a time. On the first nonzero result the loop
                    // stops; rows before it have already been sent and are left as the DAO wrote
                    // them.
                    if (dao.InsertBarCodeData(item) != 0)
                    {
                        bResult = false;
                        break;
                    }
                }
            }

            if (bResult)
            {
                ReturnCodeMsg.Add("MSG_COM_034");
                return 0;
            }
            else
            {
                // Worked example: an empty batch gives totalCount 0 and returns -1 with
                // MSG_COM_036. A batch of 3 where one lookup or insert fails gives totalCount 3
                // and returns -1 with MSG_COM_035.
                if (totalCount <= 0)
                {
                    ReturnCodeMsg.Add("MSG_COM_036"); //No Data need to upload.

                    return -1;
                }
                else
                {
                    ReturnCodeMsg.Add("MSG_COM_035");

                    return -1;
                }
            }
        }
    }
}
