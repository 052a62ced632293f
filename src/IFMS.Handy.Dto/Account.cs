/*
 * Parameter and result shapes for login and employee lookups: search models carry the values bound
 * to query parameters, and view models receive the selected columns.
 */
namespace IFMS.Handy.Dto
{
    public class LoginSearchModel
    {
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public class LoginViewModel
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string EmployeeCode { get; set; }
    }

    /// <summary>
    /// Adds nothing, so the online login reuses the same user ID and password fields.
    /// </summary>
    public class LoginOnlineSearchModel : LoginSearchModel
    {
    }

    public class LoginOnlineViewModel : LoginViewModel
    {
    }

    public class ScreenDTO
    {
        public string ScreenID { get; set; }
        public string ScreenName { get; set; }
    }

    public class EmployeeSearchModel
    {
        public string EmployeeCode { get; set; }
    }

    public class EmployeeViewModel
    {
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public bool IsActive { get; set; }
    }

    public class Employee_CodeSearchModel
    {
        public string EmployeeCode { get; set; }
    }

    /// <summary>
    /// Lacks IsActive because the query that fills it already keeps only active employees.
    /// </summary>
    public class Employee_CodeViewModel
    {
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
    }
}
