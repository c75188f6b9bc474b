using System.Configuration;
using System.Net.Mail;
using System.Web.Hosting;

public class userprofileservice
{
    // E-mails an error to the address in the ErrorEmail setting, as web.config's mailSettings say;
    // a pickup directory there is a virtual path (~/App_Data/mail).
    public static void Sendemailwithexception(string message, string stackTrace)
    {
        MailMessage mail = new MailMessage();
        mail.To.Add(ConfigurationManager.AppSettings["ErrorEmail"]);
        mail.Subject = "Error: " + message;
        mail.Body = message + "\r\n\r\n" + stackTrace;

        using (SmtpClient client = new SmtpClient())
        {
            if (client.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                client.PickupDirectoryLocation = HostingEnvironment.MapPath(client.PickupDirectoryLocation);

            client.Send(mail);
        }
    }
}
