/*
 * Converts a call record from the Postgres domain model into the CallRecordDB storage shape,
 * together with the nested objects and collections it carries. ToModel is the entry point: it
 * rejects a null record, copies scalar fields directly and hands each nested value to one of the
 * converters below. Those converters call further converters for deeper levels, such as call flow
 * to child calls to flow progress events, or bookmarks to templates, tags and transcript segments.
 * The methods hold no shared state and only build new objects, so the order of calls does not
 * matter. Null handling differs per member: optional record members guarded with the
 * null-conditional operator stay null, tag and user lists become empty lists, and the remaining
 * nested collections are enumerated without a guard.
 */
using System;
using System.Collections.Generic;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Service.Base.Models.CallFlow;
using CYVITIX.Service.Datastore.Postgres.DomainModels;
using CYVITIX.Service.Datastore.Postgres.Extensions.CallInterface;
using CYVITIX.Service.Datastore.Postgres.Models;
using CYVITIX.Service.Datastore.Postgres.Models.Actions;
using CYVITIX.Service.Datastore.Postgres.Models.Call;
using CYVITIX.Service.Datastore.Postgres.Models.CallAnalysis;
using CYVITIX.Service.Datastore.Postgres.Models.MetaData;
using CYVITIX.Service.Datastore.Postgres.Models.User;

namespace CYVITIX.Campaigns.Contract.Models;

/// <summary>
/// Extension methods that each return a fresh DB-model object or list built from property reads on
/// their receiver.
/// </summary>
public static class CallRecordExtension
{
    /// <summary>
    /// Takes a nullable receiver and turns a null record into an ArgumentNullException before any
    /// field is read; otherwise it returns a new CallRecordDB built in a single object initializer.
    /// </summary>
    public static CallRecordDB ToModel(this Service.Datastore.Postgres.DomainModels.CallRecord? callRecord)
    {
        // The exception reports "callEvent" as its parameter name, so a caller checking ParamName
        // sees that value and not "callRecord".
        if (callRecord == null)
        {
            throw new ArgumentNullException("callEvent", "CallEvent cannot be null.");
        }

        // Nested members reached through ?. stay null when the source is null: a record with no
        // Bookmarks maps to Bookmarks == null, while an empty Bookmarks list maps to a new empty
        // list. UserDetails is called without ?. because ToUserInfoDBModel itself maps null to an
        // empty list, so that member is never null. ContactId comes from GetContactId() rather
        // than a property copy. The entity fields (Id, TenantCode, created, modified and deleted
        // values) are copied unchanged, so the stored row keeps the source identity.
        return new CallRecordDB()
        {
            ActionItems = callRecord.ActionItems?.ToActionItemDBModel(),
            ActivityType = callRecord.ActivityType,
            AllowedToRecord = callRecord.AllowedToRecord,
            AuditEvents = callRecord.AuditEvents?.ToAuditEventsDBModel(),
            Bookmarks = callRecord.Bookmarks?.ToBookmarksDBModel(),
            CallDirection = callRecord.CallDirection,
            CallDuration = callRecord.CallDuration,
            CallEventId = callRecord.CallEventId,
            CallEvents = callRecord.CallEvents?.ToCallProgressEventDBModel(),
            CallForwardChainReference = callRecord.CallForwardChainReference,
            CallInitiatorUserId = callRecord.CallInitiatorUserId,
            CallInitiatorUserName = callRecord.CallInitiatorUserName,
            CallMedium = callRecord.CallMedium,
            CallOutcome = callRecord.CallOutcome,
            CallRecordIds = callRecord.CallRecordIds,
            CallRecordWrapUpStatus = callRecord.CallRecordWrapUpStatus,
            CallTalkTimeAnalysis = callRecord.CallTalkTimeAnalysis?.ToCallTalkTimeAnalysisDBModel(),
            CallTargetType = callRecord.CallTargetType,
            CallWasDiverted = callRecord.CallWasDiverted,
            CallWasForwarded = callRecord.CallWasForwarded,
            CampaignId = callRecord.CampaignId,
            CoachingTips = callRecord.CoachingTips?.CoachingTipsDBModel(),
            ConferenceCallEvents = callRecord.ConferenceCallEvents?.ToConferenceCallEventsDBModel(),
            ConferenceCallStatus = callRecord.ConferenceCallStatus,
            ContactId = callRecord.GetContactId(),
            ContactsSwitch = callRecord.ContactsSwitch?.ToContactsSwitchDBModel(),
            Content = callRecord.Content,
            CrmLinkData = callRecord.CrmLinkData?.ToCrmLinkDataDBModel(),
            CustomerPhone = callRecord.CustomerPhone,
            EmotionAnalysis = callRecord.EmotionAnalysis?.ToEmotionAnalysisDBModel(),
            IsConferenceCall = callRecord.IsConferenceCall,
            Note = callRecord.Note?.ToNoteDBModel(),
            OpenAICallSummary = callRecord.OpenAICallSummary,
            RecordingDetails = callRecord.RecordingDetails?.ToRecordingDetailsDBModel(),
            RemoteId = callRecord.RemoteId,
            SentimentAnalysis = callRecord.SentimentAnalysis?.ToSentimentAnalysisDBModel(),
            Status = callRecord.Status,
            TeamId = callRecord.TeamId,
            Topic = callRecord.Topic?.ToTopicDBModel(),
            TranscriptionDetails = callRecord.TranscriptionDetails?.ToTranscriptionDBModel(),
            UserDetails = callRecord.UserDetails.ToUserInfoDBModel(),
            UserId = callRecord.UserId,
            UserName = callRecord.UserName,
            UsersWhoReceivedTheCall = callRecord.UsersWhoReceivedTheCall,
            //From Entity
            CreatedBy = callRecord.CreatedBy,
            CreatedDate = callRecord.CreatedDate,
            DeletedDateTime = callRecord.DeletedDateTime,
            Id = callRecord.Id,
            IsDeleted = callRecord.IsDeleted,
            ModifiedBy = callRecord.ModifiedBy,
            ModifiedDate = callRecord.ModifiedDate,
            TenantCode = callRecord.TenantCode,
            //From Entity
            CallFlow = callRecord.CallFlow?.ToCallFlowDBModel()
        };
    }

