/*
 * Search and result shapes for master data lookups: items, units, operations, customers, business
 * partners, statuses, function checklist entries and lot number settings. Each search model holds
 * the key bound to a query parameter, and each view model's property names match the columns a
 * query selects into it.
 */
namespace IFMS.Handy.Dto
{
    public class ItemSearchModel
    {
        public string ItemCode { get; set; }
    }

    public class ItemViewModel
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string Unit { get; set; }
    }

    public class UnitsSearchModel
    {
        public string UnitCode { get; set; }
    }

    public class UnitsViewModel
    {
        public string UnitCode { get; set; }
        public string UnitName { get; set; }
    }

    public class OperationSearchModel
    {
        public string OperationCode { get; set; }
    }

    public class OperationViewModel
    {
        public string OperationCode { get; set; }
        public string OperationName { get; set; }
    }

    public class CustomerSearchModel
    {
        public string CustomerCode { get; set; }
    }

    public class CustomerViewModel
    {
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Unlike CustomerViewModel it has no IsActive field, so these rows carry no activity flag.
    /// </summary>
    public class Customer_ActiveViewModel
    {
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
    }

    public class BusinessPartnerCodeSearchModel
    {
        public string BusinessPartnerCode { get; set; }
    }

    public class BusinessPartnerCodeViewModel
    {
        public string BusinessPartnerCode { get; set; }
        public string BusinessPartnerName { get; set; }
        public string CustomerType { get; set; }
    }

    public class BusinessPartnerCode_CustomerTypeSearchModel
    {
        public string CustomerType { get; set; }
    }

    /// <summary>
    /// Adds nothing: a partner looked up by customer type returns the same code, name and type as
    /// one looked up by code.
    /// </summary>
    public class BusinessPartnerCode_CustomerTypeViewModel : BusinessPartnerCodeViewModel
    {
    }

    public class StatusViewModel
    {
        public string StatusCode { get; set; }
        public string StatusName { get; set; }
    }

    public class FunctionChecklistDataViewModel
    {
        public string FunctionCode { get; set; }
        public string FunctionName { get; set; }
    }

    /// <summary>
    /// Filled from Common_Setting for one fixed SettingCode. This class and the next have the same
    /// two fields but stay separate result types for the two lot number settings.
    /// </summary>
    public class Setting_LotNo_PurchaseReceiptViewModel
    {
        public string SettingCode { get; set; }
        public string SettingValue { get; set; }
    }

    public class Setting_LotNo_PurchaseOrderReceiptViewModel
    {
        public string SettingCode { get; set; }
        public string SettingValue { get; set; }
    }
}
