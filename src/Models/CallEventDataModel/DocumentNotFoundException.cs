/*
 * Signals that a document could not be found and carries its id in DocumentId. The constructors
 * pair that id with an optional message and inner exception, and the protected one supports
 * runtime serialization.
 */
using System;
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    [Serializable]
    public class DocumentNotFoundException : Exception
    {
        public string DocumentId { get; set; }

        /// <summary>
        /// Leaves DocumentId null and uses the base default message.
        /// </summary>
        public DocumentNotFoundException() { }

        public DocumentNotFoundException(string documentId)
        {
            DocumentId = documentId;
        }

        public DocumentNotFoundException(string documentId, string message)
            : base(message)
        {
            DocumentId = documentId;
        }
        public DocumentNotFoundException(string documentId, string message, Exception inner)
            : base(message, inner)
        {
            DocumentId = documentId;
        }

        protected DocumentNotFoundException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