    /// <summary>
    /// Maps the call flow and its child-call tree. Only the record-level CallFlow is null-guarded
    /// by ToModel; ChildCalls is passed straight to ToChildCallsDBModel, whose foreach throws if
    /// that list is null.
    /// </summary>
    public static CallFlowDB ToCallFlowDBModel(this CallFlow callFlow)
    {
        // Scalars are copied one to one; ChildCalls is the only member converted, and it produces
        // a new list of ChildCallDB items.
        return new CallFlowDB()
        {
            CallDirection = callFlow.CallDirection,
            CallRecordId = callFlow.CallRecordId,
            CampaignId = callFlow.CampaignId,
            ChildCalls = callFlow.ChildCalls.ToChildCallsDBModel(),
            CreatedOn = callFlow.CreatedOn,
            FromNumber = callFlow.FromNumber,
            HuntGroupId = callFlow.HuntGroupId,
            LastCallSequnceNo = callFlow.LastCallSequnceNo,
            ParentCallSid = callFlow.ParentCallSid,
            ParentCallStatus = callFlow.ParentCallStatus,
            RouteCode = callFlow.RouteCode,
            TeamId = callFlow.TeamId,
            TenantCode = callFlow.TenantCode,
            ToNumber = callFlow.ToNumber,
            UserId = callFlow.UserId
        };
    }

    /// <summary>
    /// Builds a new list with one ChildCallDB per child in enumeration order, so each
    /// CallSequenceNo stays at its original position; an empty input gives an empty list.
    /// </summary>
    public static List<ChildCallDB> ToChildCallsDBModel(this IEnumerable<ChildCall> childCalls)
    {
        var childCallDBLists = new List<ChildCallDB>();
        // Each child's ProgressEvents must be non-null, because ToFlowProgressEventDBModel
        // enumerates it without a guard.
        foreach (var childCall in childCalls)
        {
            var childCallDB = new ChildCallDB()
            {
                UserId = childCall.UserId,
                CallDuration = childCall.CallDuration,
                CallSequenceNo = childCall.CallSequenceNo,
                ChildCallSid = childCall.ChildCallSid,
                ProgressEvents = childCall.ProgressEvents.ToFlowProgressEventDBModel()
            };
            childCallDBLists.Add(childCallDB);
        }
        return childCallDBLists;
    }

