/*
 * Holds the accumulated salary and tax totals. SalaryService.calTax adds this month's salary to
 * the salary total and subtracts the tax total from its result.
 */
namespace calsalary.entity
{
     class SumSalary
    {
        double lastMonthSumSalary;
        double lastMonthSumTax;

        public double LastMonthSumSalary { get => lastMonthSumSalary; set => lastMonthSumSalary = value; }
        public double LastMonthSumTax { get => lastMonthSumTax; set => lastMonthSumTax = value; }
    }
}
