/*
 * Reads whole master tables for the handheld download. Each method runs one fixed query with no
 * parameters, so it passes null as the parameter model and fills a list of MCS_ view models whose
 * property names match the selected columns. The methods are independent of each other and need no
 * call order.
 */
using System.Collections.Generic;
using IFMS.Handy.Dto;

namespace IFMS.Handy.DAL
{
    /// <summary>
    /// The master data that the handhelds download.
    /// </summary>
    public class SynDataDao : BaseDao
    {
        public int GetMCS_User(out List<MCS_UserViewModel> listMCS_User)
        {
            // Password is selected because MCS_UserViewModel adds it to the login fields.
            return Query("SELECT UserID, UserName, Password, EmployeeCode FROM MasterData_User ORDER BY UserID", null, out listMCS_User);
        }

        public int GetMCS_Location(out List<MCS_LocationViewModel> listMCS_Location)
        {
            return Query("SELECT WarehouseCode, LocationCode, LocationName, Level, IsLocked FROM MasterData_WarehouseManagement ORDER BY WarehouseCode, LocationCode", null, out listMCS_Location);
        }

        public int GetMCS_Unit(out List<MCS_UnitViewModel> listMCS_Unit)
        {
            return Query("SELECT UnitCode, UnitName FROM MasterData_Unit ORDER BY UnitCode", null, out listMCS_Unit);
        }

        public int GetMCS_Warehouse(out List<MCS_WarehouseViewModel> listMCS_Warehouse)
        {
            // Inactive warehouses are kept and carry their IsActive flag, unlike the employee
            // query below.
            return Query("SELECT WarehouseCode, WarehouseName, IsActive FROM MasterData_Warehouse ORDER BY WarehouseCode", null, out listMCS_Warehouse);
        }

        public int GetMCS_Status(out List<MCS_StatusViewModel> listMCS_Status)
        {
            return Query("SELECT StatusCode, StatusName FROM Common_Status ORDER BY StatusCode", null, out listMCS_Status);
        }

        public int GetMCS_Employees(out List<MCS_EmployeesViewModel> lstMCS_Employees)
        {
            // Only active employees come down, so the view model needs no IsActive field.
            return Query("SELECT EmployeeCode, EmployeeName FROM Factory_Employee WHERE IsActive = 1 ORDER BY EmployeeCode", null, out lstMCS_Employees);
        }

        public int GetMCS_Screen(out List<MCS_ScreenViewModel> lstMCS_Screen)
        {
            return Query("SELECT UserID, ScreenID, ScreenName FROM MasterTran_Screen ORDER BY UserID, ScreenID", null, out lstMCS_Screen);
        }
    }
}