    /// <summary>
    /// Keeps only status, sequence number and timestamp of each flow event. Output order follows
    /// the source; no sorting by SequenceNumber is done here.
    /// </summary>
    public static List<FlowProgressEventDB> ToFlowProgressEventDBModel(this IEnumerable<FlowProgressEvent> flowProgressEvents)
    {
        var flowProgressEventDBLists = new List<FlowProgressEventDB>();
        foreach (var flowProgressEvent in flowProgressEvents)
        {
            var flowProgressEventDB = new FlowProgressEventDB()
            {
                ProgressStatus = flowProgressEvent.ProgressStatus,
                SequenceNumber = flowProgressEvent.SequenceNumber,
                Timestamp = flowProgressEvent.Timestamp
            };
            flowProgressEventDBLists.Add(flowProgressEventDB);
        }
        return flowProgressEventDBLists;
    }

    /// <summary>
    /// ToModel reaches this only through ?., so a null ActionItems never arrives from that path. A
    /// direct call with null throws as soon as the loop starts.
    /// </summary>
    public static List<ActionItemDB> ToActionItemDBModel(this IEnumerable<ActionItem> actionItems)
    {
        var actionItemDBs = new List<ActionItemDB>();
        foreach (var actionItem in actionItems)
        {
            var actionItemDB = new ActionItemDB()
            {
                ActionId = actionItem.ActionId,
                ActionTriggerId = actionItem.ActionTriggerId,
                ActionType = actionItem.ActionType,
                ReferenceId = actionItem.ReferenceId,
                RemoteId = actionItem.RemoteId
            };
            actionItemDBs.Add(actionItemDB);
        }
        return actionItemDBs;
    }

    /// <summary>
    /// Copies audit events one to one. Metadata is assigned as-is rather than passed through a
    /// converter, unlike the nested objects elsewhere in this class.
    /// </summary>
    public static List<AuditEventDB> ToAuditEventsDBModel(this IEnumerable<AuditEvent> auditEvents)
    {
        var auditEventDBs = new List<AuditEventDB>();
        foreach (var auditEvent in auditEvents)
        {
            var auditEventDB = new AuditEventDB()
            {
                AuditEventType = auditEvent.AuditEventType,
                CreatedDate = auditEvent.CreatedDate,
                Metadata = auditEvent.Metadata,
                PerformerUserId = auditEvent.PerformerUserId
            };
            auditEventDBs.Add(auditEventDB);
        }
        return auditEventDBs;
    }

    /// <summary>
    /// Converts bookmarks in source order, and each nested part is converted only through the call
    /// written at its own assignment.
    /// </summary>
    public static List<BookmarkDB> ToBookmarksDBModel(this IEnumerable<Bookmark> bookmarks)
    {
        var bookmarksDBs = new List<BookmarkDB>();
        foreach (var bookmark in bookmarks)
        {
            // The three nested parts differ on null. BookmarkTemplate is guarded with ?. and stays
            // null. Tags goes through ToTagsDBModel, which turns null into an empty list.
            // TranscriptionSegments is converted without a guard, so a bookmark with null segments
            // throws.
            var bookmarksDB = new BookmarkDB()
            {
                CreatedDate = bookmark.CreatedDate,
                DurationIntoCallInSeconds = bookmark.DurationIntoCallInSeconds,
                HistoricBookmarkTemplateIds = bookmark.HistoricBookmarkTemplateIds,
                BookmarkTemplate = bookmark.BookmarkTemplate?.ToBookmarkTemplateDB(),
                Id = bookmark.Id,
                IsDeleted = bookmark.IsDeleted,
                PrePostCaptureTimeInSeconds = bookmark.PrePostCaptureTimeInSeconds,
                RejectReason = bookmark.RejectReason,
                RemoteId = bookmark.RemoteId,
                Status = bookmark.Status,
                Tags = bookmark.Tags.ToTagsDBModel(),
                TranscriptionSegments = bookmark.TranscriptionSegments.ToTranscriptSegmentDBModel(),
                Type = bookmark.Type
            };
            bookmarksDBs.Add(bookmarksDB);
        }
        return bookmarksDBs;
    }

