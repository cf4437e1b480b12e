using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Starward.GameInstall {
  #region Messages
  [DebuggerDisplay("{ToString(),nq}")]
  public sealed class GameIdDTO : pb::IMessage<GameIdDTO>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<GameIdDTO> _parser = new pb::MessageParser<GameIdDTO>(() => new GameIdDTO());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Parsing", "PBN002:Default parser should be used", Justification = "Expected after migration")]
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pb::MessageParser<GameIdDTO> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Starward.GameInstall.GameInstallReflection.Descriptor.MessageTypes[1]; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public GameIdDTO() {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public GameIdDTO(GameIdDTO other) : this() {
      region_ = other.region_;
      launcherId_ = other.launcherId_;
      channel_ = other.channel_;
      subChannel_ = other.subChannel_;
      isBeta_ = other.isBeta_;
      gameBiz_ = other.gameBiz_;
      gameId_ = other.gameId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public GameIdDTO Clone() {
      return new GameIdDTO(this);
    }

    /// <summary>Field number for the "region" field.</summary>
    public const int RegionFieldNumber = 1;
    private int region_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int Region {
      get { return region_; }
      set {
        region_ = value;
      }
    }

    /// <summary>Field number for the "launcher_id" field.</summary>
    public const int LauncherIdFieldNumber = 2;
    private string launcherId_ = "";
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string LauncherId {
      get { return launcherId_; }
      set {
        launcherId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 3;
    private int channel_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "sub_channel" field.</summary>
    public const int SubChannelFieldNumber = 4;
    private int subChannel_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int SubChannel {
      get { return subChannel_; }
      set {
        subChannel_ = value;
      }
    }

    /// <summary>Field number for the "is_beta" field.</summary>
    public const int IsBetaFieldNumber = 5;
    private bool isBeta_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool IsBeta {
      get { return isBeta_; }
      set {
        isBeta_ = value;
      }
    }

    /// <summary>Field number for the "game_biz" field.</summary>
    public const int GameBizFieldNumber = 6;
    private string gameBiz_ = "";
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string GameBiz {
      get { return gameBiz_; }
      set {
        gameBiz_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "game_id" field.</summary>
    public const int GameIdFieldNumber = 7;
    private string gameId_ = "";
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string GameId {
      get { return gameId_; }
      set {
        gameId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GameIdDTO);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(GameIdDTO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Region != other.Region) return false;
      if (LauncherId != other.LauncherId) return false;
      if (Channel != other.Channel) return false;
      if (SubChannel != other.SubChannel) return false;
      if (IsBeta != other.IsBeta) return false;
      if (GameBiz != other.GameBiz) return false;
      if (GameId != other.GameId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Region != 0) hash ^= Region.GetHashCode();
      if (LauncherId.Length != 0) hash ^= LauncherId.GetHashCode();
      if (Channel != 0) hash ^= Channel.GetHashCode();
      if (SubChannel != 0) hash ^= SubChannel.GetHashCode();
      if (IsBeta != false) hash ^= IsBeta.GetHashCode();
      if (GameBiz.Length != 0) hash ^= GameBiz.GetHashCode();
      if (GameId.Length != 0) hash ^= GameId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Region != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Region);
      }
      if (LauncherId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LauncherId);
      }
      if (Channel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Channel);
      }
      if (SubChannel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SubChannel);
      }
      if (IsBeta != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsBeta);
      }
      if (GameBiz.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GameBiz);
      }
      if (GameId.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(GameId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Region != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Region);
      }
      if (LauncherId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LauncherId);
      }
      if (Channel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Channel);
      }
      if (SubChannel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubChannel);
      }
      if (IsBeta != false) {
        size += 1 + 1;
      }
      if (GameBiz.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameBiz);
      }
      if (GameId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(GameIdDTO other) {
      if (other == null) {
        return;
      }
      if (other.Region != 0) {
        Region = other.Region;
      }
      if (other.LauncherId.Length != 0) {
        LauncherId = other.LauncherId;
      }
      if (other.Channel != 0) {
        Channel = other.Channel;
      }
      if (other.SubChannel != 0) {
        SubChannel = other.SubChannel;
      }
      if (other.IsBeta != false) {
        IsBeta = other.IsBeta;
      }
      if (other.GameBiz.Length != 0) {
        GameBiz = other.GameBiz;
      }
      if (other.GameId.Length != 0) {
        GameId = other.GameId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Region = input.ReadInt32();
            break;
          }
          case 18: {
            LauncherId = input.ReadString();
            break;
          }
          case 24: {
            Channel = input.ReadInt32();
            break;
          }
          case 32: {
            SubChannel = input.ReadInt32();
            break;
          }
          case 40: {
            IsBeta = input.ReadBool();
            break;
          }
          case 50: {
            GameBiz = input.ReadString();
            break;
          }
          case 58: {
            GameId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  [DebuggerDisplay("{ToString(),nq}")]
  public sealed class PassportUserInfoDTO : pb::IMessage<PassportUserInfoDTO>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PassportUserInfoDTO> _parser = new pb::MessageParser<PassportUserInfoDTO>(() => new PassportUserInfoDTO());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Parsing", "PBN002:Default parser should be used", Justification = "Expected after migration")]
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pb::MessageParser<PassportUserInfoDTO> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Starward.GameInstall.GameInstallReflection.Descriptor.MessageTypes[2]; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PassportUserInfoDTO() {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PassportUserInfoDTO(PassportUserInfoDTO other) : this() {
      aid_ = other.aid_;
      mid_ = other.mid_;
      stoken_ = other.stoken_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PassportUserInfoDTO Clone() {
      return new PassportUserInfoDTO(this);
    }

    /// <summary>Field number for the "aid" field.</summary>
    public const int AidFieldNumber = 1;
    private long aid_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public long Aid {
      get { return aid_; }
      set {
        aid_ = value;
      }
    }

    /// <summary>Field number for the "mid" field.</summary>
    public const int MidFieldNumber = 2;
    private string mid_ = "";
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Mid {
      get { return mid_; }
      set {
        mid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "stoken" field.</summary>
    public const int StokenFieldNumber = 3;
    private string stoken_ = "";
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Stoken {
      get { return stoken_; }
      set {
        stoken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PassportUserInfoDTO);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(PassportUserInfoDTO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Aid != other.Aid) return false;
      if (Mid != other.Mid) return false;
      if (Stoken != other.Stoken) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Aid != 0L) hash ^= Aid.GetHashCode();
      if (Mid.Length != 0) hash ^= Mid.GetHashCode();
      if (Stoken.Length != 0) hash ^= Stoken.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Aid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Aid);
      }
      if (Mid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Mid);
      }
      if (Stoken.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Stoken);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Aid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Aid);
      }
      if (Mid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mid);
      }
      if (Stoken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Stoken);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(PassportUserInfoDTO other) {
      if (other == null) {
        return;
      }
      if (other.Aid != 0L) {
        Aid = other.Aid;
      }
      if (other.Mid.Length != 0) {
        Mid = other.Mid;
      }
      if (other.Stoken.Length != 0) {
        Stoken = other.Stoken;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Aid = input.ReadInt64();
            break;
          }
          case 18: {
            Mid = input.ReadString();
            break;
          }
          case 26: {
            Stoken = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}
