/*
 * Declares seven parameterless downloads, each returning an int and filling a list of one view
 * model type through an out parameter, so the caller cannot narrow the rows.
 */
using IFMS.Handy.Dto;
using System.Collections.Generic;

namespace IFMS.Handy.BL
{
    public interface ISynDataBl
    {
        int GetMCS_User(out List<MCS_UserViewModel> listMCS_User);
        int GetMCS_Location(out List<MCS_LocationViewModel> listMCS_Location);
        int GetMCS_Unit(out List<MCS_UnitViewModel> listMCS_Unit);
        int GetMCS_Warehouse(out List<MCS_WarehouseViewModel> listMCS_Warehouse);
        int GetMCS_Status(out List<MCS_StatusViewModel> listMCS_Status);
        int GetMCS_Employees(out List<MCS_EmployeesViewModel> lstMCS_Employees);
        int GetMCS_Screen(out List<MCS_ScreenViewModel> lstMCS_Screen);

    }
}