    /// <summary>
    /// Template fields, including the trigger and action members, are assigned directly with no
    /// per-item conversion. The caller guards against a null template.
    /// </summary>
    public static BookmarkTemplateDB ToBookmarkTemplateDB(this BookmarkTemplate bookmarkTemplate)
    {
        return new BookmarkTemplateDB()
        {
            RemoteId = bookmarkTemplate.RemoteId,
            ActionReferences = bookmarkTemplate.ActionReferences,
            Actions = bookmarkTemplate.Actions,
            AllTriggers = bookmarkTemplate.AllTriggers,
            BookmarkTriggers = bookmarkTemplate.BookmarkTriggers,
            BookmarkType = bookmarkTemplate.BookmarkType,
            Colour = bookmarkTemplate.Colour,
            Content = bookmarkTemplate.Content,
            Description = bookmarkTemplate.Description,
            Icon = bookmarkTemplate.Icon,
            IsArchived = bookmarkTemplate.IsArchived,
            IsFavorite = bookmarkTemplate.IsFavorite,
            IsSystemDefined = bookmarkTemplate.IsSystemDefined,
            Name = bookmarkTemplate.Name,
            Notify = bookmarkTemplate.Notify,
            TriggeredBy = bookmarkTemplate.TriggeredBy,
            Triggers = bookmarkTemplate.Triggers,
            Visibility = bookmarkTemplate.Visibility
        };
    }

    /// <summary>
    /// Unlike most list converters here, this one accepts a null input and returns an empty list,
    /// so bookmarks without tags map with no guard at the call site.
    /// </summary>
    public static List<TagDB> ToTagsDBModel(this IEnumerable<Tag> tags)
    {
        if (tags == null)
        {
            return new List<TagDB>();
        }
        var tagDBs = new List<TagDB>();
        // Only Name and Context are carried over for each tag.
        foreach(var tag in tags)
        {
            var tagDB = new TagDB()
            {
                Name = tag.Name,
                Context = tag.Context
            };
            tagDBs.Add(tagDB);
        }
        return tagDBs;
    }

    /// <summary>
    /// Segments keep Id, speaker fields and the StartTime/EndTime pair. The times are copied
    /// unchanged, with no rescaling and no reordering of segments.
    /// </summary>
    public static List<TranscriptionSegmentDB> ToTranscriptSegmentDBModel(this IEnumerable<TranscriptionSegment> transcriptionSegments)
    {
        var transcriptSegmentDBs = new List<TranscriptionSegmentDB>();
        foreach (var transcriptionSegment in transcriptionSegments)
        {
            var transcriptSegmentDB = new TranscriptionSegmentDB()
            {
                Content = transcriptionSegment.Content,
                EndTime = transcriptionSegment.EndTime,
                Id = transcriptionSegment.Id,
                SpeakerName = transcriptionSegment.SpeakerName,
                SpeakerType = transcriptionSegment.SpeakerType,
                StartTime = transcriptionSegment.StartTime
            };
            transcriptSegmentDBs.Add(transcriptSegmentDB);
        }
        return transcriptSegmentDBs;
    }

