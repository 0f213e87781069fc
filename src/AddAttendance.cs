/*
 * Provides the add/edit dialog for one employee's monthly attendance record and the salary
 * computed from it. In add mode the user picks an employee from a combo box filled from the
 * employee service. In edit mode setEntityVal loads a stored record with its salary row, and the
 * employee cannot be changed. calculateSal_Click reads the attendance boxes, the employee's base
 * amounts and the proportion config, then writes contributions, taxable pay, tax and net pay into
 * the disabled result boxes. Focus and date handlers set isVariation when a watched input changes,
 * and CheckData saves both records only after a fresh calculation, then refreshes the attendance
 * list.
 */
using calsalary.entity;
using calsalary.service;
using calsalary.util;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using calsalary.config;

namespace calsalary
{
    public partial class AddAttendance : UIEditForm
    {
        /// <summary>
        /// Used to fill the employee combo box and to load the chosen employee's base salary and
        /// contribution bases when calculating.
        /// </summary>
        private EmployeeService employeeService = new EmployeeService();

        /// <summary>
        /// Reads, inserts and updates attendance rows, checks for duplicate month entries and
        /// supplies the id of the last insert.
        /// </summary>
        private AttendanceService attendanceService = new AttendanceService();

        /// <summary>
        /// Loads and saves the salary row that goes with an attendance record, and computes the tax
        /// in calculateSal_Click.
        /// </summary>
        private SalaryService salaryService = new SalaryService();

        /// <summary>
        /// The list view that opened this dialog; its getAttendanceList is called after every
        /// successful save so the grid shows the new values.
        /// </summary>
        private AttendanceControl attendanceControl;

        /// <summary>
        /// Chooses add or edit behaviour in the constructor, CheckData and calculateSal_Click.
        /// </summary>
        private OparateType flag;

        /// <summary>
        /// Id of the record being edited; it stays at its default until setEntityVal runs, so edit
        /// mode depends on setEntityVal being called before any calculation or save.
        /// </summary>
        private long attendaceId;


        /// <summary>
        /// Text a watched control held when it got focus; lostFocus compares against it.
        /// </summary>
        private string commonValue;

        /// <summary>
        /// True when a watched input has changed since the last calculation; CheckData refuses to
        /// save while it is set.
        /// </summary>
        private bool isVariation;

        /// <summary>
        /// Last month value seen by attendanceDate_ValueChanged, used to tell a real change from an
        /// unchanged value.
        /// </summary>
        private DateTime attendanceDateValue;

        /// <summary>
        /// Employee id of the record loaded by setEntityVal.
        /// </summary>
        private long employeeIdValue;

        public AddAttendance(AttendanceControl attendanceControl,OparateType flag)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.attendanceControl = attendanceControl;
            // Only id and name are copied into SimpleEmployee items, which is all the combo box
            // shows and returns.
            List<SimpleEmployee> employees = new List<SimpleEmployee>();
            foreach (EmployeeEntity e in employeeService.getList())
            {
                employees.Add(new SimpleEmployee(e.EmployeeId, e.EmployeeName));
            }


            // DisplayMember and ValueMember name the SimpleEmployee members to show and to return
            // as SelectedValue; they are set before DataSource so the binding uses them.
            employeeId.DisplayMember = "employeeName";

            employeeId.ValueMember = "employeeId";

            employeeId.DataSource = employees;

            this.flag = flag;
            if (this.flag == OparateType.add) {
                this.Text = "新增考勤";
            }
            else
            {
                this.Text = "编辑考勤";
                // The employee of a stored record is fixed, so both CheckData and
                // calculateSal_Click read it from the stored record in edit mode rather than from
                // this box.
                employeeId.Enabled = false;
            }

            // The focus handlers must be attached for isVariation to be tracked at all.
            setEventHandler();

            // Snapshot of the picker's initial month so the first ValueChanged can be compared
            // against it.
            attendanceDateValue = attendanceDate.Value;

           

        }

        /// <summary>
        /// 校验并保存表单
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            // The base edit form calls this to validate and save; a false return means nothing was
            // saved and a tip has already been shown.
            AttendanceEntity entity = null;
            SalaryEntity salary = null;



