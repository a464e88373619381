/*
 * Carries the input for ISmsRecordAppService.SendAsync: the phone numbers to text, the template to
 * use, and its parameter values.
 */
namespace Zalvotia.Ics.SmsManagement.Records.Dtos;

public class SendSmsRecordDto
{
    public Guid? TenantId { get; set; }
    public string[] PhoneNumbers { get; set; }
    public string TemplateId { get; set; }
    public string[] TemplateParamSet { get; set; }
    public string SmsServer { get; set; }
    public string Module { get; set; }
}
