/*
 * Shows a dialog for the social insurance and housing fund rates and minimum bases, loading them
 * from the config entry under proportionKey and saving them back as JSON. The constructor fills
 * the fields from the stored JSON when there is any; CheckData parses every field, serialises a
 * new Proportion and saves it under the same key, so both directions rely on the same Proportion
 * member names.
 */
using calsalary.entity;
using calsalary.service;
using calsalary.util;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Drawing;

namespace calsalary
{
    /// <summary>
    /// 社保和公积金比例设置, stored as JSON of Proportion under ConfigService.proportionKey.
    /// </summary>
    public class ProportionConfig : UIEditForm
    {
        private ConfigService configService = new ConfigService();

        private UITextBox endowmentInsurance = new UITextBox { Type = UITextBox.UIEditType.Double, Text = "0" };
        private UITextBox medicalInsurance = new UITextBox { Type = UITextBox.UIEditType.Double, Text = "0" };
        private UITextBox unemploymentInsurance = new UITextBox { Type = UITextBox.UIEditType.Double, Text = "0" };
        private UITextBox providentFund = new UITextBox { Type = UITextBox.UIEditType.Double, Text = "0" };
        /// <summary>
        /// The fund expense is a whole amount parsed with int.Parse, while the other fields accept
        /// decimals.
        /// </summary>
        private UITextBox mutualFundExpenses = new UITextBox { Type = UITextBox.UIEditType.Integer, Text = "0" };
        private UITextBox baseSocialSecurity = new UITextBox { Type = UITextBox.UIEditType.Double, Text = "0" };
        private UITextBox baseProvidentFund = new UITextBox { Type = UITextBox.UIEditType.Double, Text = "0" };

        public ProportionConfig()
        {
            this.Text = "比例设置";
            ClientSize = new Size(660, 290);
            FormLayout.addField(this, "养老保险(%)", endowmentInsurance, 0);
            FormLayout.addField(this, "医疗保险(%)", medicalInsurance, 1);
            FormLayout.addField(this, "失业保险(%)", unemploymentInsurance, 2);
            FormLayout.addField(this, "公积金(%)", providentFund, 3);
            FormLayout.addField(this, "统筹基金(元)", mutualFundExpenses, 4);
            FormLayout.addField(this, "社保最低缴纳基数", baseSocialSecurity, 6);
            FormLayout.addField(this, "公积金最低缴纳基数", baseProvidentFund, 7);
            ConfigEntity config = configService.getEntityByKey(configService.proportionKey);
            // Without stored content the fields keep their 0 defaults, so a first save writes
            // zeros for anything left unchanged.
            if (config.Content != null)
            {
                // Deserialisation maps the JSON back by Proportion's member names, the same names
                // SerializeObject wrote in CheckData.
                Proportion p = JsonConvert.DeserializeObject<Proportion>(config.Content);
                endowmentInsurance.Text = p.endowmentInsurance.ToString();
                medicalInsurance.Text = p.medicalInsurance.ToString();
                unemploymentInsurance.Text = p.unemploymentInsurance.ToString();
                providentFund.Text = p.providentFund.ToString();
                mutualFundExpenses.Text = p.mutualFundExpenses.ToString();
                baseSocialSecurity.Text = p.baseSocialSecurity.ToString();
                baseProvidentFund.Text = p.baseProvidentFund.ToString();
            }
        }

        protected override bool CheckData()
        {
            try
            {
                // Rates are stored as typed, for example 8 for 8%, as the labels ask. Any text
                // that fails to parse, such as an empty field or a decimal in the fund expense
                // field, throws before anything is saved and is reported by the catch.
                Proportion p = new Proportion
                {
                    endowmentInsurance = double.Parse(endowmentInsurance.Text),
                    medicalInsurance = double.Parse(medicalInsurance.Text),
                    unemploymentInsurance = double.Parse(unemploymentInsurance.Text),
                    providentFund = double.Parse(providentFund.Text),
                    mutualFundExpenses = int.Parse(mutualFundExpenses.Text),
                    baseSocialSecurity = double.Parse(baseSocialSecurity.Text),
                    baseProvidentFund = double.Parse(baseProvidentFund.Text)
                };
                // All seven values are saved as one entry, so a save replaces them together.
                configService.save(new ConfigEntity { Key = configService.proportionKey, Content = JsonConvert.SerializeObject(p) });
            }
            catch (Exception e)
            {
                ShowErrorTip(e.Message);
                return false;
            }
            ShowInfoNotifier("保存成功");
            return true;
        }
    }
}
