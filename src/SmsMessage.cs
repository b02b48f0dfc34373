/*
 * Holds the recipients, template ID and template parameters for one SMS send request.
 */
namespace Zalvotia.Abp.Sms
{
    public class SmsMessage
    {
        public SmsMessage(string[] phoneNumbers)
        {
            // Stores the caller's array reference as is, with no copy or null check.
            PhoneNumbers = phoneNumbers;
        }

        /// <summary>
        /// 发送短信的号码
        /// </summary>
        public string[] PhoneNumbers { get; }

        /// <summary>
        /// 短信模板ID
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// 模板参数
        /// </summary>
        public string[] TemplateParamSet { get; set; }
    }
}
