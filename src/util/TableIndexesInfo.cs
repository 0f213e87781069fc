/*
 * Describes one table index by name, type and its columns.
 */
using System;

namespace calsalary.util
{
    public struct TableIndexesInfo
    {
        public String name;
        public String type;
        public String columns;
    
    }
}