            if (this.flag == OparateType.add)
            {
                 entity = new AttendanceEntity();
                 salary = new SalaryEntity();
            }
            else
            {
                // In edit mode both rows are loaded by the same attendaceId, so the fields set
                // below overwrite the stored values and the updates write back the same rows.
                entity = attendanceService.getAttendanceEntity(attendaceId);
                salary = salaryService.getSalaryEntityById(attendaceId);
            
            }
            
            // Any double.Parse FormatException and any exception thrown by the validate methods
            // ends up in the catch below, which shows its message and returns false.
            try
            {

             

                if (this.flag == OparateType.add)
                {
                    if (employeeId.SelectedItem != null)
                    {
                        entity.EmployeeId = ((SimpleEmployee)employeeId.SelectedItem).employeeId;
                    }
                    else
                    {
                        ShowWarningTip("请选择员工", 1000);
                        return false;
                    }
                    

                }
                else
                {
                    // The combo box is disabled in edit mode, so the employee is taken from the
                    // stored record.
                    AttendanceEntity historyEntity = attendanceService.getAttendanceEntity(attendaceId);

                    entity.EmployeeId = historyEntity.EmployeeId;
                }
                    
                entity.PersonLeave = double.Parse(this.personLeave.Text);
                entity.PersonLeaveDiscount = double.Parse(this.personLeaveDiscount.Text);
                entity.AnnualLeave = double.Parse(this.annualLeave.Text);
                entity.AdjustLeave = double.Parse(this.adjustLeave.Text);
                entity.WeddingLeave = double.Parse(this.weddingLeave.Text);
                entity.LaterAccount = double.Parse(this.laterAccount.Text);
                entity.LaterDsicount = double.Parse(this.laterDsicount.Text);
                entity.OtherDiscount = double.Parse(this.otherDiscount.Text);
                entity.SickLeave = double.Parse(this.sickLeave.Text);
                entity.SickLeaveDiscount = double.Parse(this.sickLeaveDiscount.Text);
                // One picker value gives three stored strings; for a picked month of 2023-03 they
                // are "2023-03", "2023" and "03".
                entity.AttendanceDate = attendanceDate.Value.ToString("yyyy-MM");
                entity.AttendanceYear = attendanceDate.Value.ToString("yyyy");
                entity.AttendanceMonth = attendanceDate.Value.ToString("MM");
                entity.MealAlloance = double.Parse(this.mealAlloance.Text);
                entity.TrafficAlloance = double.Parse(this.trafficAlloance.Text);
                entity.OtherAlloance = double.Parse(this.otherAlloance.Text);
                entity.Bonus = double.Parse(this.bonus.Text);
                // Throws on the first negative value or one with too many decimals, naming the
                // field in the message.
                validateAttendanceEntity(entity);
                
                //工资统计相关属性赋值//

                salary.BaseProvince = Convert.ToDouble(this.baseProvince.Text);
                // The salary boxes are filled only by calculateSal_Click or setEntityVal; users
                // cannot type into them because they are disabled.
                salary.Salary = Convert.ToDouble(this.salary.Text);
                salary.TaxSalay = Convert.ToDouble(this.taxSalary.Text);
                salary.FinalSalary = Convert.ToDouble(this.finalSalary.Text);
                salary.BaseSocialSecruity = Convert.ToDouble(this.socialsecurity.Text);
                salary.Tax = Convert.ToDouble(this.finalTax.Text);
                validateSalaryEntity(salary);
                // A base salary of 0 is taken to mean no calculation has run, since the boxes
                // start at 0.00.
                if (salary.Salary == 0)
                {
                    ShowWarningTip("请先计算工资！", 1000);
                    return false;
                }
                // Even after a calculation, any later change to a watched input blocks the save
                // until the salary is computed again.
                if (isVariation)
                {
                    ShowWarningTip("考勤记录有变化需重新计算工资！", 1000);
                    return false;
                }

                if (this.flag == OparateType.add)
                {
                    // At most one attendance record per employee and month is allowed, checked by
                    // the "yyyy-MM" string.
                    if (this.attendanceService.getAttendanceCount(entity.EmployeeId, entity.AttendanceDate) > 0)
                    {
                        ShowErrorTip("已添加过该员工"+ entity.AttendanceDate  +"的考勤",1000);

                        return false;
                    }
                    int count = attendanceService.addAttendance(entity);
                    // Any non-negative count from addAttendance counts as success; a negative one
                    // stops before the salary row is written.
                    if (count >= 0)
                    {
                        attendanceControl.getAttendanceList();
                    } else
                    {
                        ShowErrorTip("添加失败,请核对信息是否重复添加!",1000);
                        return false;
                    }
                    // getLastId must run right after addAttendance so the salary row is linked to
                    // the attendance row just inserted.
                    salary.AttendanceId = this.attendanceService.getLastId();

                    this.salaryService.addSalary(salary);

                    ShowInfoNotifier("新增成功");
                }else
                {
                

                    // Both rows are updated in turn, and the list is refreshed after both.
                    attendanceService.updateEntity(entity);
                    salaryService.updateEntity(salary);
                    attendanceControl.getAttendanceList();
                    ShowInfoNotifier("编辑成功");
                }



                return true;

               

            }
            catch (Exception e)
            {
                ShowErrorTip(e.Message);
                return false;

            }

         
             
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// 校验考勤实体
        /// </summary>
        /// <param name="entity"></param>
        private void validateAttendanceEntity(AttendanceEntity entity)
        {
            // Every amount and count shares the same rule: not negative and within two decimals.
            validateDoubleParameter(entity.PersonLeave, "事假天数");
            validateDoubleParameter(entity.PersonLeaveDiscount, "事假扣款");
            validateDoubleParameter(entity.AnnualLeave, "年假天数");
            validateDoubleParameter(entity.AdjustLeave, "调休假天数");
            validateDoubleParameter(entity.WeddingLeave, "婚假天数");
            validateDoubleParameter(entity.LaterAccount, "迟到次数");
            validateDoubleParameter(entity.LaterDsicount, "迟到扣款");
            validateDoubleParameter(entity.OtherDiscount, "其他扣款");
            validateDoubleParameter(entity.SickLeave, "病假天数");
            validateDoubleParameter(entity.SickLeaveDiscount, "病假扣款");
            validateDoubleParameter(entity.TrafficAlloance, "交通补助");
            validateDoubleParameter(entity.MealAlloance, "饭补");
            validateDoubleParameter(entity.OtherAlloance, "其他补助");
            validateDoubleParameter(entity.Bonus,"奖金");
        }

