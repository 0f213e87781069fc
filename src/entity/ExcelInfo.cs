/*
 * Row shape for employee spreadsheet data. Most columns, salary and the fund bases included, are
 * kept as strings rather than numbers.
 */
namespace calsalary.entity
{
    public class ExcelInfo
    {
        public int Id { get; set; }
        public int EmployeeName { get; set; }
        public string DepartmentName { get; set; }
        public string Title { get; set; }
        public string CardId { get; set; }
        public string Phone { get; set; }
        public string JoinDate { get; set; }
        public string Salary { get; set; }
        public string BaseProvidentFund { get; set; }
        public string BaseSocialSecurity { get; set; }
    }
}
