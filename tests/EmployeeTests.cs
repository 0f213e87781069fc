/*
 * Drives the employee page, its add and edit dialog, and the employee service on a fresh database:
 * paged and filtered listing, validation in the dialog, deletion of ticked rows, and the Excel
 * template, import and CSV export. Lists come newest first at fifteen rows a page, so the last
 * employee added heads page 1. Modal windows, file pickers and confirmations included, are
 * answered by actions queued with answer before the handler that opens them is invoked through
 * call. Imported and exported files live in the test's own folder.
 */
using calsalary.config;
using calsalary.entity;
using calsalary.service;
using calsalary.util;
using MiniExcelLibs;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace calsalary.Tests
{
    public class EmployeeTests : TestDatabase
    {
        /// <summary>
        /// Column 2 of the grid holds the employee name.
        /// </summary>
        private static List<string> names(EmployeeControl page)
        {
            return field<UIDataGridView>(page, "employeeListGV").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToList();
        }

        [Fact]
        public void listIsFilteredAndPaged()
        {
            long research = addDepartment("研发部");
            long sales = addDepartment("销售部");
            for (int i = 1; i <= 16; i++)
            {
                addEmployee("研发" + i, research, "r" + i);
            }
            addEmployee("销售1", sales, "s1");
            EmployeeControl page = new EmployeeControl();
            // The page fills its grid when constructed; no Init call is made here.
            Assert.Equal(15, names(page).Count);
            Assert.Equal("销售1", names(page)[0]);
            UIPagination pagination = field<UIPagination>(page, "employeePagination");
            // TotalCount counts all 17 rows while the grid shows only the 15 of page 1; page 2
            // then holds the two oldest rows.
            Assert.Equal(17, pagination.TotalCount);
            pagination.ActivePage = 2;
            Assert.Equal(new[] { "研发2", "研发1" }, names(page));

            field<UIComboBox>(page, "searchDepartmentId").SelectedValue = sales;
            call(page, "btnEmploy_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "销售1" }, names(page));
            // Blanking the combo's text drops the department filter, as the research rows coming
            // back show; the name 研发1 then matches 研发1 and 研发10 to 研发16, newest first.
            field<UIComboBox>(page, "searchDepartmentId").Text = "";
            field<UITextBox>(page, "textBoxName").Text = "研发1";
            call(page, "btnEmploy_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "研发16", "研发15", "研发14", "研发13", "研发12", "研发11", "研发10", "研发1" }, names(page));
        }

        [Fact]
        public void listFiltersByPhoneCardIdAndJoinDatesAndPagesByIndex()
        {
            long research = addDepartment("研发部");
            addEmployee("甲", research, "11");
            addEmployee("乙", research, "22");
            EmployeeService service = new EmployeeService();
            EmployeeEntity late = service.getEntityById(addEmployee("丙", research, "33"));
            late.JoinDate = "2025-01-10 00:00:00";
            service.updateEntityByid(late);
            // Every text condition starts empty, so each query below narrows by the one field it
            // sets.
            EmployQueryConditions all = new EmployQueryConditions { employeeName = "", phone = "", cardId = "", joinStartDate = "", joinEndDate = "" };
            EmployQueryConditions byPhone = all;
            // Phones are 1380000 followed by the card id, so 00022 appears only in 乙's 138000022.
            byPhone.phone = "00022";
            Assert.Equal("乙", service.getListLimit(byPhone).Single().EmployeeName);
            EmployQueryConditions byCard = all;
            // Card id 3 is contained only in 丙's 33.
            byCard.cardId = "3";
            Assert.Equal("丙", service.getListLimit(byCard).Single().EmployeeName);
            EmployQueryConditions byJoin = all;
            // Only 丙 was moved to 2025-01-10; the others joined on 2024-03-01, outside this range.
            byJoin.joinStartDate = "2025-01-01 00:00:00";
            byJoin.joinEndDate = "2025-01-10 23:59:59";
            Assert.Equal("丙", service.getListLimit(byJoin).Single().EmployeeName);
            EmployQueryConditions secondPage = all;
            // With offsize 1 the paged query is empty, while the same conditions with false as
            // second argument return all three rows.
            secondPage.offsize = 1;
            Assert.Empty(service.getListLimit(secondPage));
            Assert.Equal(3, service.getListLimit(secondPage, false).Count);
        }

        [Fact]
        public void addAsksForRatesThenAddsThroughTheDialog()
        {
            addDepartment("研发部");
            EmployeeControl page = new EmployeeControl();
            // Without saved rates the add button raises a modal first; answering No leaves no
            // AddEmployee window open.
            answer(form => form.DialogResult = DialogResult.No);
            call(page, "btnAddEmploy_Click", null, EventArgs.Empty);
            Assert.Empty(Application.OpenForms.OfType<AddEmployee>());

            setRates();
            answer(form =>
            {
                field<UITextBox>(form, "employeeName").Text = "王五";
                field<UIComboBox>(form, "departmentId").SelectedValue = new DepartmentService().getList()[0].DepartmentId;
                field<UITextBox>(form, "cardId").Text = "530102";
                field<UITextBox>(form, "phone").Text = "13333333333";
                // The picker's date is stored with a zero time, as the JoinDate assertion below
                // checks.
                field<UIDatePicker>(form, "joinDate").Text = "2025-02-03";
                field<UITextBox>(form, "salary").Text = "8000";
                field<UIButton>(form, "btnOK").PerformClick();
            });
            call(page, "btnAddEmploy_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "王五" }, names(page));
            EmployeeEntity added = new EmployeeService().getEmployeeByCardId("530102");
            // DepartmentName is never typed in the dialog; it comes back from the department
            // chosen by id.
            Assert.Equal("研发部", added.DepartmentName);
            Assert.Equal("2025-02-03 00:00:00", added.JoinDate);
            Assert.Equal(8000, added.Salary);
        }

        [Fact]
        public void dialogRefusesMissingValuesAndAnIdCardAnotherEmployeeHas()
        {
            long research = addDepartment("研发部");
            addEmployee("甲", research, "11");
            AddEmployee dialog = new AddEmployee(new EmployeeControl(), OparateType.add);
            field<UITextBox>(dialog, "employeeName").Text = "乙";
            field<UITextBox>(dialog, "cardId").Text = "11";
            field<UITextBox>(dialog, "phone").Text = "1";
            field<UITextBox>(dialog, "salary").Text = "1";
            // CheckData stops at the first problem: first the missing department, then the card id
            // 11 that 甲 already holds; nothing is saved either time.
            Assert.False((bool)call(dialog, "CheckData"));
            Assert.Contains("部门名称不能为空", tips());
            field<UIComboBox>(dialog, "departmentId").SelectedValue = research;
            Assert.False((bool)call(dialog, "CheckData"));
            Assert.Contains("身份证号已存在", tips());
            Assert.Single(new EmployeeService().getList());
        }

        [Fact]
        public void editButtonOpensTheEmployeeAndSavesTheChange()
        {
            setRates();
            long id = addEmployee("甲", addDepartment("研发部"), "11");
            EmployeeControl page = new EmployeeControl();
            UIDataGridView grid = field<UIDataGridView>(page, "employeeListGV");
            answer(form =>
            {
                Assert.Equal("11", field<UITextBox>(form, "cardId").Text);
                field<UITextBox>(form, "salary").Text = "9000";
                field<UIButton>(form, "btnOK").PerformClick();
            });
            // Simulates a click on the edit button of row 0; the dialog opens filled from that
            // employee, as the card id check inside the answer shows.
            call(page, "employeeListGV_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["employeeRedactBtn"].Index, 0));
            Assert.Equal(9000, new EmployeeService().getEntityById(id).Salary);
            // The grid is refreshed after saving, and its salary cell holds a double.
            Assert.Equal(9000.0, grid.Rows[0].Cells["cSalary"].Value);
        }

        [Fact]
        public void deleteRemovesTheTickedEmployeeOfThePageShown()
        {
            long research = addDepartment("研发部");
            long first = addEmployee("甲", research, "0");
            long last = 0;
            for (int i = 1; i <= 15; i++)
            {
                last = addEmployee("乙" + i, research, i.ToString());
            }
            EmployeeControl page = new EmployeeControl();
            // Sixteen employees shown newest first leave only the first one added, 甲, on page 2,
            // so ticking row 0 there marks 甲.
            field<UIPagination>(page, "employeePagination").ActivePage = 2;
            field<UIDataGridView>(page, "employeeListGV").Rows[0].Cells[0].Value = true;
            answer(yes);
            call(page, "btDeleteEmployee_Click", null, EventArgs.Empty);
            // Deletion keeps the row and sets its status to 2, while the newest employee, left
            // unticked, stays at 1.
            Assert.Equal(2, new EmployeeService().getEntityById(first).EmployeeStatus);
            Assert.Equal(1, new EmployeeService().getEntityById(last).EmployeeStatus);
        }

        [Fact]
        public void templateSavedFilledAndImported()
        {
            addDepartment("研发部");
            EmployeeControl page = new EmployeeControl();
            string template = Path.Combine(folder, "template.xlsx");
            answer(file(template));
            call(page, "btnGetTemplate_Click", null, EventArgs.Empty);
            IDictionary<string, object> header = MiniExcel.Query(template).First();
            // The template's header row, joined by commas, must equal the titles Config gives for
            // argument 1.
            Assert.Equal(Config.getCsvColumnTitle(1), string.Join(",", header.Values));

            var rows = new List<Dictionary<string, object>>();
            foreach (var name in new[] { "赵一", "钱二", "孙三" })
            {
                // The last phone is a number cell.
                object phone = rows.Count == 2 ? (object)13900000002 : "1390000000" + rows.Count;
                // Values line up with the header titles by position, so the header must not have
                // more than these eleven titles; the ninth value, 8000, is the one later read back
                // as BaseSocialSecurity.
                object[] values = { rows.Count + 1, name, "研发部", "工程师", "5301" + name.GetHashCode(), phone, new DateTime(2024, 5, 6), 10000, 8000, 0, 0 };
                rows.Add(header.Values.Select((title, i) => new { title, i }).ToDictionary(c => (string)c.title, c => values[c.i]));
            }
            string sheet = Path.Combine(folder, "employees.xlsx");
            MiniExcel.SaveAs(sheet, rows);
            // The file dialog comes first and a confirmation second, answered yes.
            answer(file(sheet), yes);
            call(page, "btnImportEmpData_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "孙三", "钱二", "赵一" }, names(page));
            EmployeeEntity last = new EmployeeService().getList()[0];
            Assert.Equal(8000, last.BaseSocialSecurity);
            // The numeric phone cell is imported as the same digits in text.
            Assert.Equal("13900000002", last.Phone);
        }

        [Fact]
        public void importRefusesASheetWithAnotherHeader()
        {
            string sheet = Path.Combine(folder, "wrong.xlsx");
            var row = new Dictionary<string, object>();
            foreach (string title in "编号,姓名,部门,职位,身份证,手机号,入职时间,工资,社保基数,公积金基数,专项附加扣除".Split(','))
            {
                row.Add(title, "x");
            }
            MiniExcel.SaveAs(sheet, new[] { row });
            answer(file(sheet));
            // The import is refused with a tip and no employee is stored.
            call(new EmployeeControl(), "btnImportEmpData_Click", null, EventArgs.Empty);
            Assert.Contains("内容与模板不一致,请确认好内容再导入", tips());
            Assert.Empty(new EmployeeService().getList());
        }

        [Fact]
        public void batchInsertCountsUnknownDepartmentsEmptyAndRepeatedIdCards()
        {
            addEmployee("已有", addDepartment("研发部"), "1");
            var list = new List<EmployeeEntity>
            {
                new EmployeeEntity { EmployeeName = "a", DepartmentName = "无此部门", CardId = "2" },
                new EmployeeEntity { EmployeeName = "b", DepartmentName = "研发部", CardId = "" },
                new EmployeeEntity { EmployeeName = "c", DepartmentName = "研发部", CardId = "1" },
                new EmployeeEntity { EmployeeName = "d", DepartmentName = "研发部", CardId = "3" },
                new EmployeeEntity { EmployeeName = "e", DepartmentName = "研发部", CardId = "3" }
            };
            // Of five rows, a names an unknown department and b has an empty card id, counted as
            // failures; c repeats the stored card id 1 and e repeats d's 3 from the same batch,
            // counted as repeats; only d is inserted.
            EmployBatchInsertResult result = new EmployeeService().batchInsertEmployees(list);
            Assert.Equal(5, result.totalCount);
            Assert.Equal(2, result.failCount);
            Assert.Equal(2, result.repeatCount);
            Assert.Equal(1, result.successCount);
            Assert.Equal(new[] { "d", "已有" }, new EmployeeService().getList().Select(e => e.EmployeeName));
        }

        [Fact]
        public void exportWritesTheListedEmployees()
        {
            long research = addDepartment("研发部");
            addEmployee("甲", research, "11");
            EmployeeService service = new EmployeeService();
            // The extra arguments set salary 10000, social base 8000 and fund base 6000, which
            // appear in the exported line together with the special discount 1000.
            EmployeeEntity second = service.getEntityById(addEmployee("乙", research, "22", 10000, 8000, 6000));
            second.SpecialDiscount = 1000;
            service.updateEntityByid(second);
            string csv = Path.Combine(folder, "employees.csv");
            answer(file(csv));
            call(new EmployeeControl(), "btnExportEmployeeData_Click", null, EventArgs.Empty);
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal(Config.getCsvColumnTitle(1), lines[0]);
            // The newest employee is written first; the position is empty, and the card id and
            // phone carry a leading tab character.
            Assert.Equal("2,乙,研发部,,\t22,\t138000022,2024-03-01 00:00:00,10000,8000,6000,1000", lines[1]);
            // One header line plus the two employees.
            Assert.Equal(3, lines.Length);
        }
    }
}
