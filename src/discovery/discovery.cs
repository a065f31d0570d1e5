/*
 * Defines the protobuf-net wire contract for host discovery traffic. HostDiscoveryMessage is an
 * envelope with a required MessageType tag and one optional slot per kind of sub-message, and the
 * small classes below are the payloads that fill those slots. A sender sets messageType and the
 * matching slot, and a receiver reads messageType to know which slot to look at. Nothing here ties
 * the two together or stops several slots being filled at once. Locate and Delocate resolve to the
 * hostcontrol classes, so both files must stay in step. Each class keeps unknown wire fields in
 * its own extension object, so fields it does not declare survive a round trip.
 */
namespace Elsalix.common.messages.discovery {
    using Elsalix.common.messages.hostcontrol;
    using ProtoBuf;
    
    
    /// <summary>
    /// Envelope for every discovery exchange. The tags 1 to 16 are the wire identity of each
    /// member: renaming a property is harmless, but changing or reusing a tag breaks decoding for
    /// peers built on the old numbers.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="HostDiscoveryMessage")]
    [System.Serializable()]
    public class HostDiscoveryMessage : ProtoBuf.IExtensible {
        
        private MessageType _messageType;
        
        private BroadcastAnnouncement _broadcastAnnouncement;
        
        private ConnectionRequest _connectionRequest;
        
        private HostRecord _hostRecord;
        
        private Rename _rename;
        
        private Locate _locate;
        
        private Delocate _delocate;
        
        private AddStaticIP _addStaticIP;
        
        private DeleteStaticIP _deleteStaticIP;
        
        private EnableDHCP _enableDHCP;
        
        private DisableDHCP _disableDHCP;
        
        /// <summary>
        /// Nullable so the message can tell "never set" from "set to 0". refIdSpecified and
        /// ShouldSerializerefId read this null state, and the refId getter hides it by returning 0.
        /// </summary>
        private uint? _refId;
        
        private GetStaticIPs _getStaticIPs;
        
        private SetGateway _setGateway;
        
        private ClearGateway _clearGateway;
        
        private GetGateway _getGateway;
        
        /// <summary>
        /// Filled lazily through GetExtensionObject to hold fields the contract does not declare;
        /// it stays null while nothing has asked for it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        
        public HostDiscoveryMessage() {
        }
        
        /// <summary>
        /// Marked required, so it is written even when it holds 0 (BroadcastAnnouncement), which is
        /// also its value on a new instance. TwosComplement sends the enum as a plain varint, so
        /// GetGateway (13) goes out as the single byte 13 after the field key.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="messageType", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public MessageType messageType {
            get {
                return this._messageType;
            }
            set {
                this._messageType = value;
            }
        }

        /// <summary>
        /// DefaultValue(null) marks null as the resting state of each sub-message slot, so an
        /// unfilled slot is left off the wire.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="broadcastAnnouncement", DataFormat=ProtoBuf.DataFormat.Default)]
        public BroadcastAnnouncement broadcastAnnouncement {
            get {
                return this._broadcastAnnouncement;
            }
            set {
                this._broadcastAnnouncement = value;
            }
        }
        
        /// <summary>
        /// Slot tags do not match the enum values. ConnectionRequest is tag 3 here but value 1 in
        /// MessageType, and that gap of 2 holds only for tags 2 to 11, so never derive one from the
        /// other.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="connectionRequest", DataFormat=ProtoBuf.DataFormat.Default)]
        public ConnectionRequest connectionRequest {
            get {
                return this._connectionRequest;
            }
            set {
                this._connectionRequest = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="hostRecord", DataFormat=ProtoBuf.DataFormat.Default)]
        public HostRecord hostRecord {
            get {
                return this._hostRecord;
            }
            set {
                this._hostRecord = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="rename", DataFormat=ProtoBuf.DataFormat.Default)]
        public Rename rename {
            get {
                return this._rename;
            }
            set {
                this._rename = value;
            }
        }
        
        /// <summary>
        /// Locate, and Delocate in the next slot, bind to the hostcontrol classes through the using
        /// directive, so a change to those classes there also changes what these slots carry.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="locate", DataFormat=ProtoBuf.DataFormat.Default)]
        public Locate locate {
            get {
                return this._locate;
            }
            set {
                this._locate = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="delocate", DataFormat=ProtoBuf.DataFormat.Default)]
        public Delocate delocate {
            get {
                return this._delocate;
            }
            set {
                this._delocate = value;
            }
        }
        
