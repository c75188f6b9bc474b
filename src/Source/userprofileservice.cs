using System.Configuration;
using System.Net.Configuration;
using System.Net.Mail;
using System.Web.Hosting;

public class userprofileservice
{
    // E-mails an error to the address in the ErrorEmail setting, as web.config's mailSettings say.
    // A subject is one line: it holds the message's first line, the body all of it.
    public static void Sendemailwithexception(string message, string stackTrace)
    {
        MailMessage mail = new MailMessage();
        mail.To.Add(ConfigurationManager.AppSettings["ErrorEmail"]);
        // Splitting on either break character keeps the text before the first one. For example,
        // "SQLite error\r\nno such table: professionals" gives the subject "Error: SQLite error".
        mail.Subject = "Error: " + message.Split('\r', '\n')[0];
        mail.Body = message + "\r\n\r\n" + stackTrace;

        SmtpSection settings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");

        using (SmtpClient client = new SmtpClient())
        {
            // Mono's SmtpClient takes only the network settings from there: the delivery method and the pickup
            // directory (a virtual path here) are set from them too.
            client.DeliveryMethod = settings.DeliveryMethod;

            // Only the pickup directory needs mapping from a virtual path to a physical one.
            if (client.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                client.PickupDirectoryLocation = HostingEnvironment.MapPath(settings.SpecifiedPickupDirectory.PickupDirectoryLocation);

            client.Send(mail);
        }
    }
}
