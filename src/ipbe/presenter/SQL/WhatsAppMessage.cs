/*
 * Holds one WhatsApp message as public fields; the eight-argument constructor sets them in
 * declaration order, and the parameterless one leaves them at their defaults, with Date null.
 */
namespace ipbe.presenter.SQL
{
    using System;
    using System.Data.SqlClient;
    using System.Web;

    [DVMTag("WhatsApp", "WhatsApps", "WhatsApp")]
    public class WhatsAppMessage : DataViewModel
    {
        /// <summary>
        /// Id and Date must stay fields because OptionsResolver passes them by ref, which C# does
        /// not allow for properties.
        /// </summary>
        public long Id;
        public string ChatId;
        public int Status;
        public int Type;
        public DateTime? Date;
        public string Text;
        public string From;
        public string To;

        public WhatsAppMessage() { }

        public WhatsAppMessage(long id, string chatId, int messageStatus, int messageType, DateTime? messageDate, string messageText, string messageFrom, string messageTo)
        {
            this.Id = id;
            this.ChatId = chatId;
            this.Status = messageStatus;
            this.Type = messageType;
            this.Date = messageDate;
            this.Text = messageText;
            this.From = messageFrom;
            this.To = messageTo;
        }
    }
}
