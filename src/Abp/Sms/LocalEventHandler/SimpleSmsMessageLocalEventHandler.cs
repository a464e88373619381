/*
 * Turns a local SimpleSmsMessage event into a SendSmsRecordDto and hands it to the SMS record
 * service's SendAsync. The handler is registered as a transient dependency. Tenant, phone numbers,
 * server and module are copied across unchanged, and the third template parameter is built from
 * the client name plus any extra key-value data.
 */
using System.Text;
using System.Threading.Tasks;
using Zalvotia.Abp.Sms.Messages;
using Zalvotia.Ics.SmsManagement.Records;
using Zalvotia.Ics.SmsManagement.Records.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EventBus;

namespace Zalvotia.Abp.Sms.LocalEventHandler
{
    public class SimpleSmsMessageLocalEventHandler : ILocalEventHandler<SimpleSmsMessage>, ITransientDependency
    {
        private readonly ISmsRecordAppService _smsRecordAppService;

        public SimpleSmsMessageLocalEventHandler(ISmsRecordAppService smsRecordAppService)
        {
            _smsRecordAppService = smsRecordAppService;
        }

        public async Task HandleEventAsync(SimpleSmsMessage eventData)
        {
            SendSmsRecordDto recordInput = new SendSmsRecordDto()
            {
                TenantId = eventData.TenantId,
                PhoneNumbers = eventData.PhoneNumbers,
                TemplateId = "1084622",
            };

            //短信
            StringBuilder smsBuilder = new StringBuilder();
            smsBuilder.Append(eventData.ClientName);
            // If ExtendData is null or empty, the third parameter is just the client name.
            if ((eventData.ExtendData != null) && (eventData.ExtendData.Count > 0))
            {
                foreach (var item in eventData.ExtendData)
                {
                    // Full-width comma and colon are used. For example, ClientName "A" with one
                    // entry Temp=40 gives "A，Temp：40".
                    smsBuilder.Append("，" + item.Key + "：" + item.Value);
                }
            }

            recordInput.TemplateParamSet = new string[]
            {
                eventData.AlertType,
                eventData.AlertTime.ToString("yyyy-MM-dd HH:mm:ss"),
                smsBuilder.ToString()
            };
            recordInput.SmsServer = eventData.SmsServer;
            recordInput.Module = eventData.Module;

            // The send is awaited, so any failure propagates out of the event handler.
            await _smsRecordAppService.SendAsync(recordInput);
        }
    }
}
