/*
 * Handles the actions of the employee page. It writes a one-row sample spreadsheet as an import
 * template and exports the rows held in _list to CSV through employeeService. It deletes the
 * employees whose first-column check box is ticked and then reloads them with getEmployeeList. It
 * opens an edit dialog from a button column, but only after proportion settings and at least one
 * department are found, and it fills a department combo box.
 */
using calsalary.config;
using MiniExcelLibs;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using calsalary.entity;
using calsalary.service;
using calsalary.util;

namespace calsalary
{
    public partial class EmployeeControl : UIPage
    {
        /// <summary>
        /// 员工数据导出模板
        /// </summary>
        private void btnGetTemplate_Click(object sender, EventArgs e)
        {
            //实例化一个文件对话框
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Title = "请选择您要保存文件的路径",
                InitialDirectory = Config.getInitialDirectory(),
                FileName = "员工数据模板" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx",
                Filter = "表格/Excel格式|*.xlsx"
            };
            // Cancelling the dialog leaves without writing any file.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string filePath = saveFileDialog.FileName;
            // 填充数据到到表格中
            var list = new List<Dictionary<string, object>>
            {
                new Dictionary<string, object>
                {
                    { "序号", 1 },
                    { "姓名", "xxx" },
                    { "部门", "研发部" },
                    { "职位", "开发工程师" },
                    { "身份证", "53010219200508011x" },
                    { "手机号", "13333333333" },
                    { "入职时间", new DateTime(2022, 07, 16, 10, 10, 10) },
                    { "工资", 20000 },
                    { "社保基数", 20000 },
                    { "公积金基数", 20000 },
                    { "专项附加扣除", 0 }
                }
            };

            MiniExcel.SaveAs(filePath, list);
            ShowSuccessTip("获取成功");
        }
        
        /// <summary>
        /// 导出员工数据
        /// </summary>
        private void btnExportEmployeeData_Click(object sender, EventArgs e)
        {
            // This is checked before the dialog opens, so the user is never asked for a path when
            // there is nothing to export.
            if(_list == null || _list.Count == 0)
            {
                ShowErrorTip("您要导出的数据不存在！");
                return;
            }
            
            //实例化一个文件对话框
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Title = "请选择您要保存文件的路径",
                InitialDirectory = Config.getInitialDirectory(),
                FileName = "员工数据-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv",
                Filter = "表格/Excel格式|*.csv"
            };
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            
            string filePath = saveFileDialog.FileName;

            // Only the rows currently held in _list are written, so the file matches what was last
            // loaded into the page.
            employeeService.export(filePath, _list);
            ShowInfoNotifier("导出成功", false, 2000);
        }

        /// <summary>
        /// 员工数据删除
        /// </summary>
        private void btDeleteEmployee_Click(object sender, EventArgs e)
        {
            List<long> selectIds = new List<long>();
            // Each row's index is used to look up its entity in employBind, which relies on the
            // grid rows being in the same order as the binding source. For example, if rows 0 and
            // 2 are ticked, the ids of employBind[0] and employBind[2] are collected.
            for (int i = 0; i < employeeListGV.Rows.Count; i++)
            {
                DataGridViewRow row = employeeListGV.Rows[i];
                // A null cell means the box was never ticked. bool.Parse accepts only "True" or
                // "False" text, in any letter case.
                if (row.Cells[0].Value != null && bool.Parse(row.Cells[0].Value.ToString()))
                {
                    int employeeIndex = row.Index;
                    EmployeeEntity entity = (EmployeeEntity)employBind[employeeIndex];
                    selectIds.Add(entity.EmployeeId);
                }
            }

            if (selectIds.Count <= 0)
            {
                ShowWarningTip("请选择您要删除的员工");
                return;
            }

            if (MessageBox.Show("数据删除后将不可恢复，您确定要删除选中的员工吗？", "确定", MessageBoxButtons.YesNo,  MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Any positive count is treated as success and triggers a reload, even if fewer rows
            // were removed than were selected. A count of zero shows the error notifier.
            int count = employeeService.deleteEmployees(selectIds);
            if (count > 0)
            {
                getEmployeeList();
                ShowInfoNotifier("删除成功", false, 2000);
                return;
            }
            ShowErrorNotifier("删除出现异常");
            
        }

        
        /// <summary>
        /// 入职时间数据发生改变
        /// </summary>
        private void JoinStartDate_ValueChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// 入职时间数据发生改变
        /// </summary>
        private void JoinEndDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The column name is the key that employeeListGV_CellContentClick compares against.
        /// NullValue makes every empty cell show the button text.
        /// </summary>
        private void AddEmployeeRedactBtn()
        {
            DataGridViewButtonColumn dataGridViewButtonColumn = new DataGridViewButtonColumn
            {
                Name = "employeeRedactBtn",
                HeaderText = "操作",
                FlatStyle = FlatStyle.Flat,
                DefaultCellStyle = { NullValue = "编辑" }
            };
            employeeListGV.Columns.Add(dataGridViewButtonColumn);
        }

        private void employeeListGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both prerequisite checks run before the column is tested, so clicking content in any
            // column triggers these prompts while the settings or departments are missing.
            if (!validationProportionConfig())
            {

                if (ShowAskDialog(PromptInformation.getNotConfigMsg()))
                {
                    ProportionConfig proportionConfig = new ProportionConfig();
                    proportionConfig.ShowDialog();
                    proportionConfig.Dispose();
                }
                return;
            }
            if (!validationDepartment())
            {
                ShowWarningTip("清先添加部门");
                return;
            }

            // RowIndex is -1 for the header row, so header clicks are ignored.
            if (employeeListGV.Columns[e.ColumnIndex].Name == "employeeRedactBtn" && e.RowIndex >= 0)
            {
                AddEmployee dlg = new AddEmployee(this, OparateType.update);
                // Column 1 holds the employee id. The (long) cast only succeeds when the cell
                // value is boxed as a long.
                object id = employeeListGV[1, e.RowIndex].Value;
                
                EmployeeEntity employeeEntity = employeeService.getEntityById((long)id);
                dlg.setEntity(employeeEntity);
                dlg.Render();
                dlg.ShowDialog();
                dlg.Dispose();
            }
        }

        private void EmployeeControl_Initialize(object sender, EventArgs e)
        {
   
        }

        /// <summary>
        /// 验证是否配置比例
        /// </summary>
        /// <returns></returns>
        private bool validationProportionConfig() {
            ConfigService configService = new ConfigService();
            // Settings count as configured when the stored entry for proportionKey has non-null
            // Content.
            return configService.getEntityByKey(configService.proportionKey).Content != null;
        }
        
        /// <summary>
        /// 验证是否存在部门
        /// </summary>
        /// <returns></returns>
        private bool validationDepartment() {
            DepartmentService departmentService = new DepartmentService();
            DepartmentEntity last = departmentService.getLastEntity();
            // At least one department is taken to exist when the last department entity has a
            // name.
            return last.DepartmentName != null;
        }

        /// <summary>
        /// 设置部门搜索数据源
        /// </summary>
        internal static void setDempartmentSelectList(UIComboBox comboBox)
        {
            DepartmentService departmentService = new DepartmentService();
            var list = new List<SimpleDepartments>();
            foreach (var item in departmentService.getList())
            {
                list.Add(new SimpleDepartments(item.DepartmentId, item.DepartmentName));
            }

            // These strings must match property names on SimpleDepartments. They are set before
            // DataSource, so the combo box binds with them from the start.
            comboBox.DisplayMember = "departmentName";
            comboBox.ValueMember = "departmentId";
            comboBox.DataSource = list;
        }
    }

    
}
