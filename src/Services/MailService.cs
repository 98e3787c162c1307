/*
 * Sends an HTML email over SMTP with MailKit, using the sender address, server, port and password
 * carried in the request's Empresa. SendMail first loads attachment bytes from disk paths, then
 * builds the recipient list by splitting and regex-filtering addresses, assembles the message and
 * sends it. Every outcome after the subject check is written through LogBuilder with a summary of
 * the request, and errors are caught and reported only as a false return value.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using MailKit.Net.Smtp;
using MimeKit;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DalleTo.SIGAPI.Services
{
    public class MailService : IMailService
    {
        public MailService()
        {
        }
        #region Metodos

        public bool SendMail(RequestSendMail requestSendMail)
        {
            // Becomes true only after client.Send and Disconnect finish without an exception.
            bool send = false;
            StringBuilder inputData = new StringBuilder();
            // Built before any sending so the same summary can go into both the success and the
            // failure log entries.
            inputData.AppendFormat("From:'{0}'  -  Para:'{1}'  - Asunto:'{2}' -  CCP: '{3}' - Adjuntos: {4}",
                requestSendMail.Empresa.SendMail, requestSendMail.Para, requestSendMail.Asunto, requestSendMail.CCP, (requestSendMail.Archivos != null ? requestSendMail.Archivos.Count : 0));
            if (requestSendMail.Archivos != null)
            {
                foreach (ArchivoMail item in requestSendMail.Archivos)
                {
                    if (item != null)
                    {
                        // A readable path wins over any bytes already set: its contents replace
                        // ArchivoBinario. If StreamFile fails it returns null, and the attachment
                        // loop below then skips the item.
                        if (item.Ruta != "" && File.Exists(item.Ruta))
                        {
                            item.ArchivoBinario = StreamFile(item.Ruta);
                            if (string.IsNullOrEmpty(item.NombreArchivo))
                            {
                                item.NombreArchivo = Path.GetFileName(item.Ruta);
                            }
                        }
                        else
                        {
                            // With no usable path, existing bytes are kept and get the generic
                            // name only when the caller gave none.
                            if (item.ArchivoBinario != null && string.IsNullOrEmpty(item.NombreArchivo))
                            {
                                item.NombreArchivo = "Archivo";
                            }
                        }
                    }
                }
            }
            // An empty subject stops here with false and no log entry, after the attachment files
            // have already been read.
            if (requestSendMail.Asunto == "")
            {
                return false;
            }
            try
            {

                var mail = new MimeMessage();
                string[] para = requestSendMail.Para.Replace(",", ";").Split(';');
                string[] ccp = requestSendMail.CCP.Replace(",", ";").Split(';');

                // The sender address is always Empresa.SendMail; only the display name changes,
                // coming from De or, when De is empty, from the company name.
                if (requestSendMail.De == string.Empty)
                {
                    mail.From.Add(new MailboxAddress(requestSendMail.Empresa.NombreEmpresa, requestSendMail.Empresa.SendMail));
                }
                else
                {
                    mail.From.Add(new MailboxAddress(requestSendMail.De, requestSendMail.Empresa.SendMail));
                }


                if (para != null && para.Length > 0)
                {
                    foreach (string item in para.Distinct())
                    {
                        if (IsMail(item.Trim()))
                        {
                            // The address is used as its own display name.
                            mail.To.Add(new MailboxAddress(item.Trim(), item.Trim()));
                        }
                    }
                }
                if (ccp != null && ccp.Length > 0)
                {
                    foreach (string item2 in ccp.Distinct())
                    {
                        if (IsMail(item2.Trim()))
                        {
                            // Copy addresses are added to the To list as well, so they show as
                            // ordinary recipients.
                            mail.To.Add(new MailboxAddress(item2.Trim(), item2.Trim()));
                        }
                    }
                }
                mail.Subject = requestSendMail.Asunto;
                var builder = new BodyBuilder();
                builder.HtmlBody = requestSendMail.Body;

                if (requestSendMail.Archivos != null)
                {
                    foreach (var item in requestSendMail.Archivos)
                    {
                        // Items without bytes are skipped silently, which covers missing files,
                        // failed reads and items that came with no data.
                        if (item.ArchivoBinario != null)
                        {
                            builder.Attachments.Add(item.NombreArchivo, new MemoryStream(item.ArchivoBinario));
                        }
                    }
                }

                mail.Body = builder.ToMessageBody();

                
                // The inner try covers only the SMTP exchange; failures while building the message
                // fall to the outer catch, which logs the same way.
                try
                {
                    using (var client = new SmtpClient())
                    {
                        client.Connect(requestSendMail.Empresa.SendMailServer, requestSendMail.Empresa.SendMailPuerto);
                        // The sender address doubles as the SMTP user name.
                        client.Authenticate(requestSendMail.Empresa.SendMail, requestSendMail.Empresa.SendMailPassword);
                        client.Send(mail);
                        client.Disconnect(true);
                    }
                    send = true;
                    LogBuilder.ErrorLog(ModuleError.Mail, "El correo se envió correctamente. " + inputData.ToString());
                }
                catch (Exception ex)
                {
                    send = false;
                    LogBuilder.ErrorLog(ModuleError.Mail, "Ocurrió un error al enviar el correo. " + inputData.ToString() + " " + ex.ToString());
                }
                // Not reached when building the message throws, because that jumps straight to the
                // outer catch.
                mail.Dispose();
            }
            catch (Exception ex)
            {
                send = false;
                LogBuilder.ErrorLog(ModuleError.Mail, "Ocurrió un error al enviar el correo. " + inputData.ToString() + " " + ex.ToString());
            }
            return send;
        }

        #endregion Metodos

        #region Metodos Privados
        /// <summary>
        /// Reads the whole file into memory; any exception, such as a missing file or denied
        /// access, yields null instead of being thrown.
        /// </summary>
        private byte[] StreamFile(string FileName)
        {
            try
            {
                FileStream objfilestream = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                int len = (int)objfilestream.Length;
                byte[] documentcontents = new byte[len];
                objfilestream.Read(documentcontents, 0, Convert.ToInt32(objfilestream.Length));
                objfilestream.Close();
                objfilestream.Dispose();
                return documentcontents;
            }
            catch (Exception)
            {
                return null;
            }
        }
        private bool IsMail(string Mail)
        {
            bool lResult = false;
            var sExpresionRegularParaEmail = new Regex(@"(([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)(\s*;\s*|\s*$))+");
            if (sExpresionRegularParaEmail.IsMatch(Mail))
            {
                lResult = true;
            }
            else
            {
                lResult = false;
            }
            return lResult;
        }
        #endregion Metodos Privados

    }

}
