/*
 * Defines an asynchronous contract that sends an SmsMessage and yields a string.
 */
using System.Threading.Tasks;

namespace Zalvotia.Abp.Sms
{
    public interface ISmsSender
    {
        Task<string> SendAsync(SmsMessage smsMessage);
    }
}
