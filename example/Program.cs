/*
 * Builds a broadcast-announcement discovery envelope around the MAC address given as the first
 * argument and serializes it with protobuf-net. It prints the bytes as space-separated hex, then
 * decodes them and prints the message type and MAC.
 */
using System;
using System.IO;
using Elsalix.common.messages.discovery;
using ProtoBuf;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <mac address>");
    return 1;
}

var envelope = new HostDiscoveryMessage
{
    messageType = HostDiscoveryMessage.MessageType.BroadcastAnnouncement,
    broadcastAnnouncement = new BroadcastAnnouncement { mac = args[0] },
};
var encoded = new MemoryStream();
Serializer.Serialize(encoded, envelope);
Console.WriteLine(BitConverter.ToString(encoded.ToArray()).Replace('-', ' '));

var decoded = Serializer.Deserialize<HostDiscoveryMessage>(new MemoryStream(encoded.ToArray()));
Console.WriteLine($"{decoded.messageType} {decoded.broadcastAnnouncement.mac}");
return 0;
