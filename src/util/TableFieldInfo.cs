/*
 * Describes one table column by name, type, size and default.
 */
using System;

namespace calsalary.util
{
    public struct TableFieldInfo
    {
      public  String name;
      public  String type;
      public   int size;
      public   String f_default;
      public   String commit;
    }
}
