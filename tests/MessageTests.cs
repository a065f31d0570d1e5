/*
 * Checks the protobuf-net wire format of discovery and host-control messages against
 * hand-assembled byte arrays, then decodes those bytes and checks the values and their Specified
 * presence flags. Encode and Decode round-trip through a MemoryStream, and Bytes builds the
 * expected output. The cases cover the envelope's kind and sub-message pairing, refId presence,
 * repeated client records, empty strings, fieldless messages and unknown fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Elsalix.common.messages.discovery;
using Elsalix.common.messages.hostcontrol;
using ProtoBuf;
using Xunit;
using MessageType = Elsalix.common.messages.discovery.HostDiscoveryMessage.MessageType;

public class MessageTests
{
    static byte[] Encode<T>(T message)
    {
        var stream = new MemoryStream();
        Serializer.Serialize(stream, message);
        return stream.ToArray();
    }

    static T Decode<T>(byte[] bytes) => Serializer.Deserialize<T>(new MemoryStream(bytes));

    /// <summary>
    /// Strings add their ASCII bytes and everything else goes through Convert.ToByte, so
    /// Bytes(0x0A, "a") yields {0x0A, 0x61} and any number above 255 throws.
    /// </summary>
    static byte[] Bytes(params object[] parts) =>
        parts.SelectMany(p => p is string s ? Encoding.ASCII.GetBytes(s) : new[] { Convert.ToByte(p) }).ToArray();

    [Fact]
    public void BroadcastAnnouncementEnvelopeEncodesAndDecodes()
    {
        var envelope = new HostDiscoveryMessage { broadcastAnnouncement = new BroadcastAnnouncement { mac = "00:11:22:33:44:55" }, refId = 7 };

        var bytes = Encode(envelope);

        // 0x08 0x00 is field 1 (messageType) as a varint 0, which decodes as
        // BroadcastAnnouncement. 0x12 is field 2, length-delimited, with 0x13 = 19 bytes: 0x0A, a
        // length of 0x11 = 17, and the MAC text. 0x60 is field 12 as a varint (12 << 3 = 96), with
        // value 7.
        Assert.Equal(Bytes(0x08, 0x00, 0x12, 0x13, 0x0A, 0x11, "00:11:22:33:44:55", 0x60, 0x07), bytes);
        var decoded = Decode<HostDiscoveryMessage>(bytes);
        Assert.Equal(MessageType.BroadcastAnnouncement, decoded.messageType);
        Assert.Equal("00:11:22:33:44:55", decoded.broadcastAnnouncement.mac);
        Assert.Equal(7u, decoded.refId);
    }

    [Fact]
    public void EveryOtherKindCarriesOnlyItsOwnSubMessage()
    {
        // kind, its sub-message property, that property's field number
        var kinds = new (MessageType kind, string property, int field)[] {
            (MessageType.ConnectionRequest, "connectionRequest", 3), (MessageType.HostRecord, "hostRecord", 4),
            (MessageType.Rename, "rename", 5), (MessageType.Locate, "locate", 6), (MessageType.Delocate, "delocate", 7),
            (MessageType.AddStaticIP, "addStaticIP", 8), (MessageType.DeleteStaticIP, "deleteStaticIP", 9),
            (MessageType.EnableDHCP, "enableDHCP", 10), (MessageType.DisableDHCP, "disableDHCP", 11),
            (MessageType.GetStaticIPs, "getStaticIPs", 13), (MessageType.SetGateway, "setGateway", 14),
            (MessageType.ClearGateway, "clearGateway", 15), (MessageType.GetGateway, "getGateway", 16),
        };
        // Message properties are found as those whose type implements IExtensible. Matching their
        // count to the enum's value count ties each kind to one sub-message property.
        var subMessages = typeof(HostDiscoveryMessage).GetProperties().Where(p => typeof(IExtensible).IsAssignableFrom(p.PropertyType)).ToList();
        Assert.Equal(Enum.GetValues(typeof(MessageType)).Length, subMessages.Count);

        foreach (var (kind, property, field) in kinds)
        {
            var envelope = new HostDiscoveryMessage { messageType = kind };
            var subMessage = typeof(HostDiscoveryMessage).GetProperty(property);
            subMessage.SetValue(envelope, Activator.CreateInstance(subMessage.PropertyType));

            var bytes = Encode(envelope);

            // Wire type 2 marks a length-delimited field. Fields up to 15 give a one-byte tag.
            // Field 16 gives 16 << 3 | 2 = 130, written as the varint bytes 0x82 0x01.
            var tag = field << 3 | 2;
            var tagBytes = tag < 0x80 ? Bytes(tag) : Bytes(tag & 0x7F | 0x80, tag >> 7);
            // An empty sub-message is still written as its tag plus a zero length, so its presence
            // survives the round trip.
            Assert.Equal(Bytes(0x08, (int)kind).Concat(tagBytes).Concat(Bytes(0x00)), bytes);
            var decoded = Decode<HostDiscoveryMessage>(bytes);
            Assert.Equal(kind, decoded.messageType);
            // After decoding, only the property named for this kind is non-null.
            Assert.All(subMessages, p => Assert.Equal(p.Name == property, p.GetValue(decoded) != null));
        }
    }

    [Fact]
    public void RefIdPresenceIsKeptApartFromItsValue()
    {
        var envelope = new HostDiscoveryMessage();
        // An untouched envelope still writes messageType (08 00) but leaves out refId.
        Assert.Equal(Bytes(0x08, 0x00), Encode(envelope));
        Assert.False(Decode<HostDiscoveryMessage>(Encode(envelope)).refIdSpecified);

        // Assigning 0 sets refIdSpecified, so 0x60 0x00 is written. Presence decides whether the
        // field is written, not the value.
        envelope.refId = 0;
        Assert.Equal(Bytes(0x08, 0x00, 0x60, 0x00), Encode(envelope));
        Assert.True(Decode<HostDiscoveryMessage>(Encode(envelope)).refIdSpecified);

        // Clearing the flag drops the field again, whatever refId holds.
        envelope.refIdSpecified = false;
        Assert.Equal(Bytes(0x08, 0x00), Encode(envelope));
    }

    [Fact]
    public void ClientInfoListsClientsWithEachFieldsPresence()
    {
        var full = new ClientInfo.ClientInformation { connectionId = 1, name = "a", exclusive = true, connectionIP = 0x0A000001 };
        var nameOnly = new ClientInfo.ClientInformation { name = "" };
        var info = new ClientInfo();
        info.clientInfo.Add(full);
        info.clientInfo.Add(nameOnly);

        var bytes = Encode(info);

        // The first record is 12 bytes: 08 01 for connectionId, 12 01 'a' for name, 18 01 for
        // exclusive, and 0x25 plus a little-endian fixed32 for connectionIP. The second record, 0A
        // 02 12 00, holds only the empty name.
        Assert.Equal(Bytes(0x0A, 0x0C, 0x08, 0x01, 0x12, 0x01, "a", 0x18, 0x01, 0x25, 0x01, 0x00, 0x00, 0x0A, 0x0A, 0x02, 0x12, 0x00), bytes);
        var decoded = Decode<ClientInfo>(bytes).clientInfo;
        Assert.Equal(2, decoded.Count);
        Assert.Equal((1, "a", true, 0x0A000001u), (decoded[0].connectionId, decoded[0].name, decoded[0].exclusive, decoded[0].connectionIP));
        Assert.True(decoded[1].nameSpecified);
        Assert.False(decoded[1].connectionIdSpecified || decoded[1].exclusiveSpecified || decoded[1].connectionIPSpecified);

        // An empty list writes nothing, and decoding no bytes yields an empty list rather than
        // null.
        Assert.Empty(Encode(new ClientInfo()));
        Assert.Empty(Decode<ClientInfo>(new byte[0]).clientInfo);
    }

    [Fact]
    public void VerboseSettingWritesOnlyTheFieldThatIsSet()
    {
        var bytes = Encode(new VerboseSetting { connectionId = 0 });

        // An explicit 0 is written. The unset verboseSetting is omitted and stays unspecified
        // after decoding.
        Assert.Equal(Bytes(0x08, 0x00), bytes);
        var decoded = Decode<VerboseSetting>(bytes);
        Assert.True(decoded.connectionIdSpecified);
        Assert.False(decoded.verboseSettingSpecified);
    }

    [Fact]
    public void FilenameIsWrittenOnlyWhenPresentEvenIfEmpty()
    {
        Assert.Empty(Encode(new CopyConfig()));
        Assert.Empty(Encode(new UploadComplete()));

        // Assigning an empty string marks the field present, so it is encoded as tag 0x0A with
        // length 0.
        Assert.Equal(Bytes(0x0A, 0x00), Encode(new CopyConfig { filename = "" }));
        Assert.True(Decode<CopyConfig>(Bytes(0x0A, 0x00)).filenameSpecified);
        Assert.Equal(Bytes(0x0A, 0x00), Encode(new UploadComplete { filename = "" }));
        Assert.True(Decode<UploadComplete>(Bytes(0x0A, 0x00)).filenameSpecified);
    }

    [Fact]
    public void FieldlessMessagesWriteNothingAndKeepWhatANewerPeerSends()
    {
        Assert.Empty(Encode(new DownloadComplete()));
        Assert.Empty(Encode(new ConnectionRequest()));
        Assert.Empty(Encode(new Locate()));
        Assert.Empty(Encode(new GetGateway()));

        // field 1 = 5 inside the hostRecord, a field this library does not know
        var fromNewerPeer = Bytes(0x08, 0x02, 0x22, 0x02, 0x08, 0x05);
        var decoded = Decode<HostDiscoveryMessage>(fromNewerPeer);
        // 0x22 is field 4 (hostRecord), length-delimited. Its unknown inner field is kept on
        // decode and written back byte for byte.
        Assert.Equal(fromNewerPeer, Encode(decoded));
    }
}
