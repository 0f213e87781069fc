/*
 * Shows a two-field dialog that either creates a department or edits the one passed in. A null
 * department selects create mode, which sets the title, leaves the fields empty and makes
 * CheckData insert a new entity; otherwise the fields start from the entity and CheckData updates
 * it, then asks the owning DepartmentControl to reload its list.
 */
using calsalary.entity;
using calsalary.service;
using calsalary.util;
using Sunny.UI;
using System.Drawing;

namespace calsalary
{
    /// <summary>
    /// 新增或编辑部门; a null department means a new one.
    /// </summary>
    public class AddDepartment : UIEditForm
    {
        private DepartmentService departmentService = new DepartmentService();
        private DepartmentControl departmentControl;
        private DepartmentEntity department;

        private UITextBox departmentName = new UITextBox();
        private UITextBox departmentDesc = new UITextBox();

        public AddDepartment(DepartmentControl departmentControl, DepartmentEntity department)
        {
            this.departmentControl = departmentControl;
            this.department = department;
            this.Text = department == null ? "新增部门" : "编辑部门";
            ClientSize = new Size(660, 170);
            FormLayout.addField(this, "部门名称", departmentName, 0);
            FormLayout.addField(this, "描述", departmentDesc, 1);
            if (department != null)
            {
                departmentName.Text = department.DepartmentName;
                departmentDesc.Text = department.DepartmentDesc;
            }
        }

        protected override bool CheckData()
        {
            // Only an exactly empty name is refused; a name made of spaces passes.
            if (departmentName.Text == "")
            {
                ShowWarningTip("部门名称不能为空");
                return false;
            }
            if (department == null)
            {
                departmentService.addDepartment(new DepartmentEntity { DepartmentName = departmentName.Text, DepartmentDesc = departmentDesc.Text });
            }
            else
            {
                // The passed entity is changed in place, so its other properties, such as its id,
                // reach updateDepartment unchanged.
                department.DepartmentName = departmentName.Text;
                department.DepartmentDesc = departmentDesc.Text;
                departmentService.updateDepartment(department);
            }
            // The reload runs after the write so that the parent grid shows the new or changed
            // row.
            departmentControl.getDepartmentList();
            return true;
        }
    }
}
