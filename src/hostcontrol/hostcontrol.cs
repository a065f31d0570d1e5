/*
 * Defines protobuf-net contracts for host-control traffic: a ClientInfo list of per-connection
 * records, a per-connection VerboseSetting, file messages carrying an optional filename, and empty
 * marker messages, two of which (Locate, Delocate) also fill slots in the discovery envelope. The
 * scalar members share one pattern. A nullable backing field records presence, the getter
 * substitutes a default when the value is absent, a Specified flag exposes and toggles presence,
 * and a ShouldSerialize method makes protobuf-net skip absent members. Each class keeps unknown
 * wire fields in its own extension object.
 */
namespace Elsalix.common.messages.hostcontrol {
    using System;
    using System.Xml.Serialization;
    using ProtoBuf;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Wraps a repeated field of ClientInformation records. An empty list writes nothing, so an
    /// empty ClientInfo and one with no known clients look the same on the wire.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="ClientInfo")]
    [System.Serializable()]
    public class ClientInfo : ProtoBuf.IExtensible {
        
        /// <summary>
        /// Created once and readonly, so the property never returns null. With no setter, callers
        /// and protobuf-net fill this same list instance by adding to it.
        /// </summary>
        private readonly System.Collections.Generic.List<ClientInformation> _clientInfo = new System.Collections.Generic.List<ClientInformation>();
        
        private ProtoBuf.IExtension extensionObject;
        
        public ClientInfo() {
        }
        
        /// <summary>
        /// No IsRequired: a repeated member has no presence flag, only a count, and entries keep
        /// the order they were written in.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, Name="clientInfo", DataFormat=ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<ClientInformation> clientInfo {
            get {
                return this._clientInfo;
            }
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// One connection's record. All four members are optional and each has its own presence
        /// flag, so a sender can, for example, report only an id and leave the rest absent.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name="ClientInformation")]
        [System.Serializable()]
        public class ClientInformation : ProtoBuf.IExtensible {
            
            private int? _connectionId;
            
            private string _name;
            
            private bool? _exclusive;
            
            private uint? _connectionIP;
            
            private ProtoBuf.IExtension extensionObject;
            
            public ClientInformation() {
            }
            
            /// <summary>
            /// TwosComplement writes a standard varint, so small positive ids take one or two bytes
            /// but any negative id, such as -1, takes ten.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="connectionId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
            public int connectionId {
                get {
                    return this._connectionId ?? 0;
                }
                set {
                    this._connectionId = value;
                }
            }
            
            [System.ComponentModel.Browsable(false)]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool connectionIdSpecified {
                get {
                    return this._connectionId != null;
                }
                set {
                    // True on an absent id stores the getter's 0, false on a present id clears it,
                    // and a request that matches the current state is ignored.
                    if (value == (this._connectionId == null)) {
                        this._connectionId = value ? this.connectionId : ((int?)(null));
                    }
                }
            }
            
            private bool ShouldSerializeconnectionId() {
                return this.connectionIdSpecified;
            }
            
            private void ResetconnectionId() {
                this.connectionIdSpecified = false;
            }
            
            [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="name", DataFormat=ProtoBuf.DataFormat.Default)]
            public string name {
                get {
                    // An absent name reads as "", so use nameSpecified to tell a missing name from
                    // an empty one.
                    return this._name ?? "";
                }
                set {
                    this._name = value;
                }
            }
            
            [System.ComponentModel.Browsable(false)]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool nameSpecified {
                get {
                    return this._name != null;
                }
                set {
                    if (value == (this._name == null)) {
                        // Turning the flag on for an absent name stores "", which is then written
                        // as an empty string; turning it off stores null.
                        this._name = value ? this.name : null;
                    }
                }
            }
            
            private bool ShouldSerializename() {
                return this.nameSpecified;
            }
            
            private void Resetname() {
                this.nameSpecified = false;
            }
            
            [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="exclusive", DataFormat=ProtoBuf.DataFormat.Default)]
            public bool exclusive {
                get {
                    // An absent flag reads as false, so "not exclusive" and "never sent" look
                    // alike unless exclusiveSpecified is checked.
                    return this._exclusive ?? false;
                }
                set {
                    this._exclusive = value;
                }
            }
            
            [System.ComponentModel.Browsable(false)]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool exclusiveSpecified {
                get {
                    return this._exclusive != null;
                }
                set {
                    if (value == (this._exclusive == null)) {
                        this._exclusive = value ? this.exclusive : ((bool?)(null));
                    }
                }
            }
            
            private bool ShouldSerializeexclusive() {
                return this.exclusiveSpecified;
            }
            
            private void Resetexclusive() {
                this.exclusiveSpecified = false;
            }
            
            /// <summary>
            /// FixedSize writes the value as four bytes whatever its size, so 0 and 4294967295 cost
            /// the same. No conversion is done here, so the uint holds whatever byte layout the
            /// sender chose.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="connectionIP", DataFormat=ProtoBuf.DataFormat.FixedSize)]
            public uint connectionIP {
                get {
                    return this._connectionIP ?? 0;
                }
                set {
                    this._connectionIP = value;
                }
            }
            
