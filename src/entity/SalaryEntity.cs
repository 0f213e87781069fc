/*
 * Holds the stored salary result for one attendance record, linked by AttendanceId, which
 * SalaryService.getSalaryEntityById uses as its lookup key. It carries gross salary, taxable
 * salary, tax, final salary and the two base amounts.
 */
namespace calsalary.entity
{
    class SalaryEntity
    {
        private long salaryId;

        private long attendanceId;

        private double salary;

        private double taxSalay;

        private double tax;

        private double finalSalary;

        private double baseProvince;

        private double baseSocialSecruity;

        public long SalaryId { get => salaryId; set => salaryId = value; }
        public long AttendanceId { get => attendanceId; set => attendanceId = value; }
        public double Salary { get => salary; set => salary = value; }
        public double TaxSalay { get => taxSalay; set => taxSalay = value; }
        public double Tax { get => tax; set => tax = value; }
        public double FinalSalary { get => finalSalary; set => finalSalary = value; }
        public double BaseProvince { get => baseProvince; set => baseProvince = value; }
        public double BaseSocialSecruity { get => baseSocialSecruity; set => baseSocialSecruity = value; }
    }
}
