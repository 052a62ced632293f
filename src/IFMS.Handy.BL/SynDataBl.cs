/*
 * Supplies lists of users, locations, units, warehouses, statuses, employees and screens by
 * forwarding each call to a SynDataDao made in the constructor. None of the methods takes a search
 * model, so each returns whatever rows the DAO selects. The int and out list come back unchanged.
 */
using System.Collections.Generic;

using IFMS.Handy.Dto;
using IFMS.Handy.DAL;

namespace IFMS.Handy.BL
{
    /// <summary>
    /// The syn data Bl.
    /// </summary>
    public class SynDataBl : ISynDataBl
    {
        /// <summary>
        /// The field is readonly and set once in the constructor, so all calls on one instance
        /// share this DAO.
        /// </summary>
        private readonly SynDataDao dao;

        public SynDataBl()
        {
            this.dao = new SynDataDao();
        }
        /// <summary>
        /// GetMCS_User and GetMCS_Employees return different view model types, so user and employee
        /// lists come from separate calls.
        /// </summary>
        public int GetMCS_User(out List<MCS_UserViewModel> listMCS_User)
        {
            return dao.GetMCS_User(out listMCS_User);
        }
        public int GetMCS_Location(out List<MCS_LocationViewModel> listMCS_Location)
        {
            return dao.GetMCS_Location(out listMCS_Location);
        }
        public int GetMCS_Unit(out List<MCS_UnitViewModel> listMCS_Unit)
        {
            return dao.GetMCS_Unit(out listMCS_Unit);
        }
        public int GetMCS_Warehouse(out List<MCS_WarehouseViewModel> listMCS_Warehouse)
        {
            return dao.GetMCS_Warehouse(out listMCS_Warehouse);
        }
        public int GetMCS_Status(out List<MCS_StatusViewModel> listMCS_Status)
        {
            return dao.GetMCS_Status(out listMCS_Status);
        }
        public int GetMCS_Employees(out List<MCS_EmployeesViewModel> lstMCS_Employees)
        {
            return this.dao.GetMCS_Employees(out lstMCS_Employees);
        }

        public int GetMCS_Screen(out List<MCS_ScreenViewModel> lstMCS_Screen)
        {
            return this.dao.GetMCS_Screen(out lstMCS_Screen);
        }
    }
}
