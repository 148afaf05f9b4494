/*
 * Unit tests that pin down how domain objects become contract models, with no service running.
 * They cover call events turned into view models and responses, contacts turned into contact data,
 * a generic response sent through a protobuf-net round trip, nullable dates normalised to UTC,
 * recording URLs derived from the lossy URL, and notification content filled from a contact. One
 * shared contact supplies known field values, so each expected string can be traced to one of its
 * fields.
 */
using CYVITIX.Campaigns.Contract.Models;
using CYVITIX.Campaigns.Contract.Models.CallEventDataModel;
using CYVITIX.Campaigns.Contract.Models.CallEventRequestResponse;
using CYVITIX.Service.Datastore.Postgres.DomainModels;
using CYVITIX.Service.Datastore.Postgres.Enums;
using CYVITIX.Service.Datastore.Postgres.Models.Actions;
using CallEvent = CYVITIX.Service.Datastore.Postgres.DomainModels.CallEvent;

namespace CYVITIX.Campaigns.Contract.Tests;

public class MappingTests
{
    /// <summary>
    /// Its Account sets only a phone, so the fallback test can show which account fields come from
    /// the contact itself and which from Account.
    /// </summary>
    private static readonly Contact Ada = new()
    {
        Id = "c-1", FirstName = "Ada", LastName = "Lovelace", PhotoUrl = "https://photos/ada.png",
        Phone = "+441000", MobilePhone = "+447000", AccountId = "a-1", AccountName = "Analytical Engines",
        Account = new Account { Phone = "+441999" }
    };

    [Fact]
    public void A_manual_event_without_a_contact_maps_to_null_but_an_event_from_another_source_does_not()
    {
        // Both events carry nothing but an id and a source, so the source alone decides whether
        // mapping without a contact yields null.
        var manual = new CallEvent { Id = "e-1", DataSource = DataSource.Manual };
        var fromCrm = new CallEvent { Id = "e-2", DataSource = DataSource.Crm };

        Assert.Null(manual.ToCallEventViewModal(null, null, null, null));
        Assert.Null(manual.ToCallEventResponse(null, null));
        Assert.Equal("e-2", fromCrm.ToCallEventViewModal(null, null, null, null)!.CallEventId);
        // The CRM event still maps to a response, but with no contact given its ContactDetails
        // stay null.
        Assert.Null(fromCrm.ToCallEventResponse(null, null)!.ContactDetails);
    }

    [Fact]
    public void The_view_model_keeps_interactions_newest_first()
    {
        var day = new DateTime(2026, 3, 1, 9, 0, 0, DateTimeKind.Utc);
        // Interactions are inserted at 0h, 2h and 1h, so only sorting by Time descending yields
        // i-3, i-2, i-1.
        var callEvent = new CallEvent
        {
            Id = "e-1", DataSource = DataSource.Manual,
            Interactions = [new Interaction { Id = "i-1", Time = day }, new Interaction { Id = "i-3", Time = day.AddHours(2) }, new Interaction { Id = "i-2", Time = day.AddHours(1) }]
        };

        var view = callEvent.ToCallEventViewModal(Ada, null, null, null)!;

        Assert.Equal(["i-3", "i-2", "i-1"], view.Interactions.Select(x => x.Id));
        Assert.Equal("Ada", view.ContactDetails.FirstName);
    }

    [Fact]
    public void Contact_data_takes_the_given_account_or_falls_back_to_the_contacts_own_account_fields()
    {
        // With a null account, Id and Name come from AccountId and AccountName, while the phone
        // comes from the contact's Account (+441999).
        var own = Ada.ToContactDataModel(null).Account!;
        var given = Ada.ToContactDataModel(new Account { Id = "a-9", Name = "Difference Ltd", Phone = "+442000" }).Account!;

        Assert.Equal(("a-1", "Analytical Engines", "+441999"), (own.Id, own.Name, own.Phone));
        Assert.Equal(("a-9", "Difference Ltd", "+442000"), (given.Id, given.Name, given.Phone));
    }

    [Fact]
    public void A_generic_add_call_action_response_carries_data_and_count_over_grpc()
    {
        // DeepClone serialises and then deserialises, so both Data and Count must survive the
        // protobuf round trip to pass.
        var copy = ProtoBuf.Serializer.DeepClone(new AddCallActionResponse<string>("cr-1", 3));

        Assert.Equal(("cr-1", 3), (copy.Data, copy.Count));
    }

    [Fact]
    public void ToUtcDateTime_reads_unspecified_as_utc_converts_local_and_maps_null_to_min_value()
    {
        // The constructor without a kind argument leaves Kind Unspecified.
        var wall = new DateTime(2026, 7, 1, 12, 30, 0);
        DateTime? unspecified = DateTime.SpecifyKind(wall, DateTimeKind.Unspecified);
        DateTime? local = DateTime.SpecifyKind(wall, DateTimeKind.Local);

        // An Unspecified value is relabelled as UTC, not shifted, so the ticks are unchanged.
        Assert.Equal(DateTime.SpecifyKind(wall, DateTimeKind.Utc), unspecified.ToUtcDateTime());
        // DateTime equality ignores Kind, so the Kind is checked on its own here.
        Assert.Equal(DateTimeKind.Utc, unspecified.ToUtcDateTime().Kind);
        // A Local value is shifted by the machine's offset, so the expected value is computed the
        // same way instead of hard-coded.
        Assert.Equal(local.Value.ToUniversalTime(), local.ToUtcDateTime());
        Assert.Equal(DateTime.MinValue, ((DateTime?)null).ToUtcDateTime());
    }

    [Fact]
    public void Recording_derives_mic_and_phone_urls_from_the_lossy_url_unless_they_are_set()
    {
        var derived = new RecordingDB { LossyRecordingUrl = "https://store/rec/call-7.mp3" };
        var set = new RecordingDB { LossyRecordingUrl = "https://store/rec/call-7.mp3", MicRecordingUrl = "https://store/own-mic.wav" };

        // The suffix goes in before the extension: call-7.mp3 becomes call-7-mic.mp3 and
        // call-7-phone.mp3.
        Assert.Equal("https://store/rec/call-7-mic.mp3", derived.MicRecordingUrl);
        Assert.Equal("https://store/rec/call-7-phone.mp3", derived.PhoneRecordingUrl);
        Assert.Equal("https://store/own-mic.wav", set.MicRecordingUrl);
        // With no lossy URL there is nothing to derive from, and the result is an empty string,
        // not null.
        Assert.Equal("", new RecordingDB().MicRecordingUrl);
    }

    [Fact]
    public void Notification_fills_the_contact_keys_that_NotificationContentKeys_names()
    {
        var content = new Notification().AddContactDetailsToContent(Ada).Content;

        Assert.Equal("c-1", content[NotificationContentKeys.ContactId]);
        // The name key holds the first and last names joined by one space.
        Assert.Equal("Ada Lovelace", content[NotificationContentKeys.ContactName]);
        Assert.Equal("https://photos/ada.png", content[NotificationContentKeys.ContactPhotoUrl]);
        Assert.Equal("+441000", content[NotificationContentKeys.ContactPhone]);
        Assert.Equal("+447000", content[NotificationContentKeys.ContactMobilePhone]);
        Assert.Equal("Analytical Engines", content[NotificationContentKeys.ContactAccountname]);
    }
}
