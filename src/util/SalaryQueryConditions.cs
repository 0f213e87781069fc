/*
 * Holds the row offset and filters read by SalaryDb.getSalayList. An empty string leaves that
 * filter out.
 */
using System;

namespace calsalary.util
{
    public struct SalaryQueryConditions
    {
        public int offsize;
        public String employeeName;
        public String phone;
        public String cardId;
        public String attendanceStartDate;
        public String attendanceEndDate;


    }
}
