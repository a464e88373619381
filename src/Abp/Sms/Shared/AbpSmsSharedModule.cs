/*
 * Declares an empty ABP module that adds no services or configuration.
 */
namespace Zalvotia.Abp.Sms.Shared;

using Volo.Abp.Modularity;

public class AbpSmsSharedModule : AbpModule
{
}
