/*
 * Holds the row offset, department, text filters and join date range for employee queries.
 */
using System;

namespace calsalary.util
{
    public struct EmployQueryConditions
    {
        public int offsize;
        public int departmentId;
        public String employeeName;
        public String phone;
        public String cardId;
        public String joinStartDate;
        public String joinEndDate;
    }
}
