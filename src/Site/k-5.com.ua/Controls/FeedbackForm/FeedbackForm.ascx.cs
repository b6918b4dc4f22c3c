/*
 * Turns a submitted form into a plain-text email and sends it over SMTP. On the button click it
 * reads the recipient, subject and sender from appSettings and builds a body with one labelled
 * line per text box. It then sends the message with a default SmtpClient, registers a startup
 * alert and clears the fields. Any exception along the way goes to DisplayFatalError with a
 * localized message, and the fields keep what the user typed.
 */
using System;
using System.Configuration;
using System.Net.Mail;

using i.LightSite.Web.Base.BaseControls;
using i.LightSite.Data.Types.Interfaces;

namespace dranenor.Controls.FeedbackForm
{
    /// <summary>
    /// Элемент управления отображения обратной связи
    /// </summary>
    public partial class FeedbackForm : BaseViewControl<ISitePageLanguage>
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
        }
        protected void bSendFeedback_Click(object sender, EventArgs e)
        {
            try
            {
                // Параметры почтового сообщения, заданные в web.config
                string MailTo = ConfigurationManager.AppSettings["FeedbackForm.FeedbackForm_Main.MailTo"];

                // ----- Параметры SMTP-сервера заданы в секции mailSettings/smtp в Web.config -----

                // Дополнительные параметры почтового сообщения, с которыми работает данный элемент управления
                string Subject = ConfigurationManager.AppSettings["FeedbackForm.FeedbackForm_Main.Subject"];
                string FromMail = ConfigurationManager.AppSettings["FeedbackForm.FeedbackForm_Main.FromMail"];
                string FromName = ConfigurationManager.AppSettings["FeedbackForm.FeedbackForm_Main.FromName"];

                // Создание почтового сообщения
                MailMessage email = new MailMessage();

                email.Subject = Subject;
                // A missing or empty MailTo setting makes MailAddress throw, and the catch below
                // reports it.
                email.To.Add(new MailAddress(MailTo));
                // The display name falls back to the address when FromName is null or empty; with
                // no FromName set, the sender shows as the FromMail address itself.
                email.From = new MailAddress(FromMail, string.IsNullOrEmpty(FromName) ? FromMail : FromName);

                System.Text.StringBuilder body = new System.Text.StringBuilder();
                // Text box values go into the body as typed; Format only prepends the label.
                body.AppendLine(string.Format("ФИО: {0}", tbName.Text));
                body.AppendLine(string.Format("Телефон: {0}", tbPhone.Text));
                body.AppendLine(string.Format("Email: {0}", tbEmail.Text));
                body.AppendLine(string.Format("Дата приёма: {0}", tbData.Text));
                body.AppendLine(string.Format("Желаемое время приёма: {0}", tbTime.Text));
                body.AppendLine(string.Format("Комментарий: {0}", tbComments.Text));                


                email.Body = body.ToString();
                

                // Отправка почтового сообщения
                SmtpClient emailClient = new SmtpClient();
                // Sending comes before the alert and the clearing, so a failed send leaves the
                // user's input on the form.
                emailClient.Send(email);

                // Отображение диалогового окна "Информация отправлена"
                Page.ClientScript.RegisterStartupScript(GetType(), "SendMessage", string.Format("alert('{0}');", GetLocalizationString("InfoMsg_SendMessage_Successfully.Text")), true);

                // Очистка содержимого формы
                tbName.Text = string.Empty;
                // These fields are cleared only after a successful send.
                tbPhone.Text = string.Empty;
                tbEmail.Text = string.Empty;
                tbData.Text = string.Empty;
                tbTime.Text = string.Empty;
                tbComments.Text = string.Empty;
               
            }
            catch (Exception ex)
            {
                // Passes this handler's MethodBase, the exception and a localized message for the
                // user.
                DisplayFatalError(System.Reflection.MethodBase.GetCurrentMethod(), ex, GetLocalizationString("ErrorMsg_FatalErrorToUser.Text"));
            }
        }
    }
}
