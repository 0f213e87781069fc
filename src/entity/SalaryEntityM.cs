/*
 * Row shape for salary listings: a salary record combined with the employee name, department and
 * attendance date, plus the deduction, allowance and bonus figures behind it. SalaryService.export
 * writes name, date, salary, the allowance, deduction and bonus totals, the two base amounts, tax,
 * taxable salary and final salary. Depart and the individual deduction fields are not written to
 * the file.
 */
using System;

namespace calsalary.entity
{
    class SalaryEntityM
    {
        /// <summary>
        /// SalaryDb.getSalayList returns lists of this type, which SalaryService.getList passes on.
        /// </summary>
        private long salaryId;

        private string employeeName;

        private string depart;
        
        private String attendanceDate;
        // 查到勤扣款
        private double laterDsicount;
        // 个人请假扣款
        private double personLeaveDiscount;
        //病假扣款
        private double sickLeaveDiscount;
        //其他扣款(资产》五险一金等)
        private double otherDiscount;

        private double salary;

        /// <summary>
        /// Written by export under the taxable salary column.
        /// </summary>
        private double taxSalay;

        private double tax;

        /// <summary>
        /// Written by export under the after-tax salary column.
        /// </summary>
        private double finalSalary;

        private double baseProvince;

        private double baseSocialSecruity;

        //扣款合计
        private double totalDiscount;
        //补助合计
        private double totalAllowance;
        //奖金合计
        private double bonus;

        public long SalaryId { get => salaryId; set => salaryId = value; }
        public string EmployeeName { get => employeeName; set => employeeName = value; }
        public string Depart { get => depart; set => depart = value; }
        public string AttendanceDate { get => attendanceDate; set => attendanceDate = value; }
        public double LaterDsicount { get => laterDsicount; set => laterDsicount = value; }
        public double OtherDiscount { get => otherDiscount; set => otherDiscount = value; }
        public double Salary { get => salary; set => salary = value; }
        public double TaxSalay { get => taxSalay; set => taxSalay = value; }
        public double Tax { get => tax; set => tax = value; }
        public double FinalSalary { get => finalSalary; set => finalSalary = value; }
        public double BaseProvince { get => baseProvince; set => baseProvince = value; }
        public double BaseSocialSecruity { get => baseSocialSecruity; set => baseSocialSecruity = value; }
        public double PersonLeaveDiscount { get => personLeaveDiscount; set => personLeaveDiscount = value; }
        public double SickLeaveDiscount { get => sickLeaveDiscount; set => sickLeaveDiscount = value; }
        public double TotalDiscount { get => totalDiscount; set => totalDiscount = value; }
        public double TotalAllowance { get => totalAllowance; set => totalAllowance = value; }
        public double Bonus { get => bonus; set => bonus = value; }
    }
}