    /// <summary>
    /// Copies each telephony progress event field by field, including caller, called, from and to
    /// location details. ToModel calls this through ?., so a record whose CallEvents is null keeps
    /// null.
    /// </summary>
    public static List<CallProgressEventDB> ToCallProgressEventDBModel(this IEnumerable<CallProgressEvent> callProgressEvents)
    {
        var callProgressEventDBs = new List<CallProgressEventDB>();

        foreach (var callProgressEvent in callProgressEvents)
        {
            var callProgressEventDB = new CallProgressEventDB()
            {
                AccountSid = callProgressEvent.AccountSid,
                CallbackSource = callProgressEvent.CallbackSource,
                CallDuration = callProgressEvent.CallDuration,
                CallStatus = callProgressEvent.CallStatus,
                CalledCity = callProgressEvent.CalledCity,
                CalledCountry = callProgressEvent.CalledCountry,
                CalledState = callProgressEvent.CalledState,
                CalledZip = callProgressEvent.CalledZip,
                CallerCity = callProgressEvent.CallerCity,
                CallerCountry = callProgressEvent.CallerCountry,
                CallerState = callProgressEvent.CallerState,
                CallerZip = callProgressEvent.CallerZip,
                CallSid = callProgressEvent.CallSid,
                Direction = callProgressEvent.Direction,
                From = callProgressEvent.From,
                FromCity = callProgressEvent.FromCity,
                FromCountry = callProgressEvent.FromCountry,
                FromState = callProgressEvent.FromState,
                FromZip = callProgressEvent.FromZip,
                ParentCallSid = callProgressEvent.ParentCallSid,
                SequenceNumber = callProgressEvent.SequenceNumber,
                Timestamp = callProgressEvent.Timestamp,
                To = callProgressEvent.To,
                ToCity = callProgressEvent.ToCity,
                ToCountry = callProgressEvent.ToCountry,
                ToState = callProgressEvent.ToState,
                ToZip = callProgressEvent.ToZip,
                VerificationStatus = callProgressEvent.VerificationStatus
            };

            callProgressEventDBs.Add(callProgressEventDB);
        }

        return callProgressEventDBs;
    }

    /// <summary>
    /// Both halves of the analysis go through ContactTalkTimeToModel, the same converter for the
    /// contact side and the user side. Each half must be non-null, because the converter reads
    /// Duration and Percentage on its receiver.
    /// </summary>
    public static CallTalkTimeAnalysisResultDB ToCallTalkTimeAnalysisDBModel(this CallTalkTimeAnalysisResult callTalkTimeAnalysisResult)
    {
        return new CallTalkTimeAnalysisResultDB
        {
            ContactTalkTime = callTalkTimeAnalysisResult.ContactTalkTime.ContactTalkTimeToModel(),
            UserTalkTime = callTalkTimeAnalysisResult.UserTalkTime.ContactTalkTimeToModel()
        };
    }

    /// <summary>
    /// Copies Duration and Percentage exactly as given. Nothing here derives one from the other or
    /// checks that the contact and user percentages add up.
    /// </summary>
    public static CallTalkTimeDB ContactTalkTimeToModel(this CallTalkTime callTalkTimeDB)
    {
        return new CallTalkTimeDB
        {
            Duration = callTalkTimeDB.Duration,
            Percentage = callTalkTimeDB.Percentage
        };
    }

    /// <summary>
    /// Maps AgentTips items to AgentTipsDB in source order. ToModel calls this on CoachingTips
    /// through ?., so a null list stays null there.
    /// </summary>
    public static List<AgentTipsDB> CoachingTipsDBModel(this IEnumerable<AgentTips> agentTips)
    {
        var agentTipsDBLists = new List<AgentTipsDB>();

        foreach (var agentTip in agentTips)
        {
            var agentTipsDB = new AgentTipsDB
            {
                CreatedAt = agentTip.CreatedAt,
                CreatedBy = agentTip.CreatedBy,
                Id = agentTip.Id,
                SelectedText = agentTip.SelectedText,
                TipsNote = agentTip.TipsNote,
                TranscriptId = agentTip.TranscriptId,
                Type = agentTip.Type
            };
            agentTipsDBLists.Add(agentTipsDB);
        }

        return agentTipsDBLists;
    }

