/*
 * Tests the salary page on a fresh database: listing rows that show department and attendance
 * values, paging, filtering by employee name and month range, and the CSV export. Each salary row
 * is made through addSalary, which adds an attendance month first and ties the salary to it.
 */
using calsalary.entity;
using calsalary.service;
using Sunny.UI;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace calsalary.Tests
{
    public class SalaryTests : TestDatabase
    {
        /// <summary>A salary row on an attendance month of the employee.</summary>
        private static void addSalary(long employeeId, string month, double finalSalary)
        {
            AttendanceService attendanceService = new AttendanceService();
            attendanceService.addAttendance(new AttendanceEntity { EmployeeId = employeeId, AttendanceDate = month, MealAlloance = 100, OtherDiscount = 50 });
            // getLastId is read right after the attendance is added so the salary row points at
            // that attendance.
            new SalaryService().addSalary(new SalaryEntity { AttendanceId = attendanceService.getLastId(), Salary = 20000, TaxSalay = 12000, Tax = 360, FinalSalary = finalSalary });
        }

        private static SalaryControl pageOf(string start, string end)
        {
            SalaryControl page = new SalaryControl();
            field<UIDatePicker>(page, "SalaryStartDate").Text = start;
            field<UIDatePicker>(page, "SalaryEndDate").Text = end;
            // The month range is set before Init, which fills the grid, so the first load already
            // uses it.
            page.Init();
            return page;
        }

        [Fact]
        public void listIsFilteredAndPaged()
        {
            long department = addDepartment("研发部");
            for (int i = 1; i <= 16; i++)
            {
                // Employee 16 alone is in April; each final salary equals the employee's index.
                addSalary(addEmployee("员工" + i, department, i.ToString()), i == 16 ? "2026-04" : "2026-05", i);
            }
            SalaryControl page = pageOf("2026-04", "2026-05");
            UIDataGridView grid = field<UIDataGridView>(page, "salaryListGV");
            Assert.Equal(15, grid.Rows.Count);
            Assert.Equal("研发部", grid.Rows[0].Cells[1].Value);
            // Cells 4 and 5 show the attendance meal allowance 100 and other deduction 50 as
            // doubles.
            Assert.Equal(100.0, grid.Rows[0].Cells[4].Value);
            Assert.Equal(50.0, grid.Rows[0].Cells[5].Value);
            field<UIPagination>(page, "salaryPagination").ActivePage = 2;
            Assert.Equal("员工16", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
            field<UITextBox>(page, "txtEmploy").Text = "员工1";
            field<UIDatePicker>(page, "SalaryEndDate").Text = "2026-04";
            page.Show();
            page.Controls.OfType<UIButton>().First(b => b.Text == "查询").PerformClick();
            // 员工1 matches 员工1 and 员工10 to 员工16 by name, but with the range ending in 2026-04 only
            // 员工16 remains.
            Assert.Equal("员工16", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[0].Value);
        }

        [Fact]
        public void exportWritesTheListedSalaries()
        {
            addSalary(addEmployee("甲", addDepartment("研发部"), "1"), "2026-05", 16640);
            string csv = Path.Combine(folder, "salary.csv");
            answer(file(csv));
            call(pageOf("2026-05", "2026-05"), "exportSalary_Click", null, EventArgs.Empty);
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal("姓名,时间,薪水,共计补助,共计扣款,奖金,公积金,社保,税,应税工资,税后工资", lines[0]);
            // The row lists salary 20000, subsidies 100, deductions 50, zero bonus, fund and
            // social insurance, tax 360, taxable 12000 and final 16640, and ends with a trailing
            // comma.
            Assert.Equal("甲,2026-05,20000,100,50,0,0,0,360,12000,16640,", lines[1]);
        }
    }
}
