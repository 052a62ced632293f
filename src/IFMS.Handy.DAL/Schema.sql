-- IFMS Handy database schema (SQLite). Columns are named as the DTO properties; dates are ISO text.

CREATE TABLE MasterData_User (UserID TEXT PRIMARY KEY, UserName TEXT, Password TEXT, EmployeeCode TEXT);
CREATE TABLE MasterTran_Screen (UserID TEXT, ScreenID TEXT, ScreenName TEXT, PRIMARY KEY (UserID, ScreenID));
CREATE TABLE Factory_Employee (EmployeeCode TEXT PRIMARY KEY, EmployeeName TEXT, IsActive INTEGER DEFAULT 1);
CREATE TABLE MasterData_Item (ItemCode TEXT PRIMARY KEY, ItemName TEXT, Unit TEXT);
CREATE TABLE MasterData_Unit (UnitCode TEXT PRIMARY KEY, UnitName TEXT);
CREATE TABLE MasterData_Operation (OperationCode TEXT PRIMARY KEY, OperationName TEXT);
CREATE TABLE MasterData_Customer (CustomerCode TEXT PRIMARY KEY, CustomerName TEXT, IsActive INTEGER DEFAULT 1);
CREATE TABLE MasterData_BusinessPartner (BusinessPartnerCode TEXT PRIMARY KEY, BusinessPartnerName TEXT, CustomerType TEXT);
CREATE TABLE Common_Status (StatusCode TEXT PRIMARY KEY, StatusName TEXT);
CREATE TABLE Common_FunctionChecklist (FunctionCode TEXT PRIMARY KEY, FunctionName TEXT);
CREATE TABLE Common_Setting (SettingCode TEXT PRIMARY KEY, SettingValue TEXT);

CREATE TABLE MasterData_Warehouse (WarehouseCode TEXT PRIMARY KEY, WarehouseName TEXT, IsActive INTEGER DEFAULT 1);
CREATE TABLE MasterData_WarehouseManagement (WarehouseCode TEXT, LocationCode TEXT, LocationName TEXT, Level INTEGER DEFAULT 1,
    IsLocked INTEGER DEFAULT 0, PRIMARY KEY (WarehouseCode, LocationCode));
CREATE TABLE Item_Assign_Warehouse (ItemCode TEXT, WarehouseCode TEXT, LocationCode TEXT, PRIMARY KEY (ItemCode, WarehouseCode, LocationCode));
CREATE TABLE Warehouse_MasterLocationWiseStock (ItemCode TEXT, WarehouseCode TEXT, LocationCode TEXT, LOT TEXT, Quantity REAL,
    PRIMARY KEY (ItemCode, WarehouseCode, LocationCode, LOT));
CREATE TABLE MasterData_ItemLotNoResource (ItemCode TEXT, LOT TEXT, SupplierCode TEXT, PRIMARY KEY (ItemCode, LOT));

CREATE TABLE TransPurchaseOrder (PONo TEXT PRIMARY KEY, SupplierCode TEXT, PODate TEXT, Status TEXT, IsOutsource INTEGER DEFAULT 0);
CREATE TABLE TransPurchaseOrderDetail (PONo TEXT, ItemCode TEXT, Quantity REAL, Unit TEXT, PRIMARY KEY (PONo, ItemCode));
CREATE TABLE TransPurchaseOrderRouting (PONo TEXT, OperationCode TEXT, RoutingNo INTEGER, PRIMARY KEY (PONo, OperationCode));
CREATE TABLE TransSalesOrder (SONo TEXT PRIMARY KEY, CustomerCode TEXT, SODate TEXT, Status TEXT);
CREATE TABLE TransSalesOrderDetail (SONo TEXT, ItemCode TEXT, Quantity REAL, Unit TEXT, PRIMARY KEY (SONo, ItemCode, Unit));
CREATE TABLE Picking (PickingNo TEXT, SONo TEXT, ItemCode TEXT, Quantity REAL, PRIMARY KEY (PickingNo, ItemCode));
CREATE TABLE BOM (ProductCode TEXT, ItemCode TEXT, Quantity REAL, PRIMARY KEY (ProductCode, ItemCode));

CREATE TABLE TransProcurement (ID INTEGER PRIMARY KEY AUTOINCREMENT, DocumentNumber TEXT, TransactionType TEXT, OrderNo TEXT,
    CompanyCode TEXT, ItemCode TEXT, Quantity REAL, Unit TEXT, WarehouseCode TEXT, LocationCode TEXT, LOT TEXT, TransactionDate TEXT);
CREATE TABLE StockData (TransactionNo TEXT, TransactionSubCode TEXT, TransactionDate TEXT, ItemCode TEXT, WarehouseCode TEXT,
    LocationCode TEXT, LOT TEXT, Quantity REAL);

CREATE TABLE Management_CountSheetHeader (CountSheetNo TEXT PRIMARY KEY, WarehouseCode TEXT, CountDate TEXT, Status TEXT);
CREATE TABLE Management_CountSheetDetail (CountSheetNo TEXT, ItemCode TEXT, LocationCode TEXT, LOT TEXT, Quantity REAL,
    CountQuantity REAL, PRIMARY KEY (CountSheetNo, ItemCode, LocationCode, LOT));
CREATE TABLE INSTRUCTION_HEADER (InstructionNo TEXT PRIMARY KEY, ProductCode TEXT, Quantity REAL, Status TEXT);
CREATE TABLE INSTRUCTION_DETAIL (InstructionNo TEXT, ItemCode TEXT, OperationCode TEXT, PRIMARY KEY (InstructionNo, ItemCode, OperationCode));

CREATE TABLE BarCodeData (ID INTEGER PRIMARY KEY AUTOINCREMENT, TransactionSubCode TEXT, TransactionDate TEXT, ItemCode TEXT,
    QualityStatus TEXT, Quantity REAL, LOT TEXT, WarehouseCode TEXT, CompanyCode TEXT, DocumentNumber TEXT, EmployeeCode TEXT,
    InstructionNo TEXT, OperationCode TEXT, LocationCode TEXT, Status TEXT, OrderNo TEXT, IsBOM INTEGER, ProductCode TEXT,
    QualityStatusTo TEXT, WarehouseCodeTo TEXT, LocationCodeTo TEXT, OperationCodeTo TEXT, Unit TEXT, Description TEXT,
    RelatedDocumentNo TEXT, UserID TEXT, ScreenID TEXT);
