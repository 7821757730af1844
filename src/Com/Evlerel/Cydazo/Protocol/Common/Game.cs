#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  /// <summary>
  /// <c>RET_OK</c> 가 나오지 않는 경우도 요청이 성공적으로 처리된 경우에 반환된다.
  /// 해당 게임/스토어의 유저 계정이 생성된 이후라면 RET_OK, 아직 계정 생성 전이라면 RET_CREATE를 반환한다.
  /// 이 시점에 클라이언트는 LocationInfo 를 확인하여 이 연결했던 사이비누리 실버서버와 대등관계인지 상하위관계인지 판단한다.
  /// 
  /// - 페이코 실명인증 네트워크를 통한 실명인증 과 페이코 본인인증 토큰을 통한 본인인증은 별개이다. 실명인증만 완료하면 되는 경우
  /// accountAuth 를 SILVER_AUTH_NAME / SILVER_AUTH_ADULT 로 세팅하여 자동으로 실명인증 과정을 거칠 수 있다.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LoginResult : pb::IMessage<LoginResult>
  {
    private static readonly pb::MessageParser<LoginResult> _parser = new pb::MessageParser<LoginResult>(() => new LoginResult());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<LoginResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position among the messages of the proto file. UserLoginInfo
      // uses 1, so the order of messages in that file must not change.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LoginResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LoginResult(LoginResult other) : this() {
      retCode_ = other.retCode_;
      reason_ = other.reason_;
      // LocationInfo is cloned so the copy and the original can be changed apart. The strings are
      // immutable, so sharing them is harmless.
      LocationInfo = other.locationInfo_ != null ? other.LocationInfo.Clone() : null;
      token_ = other.token_;
      userId_ = other.userId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LoginResult Clone() {
      return new LoginResult(this);
    }

    /// <summary>Field number for the "ret_code" field.</summary>
    public const int RetCodeFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.LoginResult.Types.eRetCode retCode_ = 0;
    /// <summary>
    /// 실패 이유
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Common.LoginResult.Types.eRetCode RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 2;
    private string reason_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Reason {
      get { return reason_; }
      set {
        // A null value throws ArgumentNullException. An empty string is the unset value a new
        // message holds, and it is not sent.
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "location_info" field.</summary>
    public const int LocationInfoFieldNumber = 3;
    private global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo locationInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo LocationInfo {
      get { return locationInfo_; }
      set {
        locationInfo_ = value;
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 4;
    private string token_ = "";
    /// <summary>
    /// 사이비누리 로그인과 유저의 로그인이 성공적으로 처리되면 authorization token 이 전달된다.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 5;
    private string userId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string UserId {
      get { return userId_; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as LoginResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(LoginResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetCode != other.RetCode) return false;
      if (Reason != other.Reason) return false;
      // object.Equals treats two null LocationInfo values as equal, and a null against a set one
      // as different.
      if (!object.Equals(LocationInfo, other.LocationInfo)) return false;
      if (Token != other.Token) return false;
      if (UserId != other.UserId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Default fields are left out, so a new message hashes to 1.
      int hash = 1;
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      if (locationInfo_ != null) hash ^= LocationInfo.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields holding their default (0, empty string, null) are not written. RetOk, the zero
      // code, therefore never appears on the wire, and a reader gets RetOk both when it was sent
      // and when the field is absent.
      if (RetCode != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RetCode);
      }
      if (Reason.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Reason);
      }
      if (locationInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(LocationInfo);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Token);
      }
      if (UserId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(UserId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RetCode != 0) {
        // The 1 is the one-byte tag, which holds only while field numbers stay below 16. Each term
        // must match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (Reason.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      if (locationInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocationInfo);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (UserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(LoginResult other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field. For example,
      // merging in a result whose RetCode is RetOk leaves an earlier RetFail in place.
      if (other.RetCode != 0) {
        RetCode = other.RetCode;
      }
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
      // LocationInfo is merged field by field rather than replaced. When this side has none yet, a
      // new instance is made first, so other's LocationInfo object is never taken over.
      if (other.locationInfo_ != null) {
        if (locationInfo_ == null) {
          LocationInfo = new global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo();
        }
        LocationInfo.MergeFrom(other.LocationInfo);
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. An input with no fields
      // leaves every field at its default.
      while ((tag = input.ReadTag()) != 0) {
        // Each tag is the field number shifted left three bits plus the wire type. 8 is field 1 as
        // a varint, and 18, 26, 34 and 42 are fields 2 to 5 as length-delimited. A field number or
        // type change must be matched here and in WriteTo, or decoding fails.
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so a message read from a newer schema loses
            // those fields when it is written again.
            input.SkipLastField();
            break;
          case 8: {
            // The cast keeps numbers that eRetCode does not name, and WriteTo writes them back
            // unchanged.
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Common.LoginResult.Types.eRetCode) input.ReadEnum();
            break;
          }
          case 18: {
            Reason = input.ReadString();
            break;
          }
          case 26: {
            // A repeated field 3 in the input merges into the LocationInfo already read instead of
            // replacing it.
            if (locationInfo_ == null) {
              LocationInfo = new global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo();
            }
            input.ReadMessage(LocationInfo);
            break;
          }
          case 34: {
            Token = input.ReadString();
            break;
          }
          case 42: {
            UserId = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the LoginResult message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// 해당 게임/스토어의 유저 계정이 생성되었다면 RET_OK가 반환된다.
      /// 이 시점에 클라이언트는 LocationInfo 를 확인하여 이 연결했던 사이비누리 실버서버와 대등관계인지 상하위관계인지 판단한다.
      /// </summary>
      public enum eRetCode {
        /// <summary>
        /// Zero is the default, so a new or empty LoginResult reports RetOk until RetCode is set or
        /// read.
        /// </summary>
        [pbr::OriginalName("RET_OK")] RetOk = 0,
        /// <summary>
        /// 알 수 없는 이유로 로그인에 실패했다.
        /// </summary>
        [pbr::OriginalName("RET_FAIL")] RetFail = 1,
        /// <summary>
        /// 서버에 로비/방/채널 중 하나를 한 얼라이언스에 한 번만 가지고 있는 여러 명의 유저가 있다.
        /// 게스트 로그인의 경우로 예상된다.
        /// </summary>
        [pbr::OriginalName("RET_RELOGIN_LOBBY")] RetReloginLobby = 2,
        [pbr::OriginalName("RET_RELOGIN_ROOM")] RetReloginRoom = 3,
        [pbr::OriginalName("RET_RELOGIN_SPACE")] RetReloginSpace = 4,
        /// <summary>
        /// 해당 게임에 해당 스토어에 해당 플랫폼유저가 로그인한 적이 없어 계정생성 과정이 필요하다.
        /// </summary>
        [pbr::OriginalName("RET_CREATE")] RetCreate = 5,
        /// <summary>
        /// 19세 미만이다. 현재 프로토콜은 게임에서 18세 체크가 필요없다고 판단되면 응답할 수도 있다.
        /// </summary>
        [pbr::OriginalName("RET_UNDER_AGE")] RetUnderAge = 6,
        /// <summary>
        /// 동일 계정으로 추가 접속 시도. 추가 접속을 허용한다면 클라이언트가 다시 접속 시도할 수 있으며
        /// 기존 유저는 PACKET_USER_INFO_CHANGED 알림으로 확인해볼 수 있다.
        /// </summary>
        [pbr::OriginalName("RET_DUPLICATED")] RetDuplicated = 7,
        [pbr::OriginalName("RET_BANNED")] RetBanned = 8,
        [pbr::OriginalName("RET_PLAYING_GAME")] RetPlayingGame = 9,
        /// <summary>
        /// 아직 로그인이 되지 않은 유저가 로그인을 시도했지만 이미 로그인되어있는 유저의 채널과 유저ID가 다른 상태로 채널을 변경하려했다.
        /// 이 경우 당사자나 남아있는 연결들에게 별도의 알림은 없다.
        /// </summary>
        [pbr::OriginalName("RET_RELOGIN_CHANNEL")] RetReloginChannel = 10,
      }

    }
    #endregion

  }

  /// <summary>
  /// Note
  /// * 회차의 유저는 실서버에서는 없지만 실서버와 다르게 지금 테스트 환경에서는 각 게임(SPACE)에 동일한 ID의 사용자가 존재할 수 있으므로
  /// 도메인 값으로만은 고유하지 않을 수 있습니다.
  /// 이런 경우 특별히 F8000100 회차 유저는 PK 확인 후 GameType, StoreType 까지 확인해주세요.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UserLoginInfo : pb::IMessage<UserLoginInfo>
  {
    private static readonly pb::MessageParser<UserLoginInfo> _parser = new pb::MessageParser<UserLoginInfo>(() => new UserLoginInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UserLoginInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 means the second message in the file descriptor, after LoginResult.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserLoginInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserLoginInfo(UserLoginInfo other) : this() {
      // All four fields are values or immutable strings, so copying them gives a fully independent
      // clone.
      gameType_ = other.gameType_;
      storeType_ = other.storeType_;
      isPrivateGame_ = other.isPrivateGame_;
      kickOutDuplicate_ = other.kickOutDuplicate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserLoginInfo Clone() {
      return new UserLoginInfo(this);
    }

    /// <summary>Field number for the "game_type" field.</summary>
    public const int GameTypeFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.GameType gameType_ = 0;
    /// <summary>
    /// 로그인된 게임구분
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Common.GameType GameType {
      get { return gameType_; }
      set {
        gameType_ = value;
      }
    }

    /// <summary>Field number for the "store_type" field.</summary>
    public const int StoreTypeFieldNumber = 2;
    private string storeType_ = "";
    /// <summary>
    /// 로그인할 게임 내 스토어구분
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string StoreType {
      get { return storeType_; }
      set {
        // A null StoreType throws. An empty string means unset and is left off the wire.
        storeType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_private_game" field.</summary>
    public const int IsPrivateGameFieldNumber = 3;
    private bool isPrivateGame_;
    /// <summary>
    /// 거의 tra 와 같은 목적으로 사용되는 로그인 방식
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsPrivateGame {
      get { return isPrivateGame_; }
      set {
        isPrivateGame_ = value;
      }
    }

    /// <summary>Field number for the "kick_out_duplicate" field.</summary>
    public const int KickOutDuplicateFieldNumber = 4;
    private bool kickOutDuplicate_;
    /// <summary>
    /// 중복 로그인 시 기존 연결 강제 종료 여부
    /// - 기존 연결을 끊으므로 GAME_HIDDEN 으로 보여지던 서버 등은 결과적으로 연결이 끊어지게 된다.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool KickOutDuplicate {
      get { return kickOutDuplicate_; }
      set {
        kickOutDuplicate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UserLoginInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UserLoginInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameType != other.GameType) return false;
      if (StoreType != other.StoreType) return false;
      if (IsPrivateGame != other.IsPrivateGame) return false;
      if (KickOutDuplicate != other.KickOutDuplicate) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (GameType != 0) hash ^= GameType.GetHashCode();
      if (StoreType.Length != 0) hash ^= StoreType.GetHashCode();
      if (IsPrivateGame != false) hash ^= IsPrivateGame.GetHashCode();
      if (KickOutDuplicate != false) hash ^= KickOutDuplicate.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GameType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) GameType);
      }
      if (StoreType.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(StoreType);
      }
      if (IsPrivateGame != false) {
        // True is written as the tag plus one byte, and false is not written at all.
        output.WriteRawTag(24);
        output.WriteBool(IsPrivateGame);
      }
      // With this flag left false nothing is sent, so the receiver cannot tell an explicit false
      // from an absent field.
      if (KickOutDuplicate != false) {
        output.WriteRawTag(32);
        output.WriteBool(KickOutDuplicate);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (GameType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GameType);
      }
      if (StoreType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StoreType);
      }
      if (IsPrivateGame != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (KickOutDuplicate != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UserLoginInfo other) {
      if (other == null) {
        return;
      }
      if (other.GameType != 0) {
        GameType = other.GameType;
      }
      if (other.StoreType.Length != 0) {
        StoreType = other.StoreType;
      }
      // A true flag can be merged in, but a false one never clears a true already set here.
      if (other.IsPrivateGame != false) {
        IsPrivateGame = other.IsPrivateGame;
      }
      if (other.KickOutDuplicate != false) {
        KickOutDuplicate = other.KickOutDuplicate;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tag 8 is field 1 as a varint and 18 is field 2 length-delimited. 24 and 32 are fields 3
        // and 4 as varints. Other tags are skipped and lost when the message is written again.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // GameType numbers the enum does not name pass through the cast unchanged.
            gameType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.GameType) input.ReadEnum();
            break;
          }
          case 18: {
            StoreType = input.ReadString();
            break;
          }
          case 24: {
            IsPrivateGame = input.ReadBool();
            break;
          }
          case 32: {
            KickOutDuplicate = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
