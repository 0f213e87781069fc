/*
 * Builds the main window as a tab control with one tab per page, each page stored in its tab's
 * Tag, plus a menu entry that opens the rates dialog modally. A page's Init runs whenever its tab
 * becomes selected and, for the first tab, once when the window is first shown.
 */
using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace calsalary
{
    /// <summary>
    /// 主窗口: one tab a page, each page's Init called when it is shown, and a menu entry for the
    /// rates dialog.
    /// </summary>
    public class MainForm : Form
    {
        private TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public MainForm()
        {
            this.Text = "calsalary";
            ClientSize = new Size(1010, 660);
            StartPosition = FormStartPosition.CenterScreen;
            addPage("员工管理", new EmployeeControl());
            addPage("考勤管理", new AttendanceControl());
            addPage("部门管理", new DepartmentControl());
            addPage("工资管理", new SalaryControl());
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("比例设置", null, (s, e) =>
            {
                using (ProportionConfig proportionConfig = new ProportionConfig())
                {
                    proportionConfig.ShowDialog();
                }
            });
            // The tabs are added before the menu so that the menu docks along the top and the tabs
            // fill the rest.
            Controls.Add(tabs);
            Controls.Add(menu);
            // The page is reached through Tag, which addPage sets on every tab it creates.
            tabs.SelectedIndexChanged += (s, e) => ((UIPage)tabs.SelectedTab.Tag).Init();
            Shown += (s, e) => ((UIPage)tabs.SelectedTab.Tag).Init();
        }

        private void addPage(string title, UIPage page)
        {
            TabPage tab = new TabPage(title) { Tag = page };
            tab.Controls.Add(page);
            page.Show();
            tabs.TabPages.Add(tab);
        }
    }
}
