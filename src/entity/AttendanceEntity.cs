/*
 * Holds one attendance record for an employee: the date with its year and month, leave amounts,
 * deductions, allowances and bonus. AttendanceDb treats AttendanceStatus 1 as live and sets 2 on
 * delete. EmployeeName is not stored with the record; AttendanceDb fills it from the employee join
 * and leaves it out of inserts and updates. AttendanceDb's exclusion lists name these properties
 * as strings, so renaming one means changing those lists too.
 */
namespace calsalary.entity
{
    public class AttendanceEntity
    {

        private long attendanceId;

        private long employeeId;

        private string employeeName;

        /// <summary>
        /// Kept as text. AttendanceDb compares it as a string in its range filters and in the
        /// per-date count.
        /// </summary>
        private string attendanceDate;

        private double personLeave;

        private double personLeaveDiscount;

        private double annualLeave;

        private double adjustLeave;

        private double weddingLeave;

        private double laterAccount;

        private double laterDsicount;

        private double otherDiscount;

        private double sickLeave;

        private double bonus;

        private double sickLeaveDiscount;

        /// <summary>
        /// Year and month are kept as strings, separate from AttendanceDate, matching the string
        /// year and month that SalaryService.calTax receives.
        /// </summary>
        private string attendanceYear;

        private string attendanceMonth;

        private double mealAlloance;

        private double trafficAlloance;

        private double otherAlloance;

        private long attendanceStatus;

        public long AttendanceId { get => attendanceId; set => attendanceId = value; }
        public long EmployeeId { get => employeeId; set => employeeId = value; }
        public double PersonLeave { get => personLeave; set => personLeave = value; }
        public double PersonLeaveDiscount { get => personLeaveDiscount; set => personLeaveDiscount = value; }
        public double AnnualLeave { get => annualLeave; set => annualLeave = value; }
        public double AdjustLeave { get => adjustLeave; set => adjustLeave = value; }
        public double WeddingLeave { get => weddingLeave; set => weddingLeave = value; }
        public double LaterAccount { get => laterAccount; set => laterAccount = value; }
        public double LaterDsicount { get => laterDsicount; set => laterDsicount = value; }
        public double OtherDiscount { get => otherDiscount; set => otherDiscount = value; }
        public double SickLeave { get => sickLeave; set => sickLeave = value; }
        public double SickLeaveDiscount { get => sickLeaveDiscount; set => sickLeaveDiscount = value; }
        public double Bonus { get => bonus; set => bonus = value; }
        public string AttendanceDate { get => attendanceDate; set => attendanceDate = value; }
        public string EmployeeName { get => employeeName; set => employeeName = value; }
        public string AttendanceYear { get => attendanceYear; set => attendanceYear = value; }
        public string AttendanceMonth { get => attendanceMonth; set => attendanceMonth = value; }
        public double MealAlloance { get => mealAlloance; set => mealAlloance = value; }
        public double TrafficAlloance { get => trafficAlloance; set => trafficAlloance = value; }
        public double OtherAlloance { get => otherAlloance; set => otherAlloance = value; }
        public long AttendanceStatus { get => attendanceStatus; set => attendanceStatus = value; }
    }
}
