// Stand-in for the outside library CYVITIX.Service.Base: notification kinds (the contract names no kind).
namespace CYVITIX.Service.Base.Constants;

public enum NotificationType
{
}
