/*
 * Holds the row offset and name filter for paging department lists.
 */
using System;

namespace calsalary.util
{
    public struct DepartmentQueryConditions
    {
        public int offsize;
        public String departmentName;
    }
}
