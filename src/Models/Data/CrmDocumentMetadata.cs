using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.Data
{
    /// <summary>
    /// Represents the metadata of the document content
    /// </summary>
    [DataContract]
    public class CrmDocumentMetadata
    {
        /// <summary>
        /// Gets or sets the remote identifier
        /// </summary>
        [DataMember(Order = 1)]
        public string RemoteId { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the size
        /// </summary>
        [DataMember(Order = 3)]
        public long Size { get; set; }

        /// <summary>
        /// Gets or sets the file type
        /// </summary>
        [DataMember(Order = 4)]
        public string? FileType { get; set; }
    }
}
