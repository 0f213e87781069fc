/*
 * Holds fixed settings: the page size for paged queries, a CSV header line chosen by type, and the
 * desktop folder as starting directory.
 */
using System;

namespace calsalary.config
{
    class Config
    {
        static int PAGESIZE = 15;
        public static int getPageSize()
        {
            return PAGESIZE;
        }


        public static String getCsvColumnTitle(int type)
        {
            // Any type other than 1 returns this empty string.
            String title = "";

            if (type == 1)
            {
                title = "序号,姓名,部门,职位,身份证,手机号,入职时间,工资,社保基数,公积金基数,专项附加扣除";
            }

            return title;
        }


        public static String getInitialDirectory()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }






    }
}