    /// <summary>
    /// Copies conference participant events, including hold, mute and coaching flags and the
    /// conference start and end settings. Entries keep source order, and each SequenceNumber is
    /// kept as given.
    /// </summary>
    public static List<ConferenceCallProgressEventDB> ToConferenceCallEventsDBModel(this IEnumerable<ConferenceCallProgressEvent> conferenceCallProgressEvents)
    {
        var conferenceCallProgressEventDBs = new List<ConferenceCallProgressEventDB>();

        foreach (var conferenceCallProgressEvent in conferenceCallProgressEvents)
        {
            var conferenceCallProgressEventDB = new ConferenceCallProgressEventDB()
            {
                AccountSid = conferenceCallProgressEvent.AccountSid,
                CallSid = conferenceCallProgressEvent.CallSid,
                CallSidEndingConference = conferenceCallProgressEvent.CallSidEndingConference,
                Coaching = conferenceCallProgressEvent.Coaching,
                ConferenceSid = conferenceCallProgressEvent.ConferenceSid,
                EndConferenceOnExit = conferenceCallProgressEvent.EndConferenceOnExit,
                FriendlyName = conferenceCallProgressEvent.FriendlyName,
                Hold = conferenceCallProgressEvent.Hold,
                Muted = conferenceCallProgressEvent.Muted,
                ParticipantLabel = conferenceCallProgressEvent.ParticipantLabel,
                Reason = conferenceCallProgressEvent.Reason,
                ReasonConferenceEnded = conferenceCallProgressEvent.ReasonConferenceEnded,
                SequenceNumber = conferenceCallProgressEvent.SequenceNumber,
                StartConferenceOnEnter = conferenceCallProgressEvent.StartConferenceOnEnter,
                StatusCallbackEvent = conferenceCallProgressEvent.StatusCallbackEvent,
                Timestamp = conferenceCallProgressEvent.Timestamp
            };

            conferenceCallProgressEventDBs.Add(conferenceCallProgressEventDB);
        }

        return conferenceCallProgressEventDBs;
    }

    /// <summary>
    /// Each contact change keeps the previous and new contact id along with CreatedBy and
    /// CreatedDate. The list is built in source order.
    /// </summary>
    public static List<ContactsSwitchDB> ToContactsSwitchDBModel(this IEnumerable<ContactsSwitch> contactsSwitches)
    {
        var contactsSwitchDBs = new List<ContactsSwitchDB>();
        foreach (var contactsSwitch in contactsSwitches)
        {
            var contactsSwitchDB = new ContactsSwitchDB()
            {
                CreatedBy = contactsSwitch.CreatedBy,
                CreatedDate = contactsSwitch.CreatedDate,
                NewContactId = contactsSwitch.NewContactId,
                PreviousContactId = contactsSwitch.PreviousContactId
            };
            contactsSwitchDBs.Add(contactsSwitchDB);
        }
        return contactsSwitchDBs;
    }

    /// <summary>
    /// The single-object converters from here on have no null check of their own. ToModel calls
    /// each of them through ?., so null source members stay null.
    /// </summary>
    public static CRMLinkDataDB ToCrmLinkDataDBModel(this CRMLinkData cRMLinkData)
    {
        return new CRMLinkDataDB()
        {
            CallActivityId = cRMLinkData.CallActivityId,
            CallTaskRemoteId = cRMLinkData.CallTaskRemoteId,
            TranscriptionAttachmentId = cRMLinkData.TranscriptionAttachmentId,
            IsDemoData = cRMLinkData.IsDemoData
        };
    }

    /// <summary>
    /// Copies the five emotion scores as-is, without normalising or ranking them.
    /// </summary>
    public static CallEmotionAnalysisResultDB ToEmotionAnalysisDBModel(this CallEmotionAnalysisResult callEmotionAnalysisResult)
    {
        return new CallEmotionAnalysisResultDB()
        {
            Anger = callEmotionAnalysisResult.Anger,
            Disgust = callEmotionAnalysisResult.Disgust,
            Fear = callEmotionAnalysisResult.Fear,
            Joy = callEmotionAnalysisResult.Joy,
            Sadness = callEmotionAnalysisResult.Sadness
        };
    }

    /// <summary>
    /// The note keeps its HTML, Markdown and plain text forms side by side; none of them is derived
    /// from another here.
    /// </summary>
    public static NoteDB ToNoteDBModel(this Note note)
    {
        return new NoteDB()
        {
            AuthorUserId = note.AuthorUserId,
            CallRecordId = note.CallRecordId,
            ContactId = note.ContactId,
            CreatedDate = note.CreatedDate,
            HTMLText = note.HTMLText,
            Id = note.Id,
            MarkdownText = note.MarkdownText,
            PlainText = note.PlainText,
            RemoteId = note.RemoteId,
            Title = note.Title
        };
    }