        /// <summary>
        /// AddStaticIP, like every payload here except BroadcastAnnouncement, declares no fields. A
        /// filled slot therefore serializes as an empty sub-message whose meaning is its presence,
        /// plus any extension data.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="addStaticIP", DataFormat=ProtoBuf.DataFormat.Default)]
        public AddStaticIP addStaticIP {
            get {
                return this._addStaticIP;
            }
            set {
                this._addStaticIP = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="deleteStaticIP", DataFormat=ProtoBuf.DataFormat.Default)]
        public DeleteStaticIP deleteStaticIP {
            get {
                return this._deleteStaticIP;
            }
            set {
                this._deleteStaticIP = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name="enableDHCP", DataFormat=ProtoBuf.DataFormat.Default)]
        public EnableDHCP enableDHCP {
            get {
                return this._enableDHCP;
            }
            set {
                this._enableDHCP = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(11, IsRequired=false, Name="disableDHCP", DataFormat=ProtoBuf.DataFormat.Default)]
        public DisableDHCP disableDHCP {
            get {
                return this._disableDHCP;
            }
            set {
                this._disableDHCP = value;
            }
        }
        
        /// <summary>
        /// refId sits at tag 12, between the DHCP and static-IP slots, and is the only plain value
        /// in the envelope besides messageType. Because the getter returns 0 when the id is unset,
        /// read refIdSpecified to tell an absent id from an id of 0.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(12, IsRequired=false, Name="refId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint refId {
            get {
                return this._refId ?? default(uint);
            }
            // Assigning any value, 0 included, marks the id present, so it is written until
            // ResetrefId or refIdSpecified = false clears it.
            set {
                this._refId = value;
            }
        }
        
        /// <summary>
        /// Presence flag for refId. XmlIgnore keeps it out of XML output as its own element, and
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public bool refIdSpecified {
            get {
                return this._refId != null;
            }
            set {
                // The branch runs only when the request changes the state. True on an unset id
                // stores the getter's 0, so the id becomes present with value 0. False on a set id
                // clears it. True on a set id, or false on an unset one, leaves the field
                // untouched and keeps any existing value.
                if (value == (this._refId == null)) {
                    this._refId = value ? this.refId : ((uint?)(null));
                }
            }
        }
        
        /// <summary>
        /// protobuf-net honours ShouldSerialize followed by the member name, so an unset id is
        /// omitted from the output instead of being sent as 0.
        /// </summary>
        private bool ShouldSerializerefId() {
            return this.refIdSpecified;
        }
        
        private void ResetrefId() {
            this.refIdSpecified = false;
        }
        
        /// <summary>
        /// Tag 13 follows refId, so from here on the tag is the enum value plus 3: GetStaticIPs is
        /// 10 in MessageType but 13 on the wire.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(13, IsRequired=false, Name="getStaticIPs", DataFormat=ProtoBuf.DataFormat.Default)]
        public GetStaticIPs getStaticIPs {
            get {
                return this._getStaticIPs;
            }
            set {
                this._getStaticIPs = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(14, IsRequired=false, Name="setGateway", DataFormat=ProtoBuf.DataFormat.Default)]
        public SetGateway setGateway {
            get {
                return this._setGateway;
            }
            set {
                this._setGateway = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(15, IsRequired=false, Name="clearGateway", DataFormat=ProtoBuf.DataFormat.Default)]
        public ClearGateway clearGateway {
            get {
                return this._clearGateway;
            }
            set {
                this._clearGateway = value;
            }
        }
        
        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(16, IsRequired=false, Name="getGateway", DataFormat=ProtoBuf.DataFormat.Default)]
        public GetGateway getGateway {
            get {
                return this._getGateway;
            }
            set {
                this._getGateway = value;
            }
        }
        
        /// <summary>
        /// The explicit interface implementation keeps the extension hook off the public surface.
        /// The shared helper allocates the store into extensionObject only when createIfMissing is
        /// true; otherwise it returns what is already there, which may be null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Discriminator values 0 to 13, each named like the payload class it selects. The
        /// ProtoEnum values pin the wire numbers, so reordering the members is harmless but
        /// changing a Value breaks peers.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name="MessageType")]
        public enum MessageType {
            
            /// <summary>
            /// Value 0 is the default of the backing field, so a message whose type was never set
            /// reads as a broadcast announcement.
            /// </summary>
            [ProtoBuf.ProtoEnumAttribute(Name="BroadcastAnnouncement", Value=0)]
            BroadcastAnnouncement = 0,
            
            [ProtoBuf.ProtoEnumAttribute(Name="ConnectionRequest", Value=1)]
            ConnectionRequest = 1,
            
            [ProtoBuf.ProtoEnumAttribute(Name="HostRecord", Value=2)]
            HostRecord = 2,
            
            [ProtoBuf.ProtoEnumAttribute(Name="Rename", Value=3)]
            Rename = 3,
            
            [ProtoBuf.ProtoEnumAttribute(Name="Locate", Value=4)]
            Locate = 4,
            
            [ProtoBuf.ProtoEnumAttribute(Name="Delocate", Value=5)]
            Delocate = 5,
            
            [ProtoBuf.ProtoEnumAttribute(Name="AddStaticIP", Value=6)]
            AddStaticIP = 6,
            
            [ProtoBuf.ProtoEnumAttribute(Name="DeleteStaticIP", Value=7)]
            DeleteStaticIP = 7,
            
            [ProtoBuf.ProtoEnumAttribute(Name="EnableDHCP", Value=8)]
            EnableDHCP = 8,
            
            [ProtoBuf.ProtoEnumAttribute(Name="DisableDHCP", Value=9)]
            DisableDHCP = 9,
            
            [ProtoBuf.ProtoEnumAttribute(Name="GetStaticIPs", Value=10)]
            GetStaticIPs = 10,
            
            [ProtoBuf.ProtoEnumAttribute(Name="SetGateway", Value=11)]
            SetGateway = 11,
            
            [ProtoBuf.ProtoEnumAttribute(Name="ClearGateway", Value=12)]
            ClearGateway = 12,
            
            /// <summary>
            /// GetGateway is the highest value. A new kind needs its own enum member, a slot tag
            /// above 16 and a payload class, or the tag has nothing to carry.
            /// </summary>
            [ProtoBuf.ProtoEnumAttribute(Name="GetGateway", Value=13)]
            GetGateway = 13,
        }
    }
    