        /// <summary>
        /// 校验薪资实体
        /// </summary>
        /// <param name="salary"></param>
        private void validateSalaryEntity(SalaryEntity salary)
        {
            // Values come from the result boxes, so a failure here usually points to a calculation
            // result rather than to user input.
            validateDoubleParameter(salary.BaseProvince, "公积金");
            validateDoubleParameter(salary.Salary, "基本工资");
            // Taxable pay is negative when pay after withholdings is below the 5000 threshold, so
            // only its decimals are checked.
            validateDoubleParameter(Math.Abs(salary.TaxSalay), "应税工资");
            validateDoubleParameter(salary.FinalSalary, "税后工资");
            validateDoubleParameter(salary.BaseSocialSecruity, "社保");
            validateDoubleParameter(salary.Tax, "应税");
        }

        /// <summary>
        /// 校验数值字段
        /// </summary>
        /// <param name="value"></param>
        /// <param name="msg"></param>
        private void validateDoubleParameter(double value,string msg)
        {
            // The message is the field label followed by "must not be less than 0"; callers catch
            // it and show it as a tip.
            if (value < 0) throw new Exception(msg + "不得小于0");

            // The check is applied to the value's default string form after parsing, not to the
            // text the user typed.
            if(!VerifyUtil.CheckDoublePrecision(value.ToString(), 2))
                throw new Exception(msg + "不得超过2位小数");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving.
            this.Close();
        }

