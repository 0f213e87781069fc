/*
 * Shows a paged, filterable employee grid and opens the add/edit dialog for single employees.
 * Filters are read from the name, phone, ID card, department and join-date inputs by
 * getEmployQueryConditions, and getEmployeeList turns them into a page query using the shared
 * currentPage field. Paging goes through the pagination control's PageChanged event, which sets
 * currentPage and reloads. A date picker whose Text is a single space counts as "no date"
 * throughout.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using calsalary.config;
using MiniExcelLibs;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using calsalary.service;
using calsalary.entity;
using calsalary.util;

namespace calsalary
{
    /// <summary>
    /// 员工管理控制器
    /// </summary>
    public partial class EmployeeControl : UIPage
    {
        public EmployeeControl()
        {
            InitializeComponent();
            // DoubleBuffered is a protected property of DataGridView, so it is set through
            // reflection to cut flicker when the grid redraws.
            typeof(DataGridView).InvokeMember(
                        "DoubleBuffered",
                        BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic,
                        null,
                        employeeListGV,
                        new object[] { true }
                    );
            // Stops the grid from adding its own columns, so only the designer columns show, each
            // filled by its DataPropertyName.
            employeeListGV.AutoGenerateColumns = false;
            employeeListGV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            employeeListGV.RowHeadersVisible = false;
            employeeListGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            employeeListGV.AllowUserToAddRows = false;//禁用新增行
            employeeListGV.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//让dataGridview列表内容剧中显示
            JoinStartDate.ShowToday = false;
            // The single space is the "no date" value that the query and validation code test for,
            // so the pickers start with no date filter.
            JoinStartDate.Text = " ";
            JoinEndDate.ShowToday = false;
            JoinEndDate.Text = " ";
            AddEmployeeRedactBtn();
            setDempartmentSelectList(searchDepartmentId);
            getEmployeeList();//设置员工页刷新列表
        }
        /// <summary>
        /// Runs on page activation; it reloads the department list and sets the pager back to page
        /// 1.
        /// </summary>
        public override void Init()
        {
            base.Init();
            setDempartmentSelectList(searchDepartmentId);
            this.employeePagination.ActivePage = 1;

        }

        //查询
        private void btnEmploy_Click(object sender, EventArgs e)
        {
            // Dates are only compared when both pickers hold a value, so a range open at either
            // end is allowed.
            if(JoinStartDate.Text != " " && JoinEndDate.Text != " ")
            {
                DateTime startDate = Convert.ToDateTime(JoinStartDate.Text);
                if(Convert.ToDateTime(JoinEndDate.Text) < startDate)
                {
                    this.ShowWarningTip("开始日期不可大于结束日期");
                    return;
                }
            }            
            // The list is not loaded here; moving the pager to page 1 leaves the reload to
            // employeePagination_PageChanged.
            this.employeePagination.ActivePage = 1;
        }

        //带入条件查询分页
        public void getEmployeeList()
        {

            employBind.Clear();
            // The pager counts from 1 and the query from 0, so page 3 gives offsize 2.
            int offsize = currentPage-1;
            EmployQueryConditions conditions = getEmployQueryConditions(offsize);
            // With false the query returns every match, and its count sets the pager's total; with
            // true, below, it returns only the rows for the current page.
            _list = employeeService.getListLimit(conditions, false);
            employeePagination.TotalCount = _list != null ? _list.Count : 0;
            employeePagination.PageSize = Config.getPageSize();
            List<EmployeeEntity> employeeList = employeeService.getListLimit(conditions,true);
            if (employeeList != null)
            {
                foreach (EmployeeEntity employee in employeeList)
                {
                    employBind.Add(employee);
                }
                // If the page query returns null, the binding was already cleared above and the
                // grid shows no rows.
                employeeListGV.DataSource = employBind;                
            } 
        }
        //获取入住时间，姓名，电话，身份证查询条件
        private EmployQueryConditions getEmployQueryConditions(int offsize)
        {
            EmployQueryConditions conditions=new EmployQueryConditions();
            conditions.offsize = offsize;
            conditions.employeeName = textBoxName.Text;
            conditions.phone = textBoxPhone.Text;
            conditions.cardId = textBoxCardId.Text;
            Console.WriteLine(JoinStartDate.Value);
            string startTime = JoinStartDate.Text;
            string endTime = JoinEndDate.Text;
            // The start date gets midnight and the end date gets 23:59:59, so the whole end day
            // falls inside the range.
            conditions.joinStartDate = startTime != " " && startTime!="" ? Convert.ToDateTime(startTime + " 00:00:00").ToString("yyyy-MM-dd HH:mm:ss") : "";
            conditions.joinEndDate = endTime != " " && endTime != "" ? Convert.ToDateTime(endTime + " 23:59:59").ToString("yyyy-MM-dd HH:mm:ss") : "";
            // Without a selected department, departmentId is left at its default.
            if(searchDepartmentId.SelectedItem!=null)
            {
                conditions.departmentId = Convert.ToInt32(((SimpleDepartments)searchDepartmentId.SelectedItem).departmentId);
            }
            return conditions;
        }



        //添加员工
        private void btnAddEmploy_Click(object sender, EventArgs e)
        {

            // Adding needs the proportion settings first; if they are missing, the user may open
            // that dialog, but the add is cancelled either way.
            if (!validationProportionConfig())
            {
                if (this.ShowAskDialog(calsalary.util.PromptInformation.getNotConfigMsg()))
                {
                    ProportionConfig proportionConfig = new ProportionConfig();
                    proportionConfig.ShowDialog();
                    proportionConfig.Dispose();
                }
                return;
            }
            if(!validationDepartment())
            {
                this.ShowWarningTip("清先添加部门");
                return;
            }
            AddEmployee addEmployee = new AddEmployee(this, OparateType.add);
            addEmployee.Render();
            addEmployee.ShowDialog();
            addEmployee.Dispose();
        }

        //双击修改员工
        private void employeeListDVDouClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click and opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            AddEmployee add = new AddEmployee(this, OparateType.update);
            // Column 1 is the ID column bound to EmployeeId, and its value is cast to long to look
            // up the full record.
            long id = (long)employeeListGV[1, e.RowIndex].Value;
            EmployeeEntity employeeEntity = employeeService.getEntityById(id);
            add.setEntity(employeeEntity);
            add.Render();
            add.ShowDialog();
            add.Dispose();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            currentPage--; 
            // On page 1 the counter is put back and nothing reloads.
            if(currentPage == 0)
            {
                currentPage = 1;
                return;
            }
            getEmployeeList();
        }

        private void employeePagination_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            currentPage = pageIndex;
            getEmployeeList();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            currentPage++;

            // Fetches the next page first; if it has no rows, currentPage is rolled back and the
            // list is not reloaded.
            EmployQueryConditions conditions = getEmployQueryConditions(currentPage - 1);
            if (employeeService.getListLimit(conditions, true).Count == 0)
            {
                currentPage--;
                return;
            }
            getEmployeeList();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
    }
}
