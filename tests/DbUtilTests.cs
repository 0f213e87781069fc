/*
 * Exercises the data layer through the service classes on a fresh database per test. It covers
 * lookups that find no row, sums over an empty month, updates that must skip some properties,
 * updates keyed on a column other than the primary id, and deletion by a list of ids. Each fact
 * builds rows with the TestDatabase helpers or the services and reads them back through new
 * service instances.
 */
using calsalary.db;
using calsalary.entity;
using calsalary.service;
using System.Collections;
using System.Collections.Generic;
using Xunit;

namespace calsalary.Tests
{
    public class DbUtilTests : TestDatabase
    {
        [Fact]
        public void noRowGivesNewEntityAndSumOverNoRowsLeavesZero()
        {
            // With no config row saved, the key lookup still returns an entity, only with a null
            // Content, and a missing department name yields an entity whose id is 0.
            Assert.Null(new ConfigService().getEntityByKey("proportion").Content);
            Assert.Equal(0, new DepartmentService().getEntityByName("none").DepartmentId);
            // Employee 1 has no salary rows for 2026-05, so both sums come back as 0 rather than
            // failing.
            SumSalary sum = new SalaryDb().getLastMonIncome(1, "2026", "05");
            Assert.Equal(0, sum.LastMonthSumSalary);
            Assert.Equal(0, sum.LastMonthSumTax);
        }

        [Fact]
        public void excludedPropertiesAreNeitherInsertedNorUpdated()
        {
            long departmentId = addDepartment("研发部");
            long id = addEmployee("张三", departmentId, "110");
            EmployeeEntity employee = new EmployeeService().getEntityById(id);
            Assert.Equal("研发部", employee.DepartmentName);
            // DepartmentName is read through the employee, but writing it back must not rename the
            // department, while Salary on the same entity is saved.
            employee.DepartmentName = "改名";
            employee.Salary = 30000;
            Assert.Equal(1, new EmployeeService().updateEntityByid(employee));
            Assert.Equal("研发部", new DepartmentService().getEntityById(departmentId).DepartmentName);
            Assert.Equal(30000, new EmployeeService().getEntityById(id).Salary);
        }

        [Fact]
        public void updateByIdMatchesAColumnThatIsNotTheId()
        {
            ConfigService configService = new ConfigService();
            configService.save(new ConfigEntity { Key = "a", Content = "1" });
            configService.save(new ConfigEntity { Key = "b", Content = "2" });
            // Saving key a a second time replaces its content instead of adding another row for a.
            configService.save(new ConfigEntity { Key = "a", Content = "3" });
            Assert.Equal("3", configService.getEntityByKey("a").Content);
            Assert.Equal("2", configService.getEntityByKey("b").Content);

            SalaryService salaryService = new SalaryService();
            salaryService.addSalary(new SalaryEntity { AttendanceId = 7, Salary = 100 });
            salaryService.addSalary(new SalaryEntity { AttendanceId = 8, Salary = 200 });
            SalaryEntity salary = salaryService.getSalaryEntityById(8);
            // SalaryId is set to 99 on purpose: the update still hits the row of attendance 8,
            // while row 7 and the stored SalaryId 2 stay as they were, so the match is on
            // AttendanceId.
            salary.SalaryId = 99;
            salary.Salary = 250;
            Assert.Equal(1, salaryService.updateEntity(salary));
            Assert.Equal(100, salaryService.getSalaryEntityById(7).Salary);
            Assert.Equal(250, salaryService.getSalaryEntityById(8).Salary);
            Assert.Equal(2, salaryService.getSalaryEntityById(8).SalaryId);
        }

        [Fact]
        public void updateByIdsChangesOnlyTheListedIds()
        {
            long departmentId = addDepartment("研发部");
            long first = addEmployee("甲", departmentId, "1");
            long second = addEmployee("乙", departmentId, "2");
            long third = addEmployee("丙", departmentId, "3");
            // Only the first and third ids are listed, so the count is 2 and the second employee
            // is the one left in the list.
            Assert.Equal(2, new EmployeeService().deleteEmployees(new List<long> { first, third }));
            List<EmployeeEntity> left = new EmployeeService().getList();
            Assert.Equal(second, Assert.Single(left).EmployeeId);
        }
    }
}
