// Stand-in for the maker's Sarah device library: the answers a device or a server gives to a job.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Sarah
{
    /// <summary>
    /// What every answer carries: a message and its severity.
    /// </summary>
    public interface IAnswerBase
    {
        string Message { get; }

        TraceEventType EventType { get; }
    }

    /// <summary>
    /// A device's answer to a document or command.
    /// </summary>
    public class Answer : IAnswerBase
    {
        public string Message { get; set; }

        public TraceEventType EventType { get; set; } = TraceEventType.Information;

        /// <summary>
        /// The command the answer is for; null for the document itself.
        /// </summary>
        public Command? Command { get; set; }

        /// <summary>
        /// The number a fiscal device gave the document; null when it was not fiscalised.
        /// </summary>
        public int? BillNo { get; set; }

        public DateTime? Time { get; set; }

        public EKasaData EKasaData { get; set; }

        public PayData PayData { get; set; }

        public ScaleData ScaleData { get; set; }

        /// <summary>
        /// The file the device output was written to.
        /// </summary>
        public string OutputFile { get; set; }
    }

    /// <summary>
    /// The answers a device gave to one bill.
    /// </summary>
    public class AnswerCollection : List<Answer>
    {
        /// <summary>
        /// The answers as text for a log, headed by the bill's device and document.
        /// </summary>
        public string GetString(Bill bill)
        {
            StringBuilder text = new StringBuilder();
            text.Append("Device: ").Append(bill?.DeviceInfo?.Code).Append("; document: ").Append(bill?.DocumentName).Append("; job: ").AppendLine(bill?.Guid);
            foreach (Answer answer in this)
            {
                text.Append(answer.EventType).Append(": ");
                if (answer.Command.HasValue)
                {
                    text.Append('[').Append(answer.Command.Value).Append("] ");
                }
                text.Append(answer.Message);
                if (!string.IsNullOrEmpty(answer.OutputFile))
                {
                    text.Append(" (").Append(answer.OutputFile).Append(')');
                }
                if (answer.PayData != null)
                {
                    text.Append(" PayData: ").Append(PayData.Get(answer.PayData));
                }
                text.AppendLine();
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// A communication server's answer to a job.
    /// </summary>
    public class CommServerAnswer : IAnswerBase
    {
        public string Message { get; set; }

        public TraceEventType EventType { get; set; } = TraceEventType.Information;

        public int? BillNo { get; set; }

        public DateTime? Time { get; set; }

        public EKasaData EKasaData { get; set; }

        public PayData PayData { get; set; }
    }
}