    /// <summary>
    /// The only discovery payload with a declared field: a single mac string marked required.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="BroadcastAnnouncement")]
    [System.Serializable()]
    public class BroadcastAnnouncement : ProtoBuf.IExtensible {
        
        private string _mac;
        
        private ProtoBuf.IExtension extensionObject;
        
        public BroadcastAnnouncement() {
        }
        
        /// <summary>
        /// There is no "" fallback and no presence flag, unlike the optional strings in
        /// hostcontrol, so the getter returns null on a new instance until a value is assigned. No
        /// format check is made on the string.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="mac", DataFormat=ProtoBuf.DataFormat.Default)]
        public string mac {
            get {
                return this._mac;
            }
            set {
                this._mac = value;
            }
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Declares no fields; the request is signalled by this slot being filled with messageType set
    /// to ConnectionRequest.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="ConnectionRequest")]
    [System.Serializable()]
    public class ConnectionRequest : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public ConnectionRequest() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// HostRecord is also empty. Any fields a peer sends under it are kept only in the extension
    /// object and are not reachable through properties.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="HostRecord")]
    [System.Serializable()]
    public class HostRecord : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public HostRecord() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [ProtoBuf.ProtoContractAttribute(Name="Rename")]
    [System.Serializable()]
    public class Rename : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public Rename() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [ProtoBuf.ProtoContractAttribute(Name="AddStaticIP")]
    [System.Serializable()]
    public class AddStaticIP : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public AddStaticIP() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [ProtoBuf.ProtoContractAttribute(Name="DeleteStaticIP")]
    [System.Serializable()]
    public class DeleteStaticIP : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public DeleteStaticIP() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// EnableDHCP and DisableDHCP are separate empty classes with separate slots, so nothing in the
    /// contract stops a message from carrying both.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="EnableDHCP")]
    [System.Serializable()]
    public class EnableDHCP : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public EnableDHCP() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [ProtoBuf.ProtoContractAttribute(Name="DisableDHCP")]
    [System.Serializable()]
    public class DisableDHCP : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public DisableDHCP() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [ProtoBuf.ProtoContractAttribute(Name="GetStaticIPs")]
    [System.Serializable()]
    public class GetStaticIPs : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public GetStaticIPs() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// SetGateway declares no address field; the slot's presence is all it conveys.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="SetGateway")]
    [System.Serializable()]
    public class SetGateway : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public SetGateway() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [ProtoBuf.ProtoContractAttribute(Name="ClearGateway")]
    [System.Serializable()]
    public class ClearGateway : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public ClearGateway() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Last payload class, filling tag 16 and matching MessageType.GetGateway (13).
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="GetGateway")]
    [System.Serializable()]
    public class GetGateway : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public GetGateway() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
