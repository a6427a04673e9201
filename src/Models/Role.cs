/*
 * A role row whose RoleName matches a CrmContext role constant.
 */
namespace CRMSolution.Models
{
    public class Role
    {
        public int RoleId { get; set; }
        public string RoleName { get; set; }
    }
}
