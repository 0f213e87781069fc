/*
 * Carries the row offset and text filters used to page and narrow attendance queries.
 */
using System;

namespace calsalary.util
{
    public struct AttendanceQueryConditions
    {
        public int offsize;
    
        public String employeeName;
        public String phone;
        public String cardId;
        public String attendanceStartDate;
        public String attendanceEndDate;
        
    }
}
