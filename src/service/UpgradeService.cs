/*
 * Holds check and upgrade methods whose bodies perform no work.
 */
using calsalary.db;
using calsalary.entity;
using System;

namespace calsalary.service
{
    class UpgradeService
    {
        public  void check(String version)
        {
        }
        public void upgrade()
        {
        }
    }
}
