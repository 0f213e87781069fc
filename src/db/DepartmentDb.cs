/*
 * Reads and writes the department table through DbUtil, where DepartmentStatus 1 marks live rows
 * and deletes set it to 2. The name lookup, the latest-created lookup and both list queries see
 * only live rows, while getDepartmentById reads a row whatever its status. The paged list sorts by
 * CreateTime and the unpaged one by DepartmentId, both newest first.
 */
using calsalary.config;
using calsalary.entity;
using calsalary.util;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace calsalary.db
{
    class DepartmentDb
    {
        private string tableName = "department";
        DbUtil<DepartmentEntity> dbUtil = new DbUtil<DepartmentEntity>();
        public int addDepart(DepartmentEntity depart)
        {
            // DepartmentId is left out of the insert. Unlike the attendance and employee inserts,
            // DepartmentStatus is not forced here, so the caller must set it.
            return dbUtil.add(depart,  new List<string> { "DepartmentId" }, tableName
            );
        }

        public List<DepartmentEntity> getDepartmentList(DepartmentQueryConditions conditions, bool isPaging = true)
        {
            StringBuilder sql = new StringBuilder("select * from " + tableName + " where DepartmentStatus = 1  ");
            Hashtable parameters = new Hashtable();

            // An empty name skips the filter. Otherwise LIKE with % on both sides matches the text
            // anywhere in the department name.
            if (conditions.departmentName != "")
            {
                sql.Append(" and DepartmentName like $departmentName");
                parameters.Add("$departmentName", "%" + conditions.departmentName + "%");
            }

            sql.Append(" order by CreateTime desc ");
            if (isPaging)
            {
                // offsize is used as the row offset as it stands, and limit is Config's page size.
                sql.Append(" limit $offsize,$limit");
                parameters.Add("$offsize", conditions.offsize);
                parameters.Add("$limit", Config.getPageSize());
            }

            return dbUtil.query(sql.ToString(), parameters);
        }


        public DepartmentEntity getDepartmentByName(string departmentName)
        {
            Hashtable Parameters = new Hashtable();
            Parameters.Add("$departmentName", departmentName);
            // Only live departments match, so the name of a deleted department looks up as absent.
            return dbUtil.querySingle("select * from " + tableName + " where DepartmentStatus = 1 and DepartmentName = $departmentName", Parameters);
        }

        public DepartmentEntity getDepartmentById(long departmentId)
        {
            Hashtable Parameters = new Hashtable();
            Parameters.Add("$departmentId", departmentId);
            return dbUtil.querySingle("select * from " + tableName + " where DepartmentId = $departmentId", Parameters);
        }

        public int updateEntityById(DepartmentEntity entity)
        {

            // Writes every property, DepartmentStatus included, so the entity passed in must carry
            // the status it should keep.
            return dbUtil.updateById(entity, tableName, "DepartmentId", new List<string>());
        }
        public int deleteDepartmentsByids(List<long> ids)
        {
            return dbUtil.updateByIds(tableName, "DepartmentId", ids, "DepartmentStatus = 2");
        }

        public DepartmentEntity getLastEntity()
        {
            Hashtable Parameters = new Hashtable();
            // Returns the newest live department by CreateTime. The empty parameter table is still
            // passed because querySingle takes one.
            return dbUtil.querySingle("select * from " + tableName + " where DepartmentStatus = 1 order by CreateTime desc limit 1 ", Parameters);
        }

        public List<DepartmentEntity> getList()
        {
            var sql = "select * from " + tableName + " where DepartmentStatus = 1 order by DepartmentId desc ";
            return dbUtil.query(sql, new Hashtable());
        }
    }
}
