/*
 * Parameter and result shapes for purchase order lookups: order lists, headers, details, status,
 * supplier, operations and routing, and outsourcing orders with their items. Several view models
 * extend another to add one field, so a detail row with a name or a header with an outsource flag
 * keeps the base fields. Search models hold the values bound as query parameters. The PONo_Status,
 * Supplier_FollowPONo and PONo_Outsource shapes are filled by the receipt and issue DAOs.
 */
using System;

namespace IFMS.Handy.Dto
{
    public class POListViewModel
    {
        public string PONo { get; set; }
        public string SupplierCode { get; set; }
        public DateTime PODate { get; set; }
        public string Status { get; set; }
    }

    public class POByNoSearchModel
    {
        public string PONo { get; set; }
    }

    /// <summary>
    /// Adds the outsource flag to the list fields, so one header carries everything a list row
    /// does.
    /// </summary>
    public class POByNoViewModel : POListViewModel
    {
        public bool IsOutsource { get; set; }
    }

    public class PODetailByNoSearchModel
    {
        public string PONo { get; set; }
    }

    public class PODetailByNoViewModel
    {
        public string PONo { get; set; }
        public string ItemCode { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
    }

    public class POStatusSearchModel
    {
        public string PONo { get; set; }
    }

    public class POStatusViewModel
    {
        public string PONo { get; set; }
        public string Status { get; set; }
        public string StatusName { get; set; }
    }

    public class PONo_StatusSearchModel
    {
        public string Status { get; set; }
    }

    public class PONo_StatusViewModel
    {
        public string PONo { get; set; }
        public string SupplierCode { get; set; }
        public string Status { get; set; }
    }

    public class TransPurchaseOrderNoListSearchModel
    {
        public DateTime PODate { get; set; }
    }

    public class TransPurchaseOrderNoListViewModel
    {
        public string PONo { get; set; }
        public string SupplierCode { get; set; }
    }

    public class SupplierFollowPONoSearchModel
    {
        public string PONo { get; set; }
    }

    public class SupplierFollowPONoViewModel
    {
        public string PONo { get; set; }
        public string SupplierCode { get; set; }
    }

    /// <summary>
    /// Supplier_FollowPONo and SupplierFollowPONo differ only by name, since the derived pair adds
    /// no members.
    /// </summary>
    public class Supplier_FollowPONoSearchModel : SupplierFollowPONoSearchModel
    {
    }

    public class Supplier_FollowPONoViewModel : SupplierFollowPONoViewModel
    {
    }

    public class Item_FollowPOSearchModel
    {
        public string PONo { get; set; }
    }

    /// <summary>
    /// Detail fields plus the item name.
    /// </summary>
    public class Item_FollowPOViewModel : PODetailByNoViewModel
    {
        public string ItemName { get; set; }
    }

    /// <summary>
    /// The order number property here is named PONoCode, not PONo, and the result carries
    /// SupplierCode.
    /// </summary>
    public class CustomerCodeByPONoSearchModel
    {
        public string PONoCode { get; set; }
    }

    public class CustomerCodeByPONoViewModel
    {
        public string SupplierCode { get; set; }
    }

    public class OperationByPONoSearchModel
    {
        public string PONo { get; set; }
    }

    public class OperationByPONoViewModel
    {
        public string PONo { get; set; }
        public string OperationCode { get; set; }
        public string OperationName { get; set; }
    }

    public class OperationRoutingSearchModel
    {
        public string PONo { get; set; }
    }

    public class OperationRoutingViewModel
    {
        public string PONo { get; set; }
        public string OperationCode { get; set; }
        public int RoutingNo { get; set; }
    }

    public class OperationIssueSearchModel
    {
        public string PONo { get; set; }
        public string OperationCode { get; set; }
    }

    /// <summary>
    /// Adds the routing number to the operation fields for one order and operation.
    /// </summary>
    public class OperationIssueViewModel : OperationByPONoViewModel
    {
        public int RoutingNo { get; set; }
    }

    /// <summary>
    /// GetPONo_Outsource passes a new instance, so SupplierCode is left null in that call.
    /// </summary>
    public class PONo_OutsourceSearchModel
    {
        public string SupplierCode { get; set; }
    }

    public class PONo_OutsourceViewModel
    {
        public string PONo { get; set; }
        public string SupplierCode { get; set; }
        public DateTime PODate { get; set; }
    }

    public class Item_PONoOutsourceSearchModel
    {
        public string PONo { get; set; }
    }

    public class Item_PONoOutsourceViewModel
    {
        public string PONo { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal Quantity { get; set; }
    }

    public class ItemList4OutsourceIssueSearchModel
    {
        public string PONo { get; set; }
    }

    /// <summary>
    /// Each row carries both a ProductCode and an ItemCode, with a decimal Quantity, for one order
    /// number.
    /// </summary>
    public class ItemList4OutsourceIssueViewModel
    {
        public string PONo { get; set; }
        public string ProductCode { get; set; }
        public string ItemCode { get; set; }
        public decimal Quantity { get; set; }
    }
}
