/*
 * Parameter and result shapes for stock transactions: document and item lookups, the data a
 * handheld submits, count sheets, instruction numbers and BOM components. SubmitDataModel is the
 * single wide shape for posting a transaction. It holds source fields beside matching To fields,
 * plus the document, order, user and screen the posting belongs to. Count sheet models look a
 * sheet up by number, warehouse and status, then list its item, location and lot rows with their
 * counts.
 */
using System;

namespace IFMS.Handy.Dto
{
    public class DocumentNumberBySOI_SISearchModel
    {
        public string OrderNo { get; set; }
        public string CompanyCode { get; set; }
    }

    public class DocumentNumberBySOI_SIViewModel
    {
        public string DocumentNumber { get; set; }
        public string TransactionType { get; set; }
    }

    public class ItemByTransSOI_SISearchModel
    {
        public string DocumentNumber { get; set; }
    }

    public class ItemByTransSOI_SIViewModel
    {
        public int ID { get; set; }
        public string DocumentNumber { get; set; }
        public string ItemCode { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
        public string LOT { get; set; }
    }

    public class TransactionDetailByIDSearchModel
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// Extends a document's item row with its type, order, company, warehouse, location and date,
    /// so one lookup by ID returns the full line.
    /// </summary>
    public class TransactionDetailByIDViewModel : ItemByTransSOI_SIViewModel
    {
        public string TransactionType { get; set; }
        public string OrderNo { get; set; }
        public string CompanyCode { get; set; }
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
        public DateTime TransactionDate { get; set; }
    }

    public class Item_TransactionNoSearchModel
    {
        public string TransactionNo { get; set; }
        public string OrderNo { get; set; }
        public string TransactionType { get; set; }
        public string CompanyCode { get; set; }
    }

    public class Item_TransactionNoViewModel
    {
        public string TransactionNo { get; set; }
        public string TransactionSubCode { get; set; }
        public string ItemCode { get; set; }
        public string WarehouseCode { get; set; }
        public string LocationCode { get; set; }
        public string LOT { get; set; }
        public decimal Quantity { get; set; }
    }

    /// <summary>
    /// The To fields pair with QualityStatus, WarehouseCode, LocationCode and OperationCode, so one
    /// record can name both a source and a target.
    /// </summary>
    public class SubmitDataModel
    {
        public string TransactionSubCode { get; set; }
        public DateTime TransactionDate { get; set; }
        public string ItemCode { get; set; }
        public string QualityStatus { get; set; }
        public decimal Quantity { get; set; }
        public string LOT { get; set; }
        public string WarehouseCode { get; set; }
        public string CompanyCode { get; set; }
        public string DocumentNumber { get; set; }
        public string EmployeeCode { get; set; }
        public string InstructionNo { get; set; }
        public string OperationCode { get; set; }
        public string LocationCode { get; set; }
        public string Status { get; set; }
        public string OrderNo { get; set; }
        public bool IsBOM { get; set; }
        public string ProductCode { get; set; }
        public string QualityStatusTo { get; set; }
        public string WarehouseCodeTo { get; set; }
        public string LocationCodeTo { get; set; }
        public string OperationCodeTo { get; set; }
        public string Unit { get; set; }
        public string Description { get; set; }
        public string RelatedDocumentNo { get; set; }
        public string UserID { get; set; }
        public string ScreenID { get; set; }
    }

    /// <summary>
    /// Adds no members, so barcode data has exactly the submit fields.
    /// </summary>
    public class BarCodeDataModel : SubmitDataModel
    {
    }

    public class CountSheetModel
    {
        public string CountSheetNo { get; set; }
        public string Status { get; set; }
    }

    public class CountSheetDetailModel
    {
        public string CountSheetNo { get; set; }
        public string ItemCode { get; set; }
        public string LocationCode { get; set; }
        public string LOT { get; set; }
        public decimal CountQuantity { get; set; }
    }

    public class GetCountSheetNoSearchModel
    {
        public string CountSheetNo { get; set; }
        public string WarehouseCode { get; set; }
        public string Status { get; set; }
    }

    public class GetCountSheetNoViewModel
    {
        public string CountSheetNo { get; set; }
        public string WarehouseCode { get; set; }
        public DateTime CountDate { get; set; }
        public string Status { get; set; }
    }

    public class ItemCodeByCountSheetSearchModel
    {
        public string CountSheetNo { get; set; }
    }

    public class ItemCodeByCountSheetViewModel
    {
        public string CountSheetNo { get; set; }
        public string ItemCode { get; set; }
        public string LocationCode { get; set; }
        public string LOT { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// Nullable, unlike Quantity, so a row can hold no count value while still showing its
        /// quantity.
        /// </summary>
        public decimal? CountQuantity { get; set; }
    }

    /// <summary>
    /// Its four keys match the fields of CountSheetDetailModel, which the result type extends, so a
    /// hit returns that same detail record.
    /// </summary>
    public class DataExist_CountSheetSearchModel
    {
        public string CountSheetNo { get; set; }
        public string ItemCode { get; set; }
        public string LocationCode { get; set; }
        public string LOT { get; set; }
    }

    public class DataExist_CountSheetViewModel : CountSheetDetailModel
    {
    }

    public class CheckInstructionNoModel
    {
        public string InstructionNo { get; set; }
        public string ProductCode { get; set; }
        public decimal Quantity { get; set; }
        public string Status { get; set; }
    }

    public class GetItemCodeInstructionNoModel
    {
        public string InstructionNo { get; set; }
        public string ItemCode { get; set; }
    }

    /// <summary>
    /// Adds the operation code and name to the instruction number and item.
    /// </summary>
    public class GetOperationCodeInstructionNoModel : GetItemCodeInstructionNoModel
    {
        public string OperationCode { get; set; }
        public string OperationName { get; set; }
    }

    /// <summary>
    /// Serves as both the parameter and the result of the BOM queries. GetItemComponentFromBOM
    /// binds only ProductCode. GetNeedQtyComponentFromBOM binds ProductCode, ItemCode and Quantity.
    /// It returns Quantity as the BOM's per-product figure and NeedQuantity as that figure times
    /// the requested quantity: a BOM quantity of 2 with a requested 50 gives a NeedQuantity of 100.
    /// </summary>
    public class GetItemComponentFromBOMModel
    {
        public string ProductCode { get; set; }
        public string ItemCode { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// The plain component query does not select this column.
        /// </summary>
        public decimal NeedQuantity { get; set; }
    }
}
