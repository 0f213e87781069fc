/*
 * Reads and writes the employee table through DbUtil, with EmployeeStatus 1 meaning live and 2
 * meaning soft-deleted. Most reads inner-join the department table to fill DepartmentName, so an
 * employee whose DepartmentId matches no department row drops out of those results.
 * getEmployeeById reads the employee table alone. Insert and update force the status to 1 and
 * leave out DepartmentName, because it comes from the join.
 */
using calsalary.config;
using calsalary.entity;
using calsalary.util;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace calsalary.db
{
    class EmployDb
    {
        DbUtil<EmployeeEntity> dbUtil;
        private string tableName = "employee";
        private string joinTableName = "department";
        public EmployDb()
        {
            dbUtil = new DbUtil<EmployeeEntity>();
        }

        public bool addNewEmployee()
        {

            return true;
        }

        public List<EmployeeEntity> getList()
        {
            // Returns live employees only, highest id first, with no paging.
            var sql = "select ely.*,depart.DepartmentName from " + tableName + " as ely "  +
                "join " + joinTableName + " as depart " +
                " on depart.DepartmentId = ely.DepartmentId where ely.EmployeeStatus = 1 " +
                "order by ely.EmployeeId desc";
            return dbUtil.query(sql, new Hashtable());
        }

        public int addEmployee(EmployeeEntity employee)
        {
            employee.EmployeeStatus = 1;
            return dbUtil.add(employee, new List<string> { "EmployeeId", "DepartmentName"}, 
                tableName);
        }

        /// <summary>
        /// Reads the id from the caller's table under the key EmployeeId and rebinds it as
        /// $EmployeeId. Any result count other than exactly one, including none, returns null. The
        /// query does not filter on EmployeeStatus, so deleted employees are still found.
        /// </summary>
        public EmployeeEntity getSingleEntity(Hashtable parameters)
        {

            StringBuilder sql = new StringBuilder("select ely.*,depart.DepartmentName from " + tableName + " as ely " +
                "join " + joinTableName + " as depart " +
                " on depart.DepartmentId = ely.DepartmentId where ely.EmployeeId = $EmployeeId");
            Hashtable resultParameters = new Hashtable();
            resultParameters.Add("$EmployeeId", parameters["EmployeeId"]);
            var employees = dbUtil.query(sql.ToString(), resultParameters);
            if(employees != null && employees.Count == 1)
            {
                return employees[0];
            }
            return null;
        }

        public List<EmployeeEntity> getListLimit( EmployQueryConditions conditions,bool isPaging = true)
        {

            StringBuilder sql = new StringBuilder("select ely.*,depart.DepartmentName from " + tableName + " as ely " +
                "join " + joinTableName + " as depart " +
                " on depart.DepartmentId = ely.DepartmentId where  ely.EmployeeStatus=1 ");
            Hashtable parameters = new Hashtable();

            // A departmentId of 0 means no department filter. Empty strings skip the text and date
            // filters.
            if (conditions.departmentId != 0)
            {
                sql.Append(" and  ely.DepartmentId = $DepartmentId ");
                parameters.Add("$DepartmentId", conditions.departmentId);
            }
            if (conditions.employeeName != "")
            {
                sql.Append(" and  ely.EmployeeName like $employeeName ");
                parameters.Add("$employeeName", "%" + conditions.employeeName + "%");
            }
            if (conditions.phone != "")
            {
                sql.Append(" and ely.Phone like $phone ");
                parameters.Add("$phone" , "%" + conditions.phone + "%");
            }

            if (conditions.cardId != "")
            {
                sql.Append(" and ely.CardId like $CardId ");
                parameters.Add("$CardId", "%" + conditions.cardId + "%");
            }
            // Join dates compare as text, so the bounds and the stored values must share one
            // zero-padded format for the range to work.
            if (conditions.joinStartDate != "")
            {
                sql.Append(" and ely.JoinDate >= $JoinStartDate ");
                parameters.Add("$JoinStartDate", conditions.joinStartDate);
            }
            if (conditions.joinEndDate != "")
            {
                sql.Append(" and ely.JoinDate <= $JoinEndDate ");
                parameters.Add("$JoinEndDate", conditions.joinEndDate);
            }

            sql.Append(" order by ely.EmployeeId desc ");
            if (isPaging)
            {
                // Here offsize is a page index, not a row offset. With offsize 2 and a page size
                // of 10, the query skips 20 rows and returns the next 10.
                parameters.Add("$offsize", conditions.offsize * Config.getPageSize() );
                parameters.Add("$limit", Config.getPageSize());
                sql.Append(" limit  $offsize,$limit");
            }

            return dbUtil.query(sql.ToString(), parameters);
        }

        public EmployeeEntity getEmployeeById(int employeeId)
        {
            Hashtable Parameters = new Hashtable();
            Parameters.Add("$EmployeeId", employeeId);
            // Reads by id with no join and no status filter. DepartmentName therefore stays unset,
            // and deleted rows are returned.
            return dbUtil.querySingle("select * from " + tableName + " where EmployeeId = $EmployeeId", Parameters);
        }

        public int updateEntityById(EmployeeEntity entity)
        {
            // Status is forced to 1, so updating a soft-deleted employee brings it back.
            entity.EmployeeStatus = 1;
            var notUpdate = new List<string> { "DepartmentName" };
            return dbUtil.updateById(entity, tableName, "EmployeeId", notUpdate);
        }

        public int deleteEmployeesByids(List<long> ids)
        {
            // Soft delete: the listed ids get EmployeeStatus 2 and stay in the table.
            return dbUtil.updateByIds(tableName, "EmployeeId", ids, "EmployeeStatus = 2");
        }

        public EmployeeEntity getEmployeeByCardId(string  cardId)
        {
            Hashtable parameters = new Hashtable();
            parameters.Add("$CardId", cardId);
            // Requires an exact card id match among live employees only. A deleted employee's card
            // id therefore does not count as a repeat in batchInsertEmployees.
            return dbUtil.querySingle("select ely.*,depart.DepartmentName from "+ tableName +" as ely " +
                "join "+ joinTableName +" as depart " +
                "on depart.DepartmentId = ely.DepartmentId " +
                "where ely.CardId = $CardId and ely.EmployeeStatus = 1" , 
                parameters);

        }

        public int getDepartmentEmployeeCount(int departmentId)
        {
            // departmentId is an int and is concatenated as digits. Only live employees are
            // counted.
            int count = dbUtil.getCount("select count(*) as count from " + tableName + " where EmployeeStatus = 1  and DepartmentId = " + departmentId);
            return count;
        }


    }
}
