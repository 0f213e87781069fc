/*
 * Builds the department page: a name filter, query, add and delete buttons, a grid with a tick
 * column and an edit button column, and a pager. Every reload goes through getDepartmentList,
 * which the pager's PageChanged handler calls after storing the page number; the query button and
 * Init start one by setting the active page to 1. The grid is bound to departmentBind and row
 * indexes are used to look entities up in it, so grid rows and the binding list must stay in the
 * same order. AddDepartment calls getDepartmentList back after saving.
 */
using calsalary.config;
using calsalary.entity;
using calsalary.service;
using calsalary.util;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace calsalary
{
    /// <summary>
    /// 部门管理: the departments filtered by name, in pages, with add, edit and delete.
    /// </summary>
    public class DepartmentControl : UIPage
    {
        private DepartmentService departmentService = new DepartmentService();
        private BindingSource departmentBind = new BindingSource();
        /// <summary>
        /// One-based page number last reported by the pager, used to compute the query offset.
        /// </summary>
        private int currentPageNo = 1;

        private UITextBox txtDepartmentName = new UITextBox { Location = new Point(90, 45), Size = new Size(150, 29) };
        private UIDataGridView departmentListGV = FormLayout.grid(new[] { "ID", "部门名称", "描述", "创建时间" },
            new[] { "DepartmentId", "DepartmentName", "DepartmentDesc", "CreateTime" });
        private UIPagination departmentPagination = new UIPagination { Location = new Point(8, 520), Size = new Size(600, 35) };

        public DepartmentControl()
        {
            this.Text = "部门管理";
            Controls.Add(new UILabel { Text = "部门名称", Location = new Point(8, 48), Size = new Size(80, 25) });
            Controls.Add(txtDepartmentName);
            // The query button only sets the pager to page 1; the reload itself comes from the
            // PageChanged handler.
            FormLayout.addButton(this, "查询", 260, (s, e) => departmentPagination.ActivePage = 1);
            FormLayout.addButton(this, "新增部门", 355, (s, e) => showEditForm(null));
            FormLayout.addButton(this, "删除", 450, btDeleteDepartment_Click);
            // The tick column comes first and is the only one the user can change.
            departmentListGV.Columns.Insert(0, new DataGridViewCheckBoxColumn { HeaderText = "选择", Width = 50 });
            // Button cells hold no value, so NullValue supplies their caption; the column's Name
            // is what the click handler tests for.
            departmentListGV.Columns.Add(new DataGridViewButtonColumn { Name = "departmentRedactBtn", HeaderText = "操作", FlatStyle = FlatStyle.Flat, DefaultCellStyle = { NullValue = "编辑" } });
            departmentListGV.CellContentClick += departmentListGV_CellContentClick;
            Controls.Add(departmentListGV);
            departmentPagination.PageChanged += (sender, pagingSource, pageIndex, count) =>
            {
                currentPageNo = pageIndex;
                getDepartmentList();
            };
            Controls.Add(departmentPagination);
        }

        public override void Init()
        {
            base.Init();
            // Each time the page is initialised the pager goes back to page 1, reloading with the
            // current filter text.
            departmentPagination.ActivePage = 1;
        }

        public void getDepartmentList()
        {
            // offsize is the number of rows to skip: page 3 with a page size of 20 skips 40.
            DepartmentQueryConditions conditions = new DepartmentQueryConditions
            {
                offsize = (currentPageNo - 1) * Config.getPageSize(),
                departmentName = txtDepartmentName.Text
            };
            // The unpaged list is fetched only for its count; the paged list below supplies the
            // rows shown.
            departmentPagination.TotalCount = departmentService.getDepartmentList(conditions, false).Count;
            departmentPagination.PageSize = Config.getPageSize();
            // Clearing and refilling the same BindingSource keeps grid row indexes equal to
            // departmentBind indexes for the click and delete handlers.
            departmentBind.Clear();
            foreach (DepartmentEntity department in departmentService.getDepartmentList(conditions, true))
            {
                departmentBind.Add(department);
            }
            departmentListGV.DataSource = departmentBind;
        }

        private void showEditForm(DepartmentEntity department)
        {
            // The dialog is modal and disposed on close; the reload after a save is triggered from
            // inside it.
            using (AddDepartment form = new AddDepartment(this, department))
            {
                form.ShowDialog();
            }
        }

        private void departmentListGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; clicks in other columns, including the tick column,
            // are ignored here.
            if (e.RowIndex >= 0 && departmentListGV.Columns[e.ColumnIndex].Name == "departmentRedactBtn")
            {
                showEditForm((DepartmentEntity)departmentBind[e.RowIndex]);
            }
        }

        /// <summary>
        /// Deletes the ticked departments; one that still has active employees is kept, and the
        /// user is told so.
        /// </summary>
        private void btDeleteDepartment_Click(object sender, EventArgs e)
        {
            // EndEdit commits a tick that is still being edited, so a box the user has just
            // clicked is counted.
            departmentListGV.EndEdit();
            List<DepartmentEntity> selected = new List<DepartmentEntity>();
            foreach (DataGridViewRow row in departmentListGV.Rows)
            {
                // Comparing through true.Equals treats an untouched cell, whose value is null, as
                // unticked.
                if (true.Equals(row.Cells[0].Value))
                {
                    selected.Add((DepartmentEntity)departmentBind[row.Index]);
                }
            }
            if (selected.Count == 0)
            {
                ShowWarningTip("请选择您要删除的部门");
                return;
            }
            if (MessageBox.Show("您确定要删除选中的部门吗？", "确定", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            List<DepartmentEntity> kept = departmentService.deleteDepartments(selected);
            // The list is reloaded before reporting so the deleted rows disappear even when some
            // departments were kept.
            getDepartmentList();
            if (kept.Count > 0)
            {
                ShowWarningTip("部门[" + string.Join(",", kept.Select(d => d.DepartmentName)) + "]还有员工，不能删除", 3000);
                return;
            }
            ShowInfoNotifier("删除成功");
        }
    }
}
