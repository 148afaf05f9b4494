/*
 * Signals a failed document update and can hold the IDocument involved. Constructors combine that
 * document with a message and inner exception, and the message-only constructor leaves Document
 * null.
 */
using System;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [Serializable]
    public class DocumentUpdateException : Exception
    {
        public IDocument Document { get; set; }

        public DocumentUpdateException() { }

        /// <summary>
        /// No message is passed, so the base default message is used.
        /// </summary>
        public DocumentUpdateException(IDocument document)
        {
            Document = document;
        }

        public DocumentUpdateException(string message)
            : base(message)
        {
        }
        public DocumentUpdateException(IDocument document, string message, Exception inner)
            : base(message, inner)
        {
            Document = document;
        }

        protected DocumentUpdateException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
