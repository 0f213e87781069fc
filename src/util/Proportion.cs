/*
 * Holds contribution proportions for each insurance and the provident fund, plus the lowest bases
 * they are charged on.
 */
namespace calsalary.util
{
    public struct Proportion
   
    {
    public double endowmentInsurance; //养老保险
    public double medicalInsurance;//医疗保险
    public int mutualFundExpenses;//统筹基金
    public double unemploymentInsurance;//失业保险


    public double providentFund;        //公积金

    public double baseSocialSecurity;//社保最低缴纳基数
    public double baseProvidentFund;//公积金最低缴纳基数
    }
}
