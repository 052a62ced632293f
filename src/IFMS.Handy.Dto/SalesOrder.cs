/*
 * Parameter and result shapes for sales order lookups: order lists, headers, details, item and
 * customer lookups, picking issues and the item check of the sales order issue screen. Search
 * models hold the values bound as query parameters, and view models mirror the selected columns.
 */
using System;

namespace IFMS.Handy.Dto
{
    public class SOListViewModel
    {
        public string SONo { get; set; }
        public string CustomerCode { get; set; }
        public string ItemCode { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
    }

    public class SONoSearchModel
    {
        public string SONo { get; set; }
    }

    public class SONoViewModel
    {
        public string SONo { get; set; }
        public string CustomerCode { get; set; }
        public DateTime SODate { get; set; }
        public string Status { get; set; }
    }

    public class SODetailByNoSearchModel
    {
        public string SONo { get; set; }
    }

    public class SODetailByNoViewModel
    {
        public string SONo { get; set; }
        public string ItemCode { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
    }

    public class TransSalesOrderNoListSearchModel
    {
        public DateTime SODate { get; set; }
    }

    public class TransSalesOrderNoListViewModel
    {
        public string SONo { get; set; }
        public string CustomerCode { get; set; }
    }

    public class ItemCodeBySONoSearchModel
    {
        public string SONo { get; set; }
    }

    public class ItemCodeBySONoViewModel
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
    }

    /// <summary>
    /// Uses SONoCode rather than SONo for the order number, as CustomerCodeBySONoSearchModel below
    /// also does.
    /// </summary>
    public class SONo_ItemCode_UnitSearchModel
    {
        public string SONoCode { get; set; }
        public string ItemCode { get; set; }
        public string UnitCode { get; set; }
    }

    public class SONo_ItemCode_UnitViewModel : SODetailByNoViewModel
    {
    }

    public class CustomerCodeBySONoSearchModel
    {
        public string SONoCode { get; set; }
    }

    public class CustomerCodeBySONoViewModel
    {
        public string CustomerCode { get; set; }
    }

    public class PickingIssueBySONoSearchModel
    {
        public string SONo { get; set; }
    }

    public class PickingIssueBySONoViewModel
    {
        public string PickingNo { get; set; }
        public string SONo { get; set; }
        public string ItemCode { get; set; }
        public decimal Quantity { get; set; }
    }

    /// <summary>
    /// GetItem_SO binds only SONo, while CheckItem_SO binds both, so ItemCode matters only for the
    /// check.
    /// </summary>
    public class Item_SOSearchModel
    {
        public string SONo { get; set; }
        public string ItemCode { get; set; }
    }

    /// <summary>
    /// Matches the columns of the item query: the detail fields plus ItemName. ItemName comes from
    /// a left join, so it can be null when an item has no master row.
    /// </summary>
    public class Item_SOViewModel : SODetailByNoViewModel
    {
        public string ItemName { get; set; }
    }
}