    /// <summary>
    /// Copies every recording location and status field, and passes each URL string through
    /// unchanged.
    /// </summary>
    public static RecordingDB ToRecordingDetailsDBModel(this Recording recording)
    {
        return new RecordingDB()
        {
            RemoteId = recording.RemoteId,
            CreatedTime = recording.CreatedTime,
            DurationInSeconds = recording.DurationInSeconds,
            LossyRecordingUrl = recording.LossyRecordingUrl,
            MicRecordingUrl = recording.MicRecordingUrl,
            PhoneRecordingUrl = recording.PhoneRecordingUrl,
            RecordingCallSid = recording.RecordingCallSid,
            RecordingChannels = recording.RecordingChannels,
            RecordingService = recording.RecordingService,
            RecordingStatus = recording.RecordingStatus,
            RecordingUrl = recording.RecordingUrl,
            RemoteRecordingUrl = recording.RemoteRecordingUrl
        };
    }

    /// <summary>
    /// SentenceLevelScores is converted without a guard, so a sentiment result with null sentence
    /// scores throws in SentenceSentimentModel. An empty list gives an empty list.
    /// </summary>
    public static CallSentimentAnalysisResultDB ToSentimentAnalysisDBModel(this CallSentimentAnalysisResult callSentimentAnalysisResult)
    {
        return new CallSentimentAnalysisResultDB
        {
            Score = callSentimentAnalysisResult.Score,
            SentenceLevelScores = callSentimentAnalysisResult.SentenceLevelScores.SentenceSentimentModel()
        };
    }

    /// <summary>
    /// Produces one entry per sentence with its Id, Score and Text, in source order. The overall
    /// Score is set separately by the caller.
    /// </summary>
    public static List<SentenceSentimentAnalysisResultDB> SentenceSentimentModel(this IEnumerable<SentenceSentimentAnalysisResult> sentenceSentimentAnalysisResults)
    {
        var sentenceSentimentAnalysisResultDBLists = new List<SentenceSentimentAnalysisResultDB>();

        foreach (var sentenceSentiment in sentenceSentimentAnalysisResults)
        {
            var sentenceSentimentDB = new SentenceSentimentAnalysisResultDB
            {
                Id = sentenceSentiment.Id,
                Score = sentenceSentiment.Score,
                Text = sentenceSentiment.Text
            };
            sentenceSentimentAnalysisResultDBLists.Add(sentenceSentimentDB);
        }

        return sentenceSentimentAnalysisResultDBLists;
    }

    /// <summary>
    /// Copies the topic's id, type and description with no lookup or conversion.
    /// </summary>
    public static TopicDB ToTopicDBModel(this Topic topic)
    {
        return new TopicDB()
        {
            Description = topic.Description,
            Id = topic.Id,
            Type = topic.Type
        };
    }

    /// <summary>
    /// Copies transcription metadata. FileSizeInByte and TranscriptionLengthInMilliSeconds keep
    /// their units because no conversion is applied.
    /// </summary>
    public static TranscriptionDB ToTranscriptionDBModel(this Transcription transcription)
    {
        return new TranscriptionDB()
        {
            CreatedTime = transcription.CreatedTime,
            FileSizeInByte = transcription.FileSizeInByte,
            RemoteId = transcription.RemoteId,
            RemoteTranscriptionUrl = transcription.RemoteTranscriptionUrl,
            ServiceConfidence = transcription.ServiceConfidence,
            ServiceEngine = transcription.ServiceEngine,
            ServiceName = transcription.ServiceName,
            TranscriptionLengthInMilliSeconds = transcription.TranscriptionLengthInMilliSeconds,
            TranscriptionUrl = transcription.TranscriptionUrl
        };
    }

    /// <summary>
    /// Null-tolerant like ToTagsDBModel. ToModel relies on this: it calls the method on UserDetails
    /// without ?. and so stores an empty list when the record has no user details.
    /// </summary>
    public static List<UserInfoDB> ToUserInfoDBModel(this IEnumerable<UserInfo> userInfos)
    {
        if (userInfos == null)
        {
            return new List<UserInfoDB>();
        }
        var userInfoDBLists = new List<UserInfoDB>();
        foreach (var userInfo in userInfos)
        {
            var userInfoDB = new UserInfoDB()
            {
                DisplayName = userInfo.DisplayName,
                PhotoUrl = userInfo.PhotoUrl,
                UserId = userInfo.UserId
            };
            userInfoDBLists.Add(userInfoDB);
        }
        return userInfoDBLists;
    }
}