        private void calculateSal_Click(object sender, EventArgs e)
        {

            //先校验数据格式，不正确弹出窗口提示

          
            try
            {
                // The parsed entity is only used for validation; the amounts used below are read
                // again from the text boxes.
                AttendanceEntity entity = new AttendanceEntity();
                entity.PersonLeave = double.Parse(this.personLeave.Text);
                entity.PersonLeaveDiscount = double.Parse(this.personLeaveDiscount.Text);
                entity.AnnualLeave = double.Parse(this.annualLeave.Text);
                entity.AdjustLeave = double.Parse(this.adjustLeave.Text);
                entity.WeddingLeave = double.Parse(this.weddingLeave.Text);
                entity.LaterAccount = double.Parse(this.laterAccount.Text);
                entity.LaterDsicount = double.Parse(this.laterDsicount.Text);
                entity.OtherDiscount = double.Parse(this.otherDiscount.Text);
                entity.SickLeave = double.Parse(this.sickLeave.Text);
                entity.SickLeaveDiscount = double.Parse(this.sickLeaveDiscount.Text);
                entity.MealAlloance = double.Parse(this.mealAlloance.Text);
                entity.TrafficAlloance = double.Parse(this.trafficAlloance.Text);
                entity.OtherAlloance = double.Parse(this.otherAlloance.Text);
                entity.Bonus = double.Parse(this.bonus.Text);

                validateAttendanceEntity(entity);

            }
            catch (Exception ex)
            {
                // A parse or validation error shows its message and stops before any result box is
                // touched.
                ShowWarningTip(ex.Message);
                return;
            }
            //计算工资
            int empId;
            if (this.flag == OparateType.add)
            {
                if (employeeId.SelectedItem != null)
                {
                    // The long id is cast to int for the employee and tax service calls.
                    empId = (int)((SimpleEmployee)employeeId.SelectedItem).employeeId;
                }
                else
                {
                    ShowWarningTip("请选择员工", 1000);
                    return;
                }

            }
            else
            {
                AttendanceEntity entity = attendanceService.getAttendanceEntity(attendaceId);
                empId =(int)entity.EmployeeId;
            }

                
    
                // Base salary, base provident fund and base social security all come from this
                // employee row.
                EmployeeEntity employeeEntity =  employeeService.getEntityById(empId);


                //基础设置相关

                ConfigService configService =  new ConfigService();

                // One config row holds the JSON proportions; each helper below deserializes its
                // Content on its own.
                ConfigEntity configEntity =  configService.getEntityByKey(configService.proportionKey);

                //公积金
                double ProvidentProportion = getProvidentProportion(configEntity);

                //社保相关
                double SocialsecurityProportion = getSocialsecurityProportion(configEntity);

                // Provident fund = base provident fund × proportion, rounded to two decimals.
                double basePro = Math.Round(employeeEntity.BaseProvidentFund * ProvidentProportion, 2);

                //互助基金

                int fund = getMutualFundExpenses(configEntity);


                // Social security = base × combined proportion plus the fixed mutual-fund amount,
                // rounded to two decimals.
                double basesoc = Math.Round(employeeEntity.BaseSocialSecurity * SocialsecurityProportion + fund, 2);



                //扣款总计

                double totalDis = Convert.ToDouble(this.personLeaveDiscount.Text) + Convert.ToDouble(this.laterDsicount.Text) + Convert.ToDouble(this.otherDiscount.Text) + Convert.ToDouble(this.sickLeaveDiscount.Text);

                //补助总计

               double totalAdd = double.Parse(this.mealAlloance.Text) + double.Parse(this.trafficAlloance.Text) + double.Parse(this.otherAlloance.Text) + double.Parse(this.bonus.Text);
                
                //专项附加扣款
                
                double special = 5000;
                //计算应税
                double temptax = Math.Round(employeeEntity.Salary - basePro - basesoc - totalDis + totalAdd - special, 2);
                // Example: salary 10000, provident 1200, social 850, discounts 100, allowances 300
                // gives temptax = 10000 − 1200 − 850 − 100 + 300 − 5000 = 3150.
                this.salary.Text = employeeEntity.Salary.ToString();
                // temptax can be negative when pay after deductions is under 5000; it is shown and
                // saved as is.
                this.taxSalary.Text = temptax.ToString();
                this.baseProvince.Text = basePro.ToString();
                this.socialsecurity.Text = basesoc.ToString();
                //累计预扣预计算应税

                double trueTax = salaryService.calTax(empId, attendanceDate.Value.ToString("yyyy"), attendanceDate.Value.ToString("MM"), temptax);

                //应税
                this.finalTax.Text = trueTax.ToString();

                //税后
                this.finalSalary.Text = Convert.ToString(Math.Round((temptax-trueTax+special),2));

                //其他
                this.txtSpecialDiscount.Text = Convert.ToString(employeeEntity.SpecialDiscount);
                // The total shown is only the four discount boxes; the allowances are not
                // subtracted from it.
                this.textBoxTotalDiscount.Text = Convert.ToString(totalDis);
                // Clearing the flag here is what lets CheckData accept the save; any watched
                // change afterwards sets it again.
                isVariation = false;

           

        }

      

