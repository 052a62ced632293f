/*
 * Forwards sales order issue lookups and checks to a SalesOrderIssueDao created once per instance,
 * returning the DAO's int and out values as they are, with no logic of its own.
 */
using System.Collections.Generic;
using IFMS.Handy.DAL;
using IFMS.Handy.Dto;

namespace IFMS.Handy.BL
{
    public class SalesOrderIssueBl : ISalesOrderIssueBl
    {
        private readonly SalesOrderIssueDao dao;

        public SalesOrderIssueBl()
        {
            this.dao = new SalesOrderIssueDao();
        }

        /// <summary>
        /// GetSONo is overloaded. This form takes a filter and also returns an out bool, while the
        /// form below takes neither and only fills the list.
        /// </summary>
        public int GetSONo(SONoSearchModel model, out List<SONoViewModel> listSONo, out bool bResult)
        {
            return this.dao.GetSONo(model, out listSONo, out bResult);
        }

        public int GetSONo(out List<SONoViewModel> listSONo)
        {
            return this.dao.GetSONo(out listSONo);
        }

        public int GetCustomer(CustomerSearchModel model, out List<CustomerViewModel> listCustomer)
        {
            return this.dao.GetCustomer(model, out listCustomer);
        }

        public int GetItem_SO(Item_SOSearchModel model, out List<Item_SOViewModel> listItem_SO)
        {
            return this.dao.GetItem_SO(model, out listItem_SO);
        }

        /// <summary>
        /// CheckItem_SO reuses the Item_SO models from GetItem_SO and adds an out bool that the DAO
        /// sets.
        /// </summary>
        public int CheckItem_SO(Item_SOSearchModel model, out List<Item_SOViewModel> listItem_SO, out bool bResult)
        {
            return this.dao.CheckItem_SO(model, out listItem_SO, out bResult);
        }

        public int CheckLocationManager(LocationManagerSearchModel model, out List<LocationManagerViewModel> listLocationManager, out bool bResult)
        {
            return this.dao.CheckLocationManager(model, out listLocationManager, out bResult);
        }

        public int GetLocationLevelMax(LocationLevelMaxSearchModel model, out List<LocationLevelMaxViewModel> listLocationLevelMax)
        {
            return this.dao.GetLocationLevelMax(model, out listLocationLevelMax);
        }

        /// <summary>
        /// GetLotNo and CheckLotNo share LotNoSearchModel and LotNoViewModel, and the check adds
        /// only the out bool, so one model built by a caller can serve both calls.
        /// </summary>
        public int GetLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo)
        {
            return this.dao.GetLotNo(model, out listLotNo);
        }

        public int CheckLotNo(LotNoSearchModel model, out List<LotNoViewModel> listLotNo, out bool bResult)
        {
            return this.dao.CheckLotNo(model, out listLotNo, out bResult);
        }
    }
}
