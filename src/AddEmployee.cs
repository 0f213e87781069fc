/*
 * Shows a ten-field dialog that adds an employee or edits one, chosen by the OparateType passed
 * in. For editing, setEntity must be called before the dialog runs, so that entity holds the
 * stored employee and its EmployeeId; in add mode entity stays a fresh EmployeeEntity. CheckData
 * validates the required fields and the uniqueness of the ID card, copies the fields into entity,
 * saves it through EmployeeService and reloads the EmployeeControl list.
 */
using calsalary.config;
using calsalary.entity;
using calsalary.service;
using calsalary.util;
using Sunny.UI;
using System;
using System.Drawing;

namespace calsalary
{
    /// <summary>
    /// 新增或编辑员工
    /// </summary>
    public class AddEmployee : UIEditForm
    {
        private EmployeeService employeeService = new EmployeeService();
        private EmployeeControl employeeControl;
        private OparateType flag;
        /// <summary>
        /// Replaced by setEntity when editing; its EmployeeId is what lets the uniqueness check
        /// accept the employee's own ID card.
        /// </summary>
        private EmployeeEntity entity = new EmployeeEntity();

        private UITextBox employeeName = new UITextBox();
        private UIComboBox departmentId = new UIComboBox();
        private UITextBox title = new UITextBox();
        private UITextBox cardId = new UITextBox();
        private UITextBox phone = new UITextBox();
        private UIDatePicker joinDate = new UIDatePicker();
        private UITextBox salary = new UITextBox { Type = UITextBox.UIEditType.Double };
        /// <summary>
        /// The two base fields and the deduction start at 0 so they may be left alone; salary has
        /// no default and must be filled in.
        /// </summary>
        private UITextBox baseSocialSecurity = new UITextBox { Type = UITextBox.UIEditType.Double, Text = "0" };
        private UITextBox baseProvidentFund = new UITextBox { Type = UITextBox.UIEditType.Double, Text = "0" };
        private UITextBox specialDiscount = new UITextBox { Type = UITextBox.UIEditType.Double, Text = "0" };

        public AddEmployee(EmployeeControl employeeControl, OparateType flag)
        {
            this.employeeControl = employeeControl;
            this.flag = flag;
            this.Text = flag == OparateType.add ? "新增员工" : "编辑员工";
            ClientSize = new Size(660, 330);
            FormLayout.addField(this, "员工姓名", employeeName, 0);
            FormLayout.addField(this, "部门", departmentId, 1);
            FormLayout.addField(this, "职位", title, 2);
            FormLayout.addField(this, "身份证", cardId, 3);
            FormLayout.addField(this, "手机号", phone, 4);
            FormLayout.addField(this, "入职日期", joinDate, 5);
            FormLayout.addField(this, "工资", salary, 6);
            FormLayout.addField(this, "社保基数", baseSocialSecurity, 7);
            FormLayout.addField(this, "公积金基数", baseProvidentFund, 8);
            FormLayout.addField(this, "专项附加扣除", specialDiscount, 9);
            // CheckData casts the selected item to SimpleDepartments, so the items placed in this
            // combo box must be of that type.
            EmployeeControl.setDempartmentSelectList(departmentId);
        }

        /// <summary>
        /// Fills the form with the employee to edit.
        /// </summary>
        public void setEntity(EmployeeEntity entity)
        {
            this.entity = entity;
            employeeName.Text = entity.EmployeeName;
            departmentId.SelectedValue = entity.DepartmentId;
            title.Text = entity.Title;
            cardId.Text = entity.CardId;
            phone.Text = entity.Phone;
            // JoinDate is held as text, so it is parsed here; CheckData writes it back in the
            // yyyy-MM-dd HH:mm:ss form, which must stay readable by Convert.ToDateTime.
            joinDate.Value = Convert.ToDateTime(entity.JoinDate);
            salary.Text = entity.Salary.ToString();
            baseSocialSecurity.Text = entity.BaseSocialSecurity.ToString();
            baseProvidentFund.Text = entity.BaseProvidentFund.ToString();
            specialDiscount.Text = entity.SpecialDiscount.ToString();
        }

        /// <summary>
        /// Checks what the import checks, then adds or updates the employee.
        /// </summary>
        protected override bool CheckData()
        {
            // The first empty required field, in screen order, picks the message, so with a name
            // but no department the warning is about the department even if the phone is also
            // empty. Title and the base fields are not checked here.
            string message = employeeName.Text == "" ? "员工姓名不能为空"
                : departmentId.SelectedItem == null ? "部门名称不能为空"
                : cardId.Text == "" ? "身份证号不能为空"
                : phone.Text == "" ? "手机号不能为空"
                : joinDate.Text.Trim() == "" ? "入职日期不能为空"
                : salary.Text == "" ? "工资不能为空"
                : null;
            if (message == null)
            {
                // An ID card that another active employee has is refused.
                long ownerId = employeeService.getEmployeeByCardId(cardId.Text).EmployeeId;
                // An owner id of 0 counts as no owner, so a card found on no employee passes, and
                // so does one found on the employee being edited.
                message = ownerId != 0 && ownerId != entity.EmployeeId ? "身份证号已存在" : null;
            }
            if (message != null)
            {
                ShowWarningTip(message);
                return false;
            }
            // Text that double.Parse rejects, for example an emptied base field, lands in the
            // catch, shows the parser's message and returns false.
            try
            {
                entity.EmployeeName = employeeName.Text;
                entity.DepartmentId = ((SimpleDepartments)departmentId.SelectedItem).departmentId;
                entity.Title = title.Text;
                entity.CardId = cardId.Text;
                entity.Phone = phone.Text;
                entity.JoinDate = joinDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                entity.Salary = double.Parse(salary.Text);
                entity.BaseSocialSecurity = double.Parse(baseSocialSecurity.Text);
                entity.BaseProvidentFund = double.Parse(baseProvidentFund.Text);
                entity.SpecialDiscount = double.Parse(specialDiscount.Text);
                entity.IsFormat = 1;
            }
            catch (Exception e)
            {
                ShowErrorTip(e.Message);
                return false;
            }
            // OparateType.add inserts entity; any other flag takes the update path with the same
            // entity.
            if (flag == OparateType.add)
            {
                employeeService.AddEmployee(entity);
            }
            else
            {
                employeeService.updateEntityByid(entity);
            }
            // The list is reloaded before the notifier so that the parent grid already shows the
            // saved employee.
            employeeControl.getEmployeeList();
            ShowInfoNotifier(flag == OparateType.add ? "新增成功" : "编辑成功");
            return true;
        }
    }
}
