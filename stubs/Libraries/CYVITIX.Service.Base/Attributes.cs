// Stand-in for the outside library CYVITIX.Service.Base: marks URLs that get a shared access token attached.
namespace CYVITIX.Service.Base.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class AttachSharedAccessTokenAttribute : Attribute
{
}
