/*
 * Lets the user pick an .xlsx sheet and imports its rows as employees. MiniExcel reads the sheet,
 * and the first row must match a configured header string. Each later row is checked and turned
 * into an employee entity, then the whole list goes to employeeService in one batch call. A JSON
 * proportion setting from ConfigService supplies percentages that fill in missing social security
 * and provident fund bases. Any bad row throws before the batch call, so nothing from the file is
 * inserted; the catch shows the message as an error tip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using File = System.IO.File;
namespace calsalary
{
    public partial class EmployeeControl
    {
        
        #region TOOLSBAR事件

        /// <summary>
        /// 批量导入员工数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportEmpData_Click(object sender, EventArgs e)
        {
            var fd = new OpenFileDialog();
            fd.InitialDirectory = config.Config.getInitialDirectory();
            fd.Filter = "表格/Excel格式|*.xlsx";
            fd.RestoreDirectory = true;
            fd.FilterIndex = 1;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                string path = fd.FileName;
                // The expected header is compared against cells A through K of the first row
                // joined with commas, so the sheet must have exactly these eleven headers in the
                // same order and spelling.
                string title = config.Config.getCsvColumnTitle(1);
                try
                {
                    // Without a header flag, MiniExcel returns each row as a dynamic object keyed
                    // by column letter (A, B, C...), and the sheet's first row is included as
                    // rows[0].
                    List<dynamic> rows = MiniExcelLibs.MiniExcel.Query(path).ToList();
                    // A count of one means the sheet has only the header row, and zero means it is
                    // empty; both are rejected.
                    if (rows.Count <= 1)
                    {
                        throw new Exception("上传的数据不能为空");
                    }
                    var headerRow = rows[0];
                    var header = headerRow.A + "," + headerRow.B + "," + headerRow.C + "," + headerRow.D + "," + headerRow.E + "," + headerRow.F + "," + headerRow.G + "," +
                        headerRow.H + "," + headerRow.I + "," + headerRow.J + "," + headerRow.K;
                    if (header != title)
                    {
                        throw new Exception("内容与模板不一致,请确认好内容再导入");
                    }
                    //获取配置信息
                    service.ConfigService configService = new service.ConfigService();
                    // When the stored proportion Content is null, Bss and Bpf stay 0 and no
                    // salary-based fallback is applied below.
                    var config = configService.getEntityByKey(configService.proportionKey);
                    double Bss = 0;
                    double Bpf = 0;
                    if (config.Content != null)
                    {
                        // The proportion values are used as percentages, so a baseSocialSecurity
                        // of 10 later gives 10% of salary.
                        util.Proportion proportion = Newtonsoft.Json.JsonConvert.DeserializeObject<util.Proportion>(config.Content);
                        Bss = proportion.baseSocialSecurity;
                        Bpf = proportion.baseProvidentFund;
                    }
                    //校验数据后转换数据
                    List<entity.EmployeeEntity> insertArr = new List<entity.EmployeeEntity>();
                    // Counts rows so that index 0, the header row, is skipped inside the loop.
                    int start = 0;
                    foreach (var item in rows)
                    {
                        if (start != 0)
                        {
                            entity.EmployeeEntity emp = new entity.EmployeeEntity();
                            //姓名
                            if (item.B == null)
                            {
                                throw new Exception("员工姓名不能为空");
                            }
                            emp.EmployeeName = item.B;
                            //部门名称
                            if (item.C == null)
                            {
                                throw new Exception("[" + emp.EmployeeName + "] " + "部门名称不能为空");
                            }
                            emp.DepartmentName = item.C;
                            emp.Title = item.D;
                            //身份证号码
                            if (item.E == null)
                            {
                                throw new Exception("[" + emp.EmployeeName + "] " + "身份证号不能为空");
                            }
                            string cardId = item.E;
                            // Backticks and tabs are stripped from the ID. A cell holding only
                            // those characters ends up as an empty string and is rejected just
                            // below.
                            if (cardId.IndexOf("`") != -1)
                            {
                                cardId = cardId.Replace("`", "");
                            }
                            if (cardId.IndexOf("\t") != -1)
                            {
                                cardId = cardId.Replace("\t", "");
                            }
                            if (cardId == "")
                            {
                                throw new Exception("[" + emp.EmployeeName + "] " + "身份证号不能为空");
                            }
                            emp.CardId = cardId;
                            //手机号码
                            if (item.F == null)
                            {
                                throw new Exception("[" + emp.EmployeeName + "] " + "手机号不能为空");
                            }
                            // A phone typed into the sheet as a number comes back as a double.
                            string Phone = Convert.ToString(item.F);
                            // Unlike the ID, the phone is not checked for emptiness after the
                            // backticks and tabs are stripped.
                            if (Phone.IndexOf("`") != -1)
                            {
                                Phone = Phone.Replace("`", "");
                            }
                            if (Phone.IndexOf("\t") != -1)
                            {
                                Phone = Phone.Replace("\t", "");
                            }
                            emp.Phone = Phone;
                            //入职日期
                            if (item.G != null)
                            {
                                // Only cells that MiniExcel reads as DateTime are accepted, so a
                                // date typed as plain text is rejected with a format error.
                                if (item.G.GetType() != typeof(System.DateTime))
                                {
                                    throw new Exception("[" + emp.EmployeeName + "] " + "入职日期的格式不正确");
                                }
                                // The join date is stored as a formatted string, not as a
                                // DateTime.
                                emp.JoinDate = item.G.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            else
                            {
                                throw new Exception("[" + emp.EmployeeName + "] " + "入职日期不能为空");
                            }
                            //工资 
                            double Salary = 0;
                            if (item.H != null)
                            {
                                // An empty cell throws, but a value that is not read as a double,
                                // such as text, silently becomes a salary of 0.
                                Salary = item.H.GetType() != typeof(double) ? 0 : item.H;
                            }
                            else
                            {
                                throw new Exception("[" + emp.EmployeeName + "] " + "工资不能为空");
                            }
                            emp.Salary = Salary;
                            //社保
                            double socialSecurity = 0;
                            if (item.I != null)
                            {
                                socialSecurity = item.I.GetType() != typeof(double) ? 0 : item.I;
                            }
                            // A missing, non-numeric or zero cell falls back to salary times the
                            // configured percentage, for example 8000 * (10 / 100) = 800. No
                            // fallback happens if the salary or the percentage is 0.
                            if (socialSecurity == 0 && emp.Salary > 0 && Bss > 0)
                            {
                                socialSecurity = emp.Salary * (Bss / 100);
                            }
                            emp.BaseSocialSecurity = socialSecurity;
                            //公积金
                            double providentFund = 0;
                            if (item.J != null)
                            {
                                providentFund = item.J.GetType() != typeof(double) ? 0 : item.J;
                            }
                            // Same fallback as for social security, using the provident fund
                            // percentage; a salary of 8000 with Bpf 12 gives 960.
                            if (providentFund == 0 && emp.Salary > 0 && Bpf > 0)
                            {
                                providentFund = emp.Salary * (Bpf / 100);
                            }
                            emp.BaseProvidentFund = providentFund;
                            //额外扣款
                            double specialDiscount = 0;
                            if (item.K != null)
                            {
                                // Extra deductions have no fallback; a missing or non-numeric cell
                                // gives 0.
                                specialDiscount = item.K.GetType() != typeof(double) ? 0 : item.K;
                            }
                            emp.SpecialDiscount = specialDiscount;
                            // Every imported row gets these fixed values whatever the sheet says.
                            // DepartmentId is set to 0 even though the department name comes from
                            // column C.
                            emp.EmployeeStatus = 1;
                            emp.IsFormat = 1;
                            emp.DepartmentId = 0;
                            insertArr.Add(emp);
                        }
                        start++;
                    }
                    // The returned result reports the total, success, failure and repeat counts
                    // shown in the summary dialog.
                    var result = employeeService.batchInsertEmployees(insertArr);
                    var message = "文件总数据：" + result.totalCount.ToString() + "条" +
                            "\r\n导入成功数据：" + result.successCount.ToString() + "条" +
                            "\r\n导入失败数据：" + result.failCount.ToString() + "条" +
                            "\r\n重复数据：" + result.repeatCount.ToString() + "条" +
                            "\r\n";
                    if (result.failCount > 0)
                    {
                        // The hint about a missing department or empty ID is appended only when at
                        // least one row failed.
                        message += "失败原因：可能是所属部门不存在或身份证信息为空" + "\r\n";
                    }
                    // The list is refreshed before the dialog opens, so newly inserted employees
                    // are already visible behind it.
                    getEmployeeList();
                    UIMessageDialog.ShowMessageDialog(message, UILocalize.InfoTitle, false, Style);
                }
                catch (Exception er)
                {
                    // A file still open in another program is detected by matching the English
                    // text of the exception message. Every other failure, including the validation
                    // messages thrown above, is shown as is.
                    if (er.Message.IndexOf("because it is being used by another process") != -1)
                    {
                        ShowErrorTip("该文件正在被其他软件使用中，请先关闭再导入。");
                    }
                    else
                    {
                        ShowErrorTip(er.Message);
                    }
                }
            }

        }
        #endregion
    }
}
