/*
 * Holds one department row; DepartmentDb treats DepartmentStatus 1 as live and sets 2 on delete.
 * DepartmentDb sorts on the CreateTime string to list the newest departments first.
 */
namespace calsalary.entity
{
    public class DepartmentEntity
    {

        private long departmentId;

        private string departmentName;

        private string departmentDesc;

        private long departmentStatus;

        /// <summary>
        /// Sorted as text, so a uniform timestamp format is needed for newest-first ordering to
        /// hold.
        /// </summary>
        private string createTime;

        private string updateTime;
        
        private long parentId;

        public long DepartmentId { get => departmentId; set => departmentId = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string DepartmentDesc { get => departmentDesc; set => departmentDesc = value; }
        public long DepartmentStatus { get => departmentStatus; set => departmentStatus = value; }
        public string CreateTime { get => createTime; set => createTime = value; }
        public string UpdateTime { get => updateTime; set => updateTime = value; }
        public long ParentId { get => parentId; set => parentId = value; }
    }
}
