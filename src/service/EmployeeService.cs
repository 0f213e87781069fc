/*
 * Service layer over EmployDb for listing, editing, soft-deleting, bulk importing and
 * CSV-exporting employees. Bulk import resolves each row's department by name through
 * DepartmentService and checks its card id against live employees before inserting. The outcomes
 * are tallied into an EmployBatchInsertResult. Export writes one header line from Config, then one
 * comma-joined line per employee.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using calsalary.config;
using calsalary.db;
using calsalary.entity;
using calsalary.util;

namespace calsalary.service
{
    class EmployeeService
    {
        EmployDb employDb;
        public  EmployeeService()
        {
            employDb = new EmployDb();
        }

        public List<EmployeeEntity> getList()
        {
            return employDb.getList();
        }

        public int AddEmployee(EmployeeEntity employee)
        {
            return employDb.addEmployee(employee);
        }
        public List<EmployeeEntity> getListLimit(EmployQueryConditions conditions, bool isPaging = true)
        {
            return employDb.getListLimit(conditions, isPaging);
        }

        /// <summary>
        /// Wraps the id in a table under the key EmployeeId, which is the key getSingleEntity
        /// reads. Any result other than exactly one row gives null.
        /// </summary>
        public EmployeeEntity getEntityById(long employeeId)
        {
            Hashtable parameters = new Hashtable();
            parameters.Add("EmployeeId", employeeId);

            return employDb.getSingleEntity(parameters);
        }
        public int updateEntityByid(EmployeeEntity entity)
        {
            return employDb.updateEntityById(entity);
        }

        public EmployBatchInsertResult batchInsertEmployees(List<EmployeeEntity> list)
        {
            // Each row that does not throw lands in exactly one tally, so repeat + success + fail
            // equals totalCount. For example, five rows with an unknown department, a blank card
            // id, an existing card id and two good rows give fail 2, repeat 1 and success 2.
            int repeatCount = 0, successCount = 0, failCount = 0;
            int totalCount = list.Count;
            foreach (var item in list)
            {
                DepartmentService departmentService = new DepartmentService();
                var depart = departmentService.getEntityByName(item.DepartmentName);
                // A department id of 0 counts as not found, and the row fails.
                if (depart.DepartmentId == 0)
                {
                    failCount++;
                    continue;
                }
                //判断所属部门是否存在,只有部门存在该员工信息才会成功
                item.DepartmentId = depart.DepartmentId;
                //根据身份证判断存在
                if (item.CardId == null || item.CardId == "")
                {
                    failCount++;
                    continue;
                }
                var employee = getEmployeeByCardId(item.CardId);
                // A nonzero id means a live employee already holds this card id. The row is then
                // counted as a repeat and not inserted.
                if ( employee.EmployeeId != 0)
                {
                    repeatCount++;
                    continue;
                }
                // AddEmployee sets the status to 1 before inserting. A result of 0 or less counts
                // as a failure.
                if(AddEmployee(item) > 0)
                {
                    successCount++;
                }
                else
                {
                    failCount++;
                }

            }
            EmployBatchInsertResult employBatch = new EmployBatchInsertResult
            {
                repeatCount = repeatCount,
                successCount = successCount,
                totalCount = totalCount,
                failCount = failCount
            };
            return employBatch;
        }
        /// <summary>
        /// 根据身份证判断用户是否存在
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public EmployeeEntity getEmployeeByCardId(string cardId)
        {
            return employDb.getEmployeeByCardId(cardId);
        }
        public int deleteEmployees(List<long> ids)
        {
            return employDb.deleteEmployeesByids(ids);
        }

        public void export(string filePath, List<EmployeeEntity> list)
        {
            // The parent directory is created when missing, and FileMode.Create replaces any
            // existing file.
            FileInfo fileInfo = new FileInfo(filePath);
            if (!fileInfo.Directory.Exists)
            {
                // 创建文件夹
                fileInfo.Directory.Create();

            }
            StreamWriter streamWriter = new StreamWriter(new FileStream(filePath, FileMode.Create, FileAccess.Write), Encoding.Default);
            // Config.getCsvColumnTitle(1) supplies the header. Each row below writes eleven
            // values, with social security before provident fund, so the header must list its
            // columns in that same order.
            var header = Config.getCsvColumnTitle(1);
            streamWriter.WriteLine(header);

            foreach (var entity in list)
            {
                // The tab before CardId and Phone makes spreadsheet apps read them as text, so
                // long digit strings keep their exact digits.
                var context = entity.EmployeeId + "," + entity.EmployeeName + "," + entity.DepartmentName + "," + entity.Title + ",\t" +
                    entity.CardId + ",\t" + entity.Phone + "," + entity.JoinDate + "," + entity.Salary + ","+ entity.BaseSocialSecurity + "," +entity.BaseProvidentFund + "," + entity.SpecialDiscount;
                streamWriter.WriteLine(context);
            }
            // Close flushes the buffered lines and releases the file.
            streamWriter.Close();
        }
    }
}
