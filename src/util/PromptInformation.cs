namespace calsalary.util
{
    class PromptInformation
    {
        /// <summary>
        /// The question asked while the insurance and housing-fund rates are not set; yes opens
        /// the rates dialog.
        /// </summary>
        public static string getNotConfigMsg()
        {
            return "还没有设置社保和公积金比例，是否现在设置？";
        }
    }
}
