using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace calsalary
{
    partial class EmployeeControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.employeeListGV = new Sunny.UI.UIDataGridView();
            this.textBoxName = new Sunny.UI.UITextBox();
            this.EmployeeNameLabel = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.textBoxPhone = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.textBoxCardId = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.btnEmploy = new Sunny.UI.UIButton();
            this.btDeleteEmployee = new Sunny.UI.UIButton();
            this.btnAddEmploy = new Sunny.UI.UIButton();
            this.JoinStartDate = new Sunny.UI.UIDatePicker();
            this.JoinEndDate = new Sunny.UI.UIDatePicker();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.btnImportEmpData = new Sunny.UI.UIButton();
            this.btnExportEmployeeData = new Sunny.UI.UIButton();
            this.btnGetTemplate = new Sunny.UI.UIButton();
            this.employeePagination = new Sunny.UI.UIPagination();
            this.searchDepartmentId = new Sunny.UI.UIComboBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.employeeCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDepart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCardId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSalary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBaseSocialSecurity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBaseProvidentFund = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJoinDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.employeeListGV)).BeginInit();
            this.SuspendLayout();
            // 
            // employeeListGV
            // 
            this.employeeListGV.AllowUserToAddRows = false;
            this.employeeListGV.AllowUserToDeleteRows = false;
            this.employeeListGV.AllowUserToResizeRows = false;
            this.employeeListGV.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.employeeListGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            this.employeeListGV.ColumnHeadersHeight = 35;
            this.employeeListGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.employeeListGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.employeeCheckBox,
            this.ID,
            this.cEmployeeName,
            this.cDepart,
            this.cTitle,
            this.cCardId,
            this.cSalary,
            this.cBaseSocialSecurity,
            this.cBaseProvidentFund,
            this.cPhone,
            this.cJoinDate});
            this.employeeListGV.EnableHeadersVisualStyles = false;
            this.employeeListGV.ExcelStyle = false;
            this.employeeListGV.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.employeeListGV.Location = new System.Drawing.Point(18, 124);
            this.employeeListGV.Name = "employeeListGV";
            this.employeeListGV.ReadOnly = false;
            this.employeeListGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.employeeListGV.RowTemplate.Height = 35;
            this.employeeListGV.ScrollBarBackColor = System.Drawing.Color.White;
            this.employeeListGV.SelectedIndex = -1;
            this.employeeListGV.ShowGridLine = true;
            this.employeeListGV.Size = new System.Drawing.Size(818, 401);
            this.employeeListGV.StripeOddColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.employeeListGV.TabIndex = 15;
            this.employeeListGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.employeeListDVDouClick);
            this.employeeListGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.employeeListGV_CellContentClick);
            // 
            // textBoxName
            // 
            this.textBoxName.ButtonStyleInherited = false;
            this.textBoxName.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textBoxName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.textBoxName.MinimumSize = new System.Drawing.Size(1, 1);
            this.textBoxName.Location = new System.Drawing.Point(570, 82);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.ShowText = false;
            this.textBoxName.Size = new System.Drawing.Size(150, 29);
            this.textBoxName.TabIndex = 17;
            this.textBoxName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EmployeeNameLabel
            // 
            this.EmployeeNameLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.EmployeeNameLabel.Location = new System.Drawing.Point(525, 82);
            this.EmployeeNameLabel.Name = "EmployeeNameLabel";
            this.EmployeeNameLabel.Size = new System.Drawing.Size(54, 30);
            this.EmployeeNameLabel.TabIndex = 16;
            this.EmployeeNameLabel.Text = "姓名";
            this.EmployeeNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiLabel1.Location = new System.Drawing.Point(370, 82);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(54, 30);
            this.uiLabel1.TabIndex = 18;
            this.uiLabel1.Text = "手机号";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.ButtonStyleInherited = false;
            this.textBoxPhone.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textBoxPhone.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.textBoxPhone.MinimumSize = new System.Drawing.Size(1, 1);
            this.textBoxPhone.Location = new System.Drawing.Point(424, 82);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.ShowText = false;
            this.textBoxPhone.Size = new System.Drawing.Size(100, 29);
            this.textBoxPhone.TabIndex = 19;
            this.textBoxPhone.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiLabel2.Location = new System.Drawing.Point(370, 45);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(54, 30);
            this.uiLabel2.TabIndex = 20;
            this.uiLabel2.Text = "身份证";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCardId
            // 
            this.textBoxCardId.ButtonStyleInherited = false;
            this.textBoxCardId.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textBoxCardId.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.textBoxCardId.MinimumSize = new System.Drawing.Size(1, 1);
            this.textBoxCardId.Location = new System.Drawing.Point(424, 45);
            this.textBoxCardId.Name = "textBoxCardId";
            this.textBoxCardId.ShowText = false;
            this.textBoxCardId.Size = new System.Drawing.Size(100, 29);
            this.textBoxCardId.TabIndex = 21;
            this.textBoxCardId.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiLabel3.Location = new System.Drawing.Point(17, 45);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(69, 28);
            this.uiLabel3.TabIndex = 22;
            this.uiLabel3.Text = "入职日期";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEmploy
            // 
            this.btnEmploy.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnEmploy.Location = new System.Drawing.Point(663, 37);
            this.btnEmploy.Name = "btnEmploy";
            this.btnEmploy.Size = new System.Drawing.Size(85, 40);
            this.btnEmploy.TabIndex = 26;
            this.btnEmploy.Text = "查询";
            this.btnEmploy.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.btnEmploy.Click += new System.EventHandler(this.btnEmploy_Click);
            // 
            // btDeleteEmployee
            // 
            this.btDeleteEmployee.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btDeleteEmployee.Location = new System.Drawing.Point(750, 37);
            this.btDeleteEmployee.Name = "btDeleteEmployee";
            this.btDeleteEmployee.Size = new System.Drawing.Size(85, 40);
            this.btDeleteEmployee.TabIndex = 27;
            this.btDeleteEmployee.Text = "清除";
            this.btDeleteEmployee.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.btDeleteEmployee.Click += new System.EventHandler(this.btDeleteEmployee_Click);
            // 
            // btnAddEmploy
            // 
            this.btnAddEmploy.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnAddEmploy.ForeColor = System.Drawing.Color.White;
            this.btnAddEmploy.Location = new System.Drawing.Point(8, 533);
            this.btnAddEmploy.Name = "btnAddEmploy";
            this.btnAddEmploy.Size = new System.Drawing.Size(84, 39);
            this.btnAddEmploy.TabIndex = 28;
            this.btnAddEmploy.Text = "新增员工";
            this.btnAddEmploy.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.btnAddEmploy.Click += new System.EventHandler(this.btnAddEmploy_Click);
            // 
            // JoinStartDate
            // 
            this.JoinStartDate.FillColor = System.Drawing.Color.White;
            this.JoinStartDate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.JoinStartDate.Location = new System.Drawing.Point(17, 85);
            this.JoinStartDate.MinimumSize = new System.Drawing.Size(1, 1);
            this.JoinStartDate.Name = "JoinStartDate";
            this.JoinStartDate.Size = new System.Drawing.Size(150, 29);
            this.JoinStartDate.SymbolDropDown = 61555;
            this.JoinStartDate.SymbolNormal = 61555;
            this.JoinStartDate.TabIndex = 29;
            this.JoinStartDate.Text = "uiDatePicker1";
            // 
            // JoinEndDate
            // 
            this.JoinEndDate.FillColor = System.Drawing.Color.White;
            this.JoinEndDate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.JoinEndDate.Location = new System.Drawing.Point(171, 85);
            this.JoinEndDate.MinimumSize = new System.Drawing.Size(1, 1);
            this.JoinEndDate.Name = "JoinEndDate";
            this.JoinEndDate.Size = new System.Drawing.Size(150, 29);
            this.JoinEndDate.SymbolDropDown = 61555;
            this.JoinEndDate.SymbolNormal = 61555;
            this.JoinEndDate.TabIndex = 30;
            this.JoinEndDate.Text = "uiDatePicker2";
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiLabel4.Location = new System.Drawing.Point(171, 45);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(53, 30);
            this.uiLabel4.TabIndex = 31;
            this.uiLabel4.Text = "至";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnImportEmpData
            // 
            this.btnImportEmpData.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnImportEmpData.ForeColor = System.Drawing.Color.White;
            this.btnImportEmpData.Location = new System.Drawing.Point(194, 533);
            this.btnImportEmpData.Name = "btnImportEmpData";
            this.btnImportEmpData.Size = new System.Drawing.Size(102, 39);
            this.btnImportEmpData.TabIndex = 32;
            this.btnImportEmpData.Text = "导入员工数据";
            this.btnImportEmpData.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.btnImportEmpData.Click += new System.EventHandler(this.btnImportEmpData_Click);
            // 
            // btnExportEmployeeData
            // 
            this.btnExportEmployeeData.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnExportEmployeeData.Location = new System.Drawing.Point(98, 533);
            this.btnExportEmployeeData.Name = "btnExportEmployeeData";
            this.btnExportEmployeeData.Size = new System.Drawing.Size(95, 39);
            this.btnExportEmployeeData.TabIndex = 33;
            this.btnExportEmployeeData.Text = "导出员工数据";
            this.btnExportEmployeeData.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.btnExportEmployeeData.Click += new System.EventHandler(this.btnExportEmployeeData_Click);
            // 
            // btnGetTemplate
            // 
            this.btnGetTemplate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnGetTemplate.Location = new System.Drawing.Point(303, 533);
            this.btnGetTemplate.Name = "btnGetTemplate";
            this.btnGetTemplate.Size = new System.Drawing.Size(85, 40);
            this.btnGetTemplate.TabIndex = 34;
            this.btnGetTemplate.Text = "获取模板";
            this.btnGetTemplate.TipsFont = new System.Drawing.Font("微软雅黑", 9F);
            this.btnGetTemplate.Click += new System.EventHandler(this.btnGetTemplate_Click);
            // 
            // employeePagination
            // 
            this.employeePagination.ActivePage = 1;
            this.employeePagination.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.employeePagination.FillColor2 = System.Drawing.Color.White;
            this.employeePagination.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.employeePagination.Location = new System.Drawing.Point(650, 533);
            this.employeePagination.MinimumSize = new System.Drawing.Size(1, 1);
            this.employeePagination.Name = "employeePagination";
            this.employeePagination.PageSize = 15;
            this.employeePagination.RectColor = System.Drawing.Color.White;
            this.employeePagination.Size = new System.Drawing.Size(186, 30);
            this.employeePagination.TabIndex = 35;
            this.employeePagination.Text = "uiPagination1";
            this.employeePagination.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.employeePagination.TotalCount = 100;
            this.employeePagination.PageChanged += new Sunny.UI.UIPagination.OnPageChangeEventHandler(this.employeePagination_PageChanged);
            // 
            // searchDepartmentId
            // 
            this.searchDepartmentId.DataSource = null;
            this.searchDepartmentId.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.searchDepartmentId.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.searchDepartmentId.ItemHeight = 25;
            this.searchDepartmentId.Location = new System.Drawing.Point(570, 38);
            this.searchDepartmentId.MinimumSize = new System.Drawing.Size(63, 0);
            this.searchDepartmentId.Name = "searchDepartmentId";
            this.searchDepartmentId.Size = new System.Drawing.Size(90, 29);
            this.searchDepartmentId.SymbolDropDown = 61555;
            this.searchDepartmentId.SymbolNormal = 61555;
            this.searchDepartmentId.SymbolSize = 24;
            this.searchDepartmentId.TabIndex = 38;
            this.searchDepartmentId.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.searchDepartmentId.Watermark = "";
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = true;
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiLabel5.Location = new System.Drawing.Point(525, 40);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(38, 28);
            this.uiLabel5.TabIndex = 37;
            this.uiLabel5.Text = "部门";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // employeeCheckBox
            // 
            this.employeeCheckBox.FillWeight = 85F;
            this.employeeCheckBox.HeaderText = "选择";
            this.employeeCheckBox.MinimumWidth = 20;
            this.employeeCheckBox.Name = "employeeCheckBox";
            this.employeeCheckBox.ReadOnly = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "EmployeeId";
            this.ID.HeaderText = "员工ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ID.Width = 60;
            // 
            // cEmployeeName
            // 
            this.cEmployeeName.FillWeight = 125F;
            this.cEmployeeName.DataPropertyName = "EmployeeName";
            this.cEmployeeName.HeaderText = "姓名";
            this.cEmployeeName.MinimumWidth = 30;
            this.cEmployeeName.Name = "cEmployeeName";
            this.cEmployeeName.ReadOnly = true;
            // 
            // cDepart
            // 
            this.cDepart.FillWeight = 150F;
            this.cDepart.DataPropertyName = "DepartmentName";
            this.cDepart.HeaderText = "部门";
            this.cDepart.MinimumWidth = 40;
            this.cDepart.Name = "cDepart";
            this.cDepart.ReadOnly = true;
            // 
            // cTitle
            // 
            this.cTitle.FillWeight = 130F;
            this.cTitle.DataPropertyName = "Title";
            this.cTitle.HeaderText = "职位";
            this.cTitle.MinimumWidth = 30;
            this.cTitle.Name = "cTitle";
            this.cTitle.ReadOnly = true;
            // 
            // cCardId
            // 
            this.cCardId.FillWeight = 220F;
            this.cCardId.DataPropertyName = "CardId";
            this.cCardId.HeaderText = "身份证";
            this.cCardId.MinimumWidth = 50;
            this.cCardId.Name = "cCardId";
            this.cCardId.ReadOnly = true;
            // 
            // cSalary
            // 
            this.cSalary.FillWeight = 105F;
            this.cSalary.DataPropertyName = "Salary";
            this.cSalary.HeaderText = "月薪基数";
            this.cSalary.MinimumWidth = 30;
            this.cSalary.Name = "cSalary";
            this.cSalary.ReadOnly = true;
            // 
            // cBaseSocialSecurity
            // 
            this.cBaseSocialSecurity.FillWeight = 105F;
            this.cBaseSocialSecurity.DataPropertyName = "BaseSocialSecurity";
            this.cBaseSocialSecurity.HeaderText = "社保基数";
            this.cBaseSocialSecurity.MinimumWidth = 30;
            this.cBaseSocialSecurity.Name = "cBaseSocialSecurity";
            this.cBaseSocialSecurity.ReadOnly = true;
            // 
            // cBaseProvidentFund
            // 
            this.cBaseProvidentFund.FillWeight = 105F;
            this.cBaseProvidentFund.DataPropertyName = "BaseProvidentFund";
            this.cBaseProvidentFund.HeaderText = "公积金基数";
            this.cBaseProvidentFund.MinimumWidth = 30;
            this.cBaseProvidentFund.Name = "cBaseProvidentFund";
            this.cBaseProvidentFund.ReadOnly = true;
            // 
            // cPhone
            // 
            this.cPhone.FillWeight = 175F;
            this.cPhone.DataPropertyName = "Phone";
            this.cPhone.HeaderText = "手机号";
            this.cPhone.MinimumWidth = 50;
            this.cPhone.Name = "cPhone";
            this.cPhone.ReadOnly = true;
            // 
            // cJoinDate
            // 
            this.cJoinDate.FillWeight = 150F;
            this.cJoinDate.DataPropertyName = "JoinDate";
            this.cJoinDate.HeaderText = "入职日期";
            this.cJoinDate.MinimumWidth = 40;
            this.cJoinDate.Name = "cJoinDate";
            this.cJoinDate.ReadOnly = true;
            // 
            // EmployeeControl
            // 
            this.Controls.Add(this.searchDepartmentId);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.employeePagination);
            this.Controls.Add(this.btnGetTemplate);
            this.Controls.Add(this.btnExportEmployeeData);
            this.Controls.Add(this.btnImportEmpData);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.JoinEndDate);
            this.Controls.Add(this.JoinStartDate);
            this.Controls.Add(this.btnAddEmploy);
            this.Controls.Add(this.btDeleteEmployee);
            this.Controls.Add(this.btnEmploy);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.textBoxCardId);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.textBoxPhone);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.EmployeeNameLabel);
            this.Controls.Add(this.employeeListGV);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "EmployeeControl";
            this.Text = "EmployeeControl";
            ((System.ComponentModel.ISupportInitialize)(this.employeeListGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UIDataGridView employeeListGV;
        private UITextBox textBoxName;
        private UILabel EmployeeNameLabel;
        private UILabel uiLabel1;
        private UITextBox textBoxPhone;
        private UILabel uiLabel2;
        private UITextBox textBoxCardId;
        private UILabel uiLabel3;
        private UIButton btnEmploy;
        private UIButton btDeleteEmployee;
        private UIButton btnAddEmploy;
        private UIDatePicker JoinStartDate;
        private UIDatePicker JoinEndDate;
        private UILabel uiLabel4;
        private UIButton btnImportEmpData;
        private UIButton btnExportEmployeeData;
        private UIButton btnGetTemplate;
        private calsalary.service.EmployeeService employeeService = new(); 
        private BindingSource employBind=new BindingSource();
        private UIPagination employeePagination;
        private int currentPage = 1;
        private List<entity.EmployeeEntity> _list = new List<entity.EmployeeEntity>();
        private DataGridViewCheckBoxColumn employeeCheckBox;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn cEmployeeName;
        private DataGridViewTextBoxColumn cDepart;
        private DataGridViewTextBoxColumn cTitle;
        private DataGridViewTextBoxColumn cCardId;
        private DataGridViewTextBoxColumn cSalary;
        private DataGridViewTextBoxColumn cBaseSocialSecurity;
        private DataGridViewTextBoxColumn cBaseProvidentFund;
        private DataGridViewTextBoxColumn cPhone;
        private DataGridViewTextBoxColumn cJoinDate;
        private UIComboBox searchDepartmentId;
        private UILabel uiLabel5;
    }
}
