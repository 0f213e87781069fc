/*
 * Holds a batch employee insert's counts: repeats, successes, failures and total.
 */
namespace calsalary.util
{
    public struct EmployBatchInsertResult
    {
        public int repeatCount;
        public int successCount;
        public int failCount;
        public int totalCount;
    }
}
