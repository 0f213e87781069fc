/*
 * Numbers the two operation kinds: adding is 1, updating is 2.
 */
namespace calsalary.config
{
    public enum OparateType
    {
        add = 1,
        update = 2
    }
}
