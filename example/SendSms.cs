// Example start: does the host's part, loading the module and publishing one alert made from the
// arguments: phones (comma-separated), alert type, alert time, client name, then name=value details.
#:project ../src/Zalvotia.Ics.SmsManagement.LocalEvent.csproj
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.EventBus;
using Zalvotia.Abp.Sms.Messages;
using Zalvotia.Ics.SmsManagement;
using Zalvotia.Ics.SmsManagement.Records;
using Zalvotia.Ics.SmsManagement.Records.Dtos;

using var application = await AbpApplicationFactory.CreateAsync<IcsSmsManagementLocalEventModule>(options =>
    options.Services.AddSingleton<ISmsRecordAppService, PrintingSmsRecordAppService>());
await application.InitializeAsync();
await application.ServiceProvider.GetRequiredService<ILocalEventBus>().PublishAsync(new SimpleSmsMessage
{
    PhoneNumbers = args[0].Split(','),
    AlertType = args[1],
    AlertTime = DateTime.Parse(args[2], CultureInfo.InvariantCulture),
    ClientName = args[3],
    ExtendData = args.Skip(4).Select(detail => detail.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]),
});
await application.ShutdownAsync();

// Stand-in for the host's SMS service, whose SMS server can't be had here: prints each SMS on one line.
class PrintingSmsRecordAppService : ISmsRecordAppService
{
    public Task SendAsync(SendSmsRecordDto input)
    {
        Console.WriteLine($"SMS to {string.Join(",", input.PhoneNumbers)}, template {input.TemplateId}: {string.Join(" | ", input.TemplateParamSet)}");
        return Task.CompletedTask;
    }
}
