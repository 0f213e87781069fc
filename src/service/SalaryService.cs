/*
 * Computes monthly income tax on cumulative earnings, passes salary rows to and from SalaryDb, and
 * exports listing rows to CSV. calTax asks SalaryDb for the employee's accumulated salary and tax
 * from earlier months of the year and adds the current month's salary. It then taxes the total by
 * bracket and subtracts the tax already counted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using calsalary.db;
using calsalary.entity;
using calsalary.util;

namespace calsalary.service
{
    class SalaryService
    {
        AttendanceService attendanceService;
        EmployeeService employeeService;
        SalaryDb salaryDb;
        public SalaryService()
        {
            attendanceService = new AttendanceService();
            employeeService = new EmployeeService();
            salaryDb = new SalaryDb();
        }
        /// <summary>
        /// 》根据用户Id;算一年的累计入息
        ///  往年收税》正常表sum本年1月到上个月
        ///  今年收税》正常表sum本年1月到上个月
        /// 累计入息 =上个月上个月总收入+本月总收入；
        /// SAD = SAE * 税率 - 速算扣除金
        /// 税后工资 = 应税工资 - 税
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="attendanceYear"></param>
        /// <param name="attendanceMonth"></param>
        /// <param name="curMonSalary">这个月的工资</param>
        /// <returns></returns>
        public double calTax(int employeeId, String attendanceYear,   String attendanceMonth, double curMonSalary)
        {
            SumSalary sumSalary = salaryDb.getLastMonIncome(employeeId, attendanceYear, attendanceMonth);
            double lastMonSumSalary = sumSalary.LastMonthSumSalary;
            double lastMonSumTax = sumSalary.LastMonthSumTax;
            //累计工资
            double SAE = lastMonSumSalary + curMonSalary;
            double tax = 0;
            // There are seven brackets on the cumulative total: 3% up to 36000, 10% to 144000, 20%
            // to 300000, 25% to 420000, 30% to 660000, 35% to 960000 and 45% above. Each bracket's
            // base is the full tax up to that bracket's floor. A total of 0 or less matches no
            // branch, and tax stays 0.
            if(SAE <= 36000 && SAE > 0)
            {
                tax = Math.Round(SAE * 0.03 - lastMonSumTax, 2);
            }
            else if(SAE > 36000 && SAE <= 144000)
            {
                // 1080 is 36000 * 0.03, and 11880 is 1080 + 108000 * 0.1. For example, 20000
                // earned before with 600 tax already counted, plus 30000 this month, gives SAE
                // 50000 and tax 1080 + 14000 * 0.1 - 600 = 1880.
                tax = Math.Round(Math.Round (1080 + (SAE - 36000) * 0.1 - lastMonSumTax,3),2);
            }
            else if(SAE > 144000 && SAE <= 300000)
            {
                // 43080 below is 11880 + 156000 * 0.2, 73080 is 43080 + 120000 * 0.25, 145080 is
                // 73080 + 240000 * 0.3 and 250080 is 145080 + 300000 * 0.35.
                tax = Math.Round( 11880 + (SAE - 144000) * 0.2 - lastMonSumTax ,2);
            }
            else if (SAE > 300000 && SAE <= 420000)
            {
                tax = Math.Round(43080  + (SAE - 300000) * 0.25 - lastMonSumTax ,2);
            }
            else if (SAE > 420000 && SAE <= 660000)
            {
                tax = Math.Round(73080 + (SAE - 420000) * 0.3 - lastMonSumTax,2);
            }
            else if (SAE > 660000 && SAE <= 960000)
            {
                tax = Math.Round(145080  + (SAE - 660000) * 0.35 - lastMonSumTax,2);
            }
            else if (SAE > 960000)
            {
                tax = Math.Round( 250080 +(SAE - 960000) * 0.45 - lastMonSumTax,2);
            }
            return tax;
        }
        public int addSalary(SalaryEntity entity)
        {
            return salaryDb.addSalary(entity);
        }
        public List<SalaryEntityM> getList(SalaryQueryConditions conditions, bool isPaging = true)
        {
            return salaryDb.getSalayList(conditions, isPaging);
        }
        /// <summary>
        /// Looks the row up by attendance id, the key that links a salary row to one attendance
        /// row.
        /// </summary>
        public SalaryEntity getSalaryEntityById(long attendanceId)
        {
            return salaryDb.GetSalaryById(attendanceId);
        }
        public int updateEntity(SalaryEntity entity)
        {
            return salaryDb.updateEntityById(entity);
        }

        public void export(string filePath, List<SalaryEntityM> list)
        {

            // Creates the parent directory when missing and overwrites any existing file. The file
            // path is also printed to the console.
            FileInfo fileInfo = new FileInfo(filePath);
            Console.WriteLine(filePath);
            if (!fileInfo.Directory.Exists)
            {
                // 创建文件夹
                fileInfo.Directory.Create();

            }
            StreamWriter streamWriter = new StreamWriter(new FileStream(filePath, FileMode.Create, FileAccess.Write), Encoding.Default);
            // The header names eleven columns in order: name, date, salary, total allowance, total
            // deduction, bonus, provident fund, social security, tax, taxable salary and after-tax
            // salary. Each row writes the matching fields in that order and ends with an extra
            // comma.
            var header = "姓名,时间,薪水,共计补助,共计扣款,奖金,公积金,社保,税,应税工资,税后工资";
            streamWriter.WriteLine(header);

            foreach (var entity in list)
            {
                var context = entity.EmployeeName + "," + entity.AttendanceDate + "," + entity.Salary + ","+ entity.TotalAllowance + "," +
                    entity.TotalDiscount + "," + entity.Bonus + "," + entity.BaseProvince + "," +
                    entity.BaseSocialSecruity + "," + entity.Tax + "," + entity.TaxSalay + "," +
                    entity.FinalSalary + ",";
                streamWriter.WriteLine(context);
            }
            // Close flushes the buffered rows and releases the file.
            streamWriter.Close();
        }
    }
}
