namespace calsalary
{
    partial class AddAttendance
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.employeeId = new Sunny.UI.UIComboBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.personLeave = new Sunny.UI.UITextBox();
            this.sickLeave = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.adjustLeave = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.annualLeave = new Sunny.UI.UITextBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.sickLeaveDiscount = new Sunny.UI.UITextBox();
            this.laterAccount = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.personLeaveDiscount = new Sunny.UI.UITextBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.weddingLeave = new Sunny.UI.UITextBox();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.bonus = new Sunny.UI.UITextBox();
            this.otherDiscount = new Sunny.UI.UITextBox();
            this.trafficAlloance = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.otherAlloance = new Sunny.UI.UITextBox();
            this.laterDsicount = new Sunny.UI.UITextBox();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.mealAlloance = new Sunny.UI.UITextBox();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.attendanceDate = new Sunny.UI.UIDatePicker();
            this.calculateSal = new Sunny.UI.UIButton();
            this.finalTax = new Sunny.UI.UITextBox();
            this.salary = new Sunny.UI.UITextBox();
            this.baseProvince = new Sunny.UI.UITextBox();
            this.txtSpecialDiscount = new Sunny.UI.UITextBox();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.uiLabel19 = new Sunny.UI.UILabel();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.textBoxTotalDiscount = new Sunny.UI.UITextBox();
            this.taxSalary = new Sunny.UI.UITextBox();
            this.uiLabel21 = new Sunny.UI.UILabel();
            this.uiLabel22 = new Sunny.UI.UILabel();
            this.socialsecurity = new Sunny.UI.UITextBox();
            this.uiLabel23 = new Sunny.UI.UILabel();
            this.finalSalary = new Sunny.UI.UITextBox();
            this.uiLabel24 = new Sunny.UI.UILabel();
            this.uiLine1 = new Sunny.UI.UILine();
            this.pnlBtm.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBtm
            // 
            this.pnlBtm.Location = new System.Drawing.Point(1, 562);
            this.pnlBtm.Size = new System.Drawing.Size(866, 74);
            this.pnlBtm.Style = Sunny.UI.UIStyle.Custom;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(738, 12);
            this.btnCancel.Style = Sunny.UI.UIStyle.Custom;
            this.btnCancel.TabIndex = 41;
            this.btnCancel.TabStop = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(623, 12);
            this.btnOK.Style = Sunny.UI.UIStyle.Custom;
            this.btnOK.TabIndex = 40;
            this.btnOK.TabStop = false;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel1.Location = new System.Drawing.Point(44, 72);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(82, 23);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 24;
            this.uiLabel1.Text = "员工姓名";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // employeeId
            // 
            this.employeeId.DataSource = null;
            this.employeeId.DropDownWidth = 120;
            this.employeeId.FillColor = System.Drawing.Color.White;
            this.employeeId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.employeeId.Location = new System.Drawing.Point(158, 72);
            this.employeeId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.employeeId.MinimumSize = new System.Drawing.Size(63, 0);
            this.employeeId.Name = "employeeId";
            this.employeeId.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.employeeId.ShowFilter = true;
            this.employeeId.Size = new System.Drawing.Size(120, 30);
            this.employeeId.Style = Sunny.UI.UIStyle.Custom;
            this.employeeId.TabIndex = 0;
            this.employeeId.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.employeeId.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel2.Location = new System.Drawing.Point(319, 79);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(98, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 26;
            this.uiLabel2.Text = "考勤月份";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel3.Location = new System.Drawing.Point(575, 79);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(82, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 27;
            this.uiLabel3.Text = "事假(天)";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // personLeave
            // 
            this.personLeave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.personLeave.DecimalPlaces = 1;
            this.personLeave.DecLength = 1;
            this.personLeave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.personLeave.Location = new System.Drawing.Point(689, 79);
            this.personLeave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.personLeave.MinimumSize = new System.Drawing.Size(1, 16);
            this.personLeave.Name = "personLeave";
            this.personLeave.ShowText = false;
            this.personLeave.Size = new System.Drawing.Size(120, 30);
            this.personLeave.Style = Sunny.UI.UIStyle.Custom;
            this.personLeave.TabIndex = 2;
            this.personLeave.Text = "0.0";
            this.personLeave.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.personLeave.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.personLeave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // sickLeave
            // 
            this.sickLeave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sickLeave.DecimalPlaces = 1;
            this.sickLeave.DecLength = 1;
            this.sickLeave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sickLeave.Location = new System.Drawing.Point(158, 122);
            this.sickLeave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sickLeave.MinimumSize = new System.Drawing.Size(1, 16);
            this.sickLeave.Name = "sickLeave";
            this.sickLeave.ShowText = false;
            this.sickLeave.Size = new System.Drawing.Size(120, 30);
            this.sickLeave.Style = Sunny.UI.UIStyle.Custom;
            this.sickLeave.TabIndex = 3;
            this.sickLeave.Text = "0.0";
            this.sickLeave.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.sickLeave.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.sickLeave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel4.Location = new System.Drawing.Point(44, 122);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(98, 23);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 29;
            this.uiLabel4.Text = "病假(天)";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // adjustLeave
            // 
            this.adjustLeave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.adjustLeave.DecimalPlaces = 1;
            this.adjustLeave.DecLength = 1;
            this.adjustLeave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.adjustLeave.Location = new System.Drawing.Point(689, 122);
            this.adjustLeave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.adjustLeave.MinimumSize = new System.Drawing.Size(1, 16);
            this.adjustLeave.Name = "adjustLeave";
            this.adjustLeave.ShowText = false;
            this.adjustLeave.Size = new System.Drawing.Size(120, 30);
            this.adjustLeave.Style = Sunny.UI.UIStyle.Custom;
            this.adjustLeave.TabIndex = 5;
            this.adjustLeave.Text = "0.0";
            this.adjustLeave.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.adjustLeave.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.adjustLeave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel5.Location = new System.Drawing.Point(575, 122);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(98, 23);
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.TabIndex = 33;
            this.uiLabel5.Text = "调休假(天)";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // annualLeave
            // 
            this.annualLeave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.annualLeave.DecimalPlaces = 1;
            this.annualLeave.DecLength = 1;
            this.annualLeave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.annualLeave.Location = new System.Drawing.Point(424, 122);
            this.annualLeave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.annualLeave.MinimumSize = new System.Drawing.Size(1, 16);
            this.annualLeave.Name = "annualLeave";
            this.annualLeave.ShowText = false;
            this.annualLeave.Size = new System.Drawing.Size(120, 30);
            this.annualLeave.Style = Sunny.UI.UIStyle.Custom;
            this.annualLeave.TabIndex = 4;
            this.annualLeave.Text = "0.0";
            this.annualLeave.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.annualLeave.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.annualLeave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel6
            // 
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel6.Location = new System.Drawing.Point(321, 122);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(82, 23);
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.TabIndex = 31;
            this.uiLabel6.Text = "年假(天)";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // sickLeaveDiscount
            // 
            this.sickLeaveDiscount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sickLeaveDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sickLeaveDiscount.Location = new System.Drawing.Point(158, 222);
            this.sickLeaveDiscount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sickLeaveDiscount.MinimumSize = new System.Drawing.Size(1, 16);
            this.sickLeaveDiscount.Name = "sickLeaveDiscount";
            this.sickLeaveDiscount.ShowText = false;
            this.sickLeaveDiscount.Size = new System.Drawing.Size(120, 30);
            this.sickLeaveDiscount.Style = Sunny.UI.UIStyle.Custom;
            this.sickLeaveDiscount.TabIndex = 9;
            this.sickLeaveDiscount.Text = "0.00";
            this.sickLeaveDiscount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.sickLeaveDiscount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.sickLeaveDiscount.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // laterAccount
            // 
            this.laterAccount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.laterAccount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.laterAccount.Location = new System.Drawing.Point(424, 172);
            this.laterAccount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laterAccount.MinimumSize = new System.Drawing.Size(1, 16);
            this.laterAccount.Name = "laterAccount";
            this.laterAccount.ShowText = false;
            this.laterAccount.Size = new System.Drawing.Size(120, 30);
            this.laterAccount.Style = Sunny.UI.UIStyle.Custom;
            this.laterAccount.TabIndex = 7;
            this.laterAccount.Text = "0";
            this.laterAccount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.laterAccount.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.laterAccount.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel7
            // 
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel7.Location = new System.Drawing.Point(44, 222);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(108, 23);
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.TabIndex = 41;
            this.uiLabel7.Text = "病假扣款(元)";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel8
            // 
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel8.Location = new System.Drawing.Point(319, 172);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(98, 23);
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.TabIndex = 37;
            this.uiLabel8.Text = "迟到次数";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // personLeaveDiscount
            // 
            this.personLeaveDiscount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.personLeaveDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.personLeaveDiscount.Location = new System.Drawing.Point(689, 172);
            this.personLeaveDiscount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.personLeaveDiscount.MinimumSize = new System.Drawing.Size(1, 16);
            this.personLeaveDiscount.Name = "personLeaveDiscount";
            this.personLeaveDiscount.ShowText = false;
            this.personLeaveDiscount.Size = new System.Drawing.Size(120, 30);
            this.personLeaveDiscount.Style = Sunny.UI.UIStyle.Custom;
            this.personLeaveDiscount.TabIndex = 8;
            this.personLeaveDiscount.Text = "0.00";
            this.personLeaveDiscount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.personLeaveDiscount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.personLeaveDiscount.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel9
            // 
            this.uiLabel9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel9.Location = new System.Drawing.Point(575, 172);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(107, 23);
            this.uiLabel9.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel9.TabIndex = 39;
            this.uiLabel9.Text = "事假扣款(元)";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // weddingLeave
            // 
            this.weddingLeave.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.weddingLeave.DecimalPlaces = 1;
            this.weddingLeave.DecLength = 1;
            this.weddingLeave.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.weddingLeave.Location = new System.Drawing.Point(158, 172);
            this.weddingLeave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.weddingLeave.MinimumSize = new System.Drawing.Size(1, 16);
            this.weddingLeave.Name = "weddingLeave";
            this.weddingLeave.ShowText = false;
            this.weddingLeave.Size = new System.Drawing.Size(120, 30);
            this.weddingLeave.Style = Sunny.UI.UIStyle.Custom;
            this.weddingLeave.TabIndex = 6;
            this.weddingLeave.Text = "0.0";
            this.weddingLeave.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.weddingLeave.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.weddingLeave.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel10
            // 
            this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel10.Location = new System.Drawing.Point(44, 172);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(82, 23);
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel10.TabIndex = 35;
            this.uiLabel10.Text = "婚假(天)";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // bonus
            // 
            this.bonus.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.bonus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.bonus.Location = new System.Drawing.Point(158, 322);
            this.bonus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bonus.MinimumSize = new System.Drawing.Size(1, 16);
            this.bonus.Name = "bonus";
            this.bonus.ShowText = false;
            this.bonus.Size = new System.Drawing.Size(120, 30);
            this.bonus.Style = Sunny.UI.UIStyle.Custom;
            this.bonus.TabIndex = 15;
            this.bonus.Text = "0.00";
            this.bonus.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.bonus.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.bonus.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // otherDiscount
            // 
            this.otherDiscount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.otherDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.otherDiscount.Location = new System.Drawing.Point(690, 222);
            this.otherDiscount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.otherDiscount.MinimumSize = new System.Drawing.Size(1, 16);
            this.otherDiscount.Name = "otherDiscount";
            this.otherDiscount.ShowText = false;
            this.otherDiscount.Size = new System.Drawing.Size(120, 30);
            this.otherDiscount.Style = Sunny.UI.UIStyle.Custom;
            this.otherDiscount.TabIndex = 11;
            this.otherDiscount.Text = "0.00";
            this.otherDiscount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.otherDiscount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.otherDiscount.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // trafficAlloance
            // 
            this.trafficAlloance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.trafficAlloance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.trafficAlloance.Location = new System.Drawing.Point(424, 271);
            this.trafficAlloance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.trafficAlloance.MinimumSize = new System.Drawing.Size(1, 16);
            this.trafficAlloance.Name = "trafficAlloance";
            this.trafficAlloance.ShowText = false;
            this.trafficAlloance.Size = new System.Drawing.Size(120, 30);
            this.trafficAlloance.Style = Sunny.UI.UIStyle.Custom;
            this.trafficAlloance.TabIndex = 13;
            this.trafficAlloance.Text = "0.00";
            this.trafficAlloance.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.trafficAlloance.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.trafficAlloance.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel11
            // 
            this.uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel11.Location = new System.Drawing.Point(44, 322);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(98, 23);
            this.uiLabel11.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel11.TabIndex = 53;
            this.uiLabel11.Text = "奖金(元)";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel12
            // 
            this.uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel12.Location = new System.Drawing.Point(574, 222);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(108, 23);
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel12.TabIndex = 45;
            this.uiLabel12.Text = "其他扣款(元)";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel13
            // 
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel13.Location = new System.Drawing.Point(319, 271);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(108, 23);
            this.uiLabel13.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel13.TabIndex = 49;
            this.uiLabel13.Text = "交通补助(元)";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // otherAlloance
            // 
            this.otherAlloance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.otherAlloance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.otherAlloance.Location = new System.Drawing.Point(690, 271);
            this.otherAlloance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.otherAlloance.MinimumSize = new System.Drawing.Size(1, 16);
            this.otherAlloance.Name = "otherAlloance";
            this.otherAlloance.ShowText = false;
            this.otherAlloance.Size = new System.Drawing.Size(120, 30);
            this.otherAlloance.Style = Sunny.UI.UIStyle.Custom;
            this.otherAlloance.TabIndex = 14;
            this.otherAlloance.Text = "0.00";
            this.otherAlloance.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.otherAlloance.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.otherAlloance.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // laterDsicount
            // 
            this.laterDsicount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.laterDsicount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.laterDsicount.Location = new System.Drawing.Point(424, 222);
            this.laterDsicount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.laterDsicount.MinimumSize = new System.Drawing.Size(1, 16);
            this.laterDsicount.Name = "laterDsicount";
            this.laterDsicount.ShowText = false;
            this.laterDsicount.Size = new System.Drawing.Size(120, 30);
            this.laterDsicount.Style = Sunny.UI.UIStyle.Custom;
            this.laterDsicount.TabIndex = 10;
            this.laterDsicount.Text = "0.00";
            this.laterDsicount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.laterDsicount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.laterDsicount.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel14
            // 
            this.uiLabel14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel14.Location = new System.Drawing.Point(576, 271);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new System.Drawing.Size(107, 23);
            this.uiLabel14.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel14.TabIndex = 51;
            this.uiLabel14.Text = "其他补助(元)";
            this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel15
            // 
            this.uiLabel15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel15.Location = new System.Drawing.Point(321, 222);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(107, 23);
            this.uiLabel15.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel15.TabIndex = 43;
            this.uiLabel15.Text = "迟到扣款(元)";
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // mealAlloance
            // 
            this.mealAlloance.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mealAlloance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mealAlloance.Location = new System.Drawing.Point(158, 271);
            this.mealAlloance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mealAlloance.MinimumSize = new System.Drawing.Size(1, 16);
            this.mealAlloance.Name = "mealAlloance";
            this.mealAlloance.ShowText = false;
            this.mealAlloance.Size = new System.Drawing.Size(120, 30);
            this.mealAlloance.Style = Sunny.UI.UIStyle.Custom;
            this.mealAlloance.TabIndex = 12;
            this.mealAlloance.Text = "0.00";
            this.mealAlloance.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mealAlloance.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.mealAlloance.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel16
            // 
            this.uiLabel16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel16.Location = new System.Drawing.Point(44, 271);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new System.Drawing.Size(82, 23);
            this.uiLabel16.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel16.TabIndex = 47;
            this.uiLabel16.Text = "饭补(元)";
            this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel16.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // attendanceDate
            // 
            this.attendanceDate.DateFormat = "yyyy-MM";
            this.attendanceDate.FillColor = System.Drawing.Color.White;
            this.attendanceDate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.attendanceDate.Location = new System.Drawing.Point(424, 79);
            this.attendanceDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.attendanceDate.MaxLength = 7;
            this.attendanceDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.attendanceDate.Name = "attendanceDate";
            this.attendanceDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.attendanceDate.ShowType = Sunny.UI.UIDateType.YearMonth;
            this.attendanceDate.Size = new System.Drawing.Size(120, 30);
            this.attendanceDate.Style = Sunny.UI.UIStyle.Custom;
            this.attendanceDate.SymbolDropDown = 61555;
            this.attendanceDate.SymbolNormal = 61555;
            this.attendanceDate.TabIndex = 1;
            this.attendanceDate.Text = "2022-06";
            this.attendanceDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.attendanceDate.Value = new System.DateTime(2022, 6, 4, 15, 43, 51, 761);
            this.attendanceDate.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.attendanceDate.ValueChanged += new Sunny.UI.UIDatePicker.OnDateTimeChanged(this.attendanceDate_ValueChanged);
            // 
            // calculateSal
            // 
            this.calculateSal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.calculateSal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.calculateSal.Location = new System.Drawing.Point(688, 322);
            this.calculateSal.MinimumSize = new System.Drawing.Size(1, 1);
            this.calculateSal.Name = "calculateSal";
            this.calculateSal.Size = new System.Drawing.Size(121, 35);
            this.calculateSal.Style = Sunny.UI.UIStyle.Custom;
            this.calculateSal.TabIndex = 20;
            this.calculateSal.TabStop = false;
            this.calculateSal.Text = "计算工资";
            this.calculateSal.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.calculateSal.Click += new System.EventHandler(this.calculateSal_Click);
            // 
            // finalTax
            // 
            this.finalTax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.finalTax.Enabled = false;
            this.finalTax.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.finalTax.Location = new System.Drawing.Point(158, 513);
            this.finalTax.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.finalTax.MinimumSize = new System.Drawing.Size(1, 16);
            this.finalTax.Name = "finalTax";
            this.finalTax.ShowText = false;
            this.finalTax.Size = new System.Drawing.Size(120, 30);
            this.finalTax.Style = Sunny.UI.UIStyle.Custom;
            this.finalTax.TabIndex = 27;
            this.finalTax.Text = "0.00";
            this.finalTax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.finalTax.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.finalTax.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // salary
            // 
            this.salary.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.salary.Enabled = false;
            this.salary.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.salary.Location = new System.Drawing.Point(158, 413);
            this.salary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.salary.MinimumSize = new System.Drawing.Size(1, 16);
            this.salary.Name = "salary";
            this.salary.ShowText = false;
            this.salary.Size = new System.Drawing.Size(120, 30);
            this.salary.Style = Sunny.UI.UIStyle.Custom;
            this.salary.TabIndex = 21;
            this.salary.Text = "0.00";
            this.salary.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.salary.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.salary.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // baseProvince
            // 
            this.baseProvince.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.baseProvince.Enabled = false;
            this.baseProvince.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.baseProvince.Location = new System.Drawing.Point(690, 413);
            this.baseProvince.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.baseProvince.MinimumSize = new System.Drawing.Size(1, 16);
            this.baseProvince.Name = "baseProvince";
            this.baseProvince.ShowText = false;
            this.baseProvince.Size = new System.Drawing.Size(120, 30);
            this.baseProvince.Style = Sunny.UI.UIStyle.Custom;
            this.baseProvince.TabIndex = 23;
            this.baseProvince.Text = "0.00";
            this.baseProvince.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.baseProvince.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.baseProvince.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // txtSpecialDiscount
            // 
            this.txtSpecialDiscount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSpecialDiscount.Enabled = false;
            this.txtSpecialDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSpecialDiscount.Location = new System.Drawing.Point(424, 462);
            this.txtSpecialDiscount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSpecialDiscount.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtSpecialDiscount.Name = "txtSpecialDiscount";
            this.txtSpecialDiscount.ShowText = false;
            this.txtSpecialDiscount.Size = new System.Drawing.Size(120, 30);
            this.txtSpecialDiscount.Style = Sunny.UI.UIStyle.Custom;
            this.txtSpecialDiscount.TabIndex = 25;
            this.txtSpecialDiscount.Text = "0.00";
            this.txtSpecialDiscount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSpecialDiscount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtSpecialDiscount.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel17
            // 
            this.uiLabel17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel17.Location = new System.Drawing.Point(44, 513);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(98, 23);
            this.uiLabel17.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel17.TabIndex = 67;
            this.uiLabel17.Text = "应税";
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel18
            // 
            this.uiLabel18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel18.Location = new System.Drawing.Point(574, 413);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new System.Drawing.Size(108, 23);
            this.uiLabel18.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel18.TabIndex = 59;
            this.uiLabel18.Text = "公积金";
            this.uiLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel18.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel19
            // 
            this.uiLabel19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel19.Location = new System.Drawing.Point(44, 413);
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Size = new System.Drawing.Size(108, 23);
            this.uiLabel19.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel19.TabIndex = 55;
            this.uiLabel19.Text = "基本工资";
            this.uiLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel19.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel20
            // 
            this.uiLabel20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel20.Location = new System.Drawing.Point(319, 462);
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Size = new System.Drawing.Size(108, 23);
            this.uiLabel20.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel20.TabIndex = 63;
            this.uiLabel20.Text = "专项附加扣款";
            this.uiLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel20.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // textBoxTotalDiscount
            // 
            this.textBoxTotalDiscount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxTotalDiscount.Enabled = false;
            this.textBoxTotalDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.textBoxTotalDiscount.Location = new System.Drawing.Point(690, 462);
            this.textBoxTotalDiscount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxTotalDiscount.MinimumSize = new System.Drawing.Size(1, 16);
            this.textBoxTotalDiscount.Name = "textBoxTotalDiscount";
            this.textBoxTotalDiscount.ShowText = false;
            this.textBoxTotalDiscount.Size = new System.Drawing.Size(120, 30);
            this.textBoxTotalDiscount.Style = Sunny.UI.UIStyle.Custom;
            this.textBoxTotalDiscount.TabIndex = 26;
            this.textBoxTotalDiscount.Text = "0.00";
            this.textBoxTotalDiscount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBoxTotalDiscount.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.textBoxTotalDiscount.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // taxSalary
            // 
            this.taxSalary.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.taxSalary.Enabled = false;
            this.taxSalary.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.taxSalary.Location = new System.Drawing.Point(424, 413);
            this.taxSalary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.taxSalary.MinimumSize = new System.Drawing.Size(1, 16);
            this.taxSalary.Name = "taxSalary";
            this.taxSalary.ShowText = false;
            this.taxSalary.Size = new System.Drawing.Size(120, 30);
            this.taxSalary.Style = Sunny.UI.UIStyle.Custom;
            this.taxSalary.TabIndex = 22;
            this.taxSalary.Text = "0.00";
            this.taxSalary.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.taxSalary.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.taxSalary.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel21
            // 
            this.uiLabel21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel21.Location = new System.Drawing.Point(576, 462);
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Size = new System.Drawing.Size(107, 23);
            this.uiLabel21.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel21.TabIndex = 65;
            this.uiLabel21.Text = "总计扣款";
            this.uiLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel21.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel22
            // 
            this.uiLabel22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel22.Location = new System.Drawing.Point(321, 413);
            this.uiLabel22.Name = "uiLabel22";
            this.uiLabel22.Size = new System.Drawing.Size(107, 23);
            this.uiLabel22.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel22.TabIndex = 57;
            this.uiLabel22.Text = "应税工资";
            this.uiLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel22.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // socialsecurity
            // 
            this.socialsecurity.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.socialsecurity.Enabled = false;
            this.socialsecurity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.socialsecurity.Location = new System.Drawing.Point(158, 462);
            this.socialsecurity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.socialsecurity.MinimumSize = new System.Drawing.Size(1, 16);
            this.socialsecurity.Name = "socialsecurity";
            this.socialsecurity.ShowText = false;
            this.socialsecurity.Size = new System.Drawing.Size(120, 30);
            this.socialsecurity.Style = Sunny.UI.UIStyle.Custom;
            this.socialsecurity.TabIndex = 24;
            this.socialsecurity.Text = "0.00";
            this.socialsecurity.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.socialsecurity.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.socialsecurity.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel23
            // 
            this.uiLabel23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel23.Location = new System.Drawing.Point(44, 462);
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Size = new System.Drawing.Size(82, 23);
            this.uiLabel23.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel23.TabIndex = 61;
            this.uiLabel23.Text = "社保";
            this.uiLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel23.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // finalSalary
            // 
            this.finalSalary.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.finalSalary.Enabled = false;
            this.finalSalary.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.finalSalary.Location = new System.Drawing.Point(424, 513);
            this.finalSalary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.finalSalary.MinimumSize = new System.Drawing.Size(1, 16);
            this.finalSalary.Name = "finalSalary";
            this.finalSalary.ShowText = false;
            this.finalSalary.Size = new System.Drawing.Size(120, 30);
            this.finalSalary.Style = Sunny.UI.UIStyle.Custom;
            this.finalSalary.TabIndex = 28;
            this.finalSalary.Text = "0.00";
            this.finalSalary.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.finalSalary.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.finalSalary.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel24
            // 
            this.uiLabel24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLabel24.Location = new System.Drawing.Point(321, 513);
            this.uiLabel24.Name = "uiLabel24";
            this.uiLabel24.Size = new System.Drawing.Size(98, 23);
            this.uiLabel24.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel24.TabIndex = 69;
            this.uiLabel24.Text = "税后工资";
            this.uiLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel24.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine1
            // 
            this.uiLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uiLine1.Location = new System.Drawing.Point(1, 369);
            this.uiLine1.Margin = new System.Windows.Forms.Padding(0);
            this.uiLine1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(866, 29);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.TabIndex = 71;
            this.uiLine1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // AddAttendance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(868, 639);
            this.Controls.Add(this.uiLine1);
            this.Controls.Add(this.finalSalary);
            this.Controls.Add(this.uiLabel24);
            this.Controls.Add(this.finalTax);
            this.Controls.Add(this.calculateSal);
            this.Controls.Add(this.salary);
            this.Controls.Add(this.attendanceDate);
            this.Controls.Add(this.baseProvince);
            this.Controls.Add(this.bonus);
            this.Controls.Add(this.txtSpecialDiscount);
            this.Controls.Add(this.sickLeaveDiscount);
            this.Controls.Add(this.uiLabel17);
            this.Controls.Add(this.otherDiscount);
            this.Controls.Add(this.uiLabel18);
            this.Controls.Add(this.adjustLeave);
            this.Controls.Add(this.uiLabel19);
            this.Controls.Add(this.trafficAlloance);
            this.Controls.Add(this.uiLabel20);
            this.Controls.Add(this.laterAccount);
            this.Controls.Add(this.textBoxTotalDiscount);
            this.Controls.Add(this.uiLabel11);
            this.Controls.Add(this.taxSalary);
            this.Controls.Add(this.uiLabel21);
            this.Controls.Add(this.sickLeave);
            this.Controls.Add(this.uiLabel22);
            this.Controls.Add(this.uiLabel12);
            this.Controls.Add(this.socialsecurity);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.uiLabel23);
            this.Controls.Add(this.uiLabel13);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.otherAlloance);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.laterDsicount);
            this.Controls.Add(this.uiLabel14);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiLabel15);
            this.Controls.Add(this.personLeaveDiscount);
            this.Controls.Add(this.mealAlloance);
            this.Controls.Add(this.annualLeave);
            this.Controls.Add(this.uiLabel16);
            this.Controls.Add(this.uiLabel9);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.weddingLeave);
            this.Controls.Add(this.uiLabel10);
            this.Controls.Add(this.personLeave);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.employeeId);
            this.Controls.Add(this.uiLabel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "AddAttendance";
            this.Style = Sunny.UI.UIStyle.Custom;
            this.Text = "新增考勤";
            this.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 528, 646);
            this.Controls.SetChildIndex(this.uiLabel1, 0);
            this.Controls.SetChildIndex(this.employeeId, 0);
            this.Controls.SetChildIndex(this.uiLabel2, 0);
            this.Controls.SetChildIndex(this.uiLabel3, 0);
            this.Controls.SetChildIndex(this.personLeave, 0);
            this.Controls.SetChildIndex(this.uiLabel10, 0);
            this.Controls.SetChildIndex(this.weddingLeave, 0);
            this.Controls.SetChildIndex(this.uiLabel6, 0);
            this.Controls.SetChildIndex(this.uiLabel9, 0);
            this.Controls.SetChildIndex(this.uiLabel16, 0);
            this.Controls.SetChildIndex(this.annualLeave, 0);
            this.Controls.SetChildIndex(this.mealAlloance, 0);
            this.Controls.SetChildIndex(this.personLeaveDiscount, 0);
            this.Controls.SetChildIndex(this.uiLabel15, 0);
            this.Controls.SetChildIndex(this.uiLabel4, 0);
            this.Controls.SetChildIndex(this.uiLabel14, 0);
            this.Controls.SetChildIndex(this.laterDsicount, 0);
            this.Controls.SetChildIndex(this.uiLabel8, 0);
            this.Controls.SetChildIndex(this.otherAlloance, 0);
            this.Controls.SetChildIndex(this.uiLabel5, 0);
            this.Controls.SetChildIndex(this.uiLabel13, 0);
            this.Controls.SetChildIndex(this.uiLabel23, 0);
            this.Controls.SetChildIndex(this.uiLabel7, 0);
            this.Controls.SetChildIndex(this.socialsecurity, 0);
            this.Controls.SetChildIndex(this.uiLabel12, 0);
            this.Controls.SetChildIndex(this.uiLabel22, 0);
            this.Controls.SetChildIndex(this.sickLeave, 0);
            this.Controls.SetChildIndex(this.uiLabel21, 0);
            this.Controls.SetChildIndex(this.taxSalary, 0);
            this.Controls.SetChildIndex(this.uiLabel11, 0);
            this.Controls.SetChildIndex(this.textBoxTotalDiscount, 0);
            this.Controls.SetChildIndex(this.laterAccount, 0);
            this.Controls.SetChildIndex(this.uiLabel20, 0);
            this.Controls.SetChildIndex(this.trafficAlloance, 0);
            this.Controls.SetChildIndex(this.uiLabel19, 0);
            this.Controls.SetChildIndex(this.adjustLeave, 0);
            this.Controls.SetChildIndex(this.uiLabel18, 0);
            this.Controls.SetChildIndex(this.otherDiscount, 0);
            this.Controls.SetChildIndex(this.uiLabel17, 0);
            this.Controls.SetChildIndex(this.sickLeaveDiscount, 0);
            this.Controls.SetChildIndex(this.txtSpecialDiscount, 0);
            this.Controls.SetChildIndex(this.bonus, 0);
            this.Controls.SetChildIndex(this.baseProvince, 0);
            this.Controls.SetChildIndex(this.attendanceDate, 0);
            this.Controls.SetChildIndex(this.salary, 0);
            this.Controls.SetChildIndex(this.calculateSal, 0);
            this.Controls.SetChildIndex(this.finalTax, 0);
            this.Controls.SetChildIndex(this.uiLabel24, 0);
            this.Controls.SetChildIndex(this.finalSalary, 0);
            this.Controls.SetChildIndex(this.pnlBtm, 0);
            this.Controls.SetChildIndex(this.uiLine1, 0);
            this.pnlBtm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIComboBox employeeId;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox personLeave;
        private Sunny.UI.UITextBox sickLeave;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox adjustLeave;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox annualLeave;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UITextBox sickLeaveDiscount;
        private Sunny.UI.UITextBox laterAccount;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UITextBox personLeaveDiscount;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UITextBox weddingLeave;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UITextBox bonus;
        private Sunny.UI.UITextBox otherDiscount;
        private Sunny.UI.UITextBox trafficAlloance;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox otherAlloance;
        private Sunny.UI.UITextBox laterDsicount;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UITextBox mealAlloance;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UIDatePicker attendanceDate;
        private Sunny.UI.UIButton calculateSal;
        private Sunny.UI.UITextBox finalTax;
        private Sunny.UI.UITextBox salary;
        private Sunny.UI.UITextBox baseProvince;
        private Sunny.UI.UITextBox txtSpecialDiscount;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UILabel uiLabel19;
        private Sunny.UI.UILabel uiLabel20;
        private Sunny.UI.UITextBox textBoxTotalDiscount;
        private Sunny.UI.UITextBox taxSalary;
        private Sunny.UI.UILabel uiLabel21;
        private Sunny.UI.UILabel uiLabel22;
        private Sunny.UI.UITextBox socialsecurity;
        private Sunny.UI.UILabel uiLabel23;
        private Sunny.UI.UITextBox finalSalary;
        private Sunny.UI.UILabel uiLabel24;
        private Sunny.UI.UILine uiLine1;
    }
}