        /// <summary>
        /// 计算社保比例
        /// </summary>
        /// <returns></returns>
        private double getSocialsecurityProportion(ConfigEntity entity)
        {
            //社保
            double SocialsecurityProportion = 0;

            // A config row with null Content gives a proportion of 0, so no social security is
            // deducted.
            if (entity.Content != null)
            {


                Proportion p = JsonConvert.DeserializeObject<Proportion>(entity.Content);



                // The three insurance percentages are summed and scaled from percent to a
                // fraction.
                SocialsecurityProportion = (p.endowmentInsurance + p.medicalInsurance + p.unemploymentInsurance) / 100;



            }

            // Returns 0 when Content is null.
            return SocialsecurityProportion;
        }


        /// <summary>
        /// 获取互助基金
        /// </summary>
        /// <returns></returns>
        private int getMutualFundExpenses(ConfigEntity entity)
        {
            //互助基金
            int fund = 0;

            // A null Content gives a fund of 0.
            if (entity.Content != null)
            {
                Proportion p = JsonConvert.DeserializeObject<Proportion>(entity.Content);



                // Used as a flat amount, not a percentage, and added to social security in
                // calculateSal_Click.
                fund = p.mutualFundExpenses;


            }

            // Returns 0 when Content is null.
            return fund;
        }

