/*
 * Declares a module that depends on the shared SMS module and the SMS management contracts module;
 * its ConfigureServices adds nothing.
 */
namespace Zalvotia.Ics.SmsManagement;

using Volo.Abp.Modularity;
using Zalvotia.Abp.Sms.Shared;
using Zalvotia.Abp.Sms.Messages;
using Zalvotia.Abp.Sms.LocalEventHandler;

[DependsOn(
    typeof(AbpSmsSharedModule),
    typeof(SmsManagementApplicationContractsModule)
)]
public class IcsSmsManagementLocalEventModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
    }
}
