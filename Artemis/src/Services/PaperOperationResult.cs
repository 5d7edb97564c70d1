using System;
using System.Diagnostics;
using Artemis.Bussiness.Data;
using Artemis.Shared.Services;


namespace Artemis.Services
{
    /// <summary>
    /// Třída obsahující informace po operaci vložení zboží do dokladu. 
    /// </summary>
    public class PaperOperationResult
    {

        public PaperOperationResult(ArtOrder order)
        {
            Order = order;
        }

        public string Message { get; set; }

        public Exception Exception { get; set; }

        /// <summary>
        /// Message pro nahlášení operace na složce Items, kdy returnValue není null,
        /// viz další metody
        /// </summary>
        public System.Diagnostics.TraceEventType MessageType { get; set; } = TraceEventType.Information;

        /// <summary>
        /// Popis operace. Pouze pro informaci typu operace pro WCF message
        /// </summary>
        public string AddPaperItemMsg { get; set; }

        /// <summary>
        /// Popis operace. Pouze pro informaci typu operace pro WCF message
        /// </summary>
        public TraceEventType AddPaperItemMsgType { get; set; }

        public bool ShowMessage { get { return !string.IsNullOrWhiteSpace(Message); } }

        /// <summary>
        /// Doklad z fiskální pokladny
        /// </summary>
        public ArtReceipt FinPaper { get; set; }

        /// <summary>
        /// Záznam zakázky na doklad
        /// </summary>
        public ArtOrder Order { get; set; }

        /// <summary>
        /// Nová zakázka na doklad v případě vyjímky KO1-0001
        /// </summary>
        public ArtOrder NewOrder { get; set; }

        public void AddMessage(string message, TraceEventType messageType)
        {            
            if (!string.IsNullOrWhiteSpace(message))            
            {
                // TraceEventType values fall as severity rises, with Critical the lowest.
                // MessageType therefore keeps the most severe type reported, starting from
                // Information.
                if (messageType < MessageType) MessageType = messageType;
                // Messages are joined with " \n". Blank messages are ignored and don't change
                // MessageType.
                this.Message = (!string.IsNullOrWhiteSpace(this.Message) ? this.Message + " \n" : string.Empty) + message;
            }           
        }
        
        public void AddException(Exception ex)
        {
            // A later exception replaces the stored one, while its message is appended after the
            // earlier ones.
            Exception = ex;
            AddMessage(ex.Message, MessageExceptionService.GetExceptionType(ex));
        }

    }

    public record OperationMessageResult(string? Message = null, TraceEventType? MessageType = null);
}
