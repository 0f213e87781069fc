/*
 * Builds the salary page: five filters, a query button, an export button, a grid and a pager.
 * getSalaryList runs each query twice with the same conditions, keeping the unpaged result in
 * _salaries for the page total and for export, and binding only the current page to the grid. The
 * pager's PageChanged handler stores the page and reloads; the query button and Init start a
 * reload by returning the pager to page 1. Export writes _salaries, so it reflects the last query,
 * not filter text edited since.
 */
using calsalary.config;
using calsalary.entity;
using calsalary.service;
using calsalary.util;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace calsalary
{
    /// <summary>
    /// 工资管理: the salaries filtered by name, phone, ID card and month range, in pages, and
    /// their export to CSV.
    /// </summary>
    public class SalaryControl : UIPage
    {
        private SalaryService salaryService = new SalaryService();
        private BindingSource salaryBind = new BindingSource();
        private int currentPageNo = 1;

        /// <summary>
        /// Unpaged result of the last query, for the pagination total and the export.
        /// </summary>
        private List<SalaryEntityM> _salaries;

        private UITextBox txtEmploy = new UITextBox();
        private UITextBox textBoxPhone = new UITextBox();
        private UITextBox textBoxCardId = new UITextBox();
        /// <summary>
        /// Both month pickers start at the current month and show yyyy-MM, which is the text passed
        /// to the query as the month range.
        /// </summary>
        private UIDatePicker SalaryStartDate = new UIDatePicker { DateFormat = "yyyy-MM", ShowType = UIDateType.YearMonth, Value = DateTime.Now };
        private UIDatePicker SalaryEndDate = new UIDatePicker { DateFormat = "yyyy-MM", ShowType = UIDateType.YearMonth, Value = DateTime.Now };
        private UIDataGridView salaryListGV = FormLayout.grid(
            new[] { "姓名", "部门", "时间", "薪水", "共计补助", "共计扣款", "奖金", "公积金", "社保", "税", "应税工资", "税后工资" },
            new[] { "EmployeeName", "Depart", "AttendanceDate", "Salary", "TotalAllowance", "TotalDiscount", "Bonus", "BaseProvince", "BaseSocialSecruity", "Tax", "TaxSalay", "FinalSalary" });
        private UIPagination salaryPagination = new UIPagination { Location = new Point(8, 520), Size = new Size(600, 35) };

        public SalaryControl()
        {
            this.Text = "工资管理";
            addFilter("姓名", txtEmploy, 8);
            addFilter("手机号", textBoxPhone, 168);
            addFilter("身份证", textBoxCardId, 328);
            addFilter("月份", SalaryStartDate, 488);
            addFilter("至", SalaryEndDate, 648);
            FormLayout.addButton(this, "查询", 810, (s, e) => salaryPagination.ActivePage = 1);
            FormLayout.addButton(this, "导出数据", 905, exportSalary_Click);
            Controls.Add(salaryListGV);
            salaryPagination.PageChanged += (sender, pagingSource, pageIndex, count) =>
            {
                currentPageNo = pageIndex;
                getSalaryList();
            };
            Controls.Add(salaryPagination);
        }

        public override void Init()
        {
            base.Init();
            salaryPagination.ActivePage = 1;
        }

        /// <summary>
        /// Each filter takes 160 pixels: a 50-wide label at x and a 100-wide control at x + 50, so
        /// the filter at 8 ends its control at 158 and the next label starts at 168.
        /// </summary>
        private void addFilter(string label, Control control, int x)
        {
            Controls.Add(new UILabel { Text = label, Location = new Point(x, 48), Size = new Size(50, 25) });
            control.Location = new Point(x + 50, 45);
            control.Size = new Size(100, 29);
            Controls.Add(control);
        }

        public void getSalaryList()
        {
            SalaryQueryConditions conditions = new SalaryQueryConditions
            {
                offsize = (currentPageNo - 1) * Config.getPageSize(),
                employeeName = txtEmploy.Text,
                phone = textBoxPhone.Text,
                cardId = textBoxCardId.Text,
                attendanceStartDate = SalaryStartDate.Text,
                attendanceEndDate = SalaryEndDate.Text
            };
            // All matching rows, across every page; the grid gets only the paged query below.
            _salaries = salaryService.getList(conditions, false);
            salaryPagination.TotalCount = _salaries.Count;
            salaryPagination.PageSize = Config.getPageSize();
            salaryBind.Clear();
            foreach (SalaryEntityM salary in salaryService.getList(conditions, true))
            {
                salaryBind.Add(salary);
            }
            salaryListGV.DataSource = salaryBind;
        }

        private void exportSalary_Click(object sender, EventArgs e)
        {
            // Null before the first query and empty when the last query found nothing; either way
            // there is nothing to export.
            if (_salaries == null || _salaries.Count == 0)
            {
                ShowErrorTip("您要导出的数据不存在！");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog
            {
                Title = "请选择您要保存文件的路径",
                InitialDirectory = Config.getInitialDirectory(),
                FileName = "工资 - " + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv",
                Filter = "表格/Excel格式|*.csv"
            };
            // Only an OK from the dialog writes the file; cancelling leaves everything as it was.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                salaryService.export(sfd.FileName, _salaries);
                ShowInfoNotifier("导出成功");
            }
        }
    }
}
