// Stand-in for the outside library CYVITIX.Service.Base: notification kinds (no job names one).
namespace CYVITIX.Service.Base.Constants;

public enum NotificationType
{
}
