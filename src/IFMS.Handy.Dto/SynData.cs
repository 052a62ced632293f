/*
 * Result shapes for the master data download. Each one extends an existing view model and adds
 * Password, IsLocked or UserID where the download query selects that extra column.
 */
namespace IFMS.Handy.Dto
{
    public class MCS_UserViewModel : LoginViewModel
    {
        public string Password { get; set; }
    }

    public class MCS_LocationViewModel : LocationViewModel
    {
        public bool IsLocked { get; set; }
    }

    public class MCS_UnitViewModel : UnitsViewModel
    {
    }

    public class MCS_WarehouseViewModel : WarehouseViewModel
    {
    }

    public class MCS_StatusViewModel : StatusViewModel
    {
    }

    public class MCS_EmployeesViewModel : Employee_CodeViewModel
    {
    }

    public class MCS_ScreenViewModel : ScreenDTO
    {
        public string UserID { get; set; }
    }
}
