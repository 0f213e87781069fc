/*
 * Holds one employee row, with pay bases and a department link; EmployeeStatus 1 is live and 2 is
 * soft-deleted. DepartmentName comes from the department join in EmployDb and is excluded on
 * insert and update.
 */
namespace calsalary.entity
{
    public class EmployeeEntity
    {

        private long employeeId;

        private string phone;

        /// <summary>
        /// Bulk import rejects a blank card id and treats a live employee with the same card id as
        /// a repeat.
        /// </summary>
        private string cardId;

        private double salary;

        /// <summary>
        /// Compared as text in EmployDb's join-date range filter.
        /// </summary>
        private string joinDate;

        private string title;

        private long isFormat;

        private double baseProvidentFund;

        private double baseSocialSecurity;

        private double specialDiscount;


        private long employeeStatus;

        /// <summary>
        /// Links to department.DepartmentId. The inner joins in EmployDb hide employees whose
        /// department row is missing.
        /// </summary>
        private long departmentId;

        private string departmentName;

        private string employeeName;

        public long EmployeeId { get => employeeId; set => employeeId = value; }
        public string EmployeeName { get => employeeName; set => employeeName = value; }
        public string Phone { get => phone; set => phone = value; }
        public string CardId { get => cardId; set => cardId = value; }
        public double Salary { get => salary; set => salary = value; }
        public string JoinDate { get => joinDate; set => joinDate = value; }
        public string Title { get => title; set => title = value; }
        public long IsFormat { get => isFormat; set => isFormat = value; }
        public double BaseProvidentFund { get => baseProvidentFund; set => baseProvidentFund = value; }
        public double BaseSocialSecurity { get => baseSocialSecurity; set => baseSocialSecurity = value; }
        public double SpecialDiscount { get => specialDiscount; set => specialDiscount = value; }
        public long EmployeeStatus { get => employeeStatus; set => employeeStatus = value; }
        public long DepartmentId { get => departmentId; set => departmentId = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
    }
}
