/*
 * Drives the department page and its edit dialog as a user would, on a fresh database: listing,
 * paging and filtering by name, adding and renaming through the modal form, and deleting ticked
 * rows. The modal form is answered by actions queued with answer before the call that opens it,
 * and private handlers are reached by reflection through call.
 */
using calsalary.entity;
using calsalary.service;
using calsalary.util;
using Sunny.UI;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace calsalary.Tests
{
    public class DepartmentTests : TestDatabase
    {
        /// <summary>
        /// Column 2 of the grid holds the department name; names are returned in the order the grid
        /// shows them.
        /// </summary>
        private static string[] names(DepartmentControl page)
        {
            return field<UIDataGridView>(page, "departmentListGV").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
        }

        [Fact]
        public void listIsFilteredByNameAndPaged()
        {
            for (int i = 1; i <= 16; i++)
            {
                addDepartment("部门" + i);
            }
            DepartmentControl page = new DepartmentControl();
            page.Init();
            // Sixteen departments at fifteen rows a page leave one row for page 2.
            Assert.Equal(15, names(page).Length);
            field<UIPagination>(page, "departmentPagination").ActivePage = 2;
            Assert.Single(names(page));
            field<UITextBox>(page, "txtDepartmentName").Text = "部门1";
            // PerformClick does nothing on a button that cannot be selected, so the page must be
            // shown first.
            page.Show();
            page.Controls.OfType<UIButton>().First(b => b.Text == "查询").PerformClick();
            // The filter 部门1 matches 部门1 and 部门10 to 部门16, which is eight names.
            Assert.Equal(8, names(page).Length);
        }

        [Fact]
        public void addIsActiveWithItsTimes()
        {
            DepartmentControl page = new DepartmentControl();
            answer(form =>
            {
                field<UIButton>(form, "btnOK").PerformClick();
                Assert.Contains("部门名称不能为空", tips());
                field<UITextBox>(form, "departmentName").Text = "研发部";
                field<UITextBox>(form, "departmentDesc").Text = "写代码";
                field<UIButton>(form, "btnOK").PerformClick();
            });
            // A null entity opens the form for adding; the first OK with an empty name only raises
            // the tip, the second saves.
            call(page, "showEditForm", new object[] { null });
            Assert.Equal(new[] { "研发部" }, names(page));
            DepartmentEntity added = new DepartmentService().getEntityByName("研发部");
            Assert.Equal(1, added.DepartmentStatus);
            Assert.Equal("写代码", added.DepartmentDesc);
            Assert.NotNull(added.CreateTime);
            // A new department is stored with status 1 and with its update time equal to its
            // creation time.
            Assert.Equal(added.CreateTime, added.UpdateTime);
        }

        [Fact]
        public void editButtonRenamesTheDepartment()
        {
            long id = addDepartment("研发部");
            DepartmentControl page = new DepartmentControl();
            page.Init();
            UIDataGridView grid = field<UIDataGridView>(page, "departmentListGV");
            answer(form =>
            {
                field<UITextBox>(form, "departmentName").Text = "技术部";
                field<UIButton>(form, "btnOK").PerformClick();
            });
            // Simulates a click on the edit button cell of row 0, which opens the dialog answered
            // above.
            call(page, "departmentListGV_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["departmentRedactBtn"].Index, 0));
            Assert.Equal(new[] { "技术部" }, names(page));
            Assert.Equal("技术部", new DepartmentService().getEntityById(id).DepartmentName);
        }

        [Fact]
        public void deleteKeepsADepartmentThatHasActiveEmployees()
        {
            long kept = addDepartment("研发部");
            addDepartment("空部门");
            addEmployee("甲", kept, "1");
            DepartmentControl page = new DepartmentControl();
            page.Init();
            UIDataGridView grid = field<UIDataGridView>(page, "departmentListGV");
            grid.Rows[0].Cells[0].Value = true;
            grid.Rows[1].Cells[0].Value = true;
            answer(yes);
            // Both rows are ticked and the confirmation answered yes, yet only the department
            // without employees is removed and a tip names the one kept.
            call(page, "btDeleteDepartment_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "研发部" }, names(page));
            Assert.Contains("部门[研发部]还有员工，不能删除", tips());
            Assert.Equal(new[] { "研发部" }, new DepartmentService().getList().Select(d => d.DepartmentName));
        }
    }
}
