/*
 * Passes attendance queries, counts, inserts, updates and deletions straight to AttendanceDb and
 * adds a CSV export. Each method except export forwards its arguments unchanged and returns
 * AttendanceDb's result.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using calsalary.db;
using calsalary.entity;
using calsalary.util;

namespace calsalary.service
{
    class AttendanceService
    {
        AttendanceDb attendanceDb;
        public AttendanceService()
        {
            attendanceDb = new AttendanceDb();
        }

        /// <summary>
        /// isPaging defaults to true, so a caller that wants every match rather than one page must
        /// pass false.
        /// </summary>
        public List<AttendanceEntity> getAttendances(AttendanceQueryConditions conditions, bool isPaging = true)
        {
            return attendanceDb.getList(conditions, isPaging);
        }

        public AttendanceEntity getAttendanceEntity(long attendanceId)
        {
            return attendanceDb.getAttendanceById(attendanceId);
        }

        public int getAttendanceCount(long employeeId, string attendanceDate)
        {
            return attendanceDb.getAttendanceCount(employeeId, attendanceDate);
        }

        public int addAttendance(AttendanceEntity entity)
        {
            return attendanceDb.addAttendance(entity);
        }

        public long getLastId()
        {
            return attendanceDb.getLastId();
        }

        public int updateEntity(AttendanceEntity entity)
        {
            return attendanceDb.updateEntityById(entity);
        }

        public int deleteAttendances(List<long> ids)
        {
            return attendanceDb.deleteAttendanceByIds(ids);
        }

        /// <summary>
        /// Writes the attendance rows as CSV with the columns of the attendance list, overwriting
        /// the file.
        /// </summary>
        public void export(string filePath, List<AttendanceEntity> list)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            // A missing directory in the chosen path is created first, so opening the FileStream
            // does not fail on it.
            if (!fileInfo.Directory.Exists)
            {
                fileInfo.Directory.Create();
            }
            // FileMode.Create truncates an existing file; the text goes out in Encoding.Default,
            // the platform's default encoding, rather than a fixed one.
            StreamWriter streamWriter = new StreamWriter(new FileStream(filePath, FileMode.Create, FileAccess.Write), Encoding.Default);
            // The header order must stay in step with the field order written for each row below:
            // 16 columns from name to bonus.
            streamWriter.WriteLine("姓名,考勤时间,事假(天),事假扣款(元),调休假(天),年假(天),婚假(天),迟到(次),迟到扣款(元),其他扣款(元),病假(天),病假扣款(元),饭补(元),交通补助(元),其他补助(元),奖金(元)");
            foreach (var entity in list)
            {
                var context = entity.EmployeeName + "," + entity.AttendanceDate + "," + entity.PersonLeave + "," + entity.PersonLeaveDiscount + "," +
                    entity.AdjustLeave + "," + entity.AnnualLeave + "," + entity.WeddingLeave + "," + entity.LaterAccount + "," +
                    entity.LaterDsicount + "," + entity.OtherDiscount + "," + entity.SickLeave + "," + entity.SickLeaveDiscount + "," +
                    entity.MealAlloance + "," + entity.TrafficAlloance + "," + entity.OtherAlloance + "," + entity.Bonus + ",";
                streamWriter.WriteLine(context);
            }
            streamWriter.Close();
        }
    }
}
