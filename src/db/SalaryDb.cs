/*
 * Reads and writes salary rows through DbUtil, building SQL with $-named parameters collected in a
 * Hashtable. The listing joins salary to attendance and employee, keeps only rows whose employee
 * and attendance status are 1, narrows by whichever filters are non-empty, and pages by the
 * configured page size. Single rows are read and updated by AttendanceId, so one attendance record
 * serves as the key of its salary. The sums of earlier months' tax and taxable pay are read
 * separately as input to cumulative tax.
 */
using calsalary.entity;
using calsalary.util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace calsalary.db
{
    class SalaryDb
    {

        private String tableName = "salary";

        public int addSalary(SalaryEntity salary)
        {
            DbUtil<SalaryEntity> db = new DbUtil<SalaryEntity>();
            return db.add(salary, new List<string>() { "SalaryId" }, "salary");
        }

        /// <summary>
        /// Each filter is appended only when its string differs from empty. Text filters match
        /// anywhere because the value is wrapped in %, so phone 138 becomes %138%.
        /// </summary>
        public List<SalaryEntityM> getSalayList(SalaryQueryConditions conditions, bool isPaging = true)
        {
            StringBuilder sql = new StringBuilder("select EmployeeName,attendanceDate, (select DepartmentName from department where DepartmentId = em.DepartmentId) as Depart,LaterDsicount,PersonLeaveDiscount,Bonus,SickLeaveDiscount,OtherDiscount,(LaterDsicount+PersonLeaveDiscount+SickLeaveDiscount+OtherDiscount) as  TotalDiscount, (MealAlloance+TrafficAlloance+OtherAlloance) as TotalAllowance, sa.Salary,salaryId,TaxSalay,FinalSalary,Tax,BaseProvince,BaseSocialSecruity from salary sa inner join "+
                " attendance attend on sa.AttendanceId = attend.AttendanceId "+
                " inner join employee em on em.EmployeeId = attend.EmployeeId ");
            // These conditions begin with "and" because they extend the last inner join's on
            // clause, not a where clause. Every later filter is chained the same way.
            sql.Append(" and em.EmployeeStatus=1 and attend.AttendanceStatus=1 ");
            Hashtable param = new Hashtable();
            if (conditions.employeeName != "")
            {
                sql.Append(" and em.EmployeeName like $employeeName");
                param.Add("$employeeName", "%" + conditions.employeeName + "%");
            }

            if (conditions.phone != "")
            {
                sql.Append(" and em.Phone like $phone");
                param.Add("$phone", "%" + conditions.phone + "%");
            }


            if (conditions.cardId != "")
            {
                sql.Append(" and em.CardId like $cardId");
                param.Add("$cardId", "%" + conditions.cardId + "%");
            }

            if (conditions.attendanceStartDate != "")
            {
                sql.Append(" and attend.AttendanceDate >= $attendanceStartDate");
                param.Add("$attendanceStartDate", conditions.attendanceStartDate);
            }

            if (conditions.attendanceEndDate != "")
            {
                sql.Append(" and attend.AttendanceDate <= $attendanceEndDate");
                param.Add("$attendanceEndDate", conditions.attendanceEndDate);
            }


            // Newest attendance comes first. The order by must come before limit so that each page
            // slices one fixed ordering.
            sql.Append(" order by attend.AttendanceDate desc ");

            // offsize is a row offset, not a page number: with page size 15, offsize 30 returns
            // rows 31 to 45. Passing false returns every matching row.
            if (isPaging)
            {
                sql.Append(" limit $offsize,$limit");
                param.Add("$offsize", conditions.offsize);
                param.Add("$limit", config.Config.getPageSize());
            }

            DbUtil<SalaryEntityM> db = new DbUtil<SalaryEntityM>();
            return db.query(sql.ToString(), param);
        }

        /// <summary>
        /// Sums tax and taxable pay for the attendance months still in use before the given one within the same year, as
        /// input to cumulative tax.
        /// </summary>
        public SumSalary getLastMonIncome(int employeeId, String attendanceYear, string attendanceMonth)
        {
            // The "<" on attendanceMonth limits the sums to months before the given one. Rows with
            // AttendanceStatus 1 are the only ones counted.
            String sql = "select sum(Tax)  as LastMonthSumTax, sum(TaxSalay) as  LastMonthSumSalary  from salary sa inner join attendance ad on  sa.AttendanceId  = ad.AttendanceId where EmployeeId  = $EmployeeId  and  attendanceYear = $attendanceYear and attendanceMonth < $attendanceMonth and AttendanceStatus = 1";
            Hashtable param = new Hashtable();
            param.Add("$EmployeeId", employeeId);
            param.Add("$attendanceYear", attendanceYear);
            param.Add("$attendanceMonth", attendanceMonth);

            DbUtil<SumSalary> db = new DbUtil<SumSalary>();

            List<SumSalary> list = db.query(sql, param);

            // An aggregate query yields one row, so the first row is taken. The zero totals are
            // returned only when query gives back null.
            if (list != null)
            {
                return list[0];
            }
            return new SumSalary { LastMonthSumTax = 0, LastMonthSumSalary = 0 };
        }




        public SalaryEntity GetSalaryById(long attendanceId)
        {
            DbUtil<SalaryEntity> db = new DbUtil<SalaryEntity>();

            Hashtable param = new Hashtable();
            param.Add("$AttendanceId", attendanceId);

            // The match is on AttendanceId, not SalaryId, so the result is the salary row of that
            // attendance record.
            SalaryEntity entity = db.querySingle("select * from " + tableName + " where AttendanceId = $AttendanceId", param);

            return entity;
        }

        public int updateEntityById(SalaryEntity entity)
        {
            DbUtil<SalaryEntity> db = new DbUtil<SalaryEntity>();

            List<String>  notUpdate = new List<string>() { "SalaryId" };

            // AttendanceId selects the row to update. SalaryId is passed as notUpdate, alongside
            // the entity.
            return db.updateById(entity, tableName, "AttendanceId", notUpdate);

        }



    }
}
