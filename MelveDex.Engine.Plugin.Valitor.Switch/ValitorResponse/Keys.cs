/*
 * Names the key=value fields of terminal responses and defines the Batch shape for totals, made of
 * card-level and summary-level entries.
 */
using System.Collections.Generic;

namespace MelveDex.Engine.Plugin.Valitor.Switch.ValitorResponse
{
    class Keys
    {
        public Keys()
        {
        }

        /// <summary>
        /// Each field's value equals its own name; the fields are static and not readonly, so
        /// reassigning one alters it everywhere.
        /// </summary>
        public static string MsgType = "MsgType";
        public static string MsgCode = "MsgCode";
        public static string CardNumber = "CardNumber";
        public static string TransAmount = "TransAmount";
        public static string TransTime = "TransTime";
        public static string TransDate = "TransDate";
        public static string PODSC = "PODSC";
        public static string FuncCode = "FuncCode";
        public static string AcquirerName = "AcquirerName";
        public static string TransID = "TransID";
        public static string MsgID = "MsgID";
        public static string TransCurrency = "TransCurrency";
        public static string Approved = "Approved";
        public static string ResponseText = "ResponseText";
        public static string AuthAgt = "AuthAgt";
        public static string Check = "Check";
        public static string ResponseCode = "ResponseCode";
        public static string Receipt = "Receipt";
        public static string TotalList = "TotalList";
    }

    class Batch
    {
        /// <summary>
        /// Batch never creates either list, so both stay null until a caller assigns them.
        /// </summary>
        internal List<Card> CardList
        {
            get; set;
        }
        internal List<Summary> SummaryList
        {
            get; set;
        }
        /// <summary>
        /// A Card entry carries a CardType on top of the TransferType, Count and TotalAmount that
        /// Summary also holds.
        /// </summary>
        internal class Card
        {
            public string CardType
            {
                get; set;
            }
            public string TransferType
            {
                get; set;
            }
            public int Count
            {
                get; set;
            }
            public decimal TotalAmount
            {
                get; set;
            }
            public override string ToString()
            {
                // string.Format without a provider formats TotalAmount with the current culture,
                // so the decimal separator can vary between machines.
                return string.Format("[Card: CardType={0}, TransferType={1}, Count={2}, TotalAmount={3}]", CardType, TransferType, Count,TotalAmount);
            }
        }
        internal class Summary
        {
            public string TransferType
            {
                get; set;
            }
            public int Count
            {
                get; set;
            }
            public decimal TotalAmount
            {
                get; set;
            }
            public override string ToString()
            {
                // TotalAmount is formatted with the current culture here too, as in Card.ToString.
                return string.Format("[Summary: TransferType={0}, Count={1}, TotalAmount={2}]", TransferType, Count, TotalAmount);
            }
        }
    }
}
