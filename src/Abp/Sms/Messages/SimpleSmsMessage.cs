/*
 * Holds one alert published as an event: who receives it, the alert type and time, the client
 * name, and extra name-value details.
 */
namespace Zalvotia.Abp.Sms.Messages;

public class SimpleSmsMessage
{
    public Guid? TenantId { get; set; }
    public string[] PhoneNumbers { get; set; }
    public string AlertType { get; set; }
    public DateTime AlertTime { get; set; }
    public string ClientName { get; set; }
    public Dictionary<string, string> ExtendData { get; set; }
    public string SmsServer { get; set; }
    public string Module { get; set; }
}
