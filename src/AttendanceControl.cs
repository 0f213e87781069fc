/*
 * Shows attendance records in a paged, filterable grid and lets the user add, edit, delete and
 * export them. getAttendanceList does the central refresh. It builds query conditions from the
 * name, phone, ID card and month boxes plus currentPageNo, then calls AttendanceService twice. The
 * first call returns the full match set, kept in _attendances for the total count and for export.
 * The second returns the current page, which is bound to the grid through attendanceBind. The
 * paging handlers change currentPageNo before each refresh. Adding and editing open a modal
 * AddAttendance dialog, and both require a proportion config entry to exist first.
 */
using calsalary.config;
using calsalary.entity;
using calsalary.service;
using calsalary.util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace calsalary
{
    public partial class AttendanceControl : Sunny.UI.UIPage
    {

        /// <summary>
        /// Full unpaged result of the last load. It drives the pagination total and is the export
        /// source, so export writes every matching record, not only the visible page.
        /// </summary>
        List<AttendanceEntity> _attendances;

        /// <summary>
        /// Holds only the current page's rows, in grid order. btDeleteAttendance_Click looks
        /// entries up here by grid row index, so the two orders must stay the same.
        /// </summary>
        BindingSource attendanceBind = new BindingSource();
        AttendanceService attendanceService = new AttendanceService();
        /// <summary>
        /// One-based page number. The row offset sent to the service is (currentPageNo - 1) * page
        /// size.
        /// </summary>
        private int currentPageNo;



        public AttendanceControl()
        {
            // Must run before the grid setup below, which changes the columns the designer
            // creates.
            InitializeComponent();
            this.currentPageNo = 1;

            //双缓冲
            typeof(DataGridView).InvokeMember(
              "DoubleBuffered",
              BindingFlags.SetProperty
              | BindingFlags.Instance
              | BindingFlags.NonPublic,
              null, this.attendanceListGV, new object[] { true });

            //无需自动生成字段，手动控制字段
            this.attendanceListGV.AutoGenerateColumns = false;
            //设置不显示左边空表头
            this.attendanceListGV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            //设置不显示行表头
            this.attendanceListGV.RowHeadersVisible = false;
            //设置选择模式
            this.attendanceListGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.attendanceListGV.AutoGenerateColumns = false;
            // Index 0 is the checkbox column and index 1 is the ID column. Both edit handlers read
            // the record id from column 1, so the designer column order must not change.
            this.attendanceListGV.Columns[1].ReadOnly = true;
            this.attendanceListGV.AllowUserToAddRows = false;//不显示最后一行
            this.attendanceListGV.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Appended after the 18 designer columns, so it becomes the last column. The click
            // handler finds it by its name, not by index.
            AddAttendanceRedactBtn();
            // Both pickers start on the current month, so the first load covers only this month.
            this.setAttendanceDate();
        }

        public override void Init()
        {
            // Page 1 is shown in the control, but the load uses whatever currentPageNo holds at
            // this point.
            base.Init();

            this.attendancePagination.ActivePage = 1;
            getAttendanceList();
        }






        private void btnAttendance_Click(object sender, EventArgs e)
        {
            // The month text such as "2022-06" parses to the first day of that month. Equal months
            // pass the check; start "2022-06" with end "2022-05" gives 2022-05-01 < 2022-06-01 and
            // stops here without any query.
            DateTime startDate = Convert.ToDateTime(this.AttendanceStartDate.Text);
            DateTime endDate = Convert.ToDateTime(this.AttendanceEndDate.Text);
            if (endDate < startDate)
            {
                MessageBox.Show("开始日期不可大于结束日期");
                return;
            }
            else
            {
                // No load method is called in this handler; it only sets the pagination control
                // back to page 1.
                this.attendancePagination.ActivePage = 1;
            }
        }





        /// <summary>
        /// 填充考勤表
        /// </summary>
        public void getAttendanceList()
        {
            // offsize is the row offset of the page, as AttendanceDb reads it and btnNext_Click
            // passes it: page 3 gives 30 with a page size of 15.
            int offsize = (this.currentPageNo - 1) * Config.getPageSize();
            // Cleared before refilling so rows from the previous page do not remain. If the paged
            // query returns null, the grid, which is still bound to this source from an earlier
            // load, shows no rows.
            attendanceBind.Clear();
            //设置查询条件
            AttendanceQueryConditions conditions = this.getAttendanceQueryConditions(offsize);
            //获取全量数据
            _attendances = attendanceService.getAttendances(conditions, false);

            //设置总数
            this.attendancePagination.TotalCount = (_attendances != null) ? _attendances.Count : 0;
            //设置每页显示数量
            this.attendancePagination.PageSize = Config.getPageSize();

            //分页查询
            var attendances = attendanceService.getAttendances(conditions, true);

            // A null page result skips the rebinding and leaves the source empty.
            if (attendances != null)
            {

                //整合给BindingSource
                foreach (AttendanceEntity a in attendances)
                {
                    // Rows are added one at a time in service order, so source index i matches
                    // grid row i.
                    attendanceBind.Add(a);
                }
                //数据绑定
                this.attendanceListGV.DataSource = attendanceBind;
            }
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns></returns>
        private AttendanceQueryConditions getAttendanceQueryConditions(int offsize)
        {
            // The box texts go in as they are, so empty boxes arrive as empty strings and the
            // dates as the pickers' "yyyy-MM" text.
            AttendanceQueryConditions conditions = new AttendanceQueryConditions()
            {
                offsize = offsize,
                employeeName = this.txtEmploy.Text,
                phone = this.textBoxPhone.Text,
                cardId = this.textBoxCardId.Text,
                attendanceStartDate = this.AttendanceStartDate.Text,
                attendanceEndDate = this.AttendanceEndDate.Text
            };
            return conditions;
        }


        /// <summary>
        /// Sets Text rather than Value, in the same "yyyy-MM" format the queries read back.
        /// </summary>
        private void setAttendanceDate()
        {
            DateTime date = DateTime.Now;
            string dateStr = date.ToString("yyyy-MM");
            this.AttendanceStartDate.Text = dateStr;
            this.AttendanceEndDate.Text = dateStr;

        }

        private void attendancePagination_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            // The page index from the pagination control becomes the page used for the offset. The
            // reload then also resets TotalCount and PageSize.
            this.currentPageNo = pageIndex;
            getAttendanceList();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {

            this.currentPageNo--;

            // Moving back from page 1 gives 0, so the page is put back to 1 and nothing is
            // reloaded. From page 3 it goes to page 2 and reloads.
            if (currentPageNo == 0)
            {
                this.currentPageNo = 1;
                return;
            }


            getAttendanceList();



        }


        /// <summary>
        /// 点击下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {

            // Moves ahead tentatively and probes the next page before reloading.
            this.currentPageNo++;

            //如果点击后查询不出记录则不往后一页
            //计算offsize
            int offsize = ((this.currentPageNo - 1) * Config.getPageSize());
            //设置查询条件
            AttendanceQueryConditions conditions = this.getAttendanceQueryConditions(offsize);
            //分页查询
            var attendances = attendanceService.getAttendances(conditions, true);
            // With a page size of 15 and 30 matches, going from page 2 to page 3 gives offset 30.
            // The probe returns no rows, so the page goes back to 2 and the grid stays as it is.
            if (attendances.Count == 0)
            {
                this.currentPageNo--;
                return;
            }

            getAttendanceList();






        }

        /// <summary>
        /// 点击表格跳转至编辑或详情界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void attendanceListDVDouClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row clicks report RowIndex -1 and carry no record.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The ID cell value must box a long, or this cast throws.
            long attendanceId = (long)attendanceListGV[1, e.RowIndex].Value;
            AttendanceEntity attendance = attendanceService.getAttendanceEntity(attendanceId);
            AddAttendance attendanceForm = new AddAttendance(this, OparateType.update);
            attendanceForm.setEntityVal(attendance);
            attendanceForm.Render();
            // Modal. The form is disposed explicitly afterwards because forms shown with
            // ShowDialog are not disposed when they close.
            attendanceForm.ShowDialog();
            attendanceForm.Dispose();
        }


        private void btnAttendanceAdd_Click(object sender, EventArgs e)
        {
            //先查看员工是否添加
            EmployeeService es = new EmployeeService();
            List<EmployeeEntity> es_list = es.getList();
            // Adding is gated in two steps: at least one employee must exist, then the proportion
            // config must be set.
            if (es_list == null || es_list.Count <= 0)
            {
                this.ShowWarningTip("请先添加员工，再来新增考勤！", 1000, true);
                return;
            }
            if (!validationProportionConfig())
            {
                if (this.ShowAskDialog(PromptInformation.getNotConfigMsg(), true))
                {
                    var form = new ProportionConfig();
                    form.ShowDialog();
                    form.Dispose();
                }
                // Returns even after the config form is shown, so the user must click add again.
                return;
            }
            AddAttendance attendanceForm = new AddAttendance(this, OparateType.add);
            attendanceForm.Render();
            attendanceForm.ShowDialog();
            attendanceForm.Dispose();
        }

        private void exportAtt_Click(object sender, EventArgs e)
        {
            // Checks the full result of the last load, not the current page, so a filter with no
            // matches blocks export.
            if (_attendances == null || _attendances.Count == 0)
            {
                this.ShowErrorTip("您要导出的数据不存在！", 1000, true);
            }
            else
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "请选择您要保存文件的路径";
                sfd.InitialDirectory = Application.StartupPath;
                // The timestamp in yyyyMMddHHmmss form keeps each export's default file name
                // unique down to the second.
                sfd.FileName = "考勤 - " + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                sfd.Filter = "表格/Excel格式|*.csv";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string path = sfd.FileName;
                    attendanceService.export(path, _attendances);
                    this.ShowInfoNotifier("导出成功");
                }
            }
        }

        private void btDeleteAttendance_Click(object sender, EventArgs e)
        {
            List<long> AttendanceIds = new List<long>();
            // Every row on the current page is scanned. A checkbox cell that was never touched
            // holds null and is skipped.
            for (int i = 0; i < attendanceListGV.Rows.Count; i++)
            {
                DataGridViewRow dr = attendanceListGV.Rows[i];
                if (dr.Cells[0].Value != null && bool.Parse(dr.Cells[0].Value.ToString()))
                {
                    var index = dr.Index;
                    // Row index maps into attendanceBind because both hold the same order. This
                    // would break if the grid were sorted.
                    AttendanceEntity attendance = (AttendanceEntity)attendanceBind[index];
                    AttendanceIds.Add(attendance.AttendanceId);
                }
            }
            if (AttendanceIds.Count > 0)
            {

                DialogResult dialogResult = MessageBox.Show("您确定要删除考勤记录以及对应的工资记录吗？", "确定", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    int deleteCount = attendanceService.deleteAttendances(AttendanceIds);
                    // A count of 0 is treated as a failure. Any positive count triggers a reload
                    // of the current page.
                    if (deleteCount > 0)
                    {
                        this.getAttendanceList();
                        this.ShowInfoNotifier("删除成功");
                    }
                    else
                    {
                        this.ShowErrorTip("删除出现异常", 1000, true);
                    }
                }
            }
            else
            {
                this.ShowWarningTip("请选择您要删除的考勤", 1000, true);
            }
        }

        private void AddAttendanceRedactBtn()
        {
            DataGridViewButtonColumn dataGridViewButtonColumn = new DataGridViewButtonColumn();
            //表名
            dataGridViewButtonColumn.Name = "attendanceRedactBtn";
            //显示的内容
            dataGridViewButtonColumn.HeaderText = "操作";
            dataGridViewButtonColumn.FlatStyle = FlatStyle.Flat;
            // The column has no bound data, so every cell shows this NullValue text as its button
            // label.
            dataGridViewButtonColumn.DefaultCellStyle.NullValue = "编辑";
            attendanceListGV.Columns.Add(dataGridViewButtonColumn);
        }

        private void attendanceListGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The config check runs before the column check. Clicking any cell content, including
            // a checkbox, prompts for the config while it is missing.
            if (!validationProportionConfig())
            {
                if (this.ShowAskDialog(PromptInformation.getNotConfigMsg(), true))
                {
                    var form = new ProportionConfig();
                    form.ShowDialog();
                    form.Dispose();
                }
                return;
            }
            // Only the edit button column opens the editor, and only for data rows.
            if (this.attendanceListGV.Columns[e.ColumnIndex].Name == "attendanceRedactBtn" && e.RowIndex >= 0)
            {
                long attendanceId = (long)attendanceListGV[1, e.RowIndex].Value;
                AttendanceEntity attendance = attendanceService.getAttendanceEntity(attendanceId);
                AddAttendance attendanceForm = new AddAttendance(this, OparateType.update);
                attendanceForm.setEntityVal(attendance);
                attendanceForm.Render();
                attendanceForm.ShowDialog();
                attendanceForm.Dispose();
            }
        }

        private bool validationProportionConfig()
        {
            ConfigService cs = new ConfigService();
            ConfigEntity ce = cs.getEntityByKey(cs.proportionKey);
            // Returns true when the proportion config entry has any non-null Content, even an
            // empty one.
            return ce.Content != null;
        }
    }

}
