namespace calsalary.entity
{
    /// <summary>
    /// A department as an item of a combo box, which binds these property names.
    /// </summary>
    class SimpleDepartments
    {
        public SimpleDepartments(long departmentId, string departmentName)
        {
            this.departmentId = departmentId;
            this.departmentName = departmentName;
        }

        public long departmentId { get; set; }
        public string departmentName { get; set; }
    }
}
