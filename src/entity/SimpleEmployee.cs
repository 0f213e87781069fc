namespace calsalary.entity
{
    /// <summary>
    /// An employee as an item of a combo box, which binds these property names.
    /// </summary>
    class SimpleEmployee
    {
        public SimpleEmployee(long employeeId, string employeeName)
        {
            this.employeeId = employeeId;
            this.employeeName = employeeName;
        }

        public long employeeId { get; set; }
        public string employeeName { get; set; }
    }
}
