/*
 * Stores and reads attendance rows through a DbUtil bound to AttendanceEntity. Deleted rows stay
 * in the table with AttendanceStatus 2, and inserts, updates and the count treat 1 as live.
 * Listing joins the employee table to fill EmployeeName and drops rows whose employee is not
 * active. Filters and paging are built from the conditions object as named parameters.
 * EmployeeName only exists in query results, so inserts and updates leave it out.
 */
using calsalary.entity;
using calsalary.util;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using calsalary.config;

namespace calsalary.db
{
    class AttendanceDb
    {
        DbUtil<AttendanceEntity> dbUtil;

        static string tableName = "attendance";
        public AttendanceDb()
        {
            dbUtil = new DbUtil<AttendanceEntity>();
        }

        /// <summary>
        /// Forces the row live before the insert, and leaves out both AttendanceId and the joined
        /// EmployeeName.
        /// </summary>
        public int addAttendance(AttendanceEntity attendance)
        {
            attendance.AttendanceStatus = 1;
            return dbUtil.add(attendance, new List<string> { "AttendanceId", "EmployeeName" }, tableName);
        }

        public int getAttendanceCount(long employeeId, string attendanceDate)
        {
            // Counts live rows for one employee on one date, so a result above zero means that
            // date already has a record. Single quotes in the date are doubled so the value stays
            // inside the SQL literal, and a null date becomes an empty string. employeeId is a
            // long, so it goes in as digits.
            string sql = "select count(*) as count from " + tableName + " where AttendanceStatus = 1  and EmployeeId = " + employeeId + " and AttendanceDate = '" + (attendanceDate ?? "").Replace("'", "''") + "'";
            int count = dbUtil.getCount(sql);

            return count;
        }

        public List<AttendanceEntity>  getList(AttendanceQueryConditions conditions,bool isPaging = true)
        {
            StringBuilder sql = new StringBuilder("select a.* ,EmployeeName from attendance a inner join employee e on a.EmployeeId = e.EmployeeId");
            sql.Append(" and e.EmployeeStatus=1 and a.AttendanceStatus=1 ");
            Hashtable parameters = new Hashtable();

            // An empty filter is skipped. A non-empty one is wrapped in % so LIKE matches it
            // anywhere in the column; for example, "138" matches any phone containing 138.
            if (conditions.employeeName != "")
            {
                sql.Append(" and e.EmployeeName like $employeeName");
                parameters.Add("$employeeName", "%"+ conditions.employeeName+ "%");
            }

            if (conditions.phone != "")
            {
                sql.Append(" and e.Phone like $phone");
                parameters.Add("$phone", "%" + conditions.phone + "%");
            }
            if (conditions.cardId != "")
            {
                sql.Append(" and e.CardId like $cardId");
                parameters.Add("$cardId", "%" + conditions.cardId + "%");
            }
            // Date bounds compare as text, so they only order correctly when the stored dates and
            // the bounds use the same zero-padded year-month-day format.
            if (conditions.attendanceStartDate != "")
            {
                sql.Append(" and a.AttendanceDate >= $attendanceStartDate");
                parameters.Add("$attendanceStartDate", conditions.attendanceStartDate);
            }
            if (conditions.attendanceEndDate != "")
            {
                sql.Append(" and a.AttendanceDate <= $attendanceEndDate");
                parameters.Add("$attendanceEndDate", conditions.attendanceEndDate);
            }
            sql.Append("   order by a.AttendanceDate desc ");
            // conditions.offsize is used as the row offset as it stands, and the page size comes
            // from Config. Passing isPaging false returns every match.
            if (isPaging)
            {
                sql.Append("  limit $start,$pagesize ");
                parameters.Add("$start", conditions.offsize);
                parameters.Add("$pagesize", Config.getPageSize());
            }

            return dbUtil.query(sql.ToString(), parameters);
        }
        public long getLastId()
        {
            return dbUtil.getLastIdByName(tableName);
        }
        public AttendanceEntity getAttendanceById(long attendanceId)
        {
            // Unlike getList, this lookup filters on neither status, so it still returns a deleted
            // attendance row or one for an inactive employee.
            Hashtable Parameters = new Hashtable();
            Parameters.Add("$AttendanceId", attendanceId);
            return dbUtil.querySingle("select a.* , e.EmployeeName from attendance a inner join employee e on a.EmployeeId = e.EmployeeId where AttendanceId = $AttendanceId", Parameters);
        }
        public int updateEntityById(AttendanceEntity entity)
        {
            // Forces status 1, so updating a row that was deleted makes it live again.
            // EmployeeName is excluded because it comes from the employee join.
            entity.AttendanceStatus = 1;
            var notUpdate = new List<string> { "EmployeeName"};
            return dbUtil.updateById(entity, tableName, "AttendanceId", notUpdate);
        }

        public int deleteAttendanceByIds(List<long> ids)
        {
            // Soft delete: sets AttendanceStatus to 2 on every listed id and keeps the rows in the
            // table. The count comes straight from DbUtil.
            return dbUtil.updateByIds(tableName, "AttendanceId", ids, "AttendanceStatus = 2");
        }
    }
}
