/*
 * Runs a sample session against the database file named on the command line. It signs in with the
 * given user ID and password, prints that user's screens and the warehouses, then uploads one
 * fixed scan into the first warehouse listed. Exit code 2 means the wrong number of arguments.
 * Exit code 1 means sign-in failed, no warehouse was found, or the upload returned nonzero. Exit
 * code 0 means the upload returned 0.
 */
using System;
using System.Collections.Generic;
using IFMS.Handy.BL;
using IFMS.Handy.DAL;
using IFMS.Handy.Dto;

namespace IFMS.Handy.Example
{
    /// <summary>
    /// Signs a user in, lists the user's screens and the warehouses, and uploads one scan.
    /// Usage: IFMS.Handy.Example DATABASE USER_ID PASSWORD
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: IFMS.Handy.Example DATABASE USER_ID PASSWORD");
                return 2;
            }
            // ConnectionString is a static field on BaseDao, and the queries in this document read
            // it, so it must be set before the first call. For example, "shop.db" yields "Data
            // Source=shop.db".
            BaseDao.ConnectionString = "Data Source=" + args[0];

            var common = new CommonBl();
            // The same model is passed again to GetScreen below, which filters by its UserID.
            var login = new LoginOnlineSearchModel { UserID = args[1], Password = args[2] };
            // Both the return code and the user are checked, so a call that returns 0 without a
            // user still counts as failure.
            if (common.GetLoginOnline(login, out LoginOnlineViewModel user) != 0 || user == null)
            {
                Console.WriteLine("Sign-in failed.");
                return 1;
            }
            Console.WriteLine("Signed in: " + user.UserID + " (" + user.UserName + ")");

            common.GetScreen(login, out List<ScreenDTO> screens);
            foreach (var screen in screens)
            {
                Console.WriteLine("Screen: " + screen.ScreenID + " " + screen.ScreenName);
            }

            new SynDataBl().GetMCS_Warehouse(out List<MCS_WarehouseViewModel> warehouses);
            foreach (var warehouse in warehouses)
            {
                Console.WriteLine("Warehouse: " + warehouse.WarehouseCode + " " + warehouse.WarehouseName);
            }
            if (warehouses.Count == 0)
            {
                Console.WriteLine("No warehouse to upload a scan into.");
                return 1;
            }

            // Only the warehouse, user and employee come from the database; the other fields are
            // fixed sample values.
            var scan = new SubmitDataModel
            {
                TransactionSubCode = "30001",
                TransactionDate = DateTime.Now,
                ItemCode = "ITEM-001",
                Quantity = 1,
                WarehouseCode = warehouses[0].WarehouseCode,
                UserID = user.UserID,
                EmployeeCode = user.EmployeeCode,
            };
            int result = new SubmitDataBl().SubmitData(new List<SubmitDataModel> { scan }, out List<string> messages);
            Console.WriteLine("Upload: " + result + " " + string.Join(" ", messages));
            // Any nonzero upload result becomes exit code 1.
            return result == 0 ? 0 : 1;
        }
    }
}
