using System;
using System.Collections.Generic;
using System.Linq;
using calsalary.db;
using calsalary.entity;
using calsalary.util;

namespace calsalary.service
{
    class DepartmentService
    {
        DepartmentDb departmentDb;
        EmployDb employDb;
        public DepartmentService()
        {
            departmentDb = new DepartmentDb();
            employDb = new EmployDb();
        }

        public DepartmentEntity getEntityByName(string departmentName)
        {
            return departmentDb.getDepartmentByName(departmentName);
        }

        public DepartmentEntity getLastEntity()
        {
            return departmentDb.getLastEntity();
        }

        public List<DepartmentEntity> getList()
        {
            return departmentDb.getList();
        }

        public List<DepartmentEntity> getDepartmentList(DepartmentQueryConditions conditions, bool isPaging = true)
        {
            return departmentDb.getDepartmentList(conditions, isPaging);
        }

        public DepartmentEntity getEntityById(long departmentId)
        {
            return departmentDb.getDepartmentById(departmentId);
        }

        /// <summary>
        /// A new department is active, with its create and update times set to now.
        /// </summary>
        public int addDepartment(DepartmentEntity entity)
        {
            entity.DepartmentStatus = 1;
            // Both times take the same value. This text form sorts in time order.
            entity.CreateTime = entity.UpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return departmentDb.addDepart(entity);
        }

        public int updateDepartment(DepartmentEntity entity)
        {
            // Only UpdateTime changes here, and CreateTime keeps its first value.
            entity.UpdateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return departmentDb.updateEntityById(entity);
        }

        /// <summary>
        /// Deletes the departments that have no active employees, and returns the ones kept.
        /// </summary>
        public List<DepartmentEntity> deleteDepartments(List<DepartmentEntity> departments)
        {
            // One count query per department, with the id narrowed to int for the call.
            var kept = departments.FindAll(d => employDb.getDepartmentEmployeeCount((int)d.DepartmentId) > 0);
            // Except works on the same objects FindAll returned, so exactly the kept ones are left
            // out.
            var ids = departments.Except(kept).Select(d => d.DepartmentId).ToList();
            // When every department is kept, no delete is issued.
            if (ids.Count > 0)
            {
                departmentDb.deleteDepartmentsByids(ids);
            }
            return kept;
        }
    }
}
