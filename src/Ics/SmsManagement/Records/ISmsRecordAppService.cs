/*
 * Contract for sending one SMS, asynchronously, from a SendSmsRecordDto.
 */
namespace Zalvotia.Ics.SmsManagement.Records;

using Zalvotia.Ics.SmsManagement.Records.Dtos;

public interface ISmsRecordAppService
{
    Task SendAsync(SendSmsRecordDto input);
}