        /// <summary>
        /// 计算公积金比例
        /// </summary>
        /// <returns></returns>
        private double getProvidentProportion(ConfigEntity entity)
        {
            //公积金
            double ProvidentProportion = 0;

            // A null Content gives a proportion of 0, so no provident fund is deducted.
            if (entity.Content != null)
            {

                Proportion p = JsonConvert.DeserializeObject<Proportion>(entity.Content);


                // Scales the percentage to a fraction before it multiplies the base.
                ProvidentProportion = p.providentFund / 100;


            }

            // Returns 0 when Content is null.
            return ProvidentProportion;
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the dialog from a stored record for edit mode; it must run before CheckData or
        /// calculateSal_Click so attendaceId points at the record.
        /// </summary>
        public void setEntityVal(AttendanceEntity entity)
        {
            //事假天数
            this.personLeave.Text = entity.PersonLeave.ToString();
            //事假扣款
            this.personLeaveDiscount.Text = entity.PersonLeaveDiscount.ToString();
            //年假
            this.annualLeave.Text = entity.AnnualLeave.ToString();
            //调休
            this.adjustLeave.Text = entity.AdjustLeave.ToString();
            //婚假
            this.weddingLeave.Text=entity.WeddingLeave.ToString();
            //迟到次数
            this.laterAccount.Text = entity.LaterAccount.ToString();
            //迟到扣款
            this.laterDsicount.Text = entity.LaterDsicount.ToString();
            //其他扣款
            this.otherDiscount.Text = entity.OtherDiscount.ToString();
            //病假天数
            this.sickLeave.Text= entity.SickLeave.ToString();
            //病假扣款
            this.sickLeaveDiscount.Text= entity.SickLeaveDiscount.ToString();
            //饭补
            this.mealAlloance.Text = entity.MealAlloance.ToString();
            //交通补助
            this.trafficAlloance.Text= entity.TrafficAlloance.ToString();
            //其他补助
            this.otherAlloance.Text = entity.OtherAlloance.ToString();
            //奖金
            this.bonus.Text = entity.Bonus.ToString();



            // The total is recomputed from the four discount fields rather than read from the
            // salary row.
            double totalDis = entity.PersonLeaveDiscount + entity.LaterDsicount + entity.OtherDiscount + entity.SickLeaveDiscount;

            this.textBoxTotalDiscount.Text = Convert.ToString(totalDis);

            // ParseExact with "yyyy-MM" throws if the stored month string has any other shape.
            attendanceDate.Value=DateTime.ParseExact(entity.AttendanceDate, "yyyy-MM", null);
            // Re-syncing the snapshot after the load makes later date comparisons start from the
            // stored month.
            attendanceDateValue = attendanceDate.Value;
            employeeId.FindString(entity.EmployeeName);
            
            // Selects the bound item whose employeeId equals the stored id, through the
            // ValueMember set in the constructor.
            employeeId.SelectedValue = entity.EmployeeId;


            employeeIdValue = entity.EmployeeId;


            employeeId.Text = entity.EmployeeName;


            //赋值工资相关的内容

            SalaryEntity salaryEntity =  salaryService.getSalaryEntityById(entity.AttendanceId);

            // The stored results are shown so a record loaded for editing can be saved without
            // recalculating, since its salary is non-zero.
            baseProvince.Text=salaryEntity.BaseProvince.ToString();

            salary.Text=salaryEntity.Salary.ToString();

            taxSalary.Text=salaryEntity.TaxSalay.ToString();

            finalSalary.Text=salaryEntity.FinalSalary.ToString();

            socialsecurity.Text=salaryEntity.BaseSocialSecruity.ToString();

            finalTax.Text = salaryEntity.Tax.ToString();

           
            salaryEntity.AttendanceId = entity.AttendanceId;

            // From here on, CheckData and calculateSal_Click in edit mode use this id to reload
            // the stored rows.
            attendaceId = entity.AttendanceId;
        }

        private void setEventHandler()
        {
            // Only the employee box and the eight money boxes are watched; the leave-day boxes and
            // the lateness count do not set isVariation.
            employeeId.LostFocus += new EventHandler(lostFocus);
            employeeId.GotFocus += new EventHandler(anotherGetFocus);

           
            personLeaveDiscount.LostFocus += new EventHandler(lostFocus);
            personLeaveDiscount.GotFocus += new EventHandler(anotherGetFocus);

            sickLeaveDiscount.LostFocus += new EventHandler(lostFocus);
            sickLeaveDiscount.GotFocus += new EventHandler(anotherGetFocus);


            laterDsicount.LostFocus += new EventHandler(lostFocus);
            laterDsicount.GotFocus += new EventHandler(anotherGetFocus);

            otherDiscount.LostFocus += new EventHandler(lostFocus);
            otherDiscount.GotFocus += new EventHandler(anotherGetFocus);


            mealAlloance.LostFocus += new EventHandler(lostFocus);
            mealAlloance.GotFocus += new EventHandler(anotherGetFocus);


            trafficAlloance.LostFocus += new EventHandler(lostFocus);
            trafficAlloance.GotFocus += new EventHandler(anotherGetFocus);

            otherAlloance.LostFocus += new EventHandler(lostFocus);
            otherAlloance.GotFocus += new EventHandler(anotherGetFocus);

            bonus.LostFocus += new EventHandler(lostFocus);
            bonus.GotFocus += new EventHandler(anotherGetFocus);
        }

        private void anotherGetFocus(Object sender,EventArgs e){
            // Any control can raise this, so it is read as a plain Control to get its Text.
            Control textBox = (Control)sender;

            // The text at focus time is what verifyValueChange compares against; the employee box
            // gives its employee's name.
            commonValue = textBox.Text;
        }

        private void lostFocus(object sender, EventArgs e)
        {
            // Relies on the same control's GotFocus having stored commonValue just before.
            string value = ((Control)sender).Text;
            verifyValueChange(value);

        }

        /// <summary>
        /// 监听值是否修改
        /// </summary>
        /// <param name="value"></param>
        private void verifyValueChange(string value)
        {

            // Any changed text marks the salary as stale, a change to zero or to another employee
            // included.
            if (commonValue != value)
                isVariation = true;

        }

        /// <summary>
        /// Every real month change marks the salary as stale, including a change back to an earlier
        /// month, because the snapshot is updated each time.
        /// </summary>
        private void attendanceDate_ValueChanged(object sender, DateTime value)
        {
            //对比考勤月份是否变化
            if (attendanceDateValue != attendanceDate.Value)
            {
                isVariation=true;
                attendanceDateValue = attendanceDate.Value;
            }

        }

        private void employeeId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
