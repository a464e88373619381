/*
 * Declares an empty ABP module that adds no services or configuration.
 */
namespace Zalvotia.Ics.SmsManagement;

using Volo.Abp.Modularity;

public class SmsManagementApplicationContractsModule : AbpModule
{
}
