namespace calsalary
{
    partial class AttendanceControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.exportAtt = new Sunny.UI.UIButton();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.AttendanceEndDate = new Sunny.UI.UIDatePicker();
            this.AttendanceStartDate = new Sunny.UI.UIDatePicker();
            this.btnAttendanceAdd = new Sunny.UI.UIButton();
            this.btDeleteAttendance = new Sunny.UI.UIButton();
            this.btnAttendance = new Sunny.UI.UIButton();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.textBoxCardId = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.textBoxPhone = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtEmploy = new Sunny.UI.UITextBox();
            this.EmployeeNameLabel = new Sunny.UI.UILabel();
            this.attendanceListGV = new Sunny.UI.UIDataGridView();
            this.attendanceCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAttendanceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPersonLeave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPersonLeaveDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAdjustLeave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAnnualLeave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cWeddingLeave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLaterAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLaterDsicount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOtherDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSickLeave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSickLeaveDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mealAllowance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trafficAllowance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.otherAllowance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bonus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attendancePagination = new Sunny.UI.UIPagination();
            ((System.ComponentModel.ISupportInitialize)(this.attendanceListGV)).BeginInit();
            this.SuspendLayout();
            // 
            // exportAtt
            // 
            this.exportAtt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportAtt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.exportAtt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.exportAtt.Location = new System.Drawing.Point(822, 530);
            this.exportAtt.MinimumSize = new System.Drawing.Size(1, 1);
            this.exportAtt.Name = "exportAtt";
            this.exportAtt.Size = new System.Drawing.Size(100, 30);
            this.exportAtt.TabIndex = 34;
            this.exportAtt.Text = "导出数据";
            this.exportAtt.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.exportAtt.Click += new System.EventHandler(this.exportAtt_Click);
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel4.Location = new System.Drawing.Point(654, 52);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(24, 29);
            this.uiLabel4.TabIndex = 32;
            this.uiLabel4.Text = "至";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // AttendanceEndDate
            // 
            this.AttendanceEndDate.DateFormat = "yyyy-MM";
            this.AttendanceEndDate.FillColor = System.Drawing.Color.White;
            this.AttendanceEndDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AttendanceEndDate.Location = new System.Drawing.Point(685, 54);
            this.AttendanceEndDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AttendanceEndDate.MaxLength = 7;
            this.AttendanceEndDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.AttendanceEndDate.Name = "AttendanceEndDate";
            this.AttendanceEndDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.AttendanceEndDate.ShowType = Sunny.UI.UIDateType.YearMonth;
            this.AttendanceEndDate.Size = new System.Drawing.Size(100, 30);
            this.AttendanceEndDate.SymbolDropDown = 61555;
            this.AttendanceEndDate.SymbolNormal = 61555;
            this.AttendanceEndDate.TabIndex = 31;
            this.AttendanceEndDate.Text = "2022-06";
            this.AttendanceEndDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AttendanceEndDate.Value = new System.DateTime(2022, 6, 3, 18, 42, 55, 587);
            this.AttendanceEndDate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // AttendanceStartDate
            // 
            this.AttendanceStartDate.DateFormat = "yyyy-MM";
            this.AttendanceStartDate.FillColor = System.Drawing.Color.White;
            this.AttendanceStartDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AttendanceStartDate.Location = new System.Drawing.Point(547, 54);
            this.AttendanceStartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AttendanceStartDate.MaxLength = 7;
            this.AttendanceStartDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.AttendanceStartDate.Name = "AttendanceStartDate";
            this.AttendanceStartDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.AttendanceStartDate.ShowType = Sunny.UI.UIDateType.YearMonth;
            this.AttendanceStartDate.Size = new System.Drawing.Size(100, 30);
            this.AttendanceStartDate.SymbolDropDown = 61555;
            this.AttendanceStartDate.SymbolNormal = 61555;
            this.AttendanceStartDate.TabIndex = 30;
            this.AttendanceStartDate.Text = "2022-06";
            this.AttendanceStartDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AttendanceStartDate.Value = new System.DateTime(2022, 6, 3, 18, 41, 22, 632);
            this.AttendanceStartDate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // btnAttendanceAdd
            // 
            this.btnAttendanceAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAttendanceAdd.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnAttendanceAdd.Location = new System.Drawing.Point(864, 54);
            this.btnAttendanceAdd.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnAttendanceAdd.Name = "btnAttendanceAdd";
            this.btnAttendanceAdd.Size = new System.Drawing.Size(52, 30);
            this.btnAttendanceAdd.TabIndex = 29;
            this.btnAttendanceAdd.Text = "新增";
            this.btnAttendanceAdd.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnAttendanceAdd.Click += new System.EventHandler(this.btnAttendanceAdd_Click);
            // 
            // btDeleteAttendance
            // 
            this.btDeleteAttendance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDeleteAttendance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btDeleteAttendance.Location = new System.Drawing.Point(927, 54);
            this.btDeleteAttendance.MinimumSize = new System.Drawing.Size(1, 1);
            this.btDeleteAttendance.Name = "btDeleteAttendance";
            this.btDeleteAttendance.Size = new System.Drawing.Size(52, 30);
            this.btDeleteAttendance.TabIndex = 28;
            this.btDeleteAttendance.Text = "删除";
            this.btDeleteAttendance.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btDeleteAttendance.Click += new System.EventHandler(this.btDeleteAttendance_Click);
            // 
            // btnAttendance
            // 
            this.btnAttendance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAttendance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnAttendance.Location = new System.Drawing.Point(801, 54);
            this.btnAttendance.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnAttendance.Name = "btnAttendance";
            this.btnAttendance.Size = new System.Drawing.Size(52, 30);
            this.btnAttendance.TabIndex = 27;
            this.btnAttendance.Text = "查询";
            this.btnAttendance.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnAttendance.Click += new System.EventHandler(this.btnAttendance_Click);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.uiLabel3.Location = new System.Drawing.Point(496, 53);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(44, 29);
            this.uiLabel3.TabIndex = 26;
            this.uiLabel3.Text = "时间";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // textBoxCardId
            // 
            this.textBoxCardId.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxCardId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textBoxCardId.Location = new System.Drawing.Point(396, 54);
            this.textBoxCardId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxCardId.MinimumSize = new System.Drawing.Size(1, 16);
            this.textBoxCardId.Name = "textBoxCardId";
            this.textBoxCardId.ShowText = false;
            this.textBoxCardId.Size = new System.Drawing.Size(100, 30);
            this.textBoxCardId.TabIndex = 25;
            this.textBoxCardId.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBoxCardId.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel2.Location = new System.Drawing.Point(324, 54);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(65, 29);
            this.uiLabel2.TabIndex = 24;
            this.uiLabel2.Text = "身份证";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxPhone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textBoxPhone.Location = new System.Drawing.Point(218, 54);
            this.textBoxPhone.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxPhone.MinimumSize = new System.Drawing.Size(1, 16);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.ShowText = false;
            this.textBoxPhone.Size = new System.Drawing.Size(100, 30);
            this.textBoxPhone.TabIndex = 23;
            this.textBoxPhone.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBoxPhone.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel1.Location = new System.Drawing.Point(165, 53);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(46, 29);
            this.uiLabel1.TabIndex = 22;
            this.uiLabel1.Text = "电话";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtEmploy
            // 
            this.txtEmploy.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmploy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtEmploy.Location = new System.Drawing.Point(59, 54);
            this.txtEmploy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtEmploy.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtEmploy.Name = "txtEmploy";
            this.txtEmploy.ShowText = false;
            this.txtEmploy.Size = new System.Drawing.Size(100, 30);
            this.txtEmploy.TabIndex = 20;
            this.txtEmploy.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEmploy.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // EmployeeNameLabel
            // 
            this.EmployeeNameLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.EmployeeNameLabel.Location = new System.Drawing.Point(6, 54);
            this.EmployeeNameLabel.Name = "EmployeeNameLabel";
            this.EmployeeNameLabel.Size = new System.Drawing.Size(46, 29);
            this.EmployeeNameLabel.TabIndex = 21;
            this.EmployeeNameLabel.Text = "姓名";
            this.EmployeeNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EmployeeNameLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // attendanceListGV
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.attendanceListGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.attendanceListGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.attendanceListGV.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.attendanceListGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.attendanceListGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.attendanceListGV.ColumnHeadersHeight = 32;
            this.attendanceListGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.attendanceListGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.attendanceCheckBox,
            this.ID,
            this.cEmployeeName,
            this.cAttendanceDate,
            this.cPersonLeave,
            this.cPersonLeaveDiscount,
            this.cAdjustLeave,
            this.cAnnualLeave,
            this.cWeddingLeave,
            this.cLaterAccount,
            this.cLaterDsicount,
            this.cOtherDiscount,
            this.cSickLeave,
            this.cSickLeaveDiscount,
            this.mealAllowance,
            this.trafficAllowance,
            this.otherAllowance,
            this.bonus});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.attendanceListGV.DefaultCellStyle = dataGridViewCellStyle3;
            this.attendanceListGV.EnableHeadersVisualStyles = false;
            this.attendanceListGV.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.attendanceListGV.GridColor = System.Drawing.Color.FromArgb(104, 173, 255);
            this.attendanceListGV.Location = new System.Drawing.Point(8, 105);
            this.attendanceListGV.Name = "attendanceListGV";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.attendanceListGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.attendanceListGV.RowHeadersWidth = 62;
            this.attendanceListGV.RowHeight = 25;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.attendanceListGV.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.attendanceListGV.RowTemplate.Height = 25;
            this.attendanceListGV.SelectedIndex = -1;
            this.attendanceListGV.Size = new System.Drawing.Size(931, 400);
            this.attendanceListGV.TabIndex = 19;
            this.attendanceListGV.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.attendanceListGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.attendanceListGV_CellContentClick);
            // 
            // attendanceCheckBox
            // 
            this.attendanceCheckBox.HeaderText = "选择";
            this.attendanceCheckBox.MinimumWidth = 8;
            this.attendanceCheckBox.Name = "attendanceCheckBox";
            this.attendanceCheckBox.Width = 150;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "AttendanceId";
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 8;
            this.ID.Name = "ID";
            this.ID.Width = 150;
            // 
            // cEmployeeName
            // 
            this.cEmployeeName.DataPropertyName = "EmployeeName";
            this.cEmployeeName.HeaderText = "姓名";
            this.cEmployeeName.MinimumWidth = 8;
            this.cEmployeeName.Name = "cEmployeeName";
            this.cEmployeeName.Width = 150;
            // 
            // cAttendanceDate
            // 
            this.cAttendanceDate.DataPropertyName = "AttendanceDate";
            this.cAttendanceDate.HeaderText = "考勤时间";
            this.cAttendanceDate.MinimumWidth = 8;
            this.cAttendanceDate.Name = "cAttendanceDate";
            this.cAttendanceDate.Width = 150;
            // 
            // cPersonLeave
            // 
            this.cPersonLeave.DataPropertyName = "PersonLeave";
            this.cPersonLeave.HeaderText = "事假(天)";
            this.cPersonLeave.MinimumWidth = 8;
            this.cPersonLeave.Name = "cPersonLeave";
            this.cPersonLeave.Width = 150;
            // 
            // cPersonLeaveDiscount
            // 
            this.cPersonLeaveDiscount.DataPropertyName = "PersonLeaveDiscount";
            this.cPersonLeaveDiscount.HeaderText = "事假扣款(元)";
            this.cPersonLeaveDiscount.MinimumWidth = 8;
            this.cPersonLeaveDiscount.Name = "cPersonLeaveDiscount";
            this.cPersonLeaveDiscount.Width = 150;
            // 
            // cAdjustLeave
            // 
            this.cAdjustLeave.DataPropertyName = "AdjustLeave";
            this.cAdjustLeave.HeaderText = "调休假(天)";
            this.cAdjustLeave.MinimumWidth = 8;
            this.cAdjustLeave.Name = "cAdjustLeave";
            this.cAdjustLeave.Width = 150;
            // 
            // cAnnualLeave
            // 
            this.cAnnualLeave.DataPropertyName = "AnnualLeave";
            this.cAnnualLeave.HeaderText = "年假(天)";
            this.cAnnualLeave.MinimumWidth = 8;
            this.cAnnualLeave.Name = "cAnnualLeave";
            this.cAnnualLeave.Width = 150;
            // 
            // cWeddingLeave
            // 
            this.cWeddingLeave.DataPropertyName = "WeddingLeave";
            this.cWeddingLeave.HeaderText = "婚假(天)";
            this.cWeddingLeave.MinimumWidth = 8;
            this.cWeddingLeave.Name = "cWeddingLeave";
            this.cWeddingLeave.Width = 150;
            // 
            // cLaterAccount
            // 
            this.cLaterAccount.DataPropertyName = "LaterAccount";
            this.cLaterAccount.HeaderText = "迟到(次)";
            this.cLaterAccount.MinimumWidth = 8;
            this.cLaterAccount.Name = "cLaterAccount";
            this.cLaterAccount.Width = 150;
            // 
            // cLaterDsicount
            // 
            this.cLaterDsicount.DataPropertyName = "LaterDsicount";
            this.cLaterDsicount.HeaderText = "迟到扣款(元)";
            this.cLaterDsicount.MinimumWidth = 8;
            this.cLaterDsicount.Name = "cLaterDsicount";
            this.cLaterDsicount.Width = 150;
            // 
            // cOtherDiscount
            // 
            this.cOtherDiscount.DataPropertyName = "OtherDiscount";
            this.cOtherDiscount.HeaderText = "其他扣款(元)";
            this.cOtherDiscount.MinimumWidth = 8;
            this.cOtherDiscount.Name = "cOtherDiscount";
            this.cOtherDiscount.Width = 150;
            // 
            // cSickLeave
            // 
            this.cSickLeave.DataPropertyName = "SickLeave";
            this.cSickLeave.HeaderText = "病假(天)";
            this.cSickLeave.MinimumWidth = 8;
            this.cSickLeave.Name = "cSickLeave";
            this.cSickLeave.Width = 150;
            // 
            // cSickLeaveDiscount
            // 
            this.cSickLeaveDiscount.DataPropertyName = "SickLeaveDiscount";
            this.cSickLeaveDiscount.HeaderText = "病假扣款(元)";
            this.cSickLeaveDiscount.MinimumWidth = 8;
            this.cSickLeaveDiscount.Name = "cSickLeaveDiscount";
            this.cSickLeaveDiscount.Width = 150;
            // 
            // mealAllowance
            // 
            this.mealAllowance.DataPropertyName = "MealAlloance";
            this.mealAllowance.HeaderText = "饭补(元)";
            this.mealAllowance.MinimumWidth = 8;
            this.mealAllowance.Name = "mealAllowance";
            this.mealAllowance.Width = 150;
            // 
            // trafficAllowance
            // 
            this.trafficAllowance.DataPropertyName = "TrafficAlloance";
            this.trafficAllowance.HeaderText = "交通补助(元)";
            this.trafficAllowance.MinimumWidth = 8;
            this.trafficAllowance.Name = "trafficAllowance";
            this.trafficAllowance.Width = 150;
            // 
            // otherAllowance
            // 
            this.otherAllowance.DataPropertyName = "OtherAlloance";
            this.otherAllowance.HeaderText = "其他补助(元)";
            this.otherAllowance.MinimumWidth = 8;
            this.otherAllowance.Name = "otherAllowance";
            this.otherAllowance.Width = 150;
            // 
            // bonus
            // 
            this.bonus.DataPropertyName = "Bonus";
            this.bonus.HeaderText = "奖金(元)";
            this.bonus.Name = "bonus";
            // 
            // attendancePagination
            // 
            this.attendancePagination.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.attendancePagination.Location = new System.Drawing.Point(8, 530);
            this.attendancePagination.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.attendancePagination.MinimumSize = new System.Drawing.Size(1, 1);
            this.attendancePagination.Name = "attendancePagination";
            this.attendancePagination.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.attendancePagination.ShowText = false;
            this.attendancePagination.Size = new System.Drawing.Size(592, 35);
            this.attendancePagination.TabIndex = 35;
            this.attendancePagination.Text = "uiPagination1";
            this.attendancePagination.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.attendancePagination.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.attendancePagination.PageChanged += new Sunny.UI.UIPagination.OnPageChangeEventHandler(this.attendancePagination_PageChanged);
            // 
            // AttendanceControl
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(931, 388);
            this.Controls.Add(this.attendancePagination);
            this.Controls.Add(this.exportAtt);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.AttendanceEndDate);
            this.Controls.Add(this.AttendanceStartDate);
            this.Controls.Add(this.btnAttendanceAdd);
            this.Controls.Add(this.btDeleteAttendance);
            this.Controls.Add(this.btnAttendance);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.textBoxCardId);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.textBoxPhone);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.txtEmploy);
            this.Controls.Add(this.EmployeeNameLabel);
            this.Controls.Add(this.attendanceListGV);
            this.Name = "AttendanceControl";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.PageIndex = 1001;
            this.ShowTitle = true;
            this.Symbol = 61646;
            this.Text = "考勤管理";
            ((System.ComponentModel.ISupportInitialize)(this.attendanceListGV)).EndInit();
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIButton exportAtt;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UIDatePicker AttendanceEndDate;
        private Sunny.UI.UIDatePicker AttendanceStartDate;
        private Sunny.UI.UIButton btnAttendanceAdd;
        private Sunny.UI.UIButton btDeleteAttendance;
        private Sunny.UI.UIButton btnAttendance;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox textBoxCardId;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox textBoxPhone;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox txtEmploy;
        private Sunny.UI.UILabel EmployeeNameLabel;
        private Sunny.UI.UIDataGridView attendanceListGV;
        private Sunny.UI.UIPagination attendancePagination;
        private System.Windows.Forms.DataGridViewCheckBoxColumn attendanceCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAttendanceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPersonLeave;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPersonLeaveDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAdjustLeave;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAnnualLeave;
        private System.Windows.Forms.DataGridViewTextBoxColumn cWeddingLeave;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLaterAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLaterDsicount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOtherDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSickLeave;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSickLeaveDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn mealAllowance;
        private System.Windows.Forms.DataGridViewTextBoxColumn trafficAllowance;
        private System.Windows.Forms.DataGridViewTextBoxColumn otherAllowance;
        private System.Windows.Forms.DataGridViewTextBoxColumn bonus;
    }
}
