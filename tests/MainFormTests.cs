/*
 * Checks the main window: its four tab pages reload their data each time they are selected, the
 * first menu item opens the rates dialog and saves on OK, and rates saved through that dialog
 * drive the insurance figures of the attendance dialog.
 */
using calsalary.service;
using Sunny.UI;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace calsalary.Tests
{
    public class MainFormTests : TestDatabase
    {
        [Fact]
        public void showsEachPageFreshAndOpensTheRatesDialog()
        {
            MainForm form = new MainForm();
            form.Show();
            TabControl tabs = form.Controls.OfType<TabControl>().Single();
            Assert.Equal(new[] { "员工管理", "考勤管理", "部门管理", "工资管理" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            addDepartment("研发部");
            tabs.SelectedIndex = 2;
            // The department was added after the form was shown, so the grid's single row proves
            // the page reloads on selection.
            Assert.Equal(1, field<UIDataGridView>(tabs.TabPages[2].Controls[0], "departmentListGV").Rows.Count);
            tabs.SelectedIndex = 0;
            Assert.Single((System.Collections.IList)field<UIComboBox>(tabs.TabPages[0].Controls[0], "searchDepartmentId").DataSource);

            answer(dialog =>
            {
                Assert.IsType<ProportionConfig>(dialog);
                field<UIButton>(dialog, "btnOK").PerformClick();
            });
            form.Controls.OfType<MenuStrip>().Single().Items[0].PerformClick();
            Assert.NotNull(new ConfigService().getEntityByKey("proportion").Content);
        }

        [Fact]
        public void savedRatesAreWhatTheSalaryComputationReads()
        {
            setRates();
            long id = addEmployee("甲", addDepartment("研发部"), "1");
            AddAttendance dialog = new AddAttendance(new AttendanceControl(), config.OparateType.add);
            field<UIComboBox>(dialog, "employeeId").SelectedValue = id;
            call(dialog, "calculateSal_Click", null, EventArgs.Empty);
            // Social base 10000 at 8 + 2 + 0.5 = 10.5 % gives 1050, plus the mutual fund 3, so
            // 1053; the housing fund is 12 % of 10000, 1200.
            Assert.Equal("1053", field<UITextBox>(dialog, "socialsecurity").Text);
            Assert.Equal("1200", field<UITextBox>(dialog, "baseProvince").Text);

            setRates(endowment: "10");
            Assert.Equal("10", field<UITextBox>(new ProportionConfig(), "endowmentInsurance").Text);
            call(dialog, "calculateSal_Click", null, EventArgs.Empty);
            // With endowment at 10 % the rate is 12.5 %, so 1250 + 3 = 1253, read without
            // reopening the attendance dialog.
            Assert.Equal("1253", field<UITextBox>(dialog, "socialsecurity").Text);
        }
    }
}
