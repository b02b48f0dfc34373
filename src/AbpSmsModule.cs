/*
 * Declares an ABP module for SMS whose ConfigureServices override registers nothing.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.Sms
{
    public class AbpSmsModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
        }
    }
}