            [System.ComponentModel.Browsable(false)]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool connectionIPSpecified {
                get {
                    return this._connectionIP != null;
                }
                set {
                    if (value == (this._connectionIP == null)) {
                        // True on an absent address stores 0 and marks it present; false clears it
                        // back to null.
                        this._connectionIP = value ? this.connectionIP : ((uint?)(null));
                    }
                }
            }
            
            private bool ShouldSerializeconnectionIP() {
                return this.connectionIPSpecified;
            }
            
            private void ResetconnectionIP() {
                this.connectionIPSpecified = false;
            }
            
            /// <summary>
            /// Allocates the extension store only when createIfMissing is true; otherwise it
            /// returns whatever is stored, possibly null.
            /// </summary>
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
    
    /// <summary>
    /// Pairs a connection id with a verbosity number. Both are optional ints defaulting to 0, so a
    /// message with neither set still reads as connection 0 with setting 0.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="VerboseSetting")]
    [System.Serializable()]
    public class VerboseSetting : ProtoBuf.IExtensible {
        
        private int? _connectionId;
        
        private int? _verboseSetting;
        
        private ProtoBuf.IExtension extensionObject;
        
        public VerboseSetting() {
        }
        
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="connectionId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int connectionId {
            get {
                return this._connectionId ?? 0;
            }
            set {
                this._connectionId = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public bool connectionIdSpecified {
            get {
                return this._connectionId != null;
            }
            set {
                if (value == (this._connectionId == null)) {
                    this._connectionId = value ? this.connectionId : ((int?)(null));
                }
            }
        }
        
        private bool ShouldSerializeconnectionId() {
            return this.connectionIdSpecified;
        }
        
        private void ResetconnectionId() {
            this.connectionIdSpecified = false;
        }
        
        /// <summary>
        /// No range is enforced, so any int is accepted, and negative settings take ten bytes as
        /// varints.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="verboseSetting", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int verboseSetting {
            get {
                return this._verboseSetting ?? 0;
            }
            set {
                this._verboseSetting = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public bool verboseSettingSpecified {
            get {
                return this._verboseSetting != null;
            }
            set {
                if (value == (this._verboseSetting == null)) {
                    this._verboseSetting = value ? this.verboseSetting : ((int?)(null));
                }
            }
        }
        
        private bool ShouldSerializeverboseSetting() {
            return this.verboseSettingSpecified;
        }
        
        private void ResetverboseSetting() {
            this.verboseSettingSpecified = false;
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Carries one optional filename at tag 1. Because an absent filename reads as "",
    /// filenameSpecified is what separates "no file named" from an empty name.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="CopyConfig")]
    [System.Serializable()]
    public class CopyConfig : ProtoBuf.IExtensible {
        
        private string _filename;
        
        private ProtoBuf.IExtension extensionObject;
        
        public CopyConfig() {
        }
        
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="filename", DataFormat=ProtoBuf.DataFormat.Default)]
        public string filename {
            get {
                return this._filename ?? "";
            }
            set {
                this._filename = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public bool filenameSpecified {
            get {
                return this._filename != null;
            }
            set {
                if (value == (this._filename == null)) {
                    this._filename = value ? this.filename : null;
                }
            }
        }
        
        private bool ShouldSerializefilename() {
            return this.filenameSpecified;
        }
        
        private void Resetfilename() {
            this.filenameSpecified = false;
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Declares no fields, unlike UploadComplete below; its arrival is the whole message apart from
    /// any extension data.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="DownloadComplete")]
    [System.Serializable()]
    public class DownloadComplete : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public DownloadComplete() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Mirrors CopyConfig: a single optional filename at tag 1 with the same presence rules.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="UploadComplete")]
    [System.Serializable()]
    public class UploadComplete : ProtoBuf.IExtensible {
        
        private string _filename;
        
        private ProtoBuf.IExtension extensionObject;
        
        public UploadComplete() {
        }
        
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="filename", DataFormat=ProtoBuf.DataFormat.Default)]
        public string filename {
            get {
                return this._filename ?? "";
            }
            set {
                this._filename = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Browsable(false)]
        public bool filenameSpecified {
            get {
                return this._filename != null;
            }
            set {
                if (value == (this._filename == null)) {
                    this._filename = value ? this.filename : null;
                }
            }
        }
        
        private bool ShouldSerializefilename() {
            return this.filenameSpecified;
        }
        
        private void Resetfilename() {
            this.filenameSpecified = false;
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Declares no fields and fills the locate slot of HostDiscoveryMessage, so adding fields here
    /// changes what that envelope carries.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="Locate")]
    [System.Serializable()]
    public class Locate : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public Locate() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Counterpart of Locate for the delocate slot of the discovery envelope, and equally empty.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute(Name="Delocate")]
    [System.Serializable()]
    public class Delocate : ProtoBuf.IExtensible {
        
        private ProtoBuf.IExtension extensionObject;
        
        public Delocate() {
        }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
