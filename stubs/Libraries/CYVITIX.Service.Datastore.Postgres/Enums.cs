// Stand-in for the outside library CYVITIX.Service.Datastore.Postgres: the datastore's enums,
// with the member names that the contract's code and the stand-in service use.
namespace CYVITIX.Service.Datastore.Postgres.Enums;

public enum ActionType { Callback }

public enum AssigneeType { }

public enum AuditEventType { }

public enum BookmarkNotifier { }

public enum BookmarkStatus { }

public enum BookmarkTrigger { }

public enum BookmarkType { agreement }

public enum BookmarkVisibility { to_everyone }

public enum CallEventOccurenceType { }

public enum CallRecordWrapUpStatus { }

public enum CallTargetType { }

public enum CampaignStatus { }

public enum CoachingTip { }

public enum ConferenceCallStatus { }

public enum ContactType { }

public enum DataSource { Manual, Crm }

public enum DiallingPreference { }

public enum GDPRStatus { }

public enum LeadAllocation { }

public enum ScheduleType { Scheduled, OnDemand }

public enum SocialPlatformType { }

public enum SpeakerType { }
