/*
 * Groups a table name with the field and index definitions that go with it.
 */
using calsalary.entity;
using System;
using System.Collections.Generic;

namespace calsalary.util
{
    public struct AddTableFieldsAndIndexes
    {
       public String tableName;

       public List<TableFieldInfo> fields;

        public List<TableIndexesInfo> indexes;
    
    }
}
