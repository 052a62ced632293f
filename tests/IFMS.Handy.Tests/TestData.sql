INSERT INTO MasterData_User VALUES ('U01', 'Anna', 'pw1', 'E01'), ('U02', 'Ben', 'pw2', 'E02');
INSERT INTO MasterTran_Screen VALUES ('U01', 'S01', 'Receipt'), ('U01', 'S02', 'Issue'), ('U02', 'S03', 'Stocktaking');
INSERT INTO Factory_Employee VALUES ('E01', 'Anna Berg', 1), ('E02', 'Ben Cole', 0);
INSERT INTO MasterData_Item VALUES ('IT01', 'Bolt', 'PCS'), ('IT02', 'Nut', 'PCS'), ('PR01', 'Frame', 'SET');
INSERT INTO MasterData_Unit VALUES ('PCS', 'Pieces'), ('SET', 'Set');
INSERT INTO MasterData_Operation VALUES ('OP10', 'Cutting'), ('OP20', 'Welding');
INSERT INTO MasterData_Customer VALUES ('C01', 'Acme', 1), ('C02', 'Old Co', 0);
INSERT INTO MasterData_BusinessPartner VALUES ('BP01', 'Acme', 'CUSTOMER'), ('BP02', 'Steel Ltd', 'SUPPLIER'), ('BP03', 'Metal Inc', 'SUPPLIER');
INSERT INTO Common_Status VALUES ('CLOSED', 'Closed'), ('OPEN', 'Open');
INSERT INTO Common_FunctionChecklist VALUES ('F01', 'Lot check'), ('F02', 'Location check');
INSERT INTO Common_Setting VALUES ('LotNo_PurchaseReceipt', 'AUTO'), ('LotNo_PurchaseOrderReceipt', 'MANUAL');
INSERT INTO MasterData_Warehouse VALUES ('WH1', 'Main', 1), ('WH2', 'Spare', 1), ('WH3', 'Closed', 0);
INSERT INTO MasterData_WarehouseManagement VALUES ('WH1', 'A-01', 'Rack A1', 1, 0), ('WH1', 'A-02', 'Rack A2', 3, 1), ('WH2', 'B-01', 'Rack B1', 2, 0);
INSERT INTO Item_Assign_Warehouse VALUES ('IT01', 'WH1', 'A-01'), ('IT02', 'WH1', 'A-01'), ('IT01', 'WH2', 'B-01'), ('PR01', 'WH2', 'B-01');
INSERT INTO Warehouse_MasterLocationWiseStock VALUES ('IT01', 'WH1', 'A-01', 'L1', 10), ('IT01', 'WH1', 'A-02', 'L2', 5), ('IT01', 'WH2', 'B-01', 'L3', 7), ('IT01', 'WH1', 'A-01', 'L0', 0);
INSERT INTO MasterData_ItemLotNoResource VALUES ('IT01', 'L1', 'BP02'), ('IT01', 'L2', 'BP03');
INSERT INTO TransPurchaseOrder VALUES ('PO1', 'BP02', '2026-12-01', 'OPEN', 0), ('PO2', 'BP03', '2026-12-05', 'CLOSED', 1);
INSERT INTO TransPurchaseOrderDetail VALUES ('PO1', 'IT01', 100, 'PCS'), ('PO1', 'IT02', 50, 'PCS'), ('PO2', 'PR01', 4, 'SET');
INSERT INTO TransPurchaseOrderRouting VALUES ('PO2', 'OP10', 1), ('PO2', 'OP20', 2);
INSERT INTO TransSalesOrder VALUES ('SO1', 'C01', '2026-12-02', 'OPEN'), ('SO2', 'C02', '2026-12-06', 'OPEN');
INSERT INTO TransSalesOrderDetail VALUES ('SO1', 'IT01', 20, 'PCS'), ('SO1', 'IT02', 30, 'PCS'), ('SO2', 'PR01', 1, 'SET');
INSERT INTO Picking VALUES ('PK1', 'SO1', 'IT01', 20), ('PK1', 'SO1', 'IT02', 30);
INSERT INTO BOM VALUES ('PR01', 'IT01', 4), ('PR01', 'IT02', 8);
INSERT INTO TransProcurement (DocumentNumber, TransactionType, OrderNo, CompanyCode, ItemCode, Quantity, Unit, WarehouseCode, LocationCode, LOT, TransactionDate)
VALUES ('GR1', 'SOI', 'SO1', 'C01', 'IT01', 20, 'PCS', 'WH1', 'A-01', 'L1', '2026-12-03'), ('GR1', 'SOI', 'SO1', 'C01', 'IT02', 30, 'PCS', 'WH1', 'A-01', 'L1', '2026-12-03'),
       ('GR2', 'SI', 'SO1', 'C01', 'IT01', 5, 'PCS', 'WH1', 'A-01', 'L1', '2026-12-04');
INSERT INTO StockData VALUES ('T1', '10001', '2026-12-01', 'IT01', 'WH1', 'A-01', 'L1', 10), ('T1', '10001', '2026-12-01', 'IT02', 'WH1', 'A-01', 'L1', 3),
       ('T2', '20001', '2026-12-02', 'IT01', 'WH1', 'A-01', 'L1', -2);
INSERT INTO Management_CountSheetHeader VALUES ('CS1', 'WH1', '2026-12-10', 'OPEN'), ('CS2', 'WH1', '2026-12-10', 'CLOSED');
INSERT INTO Management_CountSheetDetail VALUES ('CS1', 'IT01', 'A-01', 'L1', 10, NULL), ('CS1', 'IT02', 'A-01', 'L1', 3, NULL);
INSERT INTO INSTRUCTION_HEADER VALUES ('IN1', 'PR01', 4, 'OPEN');
INSERT INTO INSTRUCTION_DETAIL VALUES ('IN1', 'IT01', 'OP10'), ('IN1', 'IT01', 'OP20'), ('IN1', 'IT02', 'OP20');
