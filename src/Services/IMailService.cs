using DalleTo.SIGAPI.Models;
using Microsoft.Extensions.Options;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using System.Security.Cryptography.X509Certificates;

namespace DalleTo.SIGAPI.Services
{
    /// <summary>
    /// Servicio para enviar correos electrónicos.
    /// </summary>
    public interface IMailService
    {
        /// <summary>
        /// Envía correos electrónicos.
        /// </summary>
        /// <param name="requestSendMail"></param>
        /// <returns></returns>
        bool SendMail(RequestSendMail requestSendMail);
    }
}
